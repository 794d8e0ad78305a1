/*
 * Wraps a native application record that the engine allocates in the constructor, and exposes its
 * fields as properties that read and write raw bytes at fixed offsets from its start. Text fields
 * are zero-terminated UTF-8 inside fixed widths, colours and lights are three floats, and flags
 * are single bytes. The branding constructor first lets the chained constructor create the record,
 * then overwrites name fields in it. The engine's command table is fetched on first use and cached
 * in a dictionary for later reads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using GarraTro;

namespace CaltanorWindowDotNet
{
    /// <summary>
    /// The engine's application record: the settings block at the offsets TorviRia's batch session
    /// uses, followed by the fields only the windows use. Every window made with this object reads
    /// and writes the same record.
    /// </summary>
    public unsafe class CaltanorApplicationDataDotNet
    {
        /// <summary>
        /// Every property dereferences this pointer without a null check, so it must stay valid for
        /// as long as the wrapper is used. Nothing in this class frees it.
        /// </summary>
        public CaltanorApplicationDataTypeRec* m_CaltanorAppData;

        /// <summary>
        /// Stays null until CommandNameInformation is first read.
        /// </summary>
        private Dictionary<string, CommandInfoDef> m_CommandNameInformation;

        /// <summary>
        /// Passes application type 0 to the full constructor.
        /// </summary>
        public CaltanorApplicationDataDotNet(long hInstance, string iniFileName, [MarshalAs(UnmanagedType.U1)] bool mdiApplication)
            : this(hInstance, iniFileName, 0, mdiApplication)
        {
        }

        public CaltanorApplicationDataDotNet(long hInstance, string iniFileName, byte applicationType, [MarshalAs(UnmanagedType.U1)] bool mdiApplication)
        {
            // The ini file name is marshalled as ANSI into an unmanaged buffer. That buffer is
            // freed right after the create call, so it is valid only during that call.
            sbyte* ptr = (sbyte*)Marshal.StringToHGlobalAnsi(iniFileName).ToPointer();
            this.m_CaltanorAppData = Module1.CaltanorCreateApplicationData(hInstance, ptr, applicationType, mdiApplication);
            Marshal.FreeHGlobal((IntPtr)ptr);
        }

        /// <summary>
        /// The branding replaces the engine's application name, extension, URL and ini file name;
        /// a branding field left null keeps the engine's default.
        /// </summary>
        public CaltanorApplicationDataDotNet(long hInstance, string iniFileName, byte applicationType, CaltanorApplicationBrandingDotNet branding, [MarshalAs(UnmanagedType.U1)] bool mdiApplication)
            : this(hInstance, iniFileName, applicationType, mdiApplication)
        {
            // These assignments run after the record exists, because the chained constructor runs
            // first. Each value is cut by SetText to its field width, which is 260 bytes for the
            // ini name and URL, 64 for the name and 16 for the extension.
            if (branding.ApplicationIniFileName != null) this.ApplicationIniFileName = branding.ApplicationIniFileName;
            if (branding.ApplicationName != null) this.ApplicationName = branding.ApplicationName;
            if (branding.ApplicationExtension != null) this.ApplicationExtension = branding.ApplicationExtension;
            if (branding.ApplicationUrl != null) this.ApplicationUrl = branding.ApplicationUrl;
        }

        /// <summary>
        /// A byte pointer, so that each offset below counts single bytes.
        /// </summary>
        private byte* Record
        {
            get { return (byte*)this.m_CaltanorAppData; }
        }

        /// <summary>UTF-8 up to the first zero byte.</summary>
        private string Text(int offset)
        {
            // With offset 520 this decodes AppDataPath from byte 520 up to the first zero byte
            // after it.
            return Utf8((sbyte*)(this.Record + offset));
        }

        /// <summary>Cut to width - 1 bytes so the terminating zero stays inside the field.</summary>
        private void SetText(int offset, int width, string value)
        {
            // A null value becomes empty, so only a terminating zero is written.
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            // Worked example: a width of 15 and a 20-byte value copy 14 bytes and then put the
            // zero at offset + 14.
            int length = Math.Min(bytes.Length, width - 1);
            // Bytes after the new terminator keep their old content, but Text stops at the zero
            // and never reads them.
            Marshal.Copy(bytes, 0, (IntPtr)(this.Record + offset), length);
            this.Record[offset + length] = 0;
        }

        /// <summary>Colours and lights: three floats, returned as a fresh copy, never null.</summary>
        private float[] Vector(int offset)
        {
            float* v = (float*)(this.Record + offset);
            return new float[] { v[0], v[1], v[2] };
        }

        private void SetVector(int offset, float[] value)
        {
            // A shorter array updates only its leading floats and a longer one has its extra
            // elements ignored. A null array throws NullReferenceException.
            for (int i = 0; i < Math.Min(3, value.Length); i++)
                ((float*)(this.Record + offset))[i] = value[i];
        }

        /// <summary>
        /// The five path fields are 260 bytes each and lie back to back from offset 0 to 1299.
        /// </summary>
        public string InstPath { get { return Text(0); } set { SetText(0, 260, value); } }
        public string LibPath { get { return Text(260); } set { SetText(260, 260, value); } }
        public string AppDataPath { get { return Text(520); } set { SetText(520, 260, value); } }
        public string ComponentSearchPath { get { return Text(780); } set { SetText(780, 260, value); } }
        public string WebDownloadPath { get { return Text(1040); } set { SetText(1040, 260, value); } }
        /// <summary>
        /// Vectors take 12 bytes (three 4-byte floats): BgColIni covers 1820–1831 and ColGradient
        /// follows at 1832. Boolean getters treat any nonzero byte as true.
        /// </summary>
        public float[] BgColIni { get { return Vector(1820); } set { SetVector(1820, value); } }
        public bool ColGradient { get { return *(this.Record + 1832) != 0; } set { *(bool*)(this.Record + 1832) = value; } }
        public float[] HlColIni { get { return Vector(1836); } set { SetVector(1836, value); } }
        public float[] TmpColIni { get { return Vector(1848); } set { SetVector(1848, value); } }
        public float[] EdgeColIni { get { return Vector(1860); } set { SetVector(1860, value); } }
        public float[] BlinkCol { get { return Vector(1872); } set { SetVector(1872, value); } }
        public float[] Light1PosIni { get { return Vector(1884); } set { SetVector(1884, value); } }
        public float[] Light2PosIni { get { return Vector(1896); } set { SetVector(1896, value); } }
        public float[] Light1ColIni { get { return Vector(1908); } set { SetVector(1908, value); } }
        public float[] Light2ColIni { get { return Vector(1920); } set { SetVector(1920, value); } }
        public float[] AmbientColIni { get { return Vector(1932); } set { SetVector(1932, value); } }
        public float BumpFactor { get { return *(float*)(this.Record + 1944); } set { *(float*)(this.Record + 1944) = value; } }
        public bool Light2Enabled { get { return *(this.Record + 1950) != 0; } set { *(bool*)(this.Record + 1950) = value; } }
        public bool DrawWcs { get { return *(this.Record + 1951) != 0; } set { *(bool*)(this.Record + 1951) = value; } }
        public bool UseReduced { get { return *(this.Record + 1956) != 0; } set { *(bool*)(this.Record + 1956) = value; } }
        public float SolidPrecisionIni { get { return *(float*)(this.Record + 1968); } set { *(float*)(this.Record + 1968) = value; } }
        public float ArcPrecisionIni { get { return *(float*)(this.Record + 1972); } set { *(float*)(this.Record + 1972) = value; } }
        /// <summary>
        /// Stored as a 4-byte int, but the getter keeps only the low 16 bits, so a stored 70000
        /// reads back as 4464. The setter widens the short to an int.
        /// </summary>
        public short ArcPrecisionMinIni { get { return (short)*(int*)(this.Record + 1976); } set { *(int*)(this.Record + 1976) = value; } }
        public float ViewPrecisionIni { get { return *(float*)(this.Record + 1980); } set { *(float*)(this.Record + 1980) = value; } }
        public short TextureFactorIni { get { return *(short*)(this.Record + 1988); } set { *(short*)(this.Record + 1988) = value; } }
        /// <summary>
        /// A 15-byte field holds at most 14 bytes of text plus its zero.
        /// </summary>
        public string CurrColIni { get { return Text(1990); } set { SetText(1990, 15, value); } }
        public string ActStyleIni { get { return Text(2015); } set { SetText(2015, 15, value); } }
        public double TxthIni { get { return *(double*)(this.Record + 2032); } set { *(double*)(this.Record + 2032) = value; } }
        public string FontIni { get { return Text(2040); } set { SetText(2040, 50, value); } }
        /// <summary>
        /// With a width of 2, only one byte of text fits.
        /// </summary>
        public string FontStyle1Ini { get { return Text(2090); } set { SetText(2090, 2, value); } }
        public byte UnitLengthIni { get { return *(byte*)(this.Record + 2092); } set { *(byte*)(this.Record + 2092) = value; } }
        public byte RelMarker { get { return *(byte*)(this.Record + 2093); } set { *(byte*)(this.Record + 2093) = value; } }
        public double XminIni { get { return *(double*)(this.Record + 2096); } set { *(double*)(this.Record + 2096) = value; } }
        public double YminIni { get { return *(double*)(this.Record + 2104); } set { *(double*)(this.Record + 2104) = value; } }
        public double Height { get { return *(double*)(this.Record + 2112); } set { *(double*)(this.Record + 2112) = value; } }
        public bool WriteGeometryData { get { return *(this.Record + 2121) != 0; } set { *(bool*)(this.Record + 2121) = value; } }
        public bool OwnColor { get { return *(this.Record + 2123) != 0; } set { *(bool*)(this.Record + 2123) = value; } }
        public bool DrawEdges { get { return *(this.Record + 2124) != 0; } set { *(bool*)(this.Record + 2124) = value; } }
        public bool BumpMapping { get { return *(this.Record + 2125) != 0; } set { *(bool*)(this.Record + 2125) = value; } }
        public short DimPrecisionIni { get { return *(short*)(this.Record + 2132); } set { *(short*)(this.Record + 2132) = value; } }
        public string DimVposIni { get { return Text(2134); } set { SetText(2134, 15, value); } }
        public string DimLeaderLinesIni { get { return Text(2149); } set { SetText(2149, 15, value); } }
        public string DimHposIni { get { return Text(2164); } set { SetText(2164, 15, value); } }
        public string DimTolTypeIni { get { return Text(2179); } set { SetText(2179, 15, value); } }
        public string DimAttributeIni { get { return Text(2194); } set { SetText(2194, 15, value); } }
        public string DimDiaTextIni { get { return Text(2209); } set { SetText(2209, 10, value); } }
        public string DimRadTextIni { get { return Text(2229); } set { SetText(2229, 10, value); } }
        public string DimAngTextIni { get { return Text(2249); } set { SetText(2249, 10, value); } }
        public bool V2dShowHiddenEdgesIni { get { return *(this.Record + 2269) != 0; } set { *(bool*)(this.Record + 2269) = value; } }
        public bool V2dShowTangentEdgesIni { get { return *(this.Record + 2270) != 0; } set { *(bool*)(this.Record + 2270) = value; } }
        public string V2dGeoOutputIni { get { return Text(2271); } set { SetText(2271, 15, value); } }
        public string V2dLinestyleHiddenIni { get { return Text(2286); } set { SetText(2286, 15, value); } }
        public float V2dLineWidthHiddenIni { get { return *(float*)(this.Record + 2304); } set { *(float*)(this.Record + 2304) = value; } }
        public string V2dColHiddenIni { get { return Text(2308); } set { SetText(2308, 15, value); } }
        public string V2dLineStyleHatchIni { get { return Text(2323); } set { SetText(2323, 15, value); } }
        public float V2dLineWidthHatchIni { get { return *(float*)(this.Record + 2340); } set { *(float*)(this.Record + 2340) = value; } }
        public string V2dColHatchIni { get { return Text(2344); } set { SetText(2344, 15, value); } }
        public string V2dHatchAngleSeqIni { get { return Text(2359); } set { SetText(2359, 25, value); } }
        public string V2dHatchDistSeqIni { get { return Text(2384); } set { SetText(2384, 25, value); } }
        public byte BumpmapUsage { get { return *(byte*)(this.Record + 2409); } set { *(byte*)(this.Record + 2409) = value; } }
        public byte ShadowUsage { get { return *(byte*)(this.Record + 2410); } set { *(byte*)(this.Record + 2410) = value; } }
        /// <summary>
        /// Stored as an int and read back as its low byte, so a stored 300 reads as 44.
        /// </summary>
        public byte ListLevel { get { return (byte)*(int*)(this.Record + 2412); } set { *(int*)(this.Record + 2412) = value; } }
        public string BackgroundText { get { return Text(2567); } set { SetText(2567, 59, value); } }
        public bool IncludeLoadedComponentsInZip { get { return *(this.Record + 2662) != 0; } set { *(bool*)(this.Record + 2662) = value; } }
        /// <summary>
        /// ResultString and ErrorString hold up to 999 and 499 bytes of text.
        /// </summary>
        public string ResultString { get { return Text(3908); } set { SetText(3908, 1000, value); } }
        public string ErrorString { get { return Text(4912); } set { SetText(4912, 500, value); } }
        /// <summary>
        /// The last field of the settings block, whose 5416 bytes end just after this one.
        /// </summary>
        public byte RedirectErrors { get { return *(byte*)(this.Record + 5412); } set { *(byte*)(this.Record + 5412) = value; } }

        // Fields only the windows use, after the settings block (5416 bytes).
        public string Language { get { return Text(5416); } set { SetText(5416, 8, value); } }
        /// <summary>
        /// Starts right after Language's 8 bytes at 5416.
        /// </summary>
        public string ColorScheme { get { return Text(5424); } set { SetText(5424, 32, value); } }
        public string ApplicationName { get { return Text(5456); } set { SetText(5456, 64, value); } }
        public string ApplicationExtension { get { return Text(5520); } set { SetText(5520, 16, value); } }
        public string ApplicationUrl { get { return Text(5536); } set { SetText(5536, 260, value); } }
        /// <summary>
        /// Together with name, extension and URL, this is the field that the branding constructor
        /// can override.
        /// </summary>
        public string ApplicationIniFileName { get { return Text(5796); } set { SetText(5796, 260, value); } }
        public string HelpFile { get { return Text(6056); } set { SetText(6056, 260, value); } }
        public string PartnerString { get { return Text(6316); } set { SetText(6316, 64, value); } }
        public string CommandBuffer { get { return Text(6380); } set { SetText(6380, 1000, value); } }
        /// <summary>
        /// An 8-byte value at 7384, followed by the 4-byte Seats and PosStructEdit counters.
        /// </summary>
        public long RegId { get { return *(long*)(this.Record + 7384); } set { *(long*)(this.Record + 7384) = value; } }
        public int Seats { get { return *(int*)(this.Record + 7392); } set { *(int*)(this.Record + 7392) = value; } }
        public int PosStructEdit { get { return *(int*)(this.Record + 7396); } set { *(int*)(this.Record + 7396) = value; } }
        public short AutoSaveIni { get { return *(short*)(this.Record + 7400); } set { *(short*)(this.Record + 7400) = value; } }
        /// <summary>
        /// Six snap values and the collision distance are 4-byte floats placed 4 bytes apart, from
        /// 7404 to 7428.
        /// </summary>
        public float DistanceSnapStepSize { get { return *(float*)(this.Record + 7404); } set { *(float*)(this.Record + 7404) = value; } }
        public float AngleSnapStepSize { get { return *(float*)(this.Record + 7408); } set { *(float*)(this.Record + 7408) = value; } }
        public float DXSnapStepSize { get { return *(float*)(this.Record + 7412); } set { *(float*)(this.Record + 7412) = value; } }
        public float DYSnapStepSize { get { return *(float*)(this.Record + 7416); } set { *(float*)(this.Record + 7416) = value; } }
        public float DXSnapOrigin { get { return *(float*)(this.Record + 7420); } set { *(float*)(this.Record + 7420) = value; } }
        public float DYSnapOrigin { get { return *(float*)(this.Record + 7424); } set { *(float*)(this.Record + 7424) = value; } }
        public float CollisionMinimumDistance { get { return *(float*)(this.Record + 7428); } set { *(float*)(this.Record + 7428) = value; } }
        /// <summary>
        /// One-byte flags run from 7432 to 7443, and each setter writes 1 or 0 through a bool
        /// pointer.
        /// </summary>
        public bool DesigningMode { get { return *(this.Record + 7432) != 0; } set { *(bool*)(this.Record + 7432) = value; } }
        public bool ShowToolbar { get { return *(this.Record + 7433) != 0; } set { *(bool*)(this.Record + 7433) = value; } }
        public bool ShowStatusbar { get { return *(this.Record + 7434) != 0; } set { *(bool*)(this.Record + 7434) = value; } }
        public bool ShowStructureEditor { get { return *(this.Record + 7435) != 0; } set { *(bool*)(this.Record + 7435) = value; } }
        /// <summary>
        /// Read-only: this wrapper never writes this byte.
        /// </summary>
        public bool IsRegistered { get { return *(this.Record + 7436) != 0; } }
        public bool RepeatCommand { get { return *(this.Record + 7437) != 0; } set { *(bool*)(this.Record + 7437) = value; } }
        public bool RepeatDynamicPositioning { get { return *(this.Record + 7438) != 0; } set { *(bool*)(this.Record + 7438) = value; } }
        public bool EnableComponentCollisionChecking { get { return *(this.Record + 7439) != 0; } set { *(bool*)(this.Record + 7439) = value; } }
        public bool DynDrawAll { get { return *(this.Record + 7440) != 0; } set { *(bool*)(this.Record + 7440) = value; } }
        public bool DynamicViewChangesByMouse { get { return *(this.Record + 7441) != 0; } set { *(bool*)(this.Record + 7441) = value; } }
        public bool ShowHighlightInViewMode { get { return *(this.Record + 7442) != 0; } set { *(bool*)(this.Record + 7442) = value; } }
        public bool AutoCalculateSolidVolume { get { return *(this.Record + 7443) != 0; } set { *(bool*)(this.Record + 7443) = value; } }
        /// <summary>
        /// At 7444, the highest offset the wrapper touches.
        /// </summary>
        public byte RecurseSelection { get { return *(byte*)(this.Record + 7444); } set { *(byte*)(this.Record + 7444) = value; } }

        public string CaltanorVersionInfo
        {
            // A fixed string; it is not read from the record.
            get { return "4.9.0"; }
        }

        /// <summary>
        /// The engine's command table by command name, read once.
        /// </summary>
        public Dictionary<string, CommandInfoDef> CommandNameInformation
        {
            get
            {
                // Built on the first read only. Later reads return the same dictionary instance,
                // so commands the engine reports afterwards are not picked up.
                if (this.m_CommandNameInformation == null)
                {
                    Dictionary<string, CommandInfoDef> commands = new Dictionary<string, CommandInfoDef>();
                    int count = Module1.CaltanorGetCommandCount();
                    for (int i = 0; i < count; i++)
                    {
                        int id, type;
                        sbyte* name, title, menuContext;
                        // Fills the id, type and three text pointers through out-pointers for
                        // command index i.
                        Module1.CaltanorGetCommand(i, &id, &type, &name, &title, &menuContext);
                        CommandInfoDef info = new CommandInfoDef();
                        info.CommandID = id;
                        info.Type = (EnumCaltanorEntityTypesDotNet)type;
                        info.CommandName = Utf8(name);
                        info.CommandTitle = Utf8(title);
                        info.MenuContext = Utf8(menuContext);
                        // Indexer assignment rather than Add, so a repeated command name keeps the
                        // last entry and throws no exception.
                        commands[info.CommandName] = info;
                    }
                    this.m_CommandNameInformation = commands;
                }
                return this.m_CommandNameInformation;
            }
        }

        public string GetStaticTranslation(string key)
        {
            // The key is passed as ANSI. The returned translation is copied into a managed string
            // before the key buffer is freed; the translation pointer itself is not freed here.
            IntPtr ptr = Marshal.StringToHGlobalAnsi(key);
            sbyte* translation = Module1.CaltanorGetStaticTranslation(this.m_CaltanorAppData, (sbyte*)ptr);
            string result = Utf8(translation);
            Marshal.FreeHGlobal(ptr);
            return result;
        }

        /// <summary>A native UTF-8 text up to its terminating zero.</summary>
        internal static string Utf8(sbyte* text)
        {
            // Counts bytes up to the terminating zero, so the text must be zero-terminated. An
            // empty text gives length 0 and an empty string.
            int length = 0;
            while (text[length] != 0) length++;
            // Decodes exactly those bytes as UTF-8, so multi-byte characters come out as single
            // characters.
            return new string(text, 0, length, Encoding.UTF8);
        }
    }

    /// <summary>
    /// A plain holder, filled once per command by CommandNameInformation and keyed there by
    /// CommandName.
    /// </summary>
    public class CommandInfoDef
    {
        public int CommandID;
        public string CommandName;
        public string CommandTitle;
        public string MenuContext;
        public EnumCaltanorEntityTypesDotNet Type;
    }

    /// <summary>
    /// Replaces the engine's own application name, file extension, URL and ini file name.
    /// </summary>
    public class CaltanorApplicationBrandingDotNet
    {
        public string ApplicationIniFileName;
        public string ApplicationName;
        public string ApplicationExtension;
        public string ApplicationUrl;
    }
}
