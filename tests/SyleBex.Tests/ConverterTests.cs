/*
 * Runs the SyleBex converter in-process by invoking its private static Program.Main through
 * reflection, with Console.Out captured, and then inspects the DXF, PDF, DWG or .err file it
 * produced. Each test instance gets its own temp directory with a src folder holding a 4×3 PNG
 * texture and the generated drawing XML, and Dispose deletes the whole directory. Tags turns an
 * ASCII or binary DXF into group code and value pairs. Entities and Next query those pairs, so
 * assertions check entity order, header variables and table values instead of raw bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace SyleBex.Tests
{
    /// <summary>Each job through Program.Main, as the start command runs it (from the build output, MONO_REGISTRY_PATH set).</summary>
    public class ConverterTests : IDisposable
    {
        /// <summary>
        /// The Guid suffix gives each test instance its own folder, and xUnit creates one instance
        /// per test, so tests never share output files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "SyleBex" + Guid.NewGuid().ToString("N"));
        readonly string texture;

        public ConverterTests()
        {
            // Relative paths inside the converter, such as its pattern file, resolve against the
            // build output where it runs.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(dir, "src"));
            texture = Path.Combine(dir, "src", "tex.png");
            // A 4×3 image that the imagehatch element points to through texture_full_name.
            using (var bitmap = new Bitmap(4, 3)) bitmap.Save(texture, ImageFormat.Png);
        }

        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>
        /// Output path without an extension. The converter appends .dxf, .pdf, .dwg or .err itself.
        /// </summary>
        string Out => Path.Combine(dir, "plan");

        /// <summary>
        /// Console.Out is restored in finally even when Main throws, so a failing conversion cannot
        /// swallow later test output.
        /// </summary>
        static string Run(params string[] args)
        {
            var console = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(console);
            try
            {
                Assembly.Load("SyleBex").GetType("SyleBex.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { args });
            }
            finally { Console.SetOut(old); }
            return console.ToString();
        }

        /// <summary>
        /// Each of the 20 point prefixes gets x = 3·i and y = −(i+1), because i++ increments before
        /// -i is read. The first point is x="0" y="-1", the second x="3" y="-2". The element name
        /// and its name attribute both equal kind.
        /// </summary>
        static string Dimension(string kind)
        {
            var xml = new StringBuilder("<" + kind + " name=\"" + kind + "\"");
            int i = 0;
            foreach (string p in ("dimarr1p1_ dimarr1p2_ dimarr1p3_ dimarr2p1_ dimarr2p2_ dimarr2p3_ dimleaderend1_ dimleaderend2_ dimline1_s dimline2_s "
                                  + "dimline1_e dimline2_e dimp1_ dimp2_ dimp3_ dimp4_ dimp5_ dimp0_ dimtxtgrp_ll dimutoltxt_").Split(' '))
                xml.Append($" {p}x=\"{i++ * 3}\" {p}y=\"{-i}\" {p}z=\"0\"");
            return xml + " dimang_abs_p0p1=\"10\" dimang_abs_p0p2=\"80\" dimang_abs_p0p3=\"100\" dimang_abs_p0p4=\"170\" dimutoltxt=\"+0.1\""
                + " dimtxtline=\"50\" dimtxth=\"3.5\" dimleader=\"both\" dimpos=\"above\" dimisinside=\"inside_text\" dimtoltype=\"2line\""
                + " dimangle_abs=\"0\" font=\"Arial\" dim_draw_cline=\"yes\" color=\"FF0000\" layer=\"0\"/>";
        }

        /// <summary>
        /// Two groups of three points each: a 40-unit triangle starting at x and a 10-unit one
        /// inside it at x+10. This lets hatches test an outer boundary with a hole.
        /// </summary>
        static string Contour(int x) =>
            $"<contour><newgrp/><contour_poly x=\"{x}\" y=\"0\"/><contour_poly x=\"{x + 40}\" y=\"0\"/><contour_poly x=\"{x + 40}\" y=\"40\"/>"
            + $"<newgrp/><contour_poly x=\"{x + 10}\" y=\"10\"/><contour_poly x=\"{x + 20}\" y=\"10\"/><contour_poly x=\"{x + 20}\" y=\"20\"/></contour>";

        /// <summary>A drawing with every element kind Xml2dxf parses.</summary>
        string Input(string paper = "width=\"200\" height=\"150\"", string textureName = "tex.png", string lineLayer = "0")
        {
            // The lineLayer and textureName parameters let the failure tests put l1 on an
            // undefined layer or point the texture name outside the output folder.
            string xml = $@"<drawing><papersize {paper}/><units type=""mm""/><lineweight type=""DASHED"" w=""30""/>
<layer name=""Walls"" visible=""1"" color=""FF0000"" lstyle=""DASHED""/>
<line name=""l1"" sx=""0"" sy=""0"" sz=""0"" ex=""100"" ey=""50"" ez=""0"" color=""000000"" layer=""{lineLayer}"" lstyle=""CENTER""/>
<point name=""p1"" x=""10"" y=""10"" z=""0"" color=""0000FF"" layer=""Walls""/>
<circle name=""c1"" x=""50"" y=""50"" z=""0"" r=""20"" color=""00FF00"" layer=""0"" lstyle=""Continuous""/>
<arc name=""a1"" x=""50"" y=""50"" z=""0"" r=""30"" sa_abs=""30"" ea_abs=""120"" color=""FFFFFF"" layer=""0"" lstyle=""HIDDEN""/>
<text name=""t1"" txt_llx=""5"" txt_lly=""120"" txt_llz=""0"" text=""A & B"" h=""5"" a=""0"" font=""Arial"" mirrstyle=""normal"" color=""000000"" layer=""0""/>
<text name=""t2"" txt_llx=""90"" txt_lly=""120"" txt_llz=""0"" text=""mirror"" h=""5"" a=""30"" font=""Arial"" mirrstyle=""xy"" color=""000000"" layer=""0""/>
{Dimension("dimension")}{Dimension("dimension_ang_3p")}{Dimension("dimension_rad")}{Dimension("dimension_ang")}
<crosshatch name=""h1"" ang=""30"" dist=""4"" chstyle=""double"" lstyle=""DASHED"" color=""0000FF"" layer=""0"">{Contour(110)}</crosshatch>
<patternhatch name=""h2"" pattern=""ansi31"" color=""FF00FF"" layer=""Walls"">{Contour(160)}</patternhatch>
<imagehatch name=""i1"" texture_full_name=""{texture}"" texture_file_name=""{textureName}"" w=""40"" h=""30"" cpx=""150"" cpy=""140"" cpz=""0"" ang=""15"" color=""000000"" layer=""0""/>
</drawing>";
            string file = Path.Combine(dir, "src", "drawing.xml");
            File.WriteAllText(file, xml);
            return file;
        }

        /// <summary>Group codes and values of an ASCII or a binary (R13 and later) DXF file.</summary>
        static List<KeyValuePair<int, string>> Tags(string file)
        {
            // A binary DXF starts with the 22-byte sentinel. Anything else is read as ASCII, where
            // lines alternate between group code and value.
            byte[] b = File.ReadAllBytes(file);
            var tags = new List<KeyValuePair<int, string>>();
            if (Encoding.ASCII.GetString(b, 0, 22) != "AutoCAD Binary DXF\r\n\x1a\0")
            {
                string[] lines = File.ReadAllLines(file);
                // Reads lines in code/value pairs. An odd trailing line is ignored.
                for (int i = 0; i + 1 < lines.Length; i += 2) tags.Add(new KeyValuePair<int, string>(int.Parse(lines[i]), lines[i + 1]));
                return tags;
            }
            for (int i = 22; i < b.Length;)
            {
                // c is read at the old i before i += 2 runs inside the IndexOf call, so i then
                // points at the value. end is the next zero byte, which is used only when the
                // value is a string.
                int c = BitConverter.ToInt16(b, i), end = Array.IndexOf(b, (byte)0, i += 2);
                // The value size follows the binary DXF type of the group code. Coordinates and
                // reals (10–59, 110–149, 210–239, 1010–1059) are 8-byte doubles. Codes 90–99 and
                // 420–429 are 4-byte integers. Codes 60–79, 170–179, 270–289 and 370–389 are
                // 2-byte integers. Everything else is a zero-terminated string.
                int size = c >= 10 && c < 60 || c >= 110 && c < 150 || c >= 210 && c < 240 || c >= 1010 && c < 1060 ? 8
                    : c >= 90 && c < 100 || c >= 420 && c < 430 ? 4 : c >= 60 && c < 80 || c >= 170 && c < 180 || c >= 270 && c < 290 || c >= 370 && c < 390 ? 2 : 0;
                // Doubles are formatted with the invariant culture, so values compare with "."
                // decimals on any machine.
                tags.Add(new KeyValuePair<int, string>(c, size == 8 ? BitConverter.ToDouble(b, i).ToString(CultureInfo.InvariantCulture)
                    : size == 4 ? BitConverter.ToInt32(b, i).ToString() : size == 2 ? BitConverter.ToInt16(b, i).ToString() : Encoding.UTF8.GetString(b, i, end - i)));
                // Skips a fixed-size value, or moves past a string's terminating zero byte.
                i = size > 0 ? i + size : end + 1;
            }
            return tags;
        }

        /// <summary>"TYPE name" for each entity of the ENTITIES section, the name from its XDATA.</summary>
        static List<string> Entities(List<KeyValuePair<int, string>> tags)
        {
            // Between the first ENTITIES value and ENDSEC, each code 0 starts an entity and each
            // 1000 XDATA string is appended to the latest one. For example, 0 "LINE" followed by
            // 1000 "eNm=l1" gives "LINE eNm=l1".
            var entities = new List<string>();
            foreach (var t in tags.SkipWhile(t => t.Value != "ENTITIES").Skip(1).TakeWhile(t => t.Value != "ENDSEC"))
                if (t.Key == 0) entities.Add(t.Value);
                else if (t.Key == 1000) entities[entities.Count - 1] += " " + t.Value;
            return entities;
        }

        /// <summary>The value of the first tag with this code after the first tag with value after.</summary>
        static string Next(List<KeyValuePair<int, string>> tags, string after, int code) =>
            tags.SkipWhile(t => t.Value != after).Skip(1).First(t => t.Key == code).Value;

        /// <summary>
        /// Same order as the elements in Input. Each dimension kind becomes an INSERT of a block,
        /// both hatch kinds become HATCH, and the image hatch becomes IMAGE.
        /// </summary>
        static readonly string[] AllEntities = { "LINE eNm=l1", "POINT eNm=p1", "CIRCLE eNm=c1", "ARC eNm=a1", "TEXT eNm=t1", "TEXT eNm=t2",
            "INSERT eNm=dimension", "INSERT eNm=dimension_ang_3p", "INSERT eNm=dimension_rad", "INSERT eNm=dimension_ang",
            "HATCH eNm=h1", "HATCH eNm=h2", "IMAGE eNm=i1" };

        [Fact]
        public void BinaryDxfIsTheDefaultAndHoldsEveryElementWithItsName()
        {
            // Binary DXF is written without -output. The texture is copied next to the output,
            // because Out lies directly in dir.
            Assert.Contains("All done.", Run("-in=" + Input(), "-out=" + Out));
            var tags = Tags(Out + ".dxf");
            Assert.StartsWith("AutoCAD Binary DXF", File.ReadAllText(Out + ".dxf"));
            Assert.Equal("AC1024", Next(tags, "$ACADVER", 1));
            Assert.Equal(AllEntities, Entities(tags));
            // Four distinct block names starting with LINEAR_DIMENSIONS, one for each dimension
            // element.
            Assert.Equal(4, tags.Where(t => t.Key == 2 && t.Value.StartsWith("LINEAR_DIMENSIONS")).Distinct().Count());
            Assert.True(File.Exists(Path.Combine(dir, "tex.png")));
        }

        [Fact]
        public void AsciiDxfCarriesTheSettingsStylesAndPatterns()
        {
            Run("-in=" + Input(), "-out=" + Out, "-output=ascii");
            var tags = Tags(Out + ".dxf");
            Assert.Equal(AllEntities, Entities(tags));
            // $INSUNITS 4 is millimetres in DXF, taken from units type="mm".
            Assert.Equal("4", Next(tags, "$INSUNITS", 70));
            // The Walls layer record carries its linetype (code 6) from lstyle and its lineweight
            // (code 370) from the lineweight element's w.
            Assert.Equal("DASHED", Next(tags, "Walls", 6));
            Assert.Equal("30", Next(tags, "Walls", 370));
            Assert.Equal("6", Next(tags, "Arial0", 71)); // mirrored text: a style of its own, upside down and backwards
            int t2 = tags.FindIndex(t => t.Key == 1 && t.Value == "mirror"); // at 30 degrees, one box width and height from txt_ll
            // The indices are counted from the text value tag. The two tags four and three before
            // it are the computed position, rounded to three decimals, and the tag after it equals
            // the element's angle, 30.
            Assert.Equal(new[] { 109.324, 136.93, 30 }, new[] { t2 - 4, t2 - 3, t2 + 1 }.Select(i => Math.Round(double.Parse(tags[i].Value, CultureInfo.InvariantCulture), 3)));
            Assert.Equal("2", Next(tags, "_USER", 78)); // double crosshatch: two line families
            Assert.Equal("1", Next(tags, "ANSI31", 78)); // from pattern\patterns.pat
        }

        [Fact]
        public void VersionSetsAcadVer()
        {
            // The -version switch alone changes $ACADVER: dxf12 gives AC1009, against the default
            // AC1024.
            Run("-in=" + Input(), "-out=" + Out, "-version=dxf12", "-output=ascii");
            Assert.Equal("AC1009", Next(Tags(Out + ".dxf"), "$ACADVER", 1));
        }

        [Theory]
        [InlineData("width=\"200\" height=\"150\"", "", "842.4 595.44", "q 2.83465 0 0 2.83465 ")] // smallest DIN sheet, 1:1 in mm
        [InlineData("width=\"200\" height=\"150\"", "-width=100 -height=50", "282.96 141.12")]
        [InlineData("width=\"3000\" height=\"1000\"", "", "841.68 595.44")] // beyond the largest sheet: A4 landscape, scaled
        public void PdfIsDrawnOnThePageTheProgramChose(string paper, string size, string mediaBox, string transform = null)
        {
            // The size string is split on spaces into extra arguments; the empty string adds none.
            Run(new[] { "-in=" + Input(paper), "-out=" + Out, "-type=pdf" }.Concat(size.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToArray());
            // Read as Latin-1 (code page 28591) so every byte maps to one character and binary
            // streams in the PDF do not break the text search.
            string pdf = File.ReadAllText(Out + ".pdf", Encoding.GetEncoding(28591));
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.Contains("/MediaBox [0 0 " + mediaBox + "]", pdf);
            if (transform != null) Assert.Contains(transform, pdf);
            // PDF operators that must appear: a stroked line, a curve, the text shown literally,
            // an even-odd clip, and an image drawn as an XObject.
            foreach (string drawn in new[] { " l S", " c\n", "(A & B) Tj", "q W* n", " Do Q" }) Assert.Contains(drawn, pdf);
        }

        [Fact]
        public void DwgIsTheBinaryStreamOfTheStandIn()
        {
            // The .dwg output is parsed with the same DXF tag reader and must list the same
            // entities.
            Run("-in=" + Input(), "-out=" + Out, "-type=dwg");
            Assert.Equal(AllEntities, Entities(Tags(Out + ".dwg")));
        }

        [Fact]
        public void MissingArgumentsPrintTheUsage()
        {
            // Each missing argument prints the syntax or an error. GetFiles lists only top-level
            // files, so an empty result means no output or .err file was written beside src.
            Assert.StartsWith("Syntax:", Run("-in=x"));
            Assert.StartsWith("Error: Missing output file!", Run("-in=" + Input(), "-type=pdf"));
            Assert.StartsWith("Error: Missing input file!", Run("-out=" + Out, "-type=pdf"));
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Theory]
        [InlineData("../evil.png", "0", "Texture file name must stay within the output directory")]
        [InlineData("tex.png", "Nowhere", "InvalidOperationException")] // a layer no layer element defined
        public void AFailedConversionWritesErrAndNoDrawing(string textureName, string lineLayer, string message)
        {
            // Main still prints "All done." when a conversion fails. The .err file carries the
            // command line and the message, no DXF is written, and the ../ texture name left
            // nothing in the temp folder above dir.
            Assert.Contains("All done.", Run("-in=" + Input(textureName: textureName, lineLayer: lineLayer), "-out=" + Out));
            string err = File.ReadAllText(Out + ".err");
            Assert.Contains("-out=" + Out, err);
            Assert.Contains(message, err);
            Assert.False(File.Exists(Out + ".dxf"));
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "evil.png")));
        }
    }
}
