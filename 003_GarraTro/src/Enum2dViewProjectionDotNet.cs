namespace GarraTro
{
    /// <summary>
    /// Enumeration of projection methods in 2d drawing
    /// </summary>
    public enum Enum2dViewProjectionDotNet
    {
        /// <summary>
        /// DINProject has the lower code, 2501, although it is listed second.
        /// </summary>
        ISOProject = 2502,  // ISOProject 2d view group
        DINProject = 2501    // DINProject 2d view group
    }
}
