using System;

namespace GarraTro
{
    /// <summary>
    /// Enumeration of caltanorEntity types 
    /// Use it to set, inquire for or filter caltanorEntityTypes 
    /// (e.g. with caltanorGetSelectedEntities)
    /// </summary>
    public enum EnumCaltanorEntityTypesDotNet
    {
        /// <summary>
        /// Each kind carries a fixed number, so stored or cast values depend on it; give new kinds
        /// new numbers rather than renumbering. CmitypePoint is 0, so an unassigned field of this
        /// type reads as a point, not as CmitypeNone.
        /// </summary>
        CmitypePoint            = 0,      // Point
        CmitypeLine             = 1,      // Line
        CmitypeArc              = 2,      // Arc
        CmitypeText             = 3,      // Text
        CmitypeDimension        = 4,      // Dimension
        CmitypeHatch            = 5,      // Hatch,Closed borderline
        CmitypeSolid            = 6,      // Solid
        CmitypeSolidEdge        = 7,      // SolidEdge
        CmitypeSolidFace        = 8,      // SoliFace
        CmitypeSolidVertex      = 9,      // SolidVertex
        CmitypeUcs              = 10,     // UserCoordinateSystem
        CmitypeUserObject       = 11,     // UserObject
        CmitypeArrow            = 12,     // BusinessGraphic arrow
        CmitypeLabel            = 13,     // BusinessGraphic label
        CmitypeRawSym           = 14,     // BusinessGraphic rawsym
        CmitypeFposBas          = 15,     // BusinessGraphic Positionbasis
        CmitypeFposTol          = 16,     // BusinessGraphic Positiontolerance
        CmitypeUSymbol          = 17,     // USymbol, two-dimensional Symbol
        CmitypeComponent        = 18,     // Baugruppe
        CmitypeGrep             = 19,     // Grep
        Cmitype2DView           = 20,     // 2d View
        CmitypeCurve            = 21,     // Curve
        CmitypePolygon          = 22,     // Polygon
        CmitypeMesh             = 23,     // Mesh
        CmitypeMeshFacet        = 24,     // Mesh Facet, triangle or tetderahedron
        CmitypeMeshVertex       = 25,     // Mesh Vertex
        CmitypeMeshElement      = 26,     // Mesh Element
        CmitypeUiButton         = 27,     // UiButton
        CmitypeUiText           = 28,     // UiText
        CmitypeUiBitmap         = 29,     // UiBitmap
        CmitypeLayer            = 30,     // Layer
        CmitypeTable            = 31,     // Table
        CmitypeCursor           = 32,     // Cursor
        CmitypeTableRow         = 33,     // Table Row
        CmitypeColdef           = 34,     // Column Definition
        CmitypeAttribute        = 35,     // Attribute
        CmitypeVariable         = 36,     // Variable 
        CmitypeDialog           = 37,     // Dialog
        CmitypeMatrix           = 38,     // Matrix
        CmitypeStruct           = 39,     // Structure variable 
        /// <summary>
        /// Numbers 40 to 49 name no member, and casting one gives a value that Enum.IsDefined
        /// rejects. From here the numbers run without gaps from 50 to 67.
        /// </summary>
        CmitypeNone             = 50,     // No type
        CmitypeInternal         = 51,     // Internal symbol
        CmitypeElGroup          = 52,     // Element group
        CmitypeEntmod           = 53,     // Element mode
        CmitypeChainMarker      = 54,
        CmitypeSymbol           = 55,     // Symbol
        CmitypeReal             = 56,     // Real number
        CmitypeElem             = 57,     // Element
        CmitypeProps            = 58,     // Properties
        CmitypeReduced          = 59,     // Reduced element
        CmitypeDeleted          = 60,     // Deleted element
        CmitypeCharstring       = 61,     // Character string
        CmitypeAction           = 62,     // Action
        CmitypeEntity           = 63,     // Entity
        CmitypeModel            = 64,     // TrueSkin model
        CmitypeShaderParam      = 65,     // ogl_Shader parameter
        CmitypeShaderSource     = 66,     // ogl_Shader source
        /// <summary>
        /// This is the highest number in use. A new kind would take 68, or a number from the unused
        /// 40 to 49.
        /// </summary>
        CmitypeShaderProg       = 67,     // ogl_Shader program
        ENT_UDO                 = CmitypeUserObject,
        ENT_SHADER              = CmitypeShaderProg
    }
}
