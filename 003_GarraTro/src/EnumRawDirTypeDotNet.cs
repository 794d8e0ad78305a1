/*
 * Eight raw direction kinds, RdPara to RdNoSym, numbered consecutively from 2471 to 2478.
 */
namespace GarraTro
{
    public enum EnumRawDirTypeDotNet
    {
        RdPara = 2471,
        RdPerp = 2472,
        RdCross = 2473,
        RdNoDir = 2474,
        RdCentric = 2475,
        RdRadial = 2476,
        RdNone = 2477,
        RdNoSym = 2478
    }
}
