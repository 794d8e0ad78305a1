using System;

namespace GarraTro
{
    /// <summary>
    /// Type of combining sketches (to mask and color) 
    /// </summary>
    public enum EnumCombineTypeDotNet
    {
        /// <summary>
        /// These share their codes with EnumMaskTypeDotNet: NoCombine equals NoMask at 1704, and
        /// CombineWithColor equals BlackMask at 1702.
        /// </summary>
        NoCombine = 1704,
        CombineWithColor = 1702
    }
}
