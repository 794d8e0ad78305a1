// Stand-in for WW.Cad.IO's DxfWriter, DwgWriter and PatternReader (outside library WW.Cad). DxfWriter builds one
// DXF group-code stream from the model and encodes it as ASCII or binary DXF; R12 and older have no HATCH or
// IMAGE, so those are left out there. DwgWriter is a plain stand-in: it writes the binary DXF stream into the
// .dwg file, not a real DWG.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;
using WW.Math;
using static System.Math;

namespace WW.Cad.IO
{
    public static class DxfWriter
    {
        public static void Write(string fileName, DxfModel model, bool binary)
        {
            var tags = new DxfTagStream(model);
            using (Stream stream = File.Create(fileName))
            {
                if (binary) tags.WriteBinary(stream);
                else tags.WriteAscii(stream);
            }
        }
    }

    public static class DwgWriter
    {
        public static void Write(string fileName, DxfModel model) => DxfWriter.Write(fileName, model, true);
    }

    public static class PatternReader
    {
        /// <summary>Reads a .pat file: "*NAME, description", then lines "angle, x, y, dx, dy [, dashes]".</summary>
        public static DxfPattern[] ReadPatterns(string fileName)
        {
            var patterns = new List<DxfPattern>();
            foreach (string raw in File.ReadAllLines(fileName))
            {
                string line = raw.Split(';')[0].Trim();
                if (line.Length == 0) continue;
                if (line[0] == '*')
                {
                    patterns.Add(new DxfPattern { Name = line.Substring(1).Split(',')[0].Trim() });
                    continue;
                }
                double[] v = line.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                double a = v[0] * PI / 180;
                var patternLine = new DxfPattern.Line
                {
                    Angle = a,
                    BasePoint = new Point2D(v[1], v[2]),
                    Offset = new Vector2D(v[3] * Cos(a) - v[4] * Sin(a), v[3] * Sin(a) + v[4] * Cos(a))
                };
                patternLine.DashLengths.AddRange(v.Skip(5));
                patterns.Last().Lines.Add(patternLine);
            }
            return patterns.ToArray();
        }
    }

    /// <summary>The model as DXF group codes and values; the value type follows from the group code.</summary>
    class DxfTagStream
    {
        static readonly string[] AcadVer = { "AC1006", "AC1006", "AC1009", "AC1012", "AC1014", "AC1015", "AC1018", "AC1021", "AC1024", "AC1027" };
        // Nearest basic colour index by red, green and blue above one half.
        static readonly int[] Aci = { 7, 5, 3, 4, 1, 6, 2, 7 };
        readonly List<KeyValuePair<int, object>> tags = new List<KeyValuePair<int, object>>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>();
        readonly bool r13, r2000, r2004, utf8;

        internal DxfTagStream(DxfModel model)
        {
            DxfVersion version = model.Version;
            r13 = version >= DxfVersion.AutoCad13;
            r2000 = version >= DxfVersion.AutoCad2000;
            r2004 = version >= DxfVersion.AutoCad2004;
            utf8 = version >= DxfVersion.AutoCad2007;
            var modelSpace = new DxfBlock("*Model_Space");
            var blocks = (r13 ? new[] { modelSpace, new DxfBlock("*Paper_Space") } : new DxfBlock[0]).Concat(model.Blocks).ToList();

            Section("HEADER");
            Var("$ACADVER", 1, AcadVer[(int)version]);
            Var("$DWGCODEPAGE", 3, "ANSI_1252");
            if (r2000) Var("$INSUNITS", 70, (int)model.Header.InsUnits);
            int seed = tags.Count + 1;
            if (r13) Var("$HANDSEED", 5, "");
            Section("TABLES");
            foreach (string empty in new[] { "VPORT", "VIEW", "UCS", "DIMSTYLE" })
                Table(empty, "", new object[0], null, null);
            Table("LTYPE", "Linetype", model.LineTypes, l => l.Name, l =>
            {
                T(3, ""); T(72, 65); T(73, l.Elements.Count); T(40, l.Elements.Sum(e => Abs(e.Length)));
                foreach (var e in l.Elements) { T(49, e.Length); if (r13) T(74, 0); }
            });
            Table("LAYER", "Layer", model.Layers, l => l.Name, l =>
            {
                Color(l.Color.IsRgb, l.Color.Value, l.Enabled ? 1 : -1);
                T(6, l.LineType?.Name ?? "Continuous");
                if (r2000) T(370, l.LineWeight);
            });
            Table("STYLE", "TextStyle", model.TextStyles, s => s.Name, s =>
            {
                T(40, 0); T(41, 1); T(50, 0); T(71, Flags(s)); T(42, 2.5); T(3, s.FontFilename); T(4, "");
            });
            Table("APPID", "RegApp", model.AppIds, a => a.Name, a => { });
            if (r13) Table("BLOCK_RECORD", "Block", blocks, b => b.Name, b => { });
            Section("BLOCKS");
            foreach (DxfBlock b in blocks)
            {
                T(0, "BLOCK"); Handle(b.BlockBegin, b); Sub("AcDbEntity"); T(8, "0");
                Color(b.BlockBegin.Color.IsRgb, b.BlockBegin.Color.Value);
                Sub("AcDbBlockBegin"); T(2, b.Name); T(70, 0); P(10, new Point3D()); T(3, b.Name); T(1, "");
                b.Entities.ForEach(e => Entity(e, b));
                T(0, "ENDBLK"); Handle(new object(), b); Sub("AcDbEntity"); T(8, "0"); Sub("AcDbBlockEnd");
            }
            Section("ENTITIES");
            model.Entities.ForEach(e => Entity(e, modelSpace));
            if (r13)
            {
                Section("OBJECTS");
                object root = new object(), groups = new object(), images = new object();
                T(0, "DICTIONARY"); Handle(root, null); Sub("AcDbDictionary");
                T(3, "ACAD_GROUP"); T(350, H(groups)); T(3, "ACAD_IMAGE_DICT"); T(350, H(images));
                T(0, "DICTIONARY"); Handle(groups, root); Sub("AcDbDictionary");
                T(0, "DICTIONARY"); Handle(images, root); Sub("AcDbDictionary");
                model.Images.ForEach(d => { T(3, Path.GetFileNameWithoutExtension(d.Filename)); T(350, H(d)); });
                foreach (var d in model.Images)
                {
                    T(0, "IMAGEDEF"); Handle(d, images); Sub("AcDbRasterImageDef"); T(90, 0); T(1, d.Filename);
                    T(10, d.Size.X); T(20, d.Size.Y); T(11, d.DefaultPixelSize.X); T(21, d.DefaultPixelSize.Y);
                    T(280, d.ImageIsLoaded ? 1 : 0); T(281, 0);
                }
            }
            T(0, "ENDSEC");
            T(0, "EOF");
            if (r13) tags[seed] = new KeyValuePair<int, object>(5, (handles.Count + 1).ToString("X"));
        }

