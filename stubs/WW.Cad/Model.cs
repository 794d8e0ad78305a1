// Stand-in for WW.Cad.Model (outside library WW.Cad): the drawing model and its colours, as SyleBex builds them.
using System.Collections.Generic;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Objects;
using WW.Cad.Model.Tables;

namespace WW.Cad.Model
{
    public enum DxfVersion { AutoCad10, AutoCad10Plus, AutoCad12, AutoCad13, AutoCad14, AutoCad2000, AutoCad2004, AutoCad2007, AutoCad2010, AutoCad2013 }

    /// <summary>$INSUNITS codes.</summary>
    public enum DrawingUnits { Unitless = 0, Inches = 1, Feet = 2, Millimeters = 4, Meters = 6, Yards = 10, Microns = 13, Decimeters = 14 }

    public class DxfHeader
    {
        /// <summary>
        /// Only some $INSUNITS codes have members here; the DXF header also defines others, such as
        /// 5 for centimetres and 7 for kilometres, which this stub's enum lacks.
        /// </summary>
        public DrawingUnits InsUnits;
    }

    /// <summary>A new model holds layer "0", line type Continuous, text style Standard and application ACAD.</summary>
    public class DxfModel
    {
        internal readonly DxfVersion Version;
        public DxfModel(DxfVersion version) { Version = version; }
        public DxfHeader Header { get; } = new DxfHeader();
        public List<DxfLayer> Layers { get; } = new List<DxfLayer> { new DxfLayer("0") };
        public List<DxfLineType> LineTypes { get; } = new List<DxfLineType> { new DxfLineType("Continuous") };
        public List<DxfTextStyle> TextStyles { get; } = new List<DxfTextStyle> { new DxfTextStyle("Standard", "txt") };
        public List<DxfAppId> AppIds { get; } = new List<DxfAppId> { new DxfAppId("ACAD") };
        public List<DxfBlock> Blocks { get; } = new List<DxfBlock>();
        public List<DxfEntity> Entities { get; } = new List<DxfEntity>();
        public List<DxfImageDef> Images { get; } = new List<DxfImageDef>();
    }

    /// <summary>An AutoCAD colour index (0 by block, 256 by layer) or a true colour.</summary>
    public struct EntityColor
    {
        internal readonly bool IsRgb;
        internal readonly int Value;
        internal EntityColor(bool isRgb, int value) { IsRgb = isRgb; Value = value; }
        public static readonly EntityColor ByLayer = new EntityColor(false, 256);
        public static readonly EntityColor ByBlock = new EntityColor(false, 0);
        public static EntityColor CreateFromRgb(int rgb) => new EntityColor(true, rgb & 0xFFFFFF);
    }

    public static class EntityColors
    {
        public static readonly EntityColor White = new EntityColor(false, 7);
    }

    /// <summary>A layer colour: an AutoCAD colour index or a true colour.</summary>
    public struct Color
    {
        internal readonly bool IsRgb;
        internal readonly int Value;
        internal Color(bool isRgb, int value) { IsRgb = isRgb; Value = value; }
        public static Color CreateFromRgb(int rgb) => new Color(true, rgb & 0xFFFFFF);
    }

    public static class Colors
    {
        public static readonly Color White = new Color(false, 7);
    }

    public class DxfExtendedData
    {
        internal readonly DxfAppId AppId;
        public DxfExtendedData(DxfAppId appId) { AppId = appId; }
        public List<String> Values { get; } = new List<String>();

        public class String
        {
            internal readonly string Value;
            public String(string value) { Value = value; }
        }
    }
}
