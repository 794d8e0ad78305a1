namespace GarraTro
{
    /// <summary>
    /// Enumerates the geodict supported shader parameter input types
    /// </summary>
    public enum EnumOglShaderParameterInputTypeDotNet
    {
        /// <summary>
        /// Numbered from 1, so the default 0 of an unassigned field names no input type.
        /// </summary>
        Query           = 1,
        FromObject      = 2,
        Explicit        = 3,
        FromEnvironment = 4
    }
}
