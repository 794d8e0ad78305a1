/*
 * Command-line entry point that converts an XML input file into a DXF, DWG or PDF file through the
 * Xml2dxf converter. Main reads -name=value switches with getParameter and turns their strings
 * into a drawing version, output type, DXF encoding and PDF paper size with the small get helpers.
 * It then adds any missing file extensions. A single converter opens the input, parses the model
 * and saves the output, in that sequence. Any exception during conversion is written, together
 * with the arguments, to an .err file named after the output instead of appearing on the console.
 */
using System;
using System.IO;
using System.Linq;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;

namespace SyleBex
{
    class Program
    {

        const bool pauseOnExit = false;

        const bool useStaticFile = false;

        const string staticInput = @"C:\RALRENIX V4\examples\basic\k";
        const string staticOutput = @"C:\RALRENIX V4\examples\basic\k";
  



        const DxfVersion defaultVersion = DxfVersion.AutoCad2010;

        /// <summary>
        /// Builds the prefix "-name=" and returns whatever follows it in the first argument that
        /// starts with it, or null if none does. The match is case-sensitive, and "-in=" returns an
        /// empty string rather than null.
        /// </summary>
        private static string getParameter(string[] args, string parameter)
        {
            parameter = "-" + parameter + "=";
            foreach (string s in args)
            {
                // The length check keeps Substring from throwing on arguments shorter than the
                // prefix, such as "-x".
                if (s.Length >= parameter.Length && s.Substring(0, parameter.Length) == parameter)
                {
                    string ret = s.Substring(parameter.Length);
                    return ret;
                }
            }
            return null;
        }

        /// <summary>
        /// Case-insensitive. A missing switch returns defaultVersion, and an unrecognised string
        /// falls to the default branch, which gives the same version.
        /// </summary>
        private static DxfVersion getVersion(string s)
        {
            if (s == null) return defaultVersion;
            switch (s.ToLower())
            {
                case "dxf10":
                    return DxfVersion.AutoCad10;
                case "dxf10plus":
                    return DxfVersion.AutoCad10Plus;
                case "dxf12":
                    return DxfVersion.AutoCad12;
                case "dxf13":
                    return DxfVersion.AutoCad13;
                case "dxf14":
                    return DxfVersion.AutoCad14;
                case "dxf15":
                    return DxfVersion.AutoCad2000;
                case "dxf18":
                    return DxfVersion.AutoCad2004;
                case "dxf21":
                    return DxfVersion.AutoCad2007;
                case "dxf24":
                    return DxfVersion.AutoCad2010;
                case "dxf27":
                    return DxfVersion.AutoCad2013;
                default:
                    return DxfVersion.AutoCad2010; // current newest
            }
        }


     

        /// <summary>
        /// Case-insensitive. A missing or unrecognised value gives DXF, so a typo in -type silently
        /// produces a DXF file.
        /// </summary>
        private static Xml2dxf.OutputType getOutputType(string s)
        {
            if (s == null) return Xml2dxf.OutputType.DXF; // default
            switch (s.ToLower())
            {
                case "dxf":
                    return Xml2dxf.OutputType.DXF;
                case "dwg":
                    return Xml2dxf.OutputType.DWG;
                case "pdf":
                    return Xml2dxf.OutputType.PDF;
            }
            return Xml2dxf.OutputType.DXF; // default
        }

        private static Xml2dxf.OutputFormat getOutputFormat(string s)
        {
            if (s == null) return Xml2dxf.OutputFormat.Binary; // default
            switch (s.ToLower())
            {
                // The default label shares this branch, so any text other than "ascii" yields
                // Binary.
                default:
                case "binary":
                    return Xml2dxf.OutputFormat.Binary;
                case "ascii":
                    return Xml2dxf.OutputFormat.ASCII;
            }
        }

        /// <summary>
        /// Returns an "AUTO" size of 0 by 0 unless both -width and -height parse as integers.
        /// TryParse fails on null, so a missing switch also gives AUTO.
        /// </summary>
        private static System.Drawing.Printing.PaperSize getPaperSize(string[] args)
        {
            // autosize first
            System.Drawing.Printing.PaperSize paper = new System.Drawing.Printing.PaperSize("AUTO", 0, 0);
            string widthS = getParameter(args, "width");
            string heightS = getParameter(args, "height");
            int width;
            if (!int.TryParse(widthS, out width)) return paper;
            int height;
            if (!int.TryParse(heightS, out height)) return paper;
            // Converts millimetres to hundredths of an inch, truncating the result. For example,
            // 210 by 297 mm gives 0.0393700787 × 100 × 210 = 826.77, stored as 826, and 1169.29,
            // stored as 1169.
            double rscf = 0.0393700787;     // convert mm to 100th inch
            width = (int)(rscf * 100 * width);
            height = (int)(rscf * 100 * height);

            paper = new System.Drawing.Printing.PaperSize("CUSTOM", width, height);

            return paper;
        }

