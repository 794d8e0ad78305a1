/*
 * Greater or lower side on each axis; every Lower value is its Greater value plus one.
 */
namespace GarraTro
{
    public enum EnumCoordPositionDotNet
    {
        PosGreaterX = 1802,
        PosGreaterY = 1804,
        PosGreaterZ = 1806,
        PosLowerX = 1803,
        PosLowerY = 1805,
        PosLowerZ = 1807
    }

}
