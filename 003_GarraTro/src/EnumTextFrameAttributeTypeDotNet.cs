/*
 * Text frame styles; Balloon at 2229 breaks the step of two used by the others.
 */
namespace GarraTro
{
    public enum EnumTextFrameAttributeTypeDotNet
    {
        NoFrame = 2222,
        OverLined = 2224,
        UnderLined = 2226,
        Rectangle = 2228,
        Balloon = 2229
    }

}
