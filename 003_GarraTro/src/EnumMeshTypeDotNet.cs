namespace GarraTro
{
    /// <summary>
    /// Enumerates the different mesh types
    /// used in mesh0 methods 
    /// </summary>
    public enum EnumMeshTypeDotNet
    {
        Triangle = 1,
        Tetrahedron = 2,
        /// <summary>
        /// Mixed has no counterpart in EnumMeshElementTypeDotNet, so casting 3 to that enum yields
        /// an undefined value.
        /// </summary>
        Mixed = 3
    }
}
