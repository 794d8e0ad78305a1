namespace GarraTro
{
    /// <summary>
    /// Enumeration of standard types in 2d drawing
    /// </summary>
    public enum Enum2dViewStdTypeDotNet
    {
        /// <summary>
        /// Codes 2491 to 2498 run without gaps: six orthographic sketches, then isometric and
        /// dimetric.
        /// </summary>
        FrontView = 2491,  // front sketch in standard 2d view group
        BackView = 2492,  // back sketch in standard 2d view group
        TopView = 2493,  // top sketch in standard 2d view group 
        BottomView = 2494,  // bottom sketch in standard 2d view group 
        LeftView = 2495,  // left sketch in standard 2d view group
        RightView = 2496,  // right sketch in standard 2d view group
        IsoView = 2497,  // isometric sketch in standard 2d view group
        DimView = 2498  // dimetric sketch in standard 2d view group
    }
}
