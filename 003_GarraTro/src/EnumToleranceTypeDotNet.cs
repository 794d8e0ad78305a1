namespace GarraTro
{
    /// <summary>
    /// Enumeration of the tolerances 
    /// used in dimensions 
    /// </summary>
    public enum EnumToleranceTypeDotNet
    {
        /// <summary>
        /// These are small numbers 1 to 4, unlike the 22xx codes of EnumDimTolTypeDotNet.
        /// </summary>
        BasicTol = 1,
        UpperTol = 2,
        LowerTol = 3,
        MiddleTol = 4
    }
}
