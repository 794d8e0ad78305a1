/*
 * Converts an XML drawing description into a CAD model and writes it out as DXF, DWG or PDF.
 * FileOpen loads the whole file into an XmlTextReader and creates a DxfModel with seven extra line
 * types and an application id. ParseModel then walks the reader node by node, and ParseXmlNode
 * sends each element name to a builder that adds lines, arcs, text, layers, dimension blocks,
 * hatches or images to that one shared model. Some builders, such as the hatch boundary parser,
 * advance the shared reader themselves. The reader, model, name counter, line-weight table and XML
 * paper size are shared by all methods, so calls must run FileOpen, ParseModel, FileSave in that
 * order. Layer and lineweight elements only affect elements that come after them.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using WW.Cad.Base;
using WW.Cad.Drawing;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Objects;
using WW.Cad.Model.Tables;
using WW.Math;

namespace SyleBex
{
    class Xml2dxf
    {
        private enum HatchType
        {
            Cross,
            Pattern,
            Texture,
            Image
        }

        /// <summary>
        /// Chooses the branch taken in ParseDimension: Rad skips the first leader line and arrow,
        /// while Ang3P reads four absolute angles and draws arcs instead of straight dimension
        /// lines.
        /// </summary>
        private enum DimensionType
        {
            Default,
            Rad,
            Ang3P
        }

        /// <summary>
        /// Only used for DXF output, where Binary makes DxfWriter.Write produce a binary file.
        /// </summary>
        internal enum OutputFormat
        {
            Binary,
            ASCII
        }

        internal enum OutputType
        {
            PDF,
            DXF,
            DWG
        }

        /// <summary>
        /// Opened once for the process and read by GetFontFile to find the font file registered for
        /// a font name.
        /// </summary>
        static RegistryKey fontsKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");

        OutputType outputType;
        DxfVersion version;
        string destDirectory;
        PaperSize paperSize;
        OutputFormat outputFormat;
        DxfModel model;
        /// <summary>
        /// Created by FileOpen; every ParseAttribute helper reads attributes of whatever element
        /// this reader is on.
        /// </summary>
        XmlTextReader textReader;

        /// <summary>
        /// Appended to block names and unique text-style names and incremented after each use, so
        /// names made in one model never repeat: the first dimension block is LINEAR_DIMENSIONS0,
        /// the next LINEAR_DIMENSIONS1.
        /// </summary>
        int uniqueCounter = 0;
        /// <summary>
        /// Set in FileOpen and used by AttachElementName for the extended data, so entities can
        /// only be built after FileOpen.
        /// </summary>
        DxfAppId appId;

        /// <summary>
        /// Default portrait paper size in millimeters, replaced by a papersize element and used
        /// only by GetPaperSizeByModel when the PDF paper size is AUTO.
        /// </summary>
        double xmlPapersizeWidth = 210;
        double xmlPapersizeHeight = 297;

        /// <summary>
        /// Dash patterns added to each model in FileOpen, with positive entries as dashes and
        /// negative entries as gaps; they are looked up by name when an element's lstyle names
        /// them.
        /// </summary>
        DxfLineType lineTypeBorder = new DxfLineType("BORDER", new double[] { 0.2, -0.2, 0.2, -0.2, 0, -0.2 });
        DxfLineType lineTypeCenter = new DxfLineType("CENTER", new double[] { 0.4, -0.2, 0.2, -0.2 });
        DxfLineType lineTypeDashDot = new DxfLineType("DASHDOT", new double[] { 0.2, -0.2, 0, -0.2 });
        DxfLineType lineTypeDashed = new DxfLineType("DASHED", new double[] { 0.2, -0.2, 0.2, -0.2 });
        DxfLineType lineTypeDot = new DxfLineType("DOT", new double[] { 0.0, -0.2 });
        DxfLineType lineTypeHidden = new DxfLineType("HIDDEN", new double[] { 0.2, -0.1 });
        DxfLineType lineTypePhantom = new DxfLineType("PHANTOM", new double[] { 0.2, -0.2, 0, -0.2, 0.000001, -0.2 });

        /// <summary>
        /// Line weights keyed by line style name plus the extra keys Hatch and Measurement.
        /// Lineweight elements can overwrite existing keys but never add new ones, and the values
        /// are read when each entity is built.
        /// </summary>
        Dictionary<string, Int16> lineWeights = new Dictionary<string, Int16>() { 
            { "Continuous", 0x0032 },
            { "BORDER", 0x0019 },
            { "CENTER", 0x0019 },
            { "DASHDOT", 0x0032 },
            { "DASHED", 0x0019 },
            { "DOT", 0x0019 },
            { "HIDDEN", 0x0019 },
            { "PHANTOM", 0x0019 },
            { "Hatch", 0x0019 },
            { "Measurement", 0x0023 }
        };

        Xml2dxf() { }
        /// <summary>
        /// Only stores the output settings; nothing is read until FileOpen. paperSize is used only
        /// when saving to PDF.
        /// </summary>
        internal Xml2dxf(OutputType outputType, DxfVersion version, string destDirectory, PaperSize paperSize, OutputFormat outputFormat) {
            this.outputType = outputType;
            this.version = version;
            this.destDirectory = destDirectory;
            this.paperSize = paperSize;
            this.outputFormat = outputFormat;
        }

        /// <summary>
        /// Resolves both paths to full paths and checks that the target starts with the base
        /// directory. An empty or null base means the current directory.
        /// </summary>
        private static bool IsInsideDirectory(string baseDirectory, string path) {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory);
            // The trailing separator stops a sibling such as C:\output\x.png from passing a check
            // against C:\out, since C:\out\ is not a prefix of it. The comparison ignores case.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Looks up the registry value named after the font plus " (TrueType)", for example "Arial
        /// (TrueType)". It returns an empty string when there is no such value.
        /// </summary>
        private string GetFontFile(string fontName) {
            //HKEY_LOCAL_MACHINE\Software\Microsoft\Windows NT\CurrentVersion\Fonts
            return fontsKey.GetValue(fontName + " (TrueType)", string.Empty) as string;
        }

        // Functions for better readability of XML value parsing.
        private double ParseAttributeDouble(string attributeName) { 
            // Parses with the invariant culture, so "1.5" means one and a half on any machine
            // locale. A missing attribute gives null, and double.Parse then throws.
            return double.Parse(textReader.GetAttribute(attributeName), CultureInfo.InvariantCulture);
        }
        private Int16 ParseAttributeShort(string attributeName)
        {
            // Parses a plain decimal integer that must fit in Int16; larger values throw an
            // OverflowException.
            return Int16.Parse(textReader.GetAttribute(attributeName));
        }
        private string ParseAttributeString(string attributeName)
        {
            return textReader.GetAttribute(attributeName);
        }

        /// <summary>
        /// Tags the entity with one extended-data string under the application id. With no name
        /// given, the element's name attribute is used, and a missing attribute gives just "eNm=".
        /// </summary>
        private void AttachElementName(DxfEntity entity, string eName = null)
        {
            eName = eName ?? ParseAttributeString("name");
            eName = "eNm=" + eName;
            DxfExtendedData data = new DxfExtendedData(appId);
            data.Values.Add(new DxfExtendedData.String(eName));
            entity.ExtendedDataCollection.Add(data);
        }

        private EntityColor ParseAttributeEntityColor(string attributeName)
        {
            string color = textReader.GetAttribute(attributeName);
            // The attribute is a hex number without prefix, for example "FF0000" gives 0xFF0000.
            int iRgb = int.Parse(color, NumberStyles.HexNumber);
            if (iRgb == 0x00FFFFFF) // Convert White to EntityColors.White for better visibility.
                return EntityColors.White;
            else
                return EntityColor.CreateFromRgb(iRgb);
        }

        /// <summary>
        /// Same hex parsing and white special case as ParseAttributeEntityColor, but returns the
        /// Color type that layers use.
        /// </summary>
        private Color ParseAttributeColor(string attributeName) {
            string color = textReader.GetAttribute(attributeName);
            int iRgb = int.Parse(color, NumberStyles.HexNumber);
            if (iRgb == 0x00FFFFFF) // Convert White to EntityColors.White for better visibility.
                return Colors.White;
            else
                return Color.CreateFromRgb(iRgb);
        }

        private Point3D ParsePoint3DAttribute(string attributeNameX, string attributeNameY, string attributeNameZ) {
            return new Point3D(ParseAttributeDouble(attributeNameX), ParseAttributeDouble(attributeNameY), ParseAttributeDouble(attributeNameZ));
        }
        /// <summary>
        /// Defaults read the x and y attributes, as used for contour points.
        /// </summary>
        private Point2D ParsePoint2DAttribute(string x = "x", string y = "y")
        {
            return new Point2D(ParseAttributeDouble(x), ParseAttributeDouble(y));
        }
        

        /// <summary>
        /// For example, 90 degrees gives π/2.
        /// </summary>
        private double degreeToRad(double degree) {
            return degree / 180 * Math.PI;
        }

        /// <summary>
        /// Rotates counterclockwise by rad radians: (1, 0) rotated by π/2 gives about (0, 1).
        /// </summary>
        private Vector2D rotateVector2D(Vector2D v, double rad) {
            return new Vector2D()
            {
                X = v.X * Math.Cos(rad) - v.Y * Math.Sin(rad),
                Y = v.X * Math.Sin(rad) + v.Y * Math.Cos(rad)
            };
        }

        /// <summary>
        /// Reuses a style whose name equals the font name. A new style is made when none exists or
        /// when createUnique asks for a private style, which is then named font plus counter, for
        /// example "Arial3".
        /// </summary>
        private DxfTextStyle GetFontStyle(string fontname, bool createUnique = false) {
            var style = model.TextStyles.FirstOrDefault(t => t.Name == fontname);
            if (style == null || createUnique) {
                var styleName = fontname; // Multiple styles can't have the same font, threfore it is replaced.
                if (createUnique) {
                    styleName = styleName + uniqueCounter++;
                }
                var fontFile = GetFontFile(fontname);
                // Strips the suffixes _0 to _9 from the registry file name; GetFontFile gives an
                // empty string if the font is unknown, and that passes through unchanged.
                for (int i = 0; i < 10; i++) {
                    fontFile = fontFile.Replace("_" + i, "");
                }
                style = new DxfTextStyle(styleName, fontname);
                model.TextStyles.Add(style);

                string fontFileWithoutExtension = Path.GetFileNameWithoutExtension(fontFile);
            }
            return style;
        }
        

        
        /// <summary>
        /// Reads prefix+"x", prefix+"y" and prefix+"z"; an empty prefix reads plain x, y and z.
        /// </summary>
        private Point3D ParsePoint3DXYZAttribute(string prefix) {
            return ParsePoint3DAttribute(prefix + "x", prefix + "y", prefix + "z");
        }
        /// <summary>
        /// Attribute numbering is 1-based: prefix "dimp" with count 5 reads dimp1_x through dimp5_z
        /// into result[0] to result[4].
        /// </summary>
        private Point3D[] ParsePoint3DArrayAttribute(string prefix, int count)
        {
            Point3D[] result = new Point3D[count];
            for (int i = 1; i < count+1; i++)
            {
                string attributePrefix = prefix + i + "_";
                result[i-1] = ParsePoint3DXYZAttribute(attributePrefix);
            }
            return result;
        }
        /// <summary>
        /// Builds one dimension as a new block made of lines, solid arrow heads, arcs and text, and
        /// returns an insert of that block at the origin. Every attribute read here must be
        /// present, even for parts the chosen type does not draw, because each missing number makes
        /// the parse throw.
        /// </summary>
        private DxfEntity ParseDimension(DimensionType dimType)
        {
            Point3D[][] dimarr = new Point3D[2][];
            for (int i = 1; i < dimarr.Length+1; i++)
            {
                dimarr[i-1] = ParsePoint3DArrayAttribute("dimarr"+i+"p", 3);
            }

            // Two leader end points, one for each side of the dimension.
            Point3D[] dimleaderend = ParsePoint3DArrayAttribute("dimleaderend", 2);
            Point3D dimline1_s = new Point3D();
            Point3D dimline2_s = new Point3D();
            Point3D dimline1_e = new Point3D();
            Point3D dimline2_e = new Point3D();
            double ang_p0p1 = 0;
            double ang_p0p2 = 0;
            double ang_p0p3 = 0;
            double ang_p0p4 = 0;
            dimline1_s = ParsePoint3DXYZAttribute("dimline1_s");
            dimline2_s = ParsePoint3DXYZAttribute("dimline2_s");
            dimline1_e = ParsePoint3DXYZAttribute("dimline1_e");
            dimline2_e = ParsePoint3DXYZAttribute("dimline2_e");

            if (dimType == DimensionType.Ang3P)
            {
                // See DimAngle3P part in source DMD file.
                ang_p0p1 = ParseAttributeDouble("dimang_abs_p0p1");
                ang_p0p2 = ParseAttributeDouble("dimang_abs_p0p2");
                ang_p0p3 = ParseAttributeDouble("dimang_abs_p0p3");
                ang_p0p4 = ParseAttributeDouble("dimang_abs_p0p4");
            }

            // dimp[0] and dimp[1] start the two leader lines, and dimp[3] and dimp[4] bound the
            // dimension line when the text sits above it inside.
            Point3D[] dimp = ParsePoint3DArrayAttribute("dimp", 5);
            Point3D dimp0 = ParsePoint3DXYZAttribute("dimp0_");

            string dimutoltxt = ParseAttributeString("dimutoltxt");
            string dimtxtline = ParseAttributeString("dimtxtline");
            double dimtxth = ParseAttributeDouble("dimtxth");
            Point3D dimtxtgrp_ll = ParsePoint3DXYZAttribute("dimtxtgrp_ll");
            Point3D dimutoltxt_ll = ParsePoint3DXYZAttribute("dimutoltxt_");
            string dimleader = ParseAttributeString("dimleader");
            string dimpos = ParseAttributeString("dimpos");
            string dimisinside = ParseAttributeString("dimisinside");
            string dimtoltype = ParseAttributeString("dimtoltype");
            double dimangle = ParseAttributeDouble("dimangle_abs");
            string fontType = ParseAttributeString("font");
            EntityColor dimcolor = ParseAttributeEntityColor("color");

            // Generalized above all specialized dimension types into a block.
            string blockNamePrefix = "LINEAR_DIMENSIONS";
            // Each dimension gets its own block, so the counter suffix keeps block names distinct
            // within the model.
            var block = new DxfBlock(blockNamePrefix + uniqueCounter++);
            block.BlockBegin.Color = dimcolor;
            model.Blocks.Add(block);
            DxfInsert dimInsert = new DxfInsert(block, new Point3D(0, 0, 0));
            // The weight goes on the insert, and the block's lines use -2 so they take it from the
            // insert rather than setting their own.
            dimInsert.LineWeight = lineWeights["Measurement"];

            // Display dimension lines.
            if (dimleader == "1st" || dimleader == "both")
            {
                // Radius dimensions draw no first leader or arrow even when dimleader asks for it.
                if (dimType != DimensionType.Rad)
                {
                    // Dimension transition line
                    DxfLine dimLine = new DxfLine(dimp[0], dimleaderend[0]);
                    dimLine.Color = EntityColor.ByBlock;
                    dimLine.LineWeight = -2;
                    block.Entities.Add(dimLine);

                    // Dimension right arrow head
                    DxfSolid arrowHead = new DxfSolid();
                    // The third corner is repeated so the four-point solid is drawn as a triangle.
                    arrowHead.Points.AddRange(new Point3D[] { dimarr[0][0], dimarr[0][1], dimarr[0][2], dimarr[0][2] });
                    block.Entities.Add(arrowHead);
                }
            }
            // Unlike the first side, the second leader is drawn for every dimension type.
            if (dimleader == "2nd" || dimleader == "both")
            {
                // Dimension contra transition line
                DxfLine dimLine = new DxfLine(dimp[1], dimleaderend[1]);
                dimLine.Color = EntityColor.ByBlock;
                dimLine.LineWeight = -2;
                block.Entities.Add(dimLine);

                // Dimension right arrow head
                DxfSolid arrowHead = new DxfSolid();
                arrowHead.Points.AddRange(new Point3D[] { dimarr[1][0], dimarr[1][1], dimarr[1][2], dimarr[1][2] });
                block.Entities.Add(arrowHead);
            }

            // Straight and radius dimensions choose which straight line to draw from dimpos and
            // dimisinside; angular ones draw arcs in the else branch.
            if (dimType != DimensionType.Ang3P)
            {
                if (dimpos == "above")
                {
                    if (dimisinside == "inside_text")
                        // Dimension Line
                        block.Entities.Add(new DxfLine(dimp[3], dimp[4]) { LineWeight = -2 });
                    else
                        // Dimension Line
                        block.Entities.Add(new DxfLine(dimline1_s, dimline1_e) { LineWeight = -2 });
                }
                else if (dimisinside == "inside_text")
                {
                    // A radius dimension draws its dimension line here only when dim_draw_cline is
                    // "yes"; other types always draw it.
                    if (dimType != DimensionType.Rad || ParseAttributeString("dim_draw_cline") == "yes")
                        // Dimension Line
                        block.Entities.Add(new DxfLine(dimline1_s, dimline1_e) { LineWeight = -2 });

                    // Extension Line
                    block.Entities.Add(new DxfLine(dimline2_s, dimline2_e) { LineWeight = -2 });
                }
                else
                {
                    // Dimension Line
                    block.Entities.Add(new DxfLine(dimline1_s, dimline1_e) { LineWeight = -2 });
                }
            }
            else
            {
                // For angular dimensions the extension line is drawn only when the text is not
                // inside.
                if (dimisinside != "inside_text")
                {
                    // Extension line
                    block.Entities.Add(new DxfLine(dimline2_s, dimline2_e) { LineWeight = -2 });
                }
                // Drawing the arc doesn't seem to care whether it is inside the box or not
                // Dimension Arc
                block.Entities.Add(new DxfArc(dimp0, Math.Sqrt(Math.Pow(dimp0.X - dimarr[0][0].X, 2) + Math.Pow(dimp0.Y - dimarr[0][0].Y, 2)), degreeToRad(ang_p0p1), degreeToRad(ang_p0p2)) { LineWeight = -2 });
                // The arcs are centered on dimp0, with a radius equal to the XY distance from
                // dimp0 to the first arrow's first point; for example, center (0,0) and arrow
                // point (3,4) give radius 5. The second arc covers p0p3 to p0p4 and is drawn only
                // when the text lies inside and between.
                if (dimisinside == "inside_text" && dimpos == "between")
                {
                    // Dimension Arc 2
                    block.Entities.Add(new DxfArc(dimp0, Math.Sqrt(Math.Pow(dimp0.X - dimarr[0][0].X, 2) + Math.Pow(dimp0.Y - dimarr[0][0].Y, 2)), degreeToRad(ang_p0p3), degreeToRad(ang_p0p4)) { LineWeight = -2 });
                }
            }

            // Shares the font's text style with other texts; dimension text never asks for a
            // private style.
            DxfTextStyle fontStyle = GetFontStyle(fontType);


            // Dimension Text
            

            DxfText dimText = new DxfText(dimtxtline, dimtxtgrp_ll, dimtxth);
            dimText.Style = fontStyle;
            // dimangle_abs is in degrees, and both text lines use the same rotation.
            dimText.Rotation = degreeToRad(dimangle);
            block.Entities.Add(dimText);

            // The second text line is added only for the two-line tolerance style.
            if (dimtoltype == "2line")
            {
                // Dimension contra Text
                DxfText dimUtolText = new DxfText(dimutoltxt, dimutoltxt_ll, dimtxth);
                dimUtolText.Style = fontStyle;
                dimUtolText.Rotation = degreeToRad(dimangle);
                block.Entities.Add(dimUtolText);
            }

            // Every block entity is set to ByBlock after the fact, so all dimension parts take the
            // color that ParseXmlNode later gives the insert from the same color attribute.
            block.Entities.ToList().ForEach(e => e.Color = EntityColor.ByBlock);
            return dimInsert;
        }


        /// <summary>
        /// Reads hatch color and layer from the current element, then consumes the following nodes
        /// itself until the contour end tag, so ParseModel continues after the contour. A layer
        /// other than "0" must already be declared by an earlier layer element, or First throws.
        /// </summary>
        private DxfHatch ParseBoundaries() {
            bool firstIteration = true;
            DxfHatch hatch = new DxfHatch();
            DxfHatch.BoundaryPath boundary = new DxfHatch.BoundaryPath();
            boundary.Type = BoundaryPathType.Polyline;
            hatch.Color = ParseAttributeEntityColor("color");
            string layerName = ParseAttributeString("layer");
            if (layerName != "0") {
                hatch.Layer = model.Layers.First(l => l.Name == layerName);
            }
            List<Point2D> boundaryPolyline = new List<Point2D>();
            // Reading forward here moves the same reader that ParseModel loops on; the nodes read
            // here are never seen by ParseXmlNode.
            while (textReader.Read()) {
                textReader.MoveToElement();
                switch (textReader.LocalName) {
                    // Contains one point of contour path
                    case "contour_poly":
                        boundaryPolyline.Add(ParsePoint2DAttribute());
                        break;
                    // Skips the first group and closes the previous boundary path
                       // on each following group.
                    case "newgrp":
                        // The first group only opens the first path, and points read before it
                        // also belong to that path. For example, newgrp, four points, newgrp,
                        // three points, end of contour gives two closed paths with four and three
                        // points.
                        if (firstIteration) {
                            firstIteration = false;
                            break;
                        }

                        // The finished path is closed and stored, then fresh path and point
                        // objects are made so the next group does not share the old list.
                        boundary.PolylineData = new DxfHatch.BoundaryPath.Polyline(boundaryPolyline);
                        boundary.PolylineData.Closed = true;
                        hatch.BoundaryPaths.Add(boundary);

                        boundary = new DxfHatch.BoundaryPath();
                        boundary.Type = BoundaryPathType.Polyline;
                        boundaryPolyline = new List<Point2D>();
                        break;
                    // The end of the contour closes the last boundary path.
                    case "contour":
                        // The start tag of contour is ignored; only its end tag finishes the
                        // hatch.
                        if (textReader.NodeType != XmlNodeType.EndElement) {
                            break;
                        }

                        boundary.PolylineData = new DxfHatch.BoundaryPath.Polyline(boundaryPolyline);
                        boundary.PolylineData.Closed = true;
                        hatch.BoundaryPaths.Add(boundary);
                        return hatch;
                }
            }
            // Reached only if the document ends before a contour end tag.
            throw new Exception("unreachable point reached. check if crosshatch is ok.");
        }

        /// <summary>
        /// Builds a line hatch from an angle in degrees and a spacing. A "double" style adds a
        /// second set of lines at ang + 90. The dash pattern is copied from the line type named by
        /// lstyle, and with no match the lines are solid.
        /// </summary>
        private void ParseCrosshatch() {
            double ang = ParseAttributeDouble("ang");
            double dist = ParseAttributeDouble("dist");
            string crosshatchStyle = ParseAttributeString("chstyle");
            string lineStyle = ParseAttributeString("lstyle");
            DxfLineType lineType = model.LineTypes.FirstOrDefault(t => t.Name == lineStyle);
            string name = ParseAttributeString("name");

            // Boundaries
            DxfHatch hatch = ParseBoundaries();
            hatch.LineWeight = lineWeights["Hatch"];
            hatch.Pattern = new DxfPattern();
            DxfPattern.Line patternLine = new DxfPattern.Line();
            patternLine.Angle = degreeToRad(ang);
            // The offset between lines is dist along the normal of the line direction. For
            // example, ang 0 and dist 5 give direction 0 and an offset of about (0, 5), so the
            // lines are horizontal and 5 units apart.
            var offset = rotateVector2D(new Vector2D(dist, 0), patternLine.Angle + Math.PI / 2);
            patternLine.Offset = offset;
            if (lineType != null) {
                lineType.Elements.ForEach(l => patternLine.DashLengths.Add(l.Length));
            }
            hatch.Pattern.Lines.Add(patternLine);
            if (crosshatchStyle == "double") {
                DxfPattern.Line patternLine2 = new DxfPattern.Line();
                patternLine2.Angle = degreeToRad(ang + 90);
                var offset2 = rotateVector2D(new Vector2D(dist, 0), patternLine2.Angle + Math.PI / 2);
                patternLine2.Offset = offset2;
                if (lineType != null) {
                    lineType.Elements.ForEach(l => patternLine2.DashLengths.Add(l.Length));
                }
                hatch.Pattern.Lines.Add(patternLine2);
            }
            AttachElementName(hatch, name);
            model.Entities.Add(hatch);
        }

        /// <summary>
        /// Fills the boundaries with a named pattern; the name is upper-cased before lookup.
        /// </summary>
        private void ParsePatternhatch() {
            string pattern = ParseAttributeString("pattern").ToUpper();
            string name = ParseAttributeString("name");
            DxfHatch hatch = ParseBoundaries();
            hatch.LineWeight = lineWeights["Hatch"];
            // The pattern file is read from a path relative to the working directory on every
            // pattern hatch and added to the pattern store before the lookup.
            DxfPattern[] patterns = PatternReader.ReadPatterns("pattern\\patterns.pat");
            DxfPatternStore.Add(patterns);
            hatch.Pattern = DxfPatternStore.GetPatternWithName(pattern);
            AttachElementName(hatch, name);
            model.Entities.Add(hatch);
        }



        /// <summary>
        /// Reads layer and lstyle from the current element. lstyle must be present, because a null
        /// key makes ContainsKey throw.
        /// </summary>
        private void SetLineType(DxfEntity e) {
            string layerName = ParseAttributeString("layer");
            string lineStyle = ParseAttributeString("lstyle");
            DxfLineType lineType = model.LineTypes.FirstOrDefault(t => t.Name == lineStyle);
            // Only entities on layer "0" get the line type directly; a named layer's line type is
            // set when its layer element is read.
            if (lineType != null && layerName == "0")
                e.LineType = lineType;

            // A known style also sets the entity weight, for example DASHED gives the DASHED entry
            // of lineWeights.
            if (lineWeights.ContainsKey(lineStyle)) { // Set Specific entity weight.
                e.LineWeight = lineWeights[lineStyle];
            }
        }

        /// <summary>
        /// Handles the element the reader is on. Settings elements (papersize, units, lineweight,
        /// layer) and hatches return early. Entity cases fall through to the shared tail, which
        /// sets color, layer and name and adds the entity to the model.
        /// </summary>
        private void ParseXmlNode() {
            DxfEntity entity = null;
            // End tags carry no attributes, so they are skipped here; ParseBoundaries handles the
            // contour end tag itself.
            if (textReader.NodeType == XmlNodeType.EndElement) {
                return;
            }
            switch (textReader.LocalName) {

                case "papersize":
                    // <papersize width="188.8355" height="397.7995" />
                    xmlPapersizeWidth = ParseAttributeDouble("width");
                    xmlPapersizeHeight = ParseAttributeDouble("height");
                    return;

                // See: RalreNix-5.7.4.21 - p. 190
                case "units":
                    // Unit names other than the seven listed leave the header's insertion units
                    // unchanged.
                    switch (ParseAttributeString("type")) {
                        case "mm":
                            model.Header.InsUnits = DrawingUnits.Millimeters;
                            break;
                        case "dm":
                            model.Header.InsUnits = DrawingUnits.Decimeters;
                            break;
                        case "m":
                            model.Header.InsUnits = DrawingUnits.Meters;
                            break;
                        case "micron":
                            model.Header.InsUnits = DrawingUnits.Microns;
                            break;
                        case "in":
                            model.Header.InsUnits = DrawingUnits.Inches;
                            break;
                        case "ft":
                            model.Header.InsUnits = DrawingUnits.Feet;
                            break;
                        case "yd":
                            model.Header.InsUnits = DrawingUnits.Yards;
                            break;
                    }
                    return;
                case "lineweight":
                    string weightType = ParseAttributeString("type");
                    Int16 weight = ParseAttributeShort("w");
                    // Only existing keys are updated, so an unknown type is ignored. The new
                    // weight applies only to entities read after this element.
                    if (lineWeights.ContainsKey(weightType)) {
                        lineWeights[weightType] = weight;
                    }
                    return;

                case "line":
                    var s = ParsePoint3DXYZAttribute("s");
                    var e = ParsePoint3DXYZAttribute("e");
                    DxfLine line = new DxfLine(s, e);
                    SetLineType(line);
                    entity = line;
                    break;
                // Points get no line type or weight, only the shared color, layer and name.
                case "point":
                    var loc = ParsePoint3DXYZAttribute("");
                    DxfPoint point = new DxfPoint(loc);
                    entity = point;
                    break;
                case "circle":
                    var cloc = ParsePoint3DXYZAttribute("");
                    double r = ParseAttributeDouble("r");
                    DxfCircle circle = new DxfCircle(cloc, r);
                    SetLineType(circle);
                    entity = circle;
                    break;
                case "arc":
                    var aloc = ParsePoint3DXYZAttribute("");
                    double ar = ParseAttributeDouble("r");
                    // Start and end angles are given in degrees and converted inline, the same way
                    // degreeToRad does.
                    double aStart = ParseAttributeDouble("sa_abs") / 180.0 * Math.PI;
                    double aEnd = ParseAttributeDouble("ea_abs") / 180.0 * Math.PI;
                    DxfArc arc = new DxfArc(aloc, ar, aStart, aEnd);
                    SetLineType(arc);
                    entity = arc;
                    break;
                case "layer":
                    var lName = ParseAttributeString("name");
                    var lVisible = ParseAttributeString("visible");
                    string lStyle = ParseAttributeString("lstyle");
                    // A name that already exists is ignored, so the first definition of a layer
                    // wins.
                    if (model.Layers.FirstOrDefault(l => l.Name == lName) == null) {
                        DxfLayer layer = new DxfLayer(lName);
                        layer.Color = ParseAttributeColor("color");
                        // The layer is enabled only when visible is exactly "1".
                        layer.Enabled = lVisible == "1" ? true : false;
                        layer.LineWeight = 0x19;
                        DxfLineType lineType = model.LineTypes.FirstOrDefault(l => l.Name == lStyle);
                        if (lineType != null) {
                            layer.LineType = lineType;
                        }
                        if (lineWeights.ContainsKey(lStyle)) {
                            layer.LineWeight = lineWeights[lStyle];
                        }
                        model.Layers.Add(layer);
                    }
                    return;
                case "text":
                    Point3D txtLL = ParsePoint3DXYZAttribute("txt_ll");
                    var txt = ParseAttributeString("text");
                    var h = ParseAttributeDouble("h");
                    var a = ParseAttributeDouble("a");
                    var font = ParseAttributeString("font");
                    var mirr = ParseAttributeString("mirrstyle");

                    // The upside-down and backwards flags are set on the text style, so mirrored
                    // text gets its own style to keep those flags off other texts using the same
                    // font.
                    var createUnique = mirr != "normal"; // Y-axis flip or both axis flip.
                    DxfTextStyle fontStyle = GetFontStyle(font, createUnique);
                    DxfText txtEntity = new DxfText(txt, txtLL, h);
                    txtEntity.Style = fontStyle;
                    txtEntity.Rotation = degreeToRad(a);
                    // An x in mirrstyle turns the text upside down and moves its alignment point
                    // one box height along the rotated up direction. For example, with a = 90 and
                    // box height 2 the offset is about (-2, 0) from txt_ll.
                    if (mirr.Contains("x")) {
                        txtEntity.Style.IsUpsideDown = true;
                        var v = new Vector2D(0, txtEntity.BoxHeight);
                        v = rotateVector2D(v, degreeToRad(a));
                        txtEntity.AlignmentPoint1 = new Point3D(v.X + txtLL.X, v.Y + txtLL.Y, txtLL.Z);

                    }
                    // A backwards text is anchored one box width from txt_ll, along the rotated
                    // baseline, and also one box height up when it is upside down as well.
                    if (mirr.Contains("y")) {
                        txtEntity.Style.IsBackwards = true;
                        var v = new Vector2D(txtEntity.BoxWidth, mirr.Contains("x") ? txtEntity.BoxHeight : 0);
                        v = rotateVector2D(v, degreeToRad(a));
                        txtEntity.AlignmentPoint1 = new Point3D(v.X + txtLL.X, v.Y + txtLL.Y, txtLL.Z);
                    }
                    entity = txtEntity;
                    break;

                case "dimension":
                    entity = ParseDimension(DimensionType.Default);
                    break;
                case "dimension_ang_3p":
                    entity = ParseDimension(DimensionType.Ang3P);
                    break;
                case "dimension_rad":
                    entity = ParseDimension(DimensionType.Rad);
                    break;
                // dimension_ang uses the same three-point angular handling as dimension_ang_3p.
                case "dimension_ang":
                    entity = ParseDimension(DimensionType.Ang3P);
                    break;

                // Both hatch parsers add their own entity and read past the contour, so the shared
                // tail is skipped.
                case "crosshatch":
                    ParseCrosshatch();
                    return;
                case "patternhatch":
                    ParsePatternhatch();
                    return;
                // The texture is copied into the output directory under its bare file name and
                // placed as an image centered on cp, scaled to w by h and rotated by ang degrees.
                case "imagehatch":
                    string textureFullName = ParseAttributeString("texture_full_name");
                    string textureFileName = ParseAttributeString("texture_file_name");
                    // Copy the texture next to the output file.
                    string texPath = Path.Combine(destDirectory, textureFileName);
                    // Rejects a file name that would leave the output directory, for example one
                    // containing "..".
                    if (!IsInsideDirectory(destDirectory, texPath))
                        throw new Exception("Texture file name must stay within the output directory: " + textureFileName);
                    // An existing file with that name is kept and not overwritten.
                    if (!File.Exists(texPath))
                        File.Copy(textureFullName, texPath, false);

                    double w = ParseAttributeDouble("w");
                    double h2 = ParseAttributeDouble("h");
                    Point3D cp = ParsePoint3DXYZAttribute("cp");
                    // cp is the image center; subtracting half the size gives the lower-left
                    // insertion point, for example center (50, 50) with w = 20 and h = 10 gives
                    // (40, 45).
                    cp.X -= w / 2;
                    cp.Y -= h2 / 2;

                    DxfImageDef imageDef = new DxfImageDef(model);
                    imageDef.Filename = textureFullName;
                    // The pixel size is taken from the bitmap loaded from the full source path, so
                    // that file must exist and be readable.
                    imageDef.Size = new Size2D(imageDef.Bitmap.Width, imageDef.Bitmap.Height);
                    imageDef.DefaultPixelSize = new Size2D(1, 1);
                    imageDef.ImageIsLoaded = true;

                    // PDF rendering keeps the full source path, while DXF and DWG refer to the
                    // copy next to the output file by its bare name.
                    if (outputType != OutputType.PDF) // Reference the copied texture by its file name.
                        imageDef.Filename = textureFileName;

                    model.Images.Add(imageDef);
                    DxfImage dxfImage = new DxfImage();
                    dxfImage.ImageDef = imageDef;
                    dxfImage.InsertionPoint = cp;

                    dxfImage.ImageDisplayFlags = ImageDisplayFlags.ShowImage;
                    // Axis lengths are model units per pixel: w = 100 on a 400-pixel-wide image
                    // gives 0.25.
                    Vector2D xVec = new Vector2D(w / imageDef.Size.X, 0);
                    Vector2D yVec = new Vector2D(0, h2 / imageDef.Size.Y);

                    double a1 = degreeToRad(ParseAttributeDouble("ang"));
                    xVec = rotateVector2D(xVec, a1);
                    yVec = rotateVector2D(yVec, a1);
                    dxfImage.XAxis = new Vector3D(xVec.X, xVec.Y, 0);
                    dxfImage.YAxis = new Vector3D(yVec.X, yVec.Y, 0);
                    // Sets the clip boundary to the image's full extent.
                    dxfImage.SetDefaultBoundaryVertices();
                    entity = dxfImage;
                    break;
                // Unknown element names are ignored.
                default:
                    return;
            }

            // Every case that reaches this point has assigned an entity, so this only fires if a
            // case leaves it null.
            if (entity == null) {
                throw new Exception("Parsing global entity attributes failed");
            }
            entity.Color = ParseAttributeEntityColor("color");
            string layerName = ParseAttributeString("layer");
            // Layer "0" is left as the entity default; any other name must match a layer declared
            // earlier, or First throws.
            if (layerName != "0") {
                entity.Layer = model.Layers.First(l => l.Name == layerName);
            }
            // With no argument, the tag comes from the element's own name attribute.
            AttachElementName(entity);
            model.Entities.Add(entity);
        }

        /// <summary>
        /// Reads the whole file as UTF-8 into memory, then prepares a fresh reader and a new model
        /// for the chosen DXF version. Calling it again replaces both, but fields such as
        /// uniqueCounter and lineWeights keep their values.
        /// </summary>
        internal void FileOpen(string fileName) {
            string wholeFile = File.ReadAllText(fileName, Encoding.UTF8);
            // Every '&' is escaped before parsing so XmlTextReader accepts a raw ampersand in
            // text. An entity that is already escaped becomes doubled, so "&amp;" turns into
            // "&amp;amp;".
            wholeFile = wholeFile.Replace("&", "&amp;");
            byte[] bytes = Encoding.UTF8.GetBytes(wholeFile);
            Stream ms = new MemoryStream(bytes);

            // Works on a copy in memory, so the source file is not held open while parsing.
            textReader = new XmlTextReader(ms);
            // With no resolver the reader does not fetch external resources named in the document.
            textReader.XmlResolver = null;
            // Each model gets the seven line types, and both lookups by lstyle and SetLineType
            // depend on them being registered here.
            model = new DxfModel(version);
            model.LineTypes.Add(lineTypeBorder);
            model.LineTypes.Add(lineTypeCenter);
            model.LineTypes.Add(lineTypeDashDot);
            model.LineTypes.Add(lineTypeDashed);
            model.LineTypes.Add(lineTypeDot);
            model.LineTypes.Add(lineTypeHidden);
            model.LineTypes.Add(lineTypePhantom);
            
            // Layer 0 gets weight 0, since the XML does not describe that layer.
            model.Layers[0].LineWeight = 0; // RalreNix doesn't export layer 0. Therfore we have to override it when failed.
            // The name under which AttachElementName stores element names as extended data.
            appId = new DxfAppId("RALRENIX");
            model.AppIds.Add(appId);
        }

        /// <summary>
        /// Visits every node in document order. Handlers that read ahead, such as hatch boundaries,
        /// move the same reader, so the loop continues after what they consumed.
        /// </summary>
        internal void ParseModel() {
            if (textReader == null || model == null) {
                throw new Exception("No file was opened");
            }
            while (textReader.Read()) {
                // Moves back to the element node if the reader sits on an attribute, so
                // GetAttribute reads from the element.
                textReader.MoveToElement();
                ParseXmlNode();
            }
        }

        // Returns the first of a set of paper sizes that fit.
        private PaperSize GetPaperSizeByModel(out bool scaleAndMargin) {
            // DINA0: 82.8 x 117.0 cm => x2 => DINA1: 58.5 x 82.8 cm => x2 => DINA2: 41.4 x 58.5 cm
            // => / 0.393700787 => DINA0:   210.164996380 x 296.999974856 mm => +1cm x 2 => 25.8859998 x 40.5999999 cm(!!) and overboard
            //                     DINA1:   147.999994212 x 210.164996380 mm => +1cm x 2 => 19.8562498 x 30.9156249 cm
            //                     DINA2:   104.999988184 x 147.999994212 mm => +1cm x 2 => 15.4999999 x 21.9999999 cm
            //                     DINA3:    74.2124971070 x 104.999988184 mm => +1cm x 2 => 10.9156249 x 15.4999999 cm
            //                     DINA4:    52.4999940920 x 74.2124971070 mm => +1cm x 2 =>  7.5249998 x 10.9156249 cm
            //                     DINA5:    37.1562485535 x 52.4999940920 mm => +1cm x 2 =>  5.1562499 x  7.5249998 cm
            //                     DINA6:    26.2812470460 x 37.1562485535 mm => +1cm x 2 =>  4.02812499 x 5.1562499 cm
            //                     DINA7:    18.5781242768 x 26.2812470460 mm => +1cm x 2 =>  3.15781242 x 4.02812499 cm
            //                     DINA8:    13.1406235230 x 18.5781242768 mm => +1cm x 2 =>  2.65781242 x 3.15781242 cm
            //                     DINA9:     9.2890621384 x 13.1406235230 mm => +1cm x 2 =>  2.29890621 x 2.65781242 cm
            //                     DINA10:    6.5703117615 x  9.2890621384 mm => +1cm x 2 =>  2.06703117 x 2.29890621 cm (if this was possible: DINA10.5: 3.28515588 x 4.64453106 mm => + 1cm x 2 =>  1.12851558 x 1.64453106 cm)
            double paperWitdth = 26.28125;
            // Starting size in millimeters for i = 10; each failed step makes the height the new
            // width and doubles the old width to get the new height.
            double paperHeight = 37.15625;

            // Whitelist part
            bool swapDimensions = xmlPapersizeHeight / xmlPapersizeWidth < 1;
            // Thirteen tries, from i = 10 down to -2, the last two named DINA-1 and DINA-2. For
            // 210 x 297 the sizes grow 26.28 x 37.16, 37.16 x 52.56 and so on until i = 4 gives
            // 210.25 x 297.25, which fits, so the result is "DINA4" with 827 by 1170 hundredths of
            // an inch.
            for (int i = 10; i >= -2; i--) {
                if ((!swapDimensions && xmlPapersizeHeight <= paperHeight && xmlPapersizeWidth <= paperWitdth)  // Portrait
                  || (swapDimensions && xmlPapersizeHeight <= paperWitdth && xmlPapersizeWidth <= paperHeight))  // Landscape
                {
                    // Multiplying by 100 gives hundredths of an inch per millimeter, the unit
                    // PaperSize uses; casting to int cuts off the fraction.
                    double convFact = 0.0393700787; // millimeter to 0.01 inch
                    int inputWidth = (int)(convFact * 100 * paperWitdth);
                    int inputHeight = (int)(convFact * 100 * paperHeight);
                    // The three XORs exchange width and height, so a landscape drawing gets a
                    // paper wider than tall.
                    if (swapDimensions) { // Bit hack if dimensions are to be swapped.
                        inputWidth ^= inputHeight;
                        inputHeight ^= inputWidth;
                        inputWidth ^= inputHeight;
                    }
                    scaleAndMargin = false;
                    // A matching size needs no scaling or margin, so the drawing is printed at
                    // true size.
                    return new PaperSize("DINA" + i, inputWidth, inputHeight);
                }
                // Swap dimensions next run.
                double backup = paperWitdth;
                // DINA(n + 1)
                paperWitdth = paperHeight;
                // ( (DINA(n) * 2) / 10 ) * 10
                paperHeight = backup * 2;
            }
            // Drawings larger than the last step fall back to A4, rotated for landscape, and are
            // scaled to fit with a margin.
            scaleAndMargin = true;
            return PaperSizes.GetPaperSize(swapDimensions ? PaperKind.A4Rotated : PaperKind.A4);
        }

        /// <summary>
        /// Writes the parsed model to fileName in the chosen format. For PDF it computes the model
        /// bounds, picks the paper size and builds a transform to page coordinates in points.
        /// </summary>
        internal void FileSave(string fileName) {
            if (textReader == null || model == null) {
                throw new Exception("No file was opened");
            }
            switch (outputType) {
                case OutputType.DXF:
                    DxfWriter.Write(fileName, model, outputFormat == OutputFormat.Binary);
                    break;
                case OutputType.DWG:
                    DwgWriter.Write(fileName, model);
                    break;

                case OutputType.PDF:
                    BoundsCalculator boundsCalculator = new BoundsCalculator();
                    boundsCalculator.GetBounds(model);
                    Bounds3D modelBounds = boundsCalculator.Bounds;

                    bool needsScaleAndMargin = true;
                    PaperSize ps; // Has to be viewed as if in portrait!
                    // Any paper size other than AUTO is used as given, scaled to fit with a
                    // margin, because needsScaleAndMargin stays true.
                    if (paperSize.PaperName != "AUTO") { // Set by CLI
                        ps = paperSize;
                    } else {
                        ps = GetPaperSizeByModel(out needsScaleAndMargin); // Set by internal decision part
                    }
                    // PaperSize is in hundredths of an inch, so dividing by 100 gives inches; the
                    // later factor of 72 turns inches into PDF points.
                    float widthInCm = ps.Width / 100.0f;
                    float heightInCm = ps.Height / 100.0f;
                    
                    // With scaling, the margin is 0.1 inch, which is 7.2 points on each side.
                    float m = needsScaleAndMargin ? 0.1f : 0f; // m = Margin.

                    // The reference point uses the center X of the bounds and Corner2's Y, and it
                    // is mapped to the targets below when the drawing is scaled to fit.
                    Point3D modelLeft = new Point3D(modelBounds.Center.X, modelBounds.Corner2.Y, 0.0d);
                    var targetLeft = new Point3D(new Vector3D(m, m, 0) * 72); // at: lower left + margin
                    var targetUp = new Point3D(new Vector3D(widthInCm - m, heightInCm - m, 0) * 72); // at: lower left + size - margin
                    var targetRight = new Point3D(new Vector3D(widthInCm / 2, heightInCm - m, 0) * 72); // at: upper right

                    Matrix4D scaleTransform;
                    if (needsScaleAndMargin) {
                        scaleTransform = DxfUtil.GetScaleTransform(modelBounds.Corner1, modelBounds.Corner2,
                                                                   modelLeft, targetLeft, targetUp, targetRight);
                    } else {
                        // At true size the model center is the reference and is mapped to the page
                        // center.
                        modelLeft = new Point3D(modelBounds.Center.X, modelBounds.Center.Y, 0.0d);
                        var targetCenterCenter = new Point3D(new Vector3D(widthInCm, heightInCm, 0) / 2 * 72);

                        // 72 / 2.54 is points per centimeter, and the extra division by 10 below
                        // gives points per millimeter. A corner at (100, 50) maps to about
                        // (283.46, 141.73) points, so model millimeters print at real size.
                        var s = 72f / 2.54f;

                        var v1 = new Vector3D(modelBounds.Corner1);
                        Point3D targetLeftHMI = new Point3D(v1 * s / 10d);

                        var v2 = new Vector3D(modelBounds.Corner2);
                        Point3D targetRightHMI = new Point3D(v2 * s / 10d);

                        scaleTransform = DxfUtil.GetScaleTransform(modelBounds.Corner1, modelBounds.Corner2,
                                                                   modelLeft, targetLeftHMI, targetRightHMI, targetCenterCenter);
                    }

                    // File.Create overwrites any existing file, and the using block closes the
                    // stream after the document ends.
                    using (Stream stream = File.Create(fileName)) {

                        PdfExporter pdfExporter = new PdfExporter(stream);
                        pdfExporter.DrawPage(model, GraphicsConfig.WhiteBackgroundCorrectForBackColor,
                                             scaleTransform, ps);
                        pdfExporter.EndDocument();
                    }
                    break;
            }
        }
    }
}
