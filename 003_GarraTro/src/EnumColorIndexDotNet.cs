/*
 * Nine named colors plus Free, mapped to scattered values from 1862 to 1877.
 */
namespace GarraTro
{
    public enum EnumColorIndexDotNet
    {
        Red = 1868,
        Green = 1864,
        Blue = 1862,
        Gray = 1876,
        Black = 1875,
        White = 1874,
        Yellow = 1872,
        Magenta = 1870,
        Cyan = 1866,
        Free = 1877
    }
}
