/*
 * Chooses inside or outside, using the consecutive values 2416 and 2417.
 */
namespace GarraTro
{
    public enum EnumInsideOutsideDotNet
    {
        Inside = 2416,
        Outside = 2417
    }

}
