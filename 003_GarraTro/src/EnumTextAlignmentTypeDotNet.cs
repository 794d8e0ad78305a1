/*
 * Nine text anchors, running bottom to top and left to right, with values stepping by two from
 * 2102 to 2118.
 */
namespace GarraTro
{
    public enum EnumTextAlignmentTypeDotNet
    {
        BottomLeft = 2102,
        BottomMiddle = 2104,
        BottomRight = 2106,
        MiddleLeft = 2108,
        MiddleMiddle = 2110,
        MiddleRight = 2112,
        TopLeft = 2114,
        TopMiddle = 2116,
        TopRight = 2118
    }

}
