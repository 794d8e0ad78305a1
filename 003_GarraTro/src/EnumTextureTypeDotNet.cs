namespace GarraTro
{
    public enum EnumTextureTypeDotNet
    {
        /// <summary>
        /// Std is 0, so an unassigned field reads as Std, and 1 names no member.
        /// </summary>
        Std = 0,  // New textures with lightning
        Polish = 2,  // Polish with lightning
        Chrome = 3,  // Chrome with lightning
        Texture = 4,  // Old texture without lightning
        Structure = 5   // Old structure without lightning
    }

}
