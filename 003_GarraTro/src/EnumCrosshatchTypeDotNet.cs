/*
 * Two crosshatch kinds: Single is 2042 and Crossed is 2044.
 */
using System;

namespace GarraTro
{
    public enum EnumCrosshatchTypeDotNet
    {
        Single = 2042,
        Crossed = 2044
    }

}
