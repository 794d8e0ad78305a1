/*
 * Selects the start or the end position of an entity.
 */
namespace GarraTro
{
    public enum EnumEntPositionDotNet
    {
        PosStart = 1832,
        PosEnd = 1834
    }

}
