/*
 * Describes one mesh element as an array of vertex indices together with a type and a form, which
 * default to a straight triangle.
 */
using System;

namespace GarraTro
{
    public class CaltanorMeshElementStructDotNet
    {
        public CaltanorMeshElementStructDotNet(UInt32 nrOfVertexIndices) 
        {
            // The array length equals the given count, so a count of zero gives an empty array.
            this.VertexIndices = new UInt32[(int) nrOfVertexIndices];
            this.NrOfVertexIndices = nrOfVertexIndices;
            this.Type = EnumMeshElementTypeDotNet.Triangle;
            this.Form = EnumMeshElementFormDotNet.Straight;
        }

        public UInt32[] VertexIndices;
        public UInt32 NrOfVertexIndices;
        public EnumMeshElementTypeDotNet Type;
        public EnumMeshElementFormDotNet Form;
    }
}
