/*
 * Up or down, with the same values as the matching members of EnumTransformDirection2DotNet.
 */
namespace GarraTro
{
    public enum EnumTransformDirectionDotNet
    {
        Dir1Up = 2436,
        Dir1Down = 2437
    }
}
