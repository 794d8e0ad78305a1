namespace GarraTro
{
    /// <summary>
    /// Enumeration of caltanorEntity type class
    /// (e.g. EnumCaltanorEntityTypesDotNet)
    /// 
    /// Use it to filter caltanorEntityTypes 
    /// (e.g. with caltanorGetSelectedEntities)
    /// </summary>
    public enum EnumCaltanorVisualTypesDotNet
    {
        /// <summary>
        /// Numbering starts at 1, so the default 0 of an unassigned field matches none of the three
        /// classes.
        /// </summary>
        Unknown = 1,
        Geometry = 2,
        UIControl = 3
    }
}
