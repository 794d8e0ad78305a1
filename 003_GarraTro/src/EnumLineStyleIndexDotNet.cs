/*
 * Eight line styles whose values rise in steps of two from 1952 to 1966.
 */
namespace GarraTro
{
    public enum EnumLineStyleIndexDotNet
    {
        Cont = 1952,
        Border = 1954,
        Center = 1956,
        Dashdot = 1958,
        Dashed = 1960,
        Dot = 1962,
        Hidden = 1964,
        Phantom = 1966
    }

}
