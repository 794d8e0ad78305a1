/*
 * Fourteen tolerance attribute kinds, from FptFlat to FptTotalRunout, numbered consecutively from
 * 2451 to 2464, so a value minus 2451 gives its position.
 */
namespace GarraTro
{
    public enum EnumFposTolAttributeTypeDotNet
    {
        FptFlat = 2451,
        FptStraight = 2452,
        FptRoundness = 2453,
        FptCylindric = 2454,
        FptLineProf = 2455,
        FptFaceProf = 2456,
        FptParallel = 2457,
        FptPerpend = 2458,
        FptAngular = 2459,
        FptPosition = 2460,
        FptSymmetry = 2461,
        FptConcentric = 2462,
        FptRunout = 2463,
        FptTotalRunout = 2464
    }
}
