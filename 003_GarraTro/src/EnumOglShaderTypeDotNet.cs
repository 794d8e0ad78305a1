/*
 * Three shader stages, vertex, geometry and fragment, numbered one to three.
 */
namespace GarraTro
{
    public enum EnumOglShaderTypeDotNet
    {
        Vertex      = 1,
        Geometry    = 2,
        Fragment    = 3
    }
}
