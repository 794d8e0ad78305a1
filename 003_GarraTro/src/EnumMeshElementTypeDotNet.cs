namespace GarraTro
{
    /// <summary>
    /// Enumerates the different mesh element types
    /// used in mesh0 methods 
    /// </summary>
    public enum EnumMeshElementTypeDotNet
    {
        /// <summary>
        /// These use the same numbers as the matching members of EnumMeshTypeDotNet, so casts
        /// between the two enums keep the name.
        /// </summary>
        Triangle = 1,
        Tetrahedron = 2
    }
}
