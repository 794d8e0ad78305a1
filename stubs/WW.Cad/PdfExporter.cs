// Stand-in for WW.Cad.IO's PdfExporter (outside library WW.Cad): draws the model as a vector PDF, one page per
// DrawPage, through the given transform (model units to points) on the given paper size. Text is set in Courier.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WW.Cad.Drawing;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;
using WW.Math;
using static System.Math;

namespace WW.Cad.IO
{
    public class PdfExporter
    {
        static readonly int[] Palette = { 0, 0xFF0000, 0xFFFF00, 0x00FF00, 0x00FFFF, 0x0000FF, 0xFF00FF, 0xFFFFFF };
        readonly Stream stream;
        readonly List<byte[]> objects = new List<byte[]>(); // object n is objects[n - 1]
        readonly List<int> pages = new List<int>();
        StringBuilder content, xObjects;
        DxfModel model;
        GraphicsConfig config;
        double scale;

        public PdfExporter(Stream stream)
        {
            this.stream = stream;
            Add(""); // catalog
            Add(""); // page tree
            Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
        }

        public void DrawPage(DxfModel model, GraphicsConfig config, Matrix4D transform, PaperSize paperSize)
        {
            this.model = model;
            this.config = config;
            content = new StringBuilder();
            xObjects = new StringBuilder();
            double[] m = transform.M;
            scale = Sqrt(Abs(m[0] * m[5] - m[1] * m[4]));
            Op("q", m[0], m[4], m[1], m[5], m[3], m[7], "cm 1 J 1 j");
            model.Entities.ForEach(e => Draw(e, 0, 25));
            Op("Q");
            int contents = Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
            pages.Add(Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + N(paperSize.Width * 0.72) + " " + N(paperSize.Height * 0.72)
                + "] /Contents " + contents + " 0 R /Resources << /Font << /F1 3 0 R >> /XObject << " + xObjects + ">> >> >>"));
        }

