/*
 * Five fill kinds, Hatch through Image, numbered consecutively from 2665 to 2669.
 */
namespace GarraTro
{
    public enum EnumHatchTypeDotNet
    {
        Hatch = 2665,
        Pattern = 2666,
        Texture = 2667,
        Blend = 2668,
        Image = 2669
    }
}