        void Entity(DxfEntity e, DxfBlock owner)
        {
            if (!r13 && (e is DxfHatch || e is DxfImage)) return;
            T(0, e is DxfLine ? "LINE" : e is DxfPoint ? "POINT" : e is DxfArc ? "ARC" : e is DxfCircle ? "CIRCLE" : e is DxfText ? "TEXT"
                : e is DxfSolid ? "SOLID" : e is DxfInsert ? "INSERT" : e is DxfHatch ? "HATCH" : "IMAGE");
            Handle(e, owner); Sub("AcDbEntity"); T(8, e.Layer?.Name ?? "0");
            if (e.LineType != null) T(6, e.LineType.Name);
            Color(e.Color.IsRgb, e.Color.Value);
            if (r2000 && e.LineWeight != -1) T(370, e.LineWeight);
            switch (e)
            {
                case DxfLine l: Sub("AcDbLine"); P(10, l.Start); P(11, l.End); break;
                case DxfPoint p: Sub("AcDbPoint"); P(10, p.Position); break;
                case DxfCircle c:
                    Sub("AcDbCircle"); P(10, c.Center); T(40, c.Radius);
                    if (c is DxfArc a) { Sub("AcDbArc"); T(50, a.StartAngle * 180 / PI); T(51, a.EndAngle * 180 / PI); }
                    break;
                case DxfText t:
                    Sub("AcDbText"); P(10, t.AlignmentPoint1); T(40, t.Height); T(1, t.Text); T(50, t.Rotation * 180 / PI);
                    T(7, t.Style?.Name ?? "Standard"); T(71, Flags(t.Style)); Sub("AcDbText");
                    break;
                case DxfSolid s: Sub("AcDbTrace"); for (int i = 0; i < s.Points.Count; i++) P(10 + i, s.Points[i]); break;
                case DxfInsert i: Sub("AcDbBlockReference"); T(2, i.Block.Name); P(10, i.InsertionPoint); break;
                case DxfHatch h:
                    bool solid = h.Pattern == null || h.Pattern.Lines.Count == 0;
                    Sub("AcDbHatch"); P(10, new Point3D()); P(210, new Point3D(0, 0, 1));
                    T(2, solid ? "SOLID" : h.Pattern.Name ?? "_USER"); T(70, solid ? 1 : 0); T(71, 0); T(91, h.BoundaryPaths.Count);
                    foreach (var path in h.BoundaryPaths)
                    {
                        T(92, (int)path.Type); T(72, 0); T(73, path.PolylineData.Closed ? 1 : 0); T(93, path.PolylineData.Vertices.Count);
                        path.PolylineData.Vertices.ForEach(v => { T(10, v.X); T(20, v.Y); });
                        T(97, 0);
                    }
                    T(75, 0); T(76, solid || h.Pattern.Name != null ? 1 : 0);
                    if (!solid)
                    {
                        T(52, 0); T(41, 1); T(77, 0); T(78, h.Pattern.Lines.Count);
                        foreach (var l in h.Pattern.Lines)
                        {
                            T(53, l.Angle * 180 / PI); T(43, l.BasePoint.X); T(44, l.BasePoint.Y); T(45, l.Offset.X); T(46, l.Offset.Y);
                            T(79, l.DashLengths.Count); l.DashLengths.ForEach(d => T(49, d));
                        }
                    }
                    T(98, 0);
                    break;
                case DxfImage im:
                    Sub("AcDbRasterImage"); T(90, 0); P(10, im.InsertionPoint); P(11, new Point3D(im.XAxis)); P(12, new Point3D(im.YAxis));
                    T(13, im.ImageDef.Size.X); T(23, im.ImageDef.Size.Y); T(340, H(im.ImageDef)); T(70, (int)im.ImageDisplayFlags);
                    T(280, 0); T(281, 50); T(282, 50); T(283, 0); T(71, 1); T(91, im.BoundaryVertices.Count);
                    im.BoundaryVertices.ForEach(v => { T(14, v.X); T(24, v.Y); });
                    break;
            }
            foreach (DxfExtendedData data in e.ExtendedDataCollection)
            {
                T(1001, data.AppId.Name);
                data.Values.ForEach(v => T(1000, v.Value));
            }
        }

