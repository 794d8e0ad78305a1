namespace GarraTro
{
    /// <summary>
    /// Enumerates the different mesh granularities 
    /// used for surface and solid meshing 
    /// </summary>
    public enum EnumMeshGranularityDotNet
    {
        /// <summary>
        /// Codes 2516 to 2520 rise from coarse to fine, so a greater value means a finer mesh.
        /// Configured at 2521 lies outside that scale.
        /// </summary>
        VeryCoarse = 2516,
        Coarse = 2517,
        Moderate = 2518,
        Fine = 2519,
        VeryFine = 2520,
        Configured = 2521
    }
}
