namespace GarraTro
{
    /// <summary>
    /// Enumeration of RawSym attributes 
    /// Use it to set, inquire for RawSym attributes 
    /// </summary>
    public enum EnumRawSymAttributeTypeDotNet
    {
        /// <summary>
        /// 2082: Open
        /// </summary>
        RsOpen = 2082,
        /// <summary>
        /// 2084: Line
        /// </summary>
        RsLine = 2084,
        /// <summary>
        /// 2086: Circle
        /// </summary>
        RsCirc = 2086
    }
}
