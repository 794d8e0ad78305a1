// Stand-in for WW.Cad.Drawing and WW.Cad.Base (outside library WW.Cad): model extents, paper sizes, the
// graphics setting and the page transform SyleBex's PDF export uses.
using System;
using System.Drawing.Printing;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;
using static System.Math;

namespace WW.Cad.Drawing
{
    public class BoundsCalculator
    {
        public Bounds3D Bounds { get; } = new Bounds3D();

        public void GetBounds(DxfModel model)
        {
            foreach (DxfEntity e in model.Entities) Add(e, new Vector3D());
        }

        void Add(DxfEntity entity, Vector3D offset)
        {
            Action<Point3D> add = p => Bounds.Update(p + offset);
            switch (entity)
            {
                case DxfLine l: add(l.Start); add(l.End); break;
                case DxfPoint p: add(p.Position); break;
                case DxfCircle c:
                    add(c.At(c.Start));
                    add(c.At(c.Start + c.Sweep));
                    for (double a = Ceiling(c.Start / (PI / 2)) * PI / 2; a < c.Start + c.Sweep; a += PI / 2) add(c.At(a));
                    break;
                case DxfText t: add(t.Corner(0, 0)); add(t.Corner(1, 0)); add(t.Corner(0, 1)); add(t.Corner(1, 1)); break;
                case DxfSolid s: s.Points.ForEach(add); break;
                case DxfInsert i: i.Block.Entities.ForEach(e => Add(e, offset + new Vector3D(i.InsertionPoint))); break;
                case DxfHatch h:
                    foreach (var path in h.BoundaryPaths)
                        path.PolylineData.Vertices.ForEach(v => add(new Point3D(v.X, v.Y, 0)));
                    break;
                case DxfImage im: add(im.Corner(0, 0)); add(im.Corner(1, 0)); add(im.Corner(0, 1)); add(im.Corner(1, 1)); break;
            }
        }
    }

    public class GraphicsConfig
    {
        /// <summary>Draws white (colour index 7) as black, as on a white sheet.</summary>
        internal bool CorrectForBackColor;
        public static readonly GraphicsConfig WhiteBackgroundCorrectForBackColor = new GraphicsConfig { CorrectForBackColor = true };
    }

    public static class PaperSizes
    {
        public static PaperSize GetPaperSize(PaperKind kind)
        {
            switch (kind)
            {
                case PaperKind.A4: return new PaperSize("A4", 827, 1169);
                case PaperKind.A4Rotated: return new PaperSize("A4 Rotated", 1169, 827);
            }
            throw new NotSupportedException("Paper kind " + kind);
        }
    }
}

namespace WW.Cad.Base
{
    public static class DxfUtil
    {
        /// <summary>Uniform scale that fits the source box into the target box, moving sourceCenter onto targetCenter.</summary>
        public static Matrix4D GetScaleTransform(Point3D sourceFrom, Point3D sourceTo, Point3D sourceCenter,
                                                 Point3D targetFrom, Point3D targetTo, Point3D targetCenter)
        {
            double sx = Abs(sourceTo.X - sourceFrom.X), sy = Abs(sourceTo.Y - sourceFrom.Y);
            double s = Min(sx > 0 ? Abs(targetTo.X - targetFrom.X) / sx : double.MaxValue,
                           sy > 0 ? Abs(targetTo.Y - targetFrom.Y) / sy : double.MaxValue);
            if (s == double.MaxValue) s = 1;
            return new Matrix4D(s, 0, 0, targetCenter.X - s * sourceCenter.X,
                                0, s, 0, targetCenter.Y - s * sourceCenter.Y,
                                0, 0, s, targetCenter.Z - s * sourceCenter.Z);
        }
    }
}
