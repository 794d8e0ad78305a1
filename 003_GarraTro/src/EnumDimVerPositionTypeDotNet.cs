/*
 * Two vertical placements for dimension text, above or between.
 */
namespace GarraTro
{
    public enum EnumDimVerPositionTypeDotNet
    {
        Above = 2002,
        Between = 2004
    }
}
