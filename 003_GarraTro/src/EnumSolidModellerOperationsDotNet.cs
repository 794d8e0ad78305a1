namespace GarraTro
{
    /// <summary>
    /// This enum offers elements for SolidModeler inquiries
    /// the inquiry is finished if the answer is greater 0 
    /// </summary>
    public enum EnumSolidModellerOperationsDotNet
    {
        /// <summary>
        /// Codes run without gaps from 100 to 140, so every capability can be queried by looping
        /// over that range. A new query should take 141.
        /// </summary>
        SetCaltanorUnitsSupport = 100,  // Does SolidModeler support methods for CALTANOR unit settings ?
        CopySolidSupport = 101,  // Does SolidModeler support method for copy solids ?
        TranslateSolidSupport = 102,  // Does SolidModeler support method for translate solids ?
        MakeCylinderSupport = 103,  // Does SolidModeler support method for create cylinders ?
        MakeCubeSupport = 104,  // Does SolidModeler support method for create cubes ?
        MakeSphereSupport = 105,  // Does SolidModeler support method for create spheres ?
        MakeTorusSupport = 106,  // Does SolidModeler support method for create torus ?
        MakeConeSupport = 107,  // Does SolidModeler support method for create cones ?
        MakeExtrusionSupport = 108,  // Does SolidModeler support method for create extrusion ?
        MakeRotationSupport = 109,  // Does SolidModeler support method for create rotation ?
        MakeSweepSupport = 110,  // Does SolidModeler support method for create sweep ?
        MakeLoftSupport = 111,  // Does SolidModeler support method for create loft ?
        MakeSimpleFilletSupport = 112,  // Does SolidModeler support method for create simple fillet ?
        MakeAdvancedFilletSupport = 113,  // Does SolidModeler support method for create advanced fillet ?
        MakeEdgeChamferSupport = 114,  // Does SolidModeler support method for create edge chamfer ?
        MakeFaceChamferSupport = 115,  // Does SolidModeler support method for create advanced chamfer ?
        MakeHollowSupport = 116,  // Does SolidModeler support method for create hollow ?
        MakeDraftAngleSupport = 117,  // Does SolidModeler support method for create draft angle ?
        MakeBooleanOperationSupport = 118,  // Does SolidModeler support method for create boolean operation ?
        /// <summary>
        /// Multiple boolean operations are queried apart from MakeBooleanOperationSupport at 118,
        /// so support for one says nothing about the other.
        /// </summary>
        MakeMultiBoolSupport = 119,  // Does SolidModeler support method for multiple boolean operations
        WritePointsSupport = 120,  // Does SolidModeler support writing points ?
        WriteLinesSupport = 121,  // Does SolidModeler support writing lines ?
        WriteArcsSupport = 122,  // Does SolidModeler support writing arcs ?
        WriteSolidsSupport = 123,  // Does SolidModeler support writing solids ?
        WriteComponentsSupport = 124,  // Does SolidModeler support writing components ?
        MakeDrillSolidSupport = 125,  // Does SolidModeler support method for create drill solids ?
        ImportSolidsSupport = 126,  // Does SolidModeler support importing .stl .wrl and .igs file types?
        MakeSimplePipeSupport = 127,  // Does SolidModeler support method for creating simple pipes ?
        /// <summary>
        /// Solid and face display matrices are separate queries.
        /// </summary>
        FillSolidDisplayMatricesSupport = 128,  // Does SolidModeler support filling solid display matrices ?
        FillFaceDisplayMatricesSupport = 129,  // Does SolidModeler support filling face display matrices ?
        /// <summary>
        /// There are two read/write pairs: 130 reads and 131 writes solid files, while 133 writes
        /// and 134 reads plain boundary representation files. The order inside the pairs is
        /// reversed.
        /// </summary>
        ReadBRepSolidsSupport = 130,  // Does SolidModeler support reading boundary representation files with solids ?
        WriteBRepSolidsSupport = 131,  // Does SolidModeler support writing boundary representation files with solids ?
        Make2dViewsSupport = 132,  // Does SolidModeler support automatic generationn of drawing frames with 2d views of solids ?
        WriteBrepSupport = 133,  // Does SolidModeler support file writing of boundary representation files ?
        ReadBrepSupport = 134,  // Does SolidModeler support file reading of boundary representation files ?
        MakeRibSupport = 135,  // Does SolidModeler support 'rib' operation
        MakeCutSupport = 136,  // Does SolidModeler support 'cut' (i.e. create thread) operation
        MakeProfileSweepSupport = 137,  // Does SolidModeler support creation of loft solids along a profile path
        MakeHelixSupport = 138,  // Does SolidModeler support helix curve creation ?
        /// <summary>
        /// Variable pitch and offset are queried apart from plain helix creation at 138.
        /// </summary>
        MakeVariableHelixSupport = 139,  // Does SolidModeler support helix curve creation with variable pitch and variable offset?
        MakeMeshSupport = 140,  // Does SolidModeler support mesh generation ?
    }
}
