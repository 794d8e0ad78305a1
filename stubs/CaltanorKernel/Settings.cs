// Stand-in for the native engine (not the real one): the settings block whose fixed offsets
// TorviRia.CaltanorBatchSessionDotNet reads and writes; the application record of the window
// library is this block followed by its own fields.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace CaltanorKernel
{
    public static class Settings
    {
        public const int Size = 5416;

        // Offsets as 002 uses them (widths in the comments: bytes incl. the terminating zero).
        public const int InstPath = 0, LibPath = 260, AppDataPath = 520, ComponentSearchPath = 780,
            WebDownloadPath = 1040, PathWidth = 260;                        // text
        public const int BgColIni = 1820, ColGradient = 1832, HlColIni = 1836, TmpColIni = 1848,
            EdgeColIni = 1860, BlinkCol = 1872, Light1PosIni = 1884, Light2PosIni = 1896,
            Light1ColIni = 1908, Light2ColIni = 1920, AmbientColIni = 1932; // float[3]; ColGradient bool
        public const int BumpFactor = 1944, Light2Enabled = 1950, DrawWcs = 1951, UseReduced = 1956,
            SolidPrecisionIni = 1968, ArcPrecisionIni = 1972, ArcPrecisionMinIni = 1976,
            ViewPrecisionIni = 1980, TextureFactorIni = 1988;               // float, bool, int, short
        public const int CurrColIni = 1990, ActLayerIni = 2005, ActStyleIni = 2015, TxthIni = 2032,
            FontIni = 2040, FontStyle1Ini = 2090, UnitLengthIni = 2092, RelMarker = 2093,
            XminIni = 2096, YminIni = 2104, Height = 2112;                  // text 15/10/15, double, text 50/2, byte, double
        public const int ActTxtPosIni = 2120, WriteGeometryData = 2121, OwnColor = 2123,
            DrawEdges = 2124, BumpMapping = 2125;                           // bool
        public const int DimPrecisionIni = 2132, DimVposIni = 2134, DimLeaderLinesIni = 2149,
            DimHposIni = 2164, DimTolTypeIni = 2179, DimAttributeIni = 2194, DimDiaTextIni = 2209,
            DimRadTextIni = 2229, DimAngTextIni = 2249;                     // short, text 15 each, 10 each
        public const int V2dShowHiddenEdgesIni = 2269, V2dShowTangentEdgesIni = 2270,
            V2dGeoOutputIni = 2271, V2dLinestyleHiddenIni = 2286, V2dLineWidthHiddenIni = 2304,
            V2dColHiddenIni = 2308, V2dLineStyleHatchIni = 2323, V2dLineWidthHatchIni = 2340,
            V2dColHatchIni = 2344, V2dHatchAngleSeqIni = 2359, V2dHatchDistSeqIni = 2384; // bool, text 15, float, text 25
        public const int BumpmapUsage = 2409, ShadowUsage = 2410, ListLevel = 2412,
            ExternalString = 2416,                                          // pointer slot, 8 bytes in 64-bit processes
            BackgroundText = 2567, IncludeLoadedComponentsInZip = 2662;     // text 59, bool
        public const int ResultString = 3908, ResultWidth = 1000, ErrorCode = 4908,
            ErrorString = 4912, ErrorWidth = 500, RedirectErrors = 5412;

        public static IntPtr Allocate()
        {
            IntPtr block = Marshal.AllocHGlobal(Size);
            Marshal.Copy(new byte[Size], 0, block, Size);
            FillDefaults(block);
            return block;
        }

        public static void FillDefaults(IntPtr block)
        {
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RALRENIX");
            string download = Path.Combine(appData, "Download");
            Directory.CreateDirectory(download);
            WriteString(block, InstPath, PathWidth, Path.GetDirectoryName(typeof(Settings).Assembly.Location));
            WriteString(block, AppDataPath, PathWidth, appData);
            WriteString(block, WebDownloadPath, PathWidth, download);
            // Colours and lights as 010_ViewExtract's form sets them.
            WriteFloats(block, BgColIni, 0.3411765f, 0.3803922f, 0.4588235f);
            WriteFloats(block, HlColIni, 1f, 0f, 0f);
            WriteFloats(block, TmpColIni, 0.7529412f, 0.7529412f, 0.7529412f);
            WriteFloats(block, EdgeColIni, 0.2509804f, 0.5019608f, 0.5019608f);
            WriteFloats(block, BlinkCol, 0.003921569f, 0f, 0f);
            WriteFloats(block, Light1PosIni, -800f, 0f, 300f);
            WriteFloats(block, Light2PosIni, 300f, 0f, 100f);
            WriteFloats(block, Light1ColIni, 0.4f, 0.4f, 0.4f);
            WriteFloats(block, Light2ColIni, 0.2f, 0.2f, 0.2f);
            WriteFloats(block, AmbientColIni, 0.4f, 0.4f, 0.4f);
            Marshal.WriteByte(block, ColGradient, 1);
            Marshal.WriteByte(block, Light2Enabled, 0);
        }

        static void WriteFloats(IntPtr block, int offset, params float[] values)
        {
            Marshal.Copy(values, 0, block + offset, values.Length);
        }

        public static string ReadString(IntPtr block, int offset)
        {
            int n = 0;
            while (Marshal.ReadByte(block, offset + n) != 0) n++;
            byte[] bytes = new byte[n];
            Marshal.Copy(block + offset, bytes, 0, n);
            return Encoding.UTF8.GetString(bytes);
        }

        public static void WriteString(IntPtr block, int offset, int width, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            int n = Math.Min(bytes.Length, width - 1);
            Marshal.Copy(bytes, 0, block + offset, n);
            Marshal.WriteByte(block, offset + n, 0);
        }
    }
}
