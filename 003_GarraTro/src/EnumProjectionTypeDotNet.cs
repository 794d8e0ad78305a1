/*
 * Six projection kinds numbered consecutively from 2481 to 2486.
 */
namespace GarraTro
{
    public enum EnumProjectionTypeDotNet
    {
        Linear = 2481,
        Spheric = 2482,
        AutoSpheric = 2483,
        AutoEyePoint = 2484,
        AutoObject = 2485,
        Wrapped = 2486
    }

}
