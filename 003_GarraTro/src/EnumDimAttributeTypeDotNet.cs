namespace GarraTro
{
    /// <summary>
    /// This enum denotes physical quantity a 
    /// dimension is measuring
    /// </summary>
    public enum EnumDimAttributeTypeDotNet
    {
        /// <summary>
        /// Linear is 0, so an unassigned field reads as Linear. Diameter is 1 although it is listed
        /// third.
        /// </summary>
        Linear = 0,
        Angular = 2,
        Diameter = 1,
        Radial = 3

    }
}