        private static void showUsage()
        {
            Console.WriteLine("Syntax: {0} -in=\"inputfile\" -out=\"outputfile\" -type=dxf -version=dxf24 -width=210 -height=297 -output=ascii", AppDomain.CurrentDomain.FriendlyName);
            Console.WriteLine("Filenames w/o extension. Input is always xml.");
            Console.WriteLine("Optional type can be dxf, dwg, or pdf. Default is dxf.");
            Console.WriteLine("Optional version can be dxf10, dxf10plus, dxf12, dxf13, dxf14, dxf15, dxf18, dxf21, dxf24, dxf27. Default is {0}.", DxfVersion.AutoCad2010);
            Console.WriteLine("");
            Console.WriteLine("Dwg is supported starting from dxf13.");
            Console.WriteLine("");
            Console.WriteLine("Optional width and height defines papersize in mm for PDF export. Default is best fitting DIN 4A0-A10. If not fitting to 4A0 it's scaled to A4.");
            Console.WriteLine("");
            Console.WriteLine("Optional output (for DXF) can be ascii or binary.");
        }


        static void Main(string[] args)
        {



            Xml2dxf.OutputType outputType = Xml2dxf.OutputType.DXF;  // default
            DxfVersion dxfVersion = DxfVersion.AutoCad2010; // current newest default
            System.Drawing.Printing.PaperSize paper = WW.Cad.Drawing.PaperSizes.GetPaperSize(System.Drawing.Printing.PaperKind.A4); // default
            Xml2dxf.OutputFormat outputFormat = Xml2dxf.OutputFormat.Binary; // default

            string dxfName;
            string outName;
            string rawName;


            // Fewer than two arguments cannot hold both -in and -out, so the usage text is shown.
            if (args.Length < 2)
            {
                showUsage();
                return;
            }

            // input file
            dxfName = getParameter(args, "in");
            if (dxfName == null)
            {
                Console.WriteLine("Error: Missing input file!");
                showUsage();
                return;
            }
            // output file
            outName = getParameter(args, "out");
            if (outName == null)
            {
                Console.WriteLine("Error: Missing output file!");
                showUsage();
                return;
            }

            // Keeps the output name as typed, before an extension is added, so the error file
            // becomes "plan.err" rather than "plan.dxf.err".
            rawName = outName;

            dxfVersion = getVersion(getParameter(args, "version"));
            outputType = getOutputType(getParameter(args, "type"));
            // Replaces the A4 default set above with either AUTO or a custom size from -width and
            // -height.
            paper = getPaperSize(args);
            outputFormat = getOutputFormat(getParameter(args, "output"));

            // correct filenames if needed
            if (!dxfName.ToLower().EndsWith(".xml"))
            {
                // The check is case-insensitive, so "a.XML" is kept unchanged.
                dxfName = dxfName + ".xml";
            }

            // The extension comes from the enum name in lower case. For example, -out=plan with
            // -type=pdf becomes plan.pdf, while plan.PDF is left as is.
            string extension = "." + outputType.ToString().ToLower();
            if (!(outName.ToLower().EndsWith(extension)))
            {
                outName = outName + "." + outputType.ToString().ToLower();
            }
            // The converter receives the directory part of the output path, not of the input path.
            string sourceDir = Path.GetDirectoryName(outName);
            try
            {
                Xml2dxf converter = new Xml2dxf(outputType, dxfVersion, sourceDir, paper, outputFormat);
                converter.FileOpen(dxfName);
                converter.ParseModel();
                converter.FileSave(outName);

            }
            catch (Exception e)
            {
                // collect error information

                string errorDetail = "Arguments: " + Environment.NewLine;

                foreach (string arg in args)
                {
                    errorDetail += arg + Environment.NewLine;

                }
                errorDetail += Environment.NewLine;
                errorDetail += "Exception: " + e.ToString() + Environment.NewLine;
                // The error text lists each argument on its own line, followed by the full
                // exception text including its stack trace.
                File.WriteAllText(rawName + ".err", errorDetail);
            }
            // This is printed even after a failed conversion, so the .err file is the only sign
            // that the conversion failed.
            Console.WriteLine("All done.");
            return;


        }
    }
}
