// Stand-in for the native engine (not the real one): the application record behind
// CaltanorWindowDotNet.CaltanorApplicationDataDotNet, the settings block (Settings) followed by the
// fields only the windows use, at the offsets the wrapper reads and writes.
using System;
using System.IO;
using System.Runtime.InteropServices;
using CaltanorKernel;

[StructLayout(LayoutKind.Sequential, Size = AppData.Size)]
public struct CaltanorApplicationDataTypeRec { }

namespace CaltanorKernel
{
    public static class AppData
    {
        // Text fields (width in bytes incl. the terminating zero).
        public const int Language = Settings.Size, ColorScheme = 5424, ApplicationName = 5456,
            ApplicationExtension = 5520, ApplicationUrl = 5536, ApplicationIniFileName = 5796,
            HelpFile = 6056, PartnerString = 6316, CommandBuffer = 6380, CommandBufferWidth = 1000;
        // long, int, int, short, then floats.
        public const int RegId = 7384, Seats = 7392, PosStructEdit = 7396, AutoSaveIni = 7400,
            DistanceSnapStepSize = 7404, AngleSnapStepSize = 7408, DXSnapStepSize = 7412,
            DYSnapStepSize = 7416, DXSnapOrigin = 7420, DYSnapOrigin = 7424, CollisionMinimumDistance = 7428;
        // One byte each.
        public const int DesigningMode = 7432, ShowToolbar = 7433, ShowStatusbar = 7434,
            ShowStructureEditor = 7435, IsRegistered = 7436, RepeatCommand = 7437,
            RepeatDynamicPositioning = 7438, EnableComponentCollisionChecking = 7439, DynDrawAll = 7440,
            DynamicViewChangesByMouse = 7441, ShowHighlightInViewMode = 7442,
            AutoCalculateSolidVolume = 7443, RecurseSelection = 7444, ApplicationType = 7445,
            MdiApplication = 7446, LogFileOutput = 7447;
        public const int HInstance = 7448, Size = 7456;

        public static IntPtr Allocate(long hInstance, string iniFileName, byte applicationType, bool mdiApplication)
        {
            IntPtr record = Unmanaged.Alloc(Size);
            Settings.FillDefaults(record);
            Settings.WriteString(record, Language, 8, "en");
            Settings.WriteString(record, ColorScheme, 32, "silver");
            Settings.WriteString(record, ApplicationName, 64, "RALRENIX");
            Settings.WriteString(record, ApplicationExtension, 16, ".caltanor");
            Settings.WriteString(record, ApplicationUrl, Settings.PathWidth, "http://www.ralrenix.example");
            Settings.WriteString(record, HelpFile, Settings.PathWidth, Path.Combine(Text(record, Settings.InstPath), "doc", "RALRENIX.chm"));
            Settings.WriteString(record, ApplicationIniFileName, Settings.PathWidth, string.IsNullOrEmpty(iniFileName) ? "RALRENIX.ini" : iniFileName);
            ReadIniFile(record);
            Marshal.WriteByte(record, ApplicationType, applicationType);
            Marshal.WriteByte(record, MdiApplication, (byte)(mdiApplication ? 1 : 0));
            Marshal.WriteInt64(record, HInstance, hInstance);
            return record;
        }

        // The application's ini file, <AppDataPath>/<ApplicationIniFileName>: `key=value` lines; the keys
        // below replace the defaults, a missing file or key keeps them.
        static void ReadIniFile(IntPtr record)
        {
            string file = Path.Combine(Text(record, Settings.AppDataPath), Text(record, ApplicationIniFileName));
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] pair = line.Split(new[] { '=' }, 2);
                string key = pair[0].Trim(), value = pair.Length > 1 ? pair[1].Trim() : "";
                if (key == "Language") Settings.WriteString(record, Language, 8, value);
                else if (key == "ColorScheme") Settings.WriteString(record, ColorScheme, 32, value);
                else if (key == "HelpFile") Settings.WriteString(record, HelpFile, Settings.PathWidth, value);
                else if (key == "ApplicationUrl") Settings.WriteString(record, ApplicationUrl, Settings.PathWidth, value);
            }
        }

        public static string Text(IntPtr record, int offset) { return Settings.ReadString(record, offset); }

        public static bool Flag(IntPtr record, int offset) { return Marshal.ReadByte(record, offset) != 0; }

        // The list file that HandleLogFileOutput switches on: every command a window receives.
        public static void Log(IntPtr record, string line)
        {
            if (Flag(record, LogFileOutput))
                File.AppendAllText(Path.Combine(Text(record, Settings.AppDataPath), "ListFile.txt"), line + Environment.NewLine);
        }
    }
}
