namespace GarraTro
{
    /// <summary>
    /// This enum denotes possible positions
    /// for dimension text horizontal positions
    /// </summary>
    public enum EnumDimHorPositionTypeDotNet
    {
        /// <summary>
        /// Codes step by two, from 2182 to 2186.
        /// </summary>
        AutoFirst = 2182,
        AutoSecond = 2184,
        Manu = 2186
    }
}
