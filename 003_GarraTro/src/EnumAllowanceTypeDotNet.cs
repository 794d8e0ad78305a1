/*
 * Three allowance levels; each value is the digit in its name plus one.
 */
namespace GarraTro
{
    public enum EnumAllowanceTypeDotNet
    {
        Allowance2 = 3,
        Allowance1 = 2,
        Allowance0 = 1
    }

}
