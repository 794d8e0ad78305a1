/*
 * Selects the left or the right side, with values 1822 and 1824.
 */
namespace GarraTro
{
    public enum EnumEntPositionLRDotNet
    {
        PosLeft = 1822,
        PosRight = 1824
    }

}
