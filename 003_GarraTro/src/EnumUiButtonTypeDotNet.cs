namespace GarraTro
{
    public enum EnumUiButtonTypeDotNet
    {
        /// <summary>
        /// PushButton is the named default, but an unassigned field of this type holds 0, which
        /// matches neither member.
        /// </summary>
        PushButton     = 1, // create a caltanor push button , default
        SwitchButton   = 2, // create a caltanor switch button
    }
}