        public void EndDocument()
        {
            objects[0] = Latin1("<< /Type /Catalog /Pages 2 0 R >>");
            objects[1] = Latin1("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select(p => p + " 0 R")) + "] /Count " + pages.Count + " >>");
            long position = 0;
            Action<byte[]> put = b => { stream.Write(b, 0, b.Length); position += b.Length; };
            put(Latin1("%PDF-1.4\n"));
            var offsets = new StringBuilder();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Append(position.ToString("D10")).Append(" 00000 n \n");
                put(Latin1((i + 1) + " 0 obj\n"));
                put(objects[i]);
                put(Latin1("\nendobj\n"));
            }
            put(Latin1("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n" + offsets + "trailer\n<< /Size " + (objects.Count + 1)
                + " /Root 1 0 R >>\nstartxref\n" + position + "\n%%EOF\n"));
            stream.Flush();
        }

        /// <summary>Colour by layer / by block resolved, weight in 1/100 mm, line type by layer.</summary>
        void Draw(DxfEntity e, int blockRgb, int blockWeight)
        {
            DxfLayer layer = e.Layer ?? model.Layers[0];
            if (!layer.Enabled) return;
            int rgb = e.Color.IsRgb || e.Color.Value % 256 != 0 ? Rgb(e.Color.IsRgb, e.Color.Value)
                : e.Color.Value == 0 ? blockRgb : Rgb(layer.Color.IsRgb, layer.Color.Value);
            int weight = e.LineWeight == -1 ? layer.LineWeight : e.LineWeight == -2 ? blockWeight : e.LineWeight;
            if (weight < 0) weight = 25;
            double r = (rgb >> 16) / 255.0, g = (rgb >> 8 & 255) / 255.0, b = (rgb & 255) / 255.0;
            Op(r, g, b, "RG", r, g, b, "rg", weight * 72 / 2540.0 / scale, "w");
            Dash((e.LineType ?? layer.LineType)?.Elements.Select(x => x.Length));
            switch (e)
            {
                case DxfLine l: Op(l.Start.X, l.Start.Y, "m", l.End.X, l.End.Y, "l S"); break;
                case DxfPoint p: Op(p.Position.X, p.Position.Y, "m", p.Position.X, p.Position.Y, "l S"); break;
                case DxfCircle c:
                    int n = (int)Ceiling(c.Sweep / (PI / 2));
                    double step = c.Sweep / n, k = 4.0 / 3 * Tan(step / 4);
                    Op(c.At(c.Start).X, c.At(c.Start).Y, "m");
                    for (int i = 0; i < n; i++)
                    {
                        double a0 = c.Start + i * step, a1 = a0 + step, R = c.Radius;
                        Op(c.Center.X + R * (Cos(a0) - k * Sin(a0)), c.Center.Y + R * (Sin(a0) + k * Cos(a0)),
                           c.Center.X + R * (Cos(a1) + k * Sin(a1)), c.Center.Y + R * (Sin(a1) - k * Cos(a1)), c.At(a1).X, c.At(a1).Y, "c");
                    }
                    Op("S");
                    break;
                case DxfText t:
                    double f = t.Height * DxfText.EmPerHeight, co = Cos(t.Rotation), si = Sin(t.Rotation);
                    double sx = t.Style?.IsBackwards == true ? -f : f, sy = t.Style?.IsUpsideDown == true ? -f : f;
                    Op("BT /F1 1 Tf", co * sx, si * sx, -si * sy, co * sy, t.AlignmentPoint1.X, t.AlignmentPoint1.Y, "Tm", PdfString(t.Text), "Tj ET");
                    break;
                case DxfSolid s: Polygon(s.Points.Select(p => new Point2D(p.X, p.Y))); Op("f"); break;
                case DxfInsert i:
                    Op("q 1 0 0 1", i.InsertionPoint.X, i.InsertionPoint.Y, "cm");
                    i.Block.Entities.ForEach(c => Draw(c, rgb, weight));
                    Op("Q");
                    break;
                case DxfHatch h: Hatch(h); break;
                case DxfImage im: Image(im); break;
            }
        }

        /// <summary>Solid fill without a pattern; else the pattern's line families, clipped to the boundaries.</summary>
        void Hatch(DxfHatch h)
        {
            var vertices = h.BoundaryPaths.Select(p => p.PolylineData.Vertices).ToList();
            vertices.ForEach(Polygon);
            if (h.Pattern == null || h.Pattern.Lines.Count == 0)
            {
                Op("f*");
                return;
            }
            Op("q W* n");
            var all = vertices.SelectMany(v => v).ToList();
            var corners = new[] { new Point2D(all.Min(v => v.X), all.Min(v => v.Y)), new Point2D(all.Max(v => v.X), all.Max(v => v.Y)),
                                  new Point2D(all.Min(v => v.X), all.Max(v => v.Y)), new Point2D(all.Max(v => v.X), all.Min(v => v.Y)) };
            foreach (DxfPattern.Line l in h.Pattern.Lines)
            {
                double dx = Cos(l.Angle), dy = Sin(l.Angle), bx = l.BasePoint.X, by = l.BasePoint.Y;
                double step = l.Offset.Y * dx - l.Offset.X * dy, shift = l.Offset.X * dx + l.Offset.Y * dy;
                if (Abs(step) < 1e-9) continue;
                // Line k runs through base + k * offset; s: line number across, t: distance along from there.
                var s = corners.Select(q => ((q.Y - by) * dx - (q.X - bx) * dy) / step).ToList();
                var t = corners.Select(q => (q.X - bx) * dx + (q.Y - by) * dy).ToList();
                double length = l.DashLengths.Sum(x => Abs(x));
                Dash(l.DashLengths);
                for (double k = Floor(s.Min()); k <= Ceiling(s.Max()) && k < Floor(s.Min()) + 10000; k++)
                {
                    double x = bx + k * l.Offset.X, y = by + k * l.Offset.Y, t0 = t.Min() - k * shift, t1 = t.Max() - k * shift;
                    if (length > 0) t0 = Floor(t0 / length) * length;
                    Op(x + t0 * dx, y + t0 * dy, "m", x + t1 * dx, y + t1 * dy, "l");
                }
                Op("S");
            }
            Op("Q");
        }

        void Image(DxfImage im)
        {
            Bitmap bitmap = im.ImageDef.Bitmap;
            var data = new byte[bitmap.Width * bitmap.Height * 3];
            for (int y = 0, i = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                {
                    System.Drawing.Color c = bitmap.GetPixel(x, y);
                    data[i++] = c.R; data[i++] = c.G; data[i++] = c.B;
                }
            int image = Add("<< /Type /XObject /Subtype /Image /Width " + bitmap.Width + " /Height " + bitmap.Height
                + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Length " + data.Length + " >>\nstream\n", data, "\nendstream");
            xObjects.Append("/Im" + image + " " + image + " 0 R ");
            Vector3D u = im.XAxis * im.ImageDef.Size.X, v = im.YAxis * im.ImageDef.Size.Y;
            Op("q", u.X, u.Y, v.X, v.Y, im.InsertionPoint.X, im.InsertionPoint.Y, "cm /Im" + image, "Do Q");
        }

        void Polygon(IEnumerable<Point2D> points)
        {
            string op = "m";
            foreach (Point2D p in points) { Op(p.X, p.Y, op); op = "l"; }
            Op("h");
        }

        void Dash(IEnumerable<double> lengths)
        {
            var d = lengths?.Select(x => Abs(x)).ToList();
            Op(d == null || d.Sum() == 0 ? "[]" : "[" + string.Join(" ", d.Select(N)) + "]", "0 d");
        }

        /// <summary>
        /// Colour indices 8 to 255, which AutoCAD's colour index palette defines, all come out
        /// black in this stub.
        /// </summary>
        int Rgb(bool isRgb, int value) => isRgb ? value : value == 7 && config.CorrectForBackColor ? 0 : value < Palette.Length ? Palette[value] : 0;

        void Op(params object[] items) => content.Append(string.Join(" ", items.Select(i => i is double d ? N(d) : i.ToString()))).Append('\n');

        static string N(double d) => d.ToString("0.#####", CultureInfo.InvariantCulture);

        static string PdfString(string s) => "(" + string.Concat(s.Select(c => c == '(' || c == ')' || c == '\\' ? "\\" + c
            : c < 32 || c > 126 ? "\\" + Convert.ToString(c < 256 ? c : '?', 8).PadLeft(3, '0') : c.ToString())) + ")";

        static byte[] Latin1(string s) => s.Select(c => (byte)c).ToArray();

        int Add(string head, byte[] data = null, string tail = "")
        {
            objects.Add(Latin1(head).Concat(data ?? new byte[0]).Concat(Latin1(tail)).ToArray());
            return objects.Count;
        }
    }
}
