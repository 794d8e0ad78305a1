namespace GarraTro
{
    /// <summary>
    /// The leader type of dimensions
    /// either None, First or Second 
    /// each of these or both 
    /// </summary>
    public enum EnumDimLeaderTypeDotNet
    {
        /// <summary>
        /// Codes step by two from 2192 to 2198, and Both has a code of its own.
        /// </summary>
        None = 2192,
        First = 2194,
        Second = 2196,
        Both = 2198
    }
}
