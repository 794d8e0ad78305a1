/*
 * Links a facet to the mesh element it was built from and holds three vertex indices and a face
 * number, all starting at zero.
 */
using System;

namespace GarraTro
{
    public class CaltanorMeshFacetStructDotNet
    {
        public CaltanorMeshFacetStructDotNet(CaltanorMeshElementStructDotNet meshElement) 
        {
            this.MeshElement = meshElement;
            this.VertexIndices = new UInt32[3] { 0, 0, 0 };
            this.FaceNumber = 0;
        }

        public CaltanorMeshElementStructDotNet MeshElement;
        public UInt32[] VertexIndices;
        public UInt32 FaceNumber;
    }
}
