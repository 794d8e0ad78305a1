/*
 * No mirroring, or mirroring in X, in Y or in both.
 */
namespace GarraTro
{
    public enum EnumTextMirrAttributeTypeDotNet
    {
        NoMirrTxt = 2142,
        XMirrTxt = 2144,
        YMirrTxt = 2146,
        XYMirrTxt = 2147
    }

}
