namespace GarraTro
{
    /// <summary>
    /// Enumeration of 2d view geometry construction  
    /// </summary>
    public enum Enum2dViewGeoGenDotNet
    {
        /// <summary>
        /// Codes 2506 to 2508 follow the projection codes 2501 and 2502.
        /// </summary>
        PolyPoints = 2506,  // polypoints 2d view group
        Polygonized = 2507,  // polygonized 2d view group
        Canonical = 2508  // canonical 2d view group
    }
}
