namespace GarraTro
{
    /// <summary>
    /// Wrapper of a native mesh; its elements are CaltanorMeshElementObjectDotNet.
    /// </summary>
    public class CaltanorMeshObjectDotNet : CaltanorGeoObjectDotNet
    {
    }
}
