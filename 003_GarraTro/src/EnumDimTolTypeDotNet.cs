namespace GarraTro
{
    /// <summary>
    /// This enum denotes all the possibles types of
    /// automatic tolerance texts offered by CAD Interface
    /// </summary>
    public enum EnumDimTolTypeDotNet
    {
        /// <summary>
        /// UpperTol and LowerTol share names but not numbers with EnumToleranceTypeDotNet, so
        /// values must not be cast between the two enums.
        /// </summary>
        None = 2202,
        PlusMinus = 2204,
        UpperTol = 2206,
        LowerTol = 2208,
        TwoLines = 2210,
        Bracket = 2212
    }
}
