using System;

namespace GarraTro
{
    /// <summary>
    /// Type of masking 
    /// </summary>
    public enum EnumMaskTypeDotNet
    {
        /// <summary>
        /// These are the same codes as EnumCombineTypeDotNet, so a cast between the two maps NoMask
        /// to NoCombine.
        /// </summary>
        NoMask = 1704,
        BlackMask = 1702
    }
}
