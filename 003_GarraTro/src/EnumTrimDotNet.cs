/*
 * Trim none, first, last or both, with values stepping by two from 2062.
 */
namespace GarraTro
{
    public enum EnumTrimDotNet
    {
        TrimNone = 2062,
        TrimFirst = 2064,
        TrimLast = 2066,
        TrimBoth = 2068
    }

}