        void Table<X>(string name, string subclass, IEnumerable<X> items, Func<X, string> itemName, Action<X> body)
        {
            var table = new object();
            T(0, "TABLE"); T(2, name); Handle(table, null); Sub("AcDbSymbolTable"); T(70, items.Count());
            foreach (X x in items)
            {
                T(0, name); Handle(x, table); Sub("AcDbSymbolTableRecord"); Sub("AcDb" + subclass + "TableRecord");
                T(2, itemName(x)); T(70, 0);
                body(x);
            }
            T(0, "ENDTAB");
        }

        static int Flags(DxfTextStyle s) => s == null ? 0 : (s.IsBackwards ? 2 : 0) | (s.IsUpsideDown ? 4 : 0);

        /// <summary>Colour index (negative: layer off), and the true colour from R2004 on; nothing for by layer.</summary>
        void Color(bool isRgb, int value, int sign = 1)
        {
            if (!isRgb && value == 256) return;
            T(62, sign * (isRgb ? Aci[(value >> 21 & 4) | (value >> 14 & 2) | (value >> 7 & 1)] : value));
            if (isRgb && r2004) T(420, value);
        }

        string H(object o)
        {
            if (!handles.TryGetValue(o, out int h)) handles[o] = h = handles.Count + 1;
            return h.ToString("X");
        }

        void Handle(object o, object owner)
        {
            if (r13) { T(5, H(o)); T(330, owner == null ? "0" : H(owner)); }
        }

        void Section(string name)
        {
            if (tags.Count > 0) T(0, "ENDSEC");
            T(0, "SECTION"); T(2, name);
        }

        void Var(string name, int code, object value) { T(9, name); T(code, value); }
        void Sub(string marker) { if (r13) T(100, marker); }
        void P(int code, Point3D p) { T(code, p.X); T(code + 10, p.Y); T(code + 20, p.Z); }
        void T(int code, object value) => tags.Add(new KeyValuePair<int, object>(code, value));

        static bool IsDouble(int c) => c >= 10 && c < 60 || c >= 110 && c < 150 || c >= 210 && c < 240 || c >= 460 && c < 470 || c >= 1010 && c < 1060;
        static bool IsInt32(int c) => c >= 90 && c < 100 || c >= 420 && c < 460 || c == 1071;

        /// <summary>Before R2007 characters beyond ASCII are written as \U+XXXX.</summary>
        string Text(string s) => utf8 ? s : Regex.Replace(s, "[^\x00-\x7F]", m => "\\U+" + ((int)m.Value[0]).ToString("X4"));

        internal void WriteAscii(Stream stream)
        {
            var writer = new StreamWriter(stream, utf8 ? new UTF8Encoding(false) : Encoding.ASCII) { NewLine = "\r\n" };
            foreach (var t in tags)
            {
                writer.WriteLine(t.Key.ToString().PadLeft(3));
                writer.WriteLine(t.Value is string s ? Text(s) : IsDouble(t.Key) ? Convert.ToDouble(t.Value).ToString("R", CultureInfo.InvariantCulture)
                    : Convert.ToString(t.Value, CultureInfo.InvariantCulture));
            }
            writer.Flush();
        }

        /// <summary>Group codes take two bytes from R13 on, before that one (255 introduces a two-byte code).</summary>
        internal void WriteBinary(Stream stream)
        {
            var writer = new BinaryWriter(stream);
            writer.Write(Encoding.ASCII.GetBytes("AutoCAD Binary DXF\r\n\x1a\0"));
            foreach (var t in tags)
            {
                if (r13) writer.Write((short)t.Key);
                else if (t.Key < 255) writer.Write((byte)t.Key);
                else { writer.Write((byte)255); writer.Write((short)t.Key); }
                if (t.Value is string s) { writer.Write((utf8 ? Encoding.UTF8 : Encoding.ASCII).GetBytes(Text(s))); writer.Write((byte)0); }
                else if (IsDouble(t.Key)) writer.Write(Convert.ToDouble(t.Value));
                else if (IsInt32(t.Key)) writer.Write(Convert.ToInt32(t.Value));
                else writer.Write(Convert.ToInt16(t.Value));
            }
            writer.Flush();
        }
    }
}
