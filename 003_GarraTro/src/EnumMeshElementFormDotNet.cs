namespace GarraTro
{
    /// <summary>
    /// Enumerates the different mesh element forms
    /// used in mesh0 methods 
    /// </summary>
    public enum EnumMeshElementFormDotNet
    {
        /// <summary>
        /// The codes are 2511 to 2513, so 0, the default of an unassigned field, is none of them.
        /// </summary>
        Straight = 2511,
        Parabolic = 2512,
        Cubic = 2513
    }
}
