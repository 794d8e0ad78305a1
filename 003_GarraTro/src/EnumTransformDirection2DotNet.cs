/*
 * Up, down or both; Up and Down share their values with EnumTransformDirectionDotNet.
 */
namespace GarraTro
{
    public enum EnumTransformDirection2DotNet
    {
        Dir2Up = 2436,
        Dir2Down = 2437,
        Dir2Both = 2438
    }
}
