/*
 * Four Boolean operation choices with consecutive values from 2431 to 2434.
 */
namespace GarraTro
{
    public enum EnumBooleanOpDotNet
    {
        AMinB = 2431,
        BMinA = 2432,
        Unite = 2433,
        Substract = 2434
    }

}
