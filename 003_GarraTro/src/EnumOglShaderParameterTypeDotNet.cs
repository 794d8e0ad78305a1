using System.Linq;

namespace GarraTro
{
    /// <summary>
    /// Enumerates the geodict supported shader parameter types
    /// </summary>
    public enum EnumOglShaderParameterTypeDotNet
    {
        /// <summary>
        /// Serves as type for the OglUseColorParameter method
        /// </summary>
        Color           = 1,
        Texture2D       = 2,    // Standard 2D Texture
        /// <summary>
        /// Each kind comes in four sizes with consecutive numbers, so the component count is the
        /// value minus its Single member plus one: TrippleFloat 9 − 7 + 1 = 3. Inserting a member
        /// inside a group breaks this spacing.
        /// </summary>
        SingleBool      = 3,    // A single bool property
        DoubleBool      = 4,    // Two bool values for e.g. vec2
        TrippleBool     = 5,    // Three bool values for e.g. vec3
        QuadBool        = 6,    // Four bool values for e.g. vec4
        SingleFloat     = 7,    // A single float property
        DoubleFloat     = 8,    // Two float values for e.g. vec2
        TrippleFloat    = 9,    // Three float values for e.g. vec3
        QuadFloat       = 10,   // Four float values for e.g. vec4
        SingleInt       = 11,   // A single int property
        DoubleInt       = 12,   // Two int values for e.g. ivec2
        TrippleInt      = 13,   // Three int values for e.g. ivec3
        QuadInt         = 14,   // Four int values for e.g. ivec4
        Matrix          = 15,   // A (4x4) uniform matrix f.e. transformation matrix
        LightPosition   = 16,   // Light position from current environment
        ViewPosition    = 17,   // View position from current environment
        TextureCube     = 18,   // Cube texture type
        Texture3D       = 19,   // 3D texture type
        BoundSize       = 20,   // Boundsize from constructed Geometry
        TimeFromInit    = 21,   // Time from shader instance construction
    }
}
