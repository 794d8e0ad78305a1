// Stand-in for WW.Cad.Model.Entities (outside library WW.Cad): the entities, hatch patterns and images SyleBex builds.
using System;
using System.Collections.Generic;
using WW.Cad.Model.Objects;
using WW.Cad.Model.Tables;
using WW.Math;
using static System.Math;

namespace WW.Cad.Model.Entities
{
    public abstract class DxfEntity
    {
        public EntityColor Color = EntityColor.ByLayer;
        /// <summary>null: layer "0".</summary>
        public DxfLayer Layer;
        /// <summary>null: by layer.</summary>
        public DxfLineType LineType;
        /// <summary>1/100 mm; -1 by layer, -2 by block, -3 default.</summary>
        public short LineWeight = -1;
        public List<DxfExtendedData> ExtendedDataCollection { get; } = new List<DxfExtendedData>();
    }

    public class DxfLine : DxfEntity
    {
        public Point3D Start, End;
        public DxfLine(Point3D start, Point3D end) { Start = start; End = end; }
    }

    public class DxfPoint : DxfEntity
    {
        public Point3D Position;
        public DxfPoint(Point3D position) { Position = position; }
    }

    public class DxfCircle : DxfEntity
    {
        public Point3D Center;
        public double Radius;
        public DxfCircle(Point3D center, double radius) { Center = center; Radius = radius; }
        internal virtual double Start => 0;
        internal virtual double Sweep => 2 * PI;
        internal Point3D At(double angle) => new Point3D(Center.X + Radius * Cos(angle), Center.Y + Radius * Sin(angle), Center.Z);
    }

    /// <summary>Angles in radians, counter-clockwise from StartAngle to EndAngle.</summary>
    public class DxfArc : DxfCircle
    {
        public double StartAngle, EndAngle;
        public DxfArc(Point3D center, double radius, double startAngle, double endAngle) : base(center, radius)
        {
            StartAngle = startAngle;
            EndAngle = endAngle;
        }
        internal override double Start => StartAngle;
        internal override double Sweep => EndAngle > StartAngle ? EndAngle - StartAngle : EndAngle - StartAngle + 2 * PI;
    }

    public class DxfText : DxfEntity
    {
        /// <summary>Font size (em) per text height; the glyphs are Courier's, 0.6 em wide.</summary>
        internal const double EmPerHeight = 1.4;
        public string Text;
        public Point3D AlignmentPoint1;
        public double Height;
        public double Rotation;
        public DxfTextStyle Style;
        public DxfText(string text, Point3D alignmentPoint1, double height) { Text = text; AlignmentPoint1 = alignmentPoint1; Height = height; }
        public double BoxHeight => Height;
        public double BoxWidth => Text.Length * 0.6 * EmPerHeight * Height;

        /// <summary>Point (u, v) of the text box in box units, mirrored as the style says.</summary>
        internal Point3D Corner(double u, double v)
        {
            double x = u * BoxWidth * (Style?.IsBackwards == true ? -1 : 1), y = v * BoxHeight * (Style?.IsUpsideDown == true ? -1 : 1);
            return AlignmentPoint1 + new Vector3D(x * Cos(Rotation) - y * Sin(Rotation), x * Sin(Rotation) + y * Cos(Rotation), 0);
        }
    }

    public class DxfSolid : DxfEntity
    {
        public List<Point3D> Points { get; } = new List<Point3D>();
    }

    public class DxfInsert : DxfEntity
    {
        public DxfBlock Block;
        public Point3D InsertionPoint;
        public DxfInsert(DxfBlock block, Point3D insertionPoint) { Block = block; InsertionPoint = insertionPoint; }
    }

    [Flags]
    public enum BoundaryPathType { Default = 0, External = 1, Polyline = 2 }

    public class DxfHatch : DxfEntity
    {
        public List<BoundaryPath> BoundaryPaths { get; } = new List<BoundaryPath>();
        /// <summary>null: solid fill.</summary>
        public DxfPattern Pattern;

        public class BoundaryPath
        {
            public BoundaryPathType Type;
            public Polyline PolylineData;

            public class Polyline
            {
                public List<Point2D> Vertices { get; }
                public bool Closed;
                public Polyline(IEnumerable<Point2D> vertices) { Vertices = new List<Point2D>(vertices); }
            }
        }
    }

    /// <summary>Hatch pattern; line angles in radians, base points and offsets in drawing coordinates.</summary>
    public class DxfPattern
    {
        public string Name;
        public List<Line> Lines { get; } = new List<Line>();

        public class Line
        {
            public double Angle;
            public Point2D BasePoint;
            public Vector2D Offset;
            public List<double> DashLengths { get; } = new List<double>();
        }
    }

    /// <summary>Patterns by name (case-insensitive); a later pattern replaces one of the same name.</summary>
    public static class DxfPatternStore
    {
        static readonly Dictionary<string, DxfPattern> patterns = new Dictionary<string, DxfPattern>(StringComparer.OrdinalIgnoreCase);
        public static void Add(IEnumerable<DxfPattern> newPatterns)
        {
            foreach (DxfPattern p in newPatterns) patterns[p.Name] = p;
        }
        /// <summary>null when no pattern has that name.</summary>
        public static DxfPattern GetPatternWithName(string name)
        {
            patterns.TryGetValue(name, out DxfPattern p);
            return p;
        }
    }

    [Flags]
    public enum ImageDisplayFlags { None = 0, ShowImage = 1 }

    /// <summary>XAxis and YAxis are one pixel wide and high; the boundary is in pixel coordinates.</summary>
    public class DxfImage : DxfEntity
    {
        public DxfImageDef ImageDef;
        public Point3D InsertionPoint;
        public ImageDisplayFlags ImageDisplayFlags;
        public Vector3D XAxis, YAxis;
        internal readonly List<Point2D> BoundaryVertices = new List<Point2D>();

        public void SetDefaultBoundaryVertices()
        {
            BoundaryVertices.Clear();
            BoundaryVertices.Add(new Point2D(-0.5, -0.5));
            BoundaryVertices.Add(new Point2D(ImageDef.Size.X - 0.5, ImageDef.Size.Y - 0.5));
        }

        internal Point3D Corner(double u, double v) => InsertionPoint + XAxis * (u * ImageDef.Size.X) + YAxis * (v * ImageDef.Size.Y);
    }
}
