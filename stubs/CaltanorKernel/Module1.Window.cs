// Stand-in for the native engine (not the real one): the functions CaltanorWindowDotNet calls for
// the application record, the command table, the engine windows and the dialogs.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CaltanorKernel;

/// <summary>A window handle; the window behind it is the control Control.FromHandle finds.</summary>
public struct HWND__ { }

public unsafe delegate void CaltanorNotificationCallback(int type, sbyte* stringInfo, int intInfo);

public static unsafe partial class Module1
{
    public const int EmbeddedWindow = 0, SdiWindow = 1, StructEditWindow = 2;

    static IntPtr notificationText;

    public static CaltanorApplicationDataTypeRec* CaltanorCreateApplicationData(long hInstance, sbyte* iniFileName, byte applicationType, bool mdiApplication)
    {
        return (CaltanorApplicationDataTypeRec*)AppData.Allocate(hInstance, Unmanaged.Text(iniFileName), applicationType, mdiApplication);
    }

    public static int CaltanorGetCommandCount() { return Commands.All.Count; }

    public static void CaltanorGetCommand(int index, int* id, int* type, sbyte** name, sbyte** title, sbyte** menuContext)
    {
        Command command = Commands.All[index];
        IntPtr n = IntPtr.Zero, t = IntPtr.Zero, m = IntPtr.Zero;
        *id = command.Id;
        *type = command.Type;
        *name = (sbyte*)Unmanaged.Copy(ref n, command.Name);
        *title = (sbyte*)Unmanaged.Copy(ref t, command.Title);
        *menuContext = (sbyte*)Unmanaged.Copy(ref m, command.MenuContext);
    }

    /// <summary>The stand-in has no translations: it answers the key itself.</summary>
    public static sbyte* CaltanorGetStaticTranslation(CaltanorApplicationDataTypeRec* appData, sbyte* key) { return key; }

    public static HWND__* CaltanorCreateWindow(int kind, HWND__* parent, CaltanorApplicationDataTypeRec* appData,
        int x, int y, int width, int height, long hInstance, CaltanorNotificationCallback callback)
    {
        Control window;
        if (kind == StructEditWindow)
            window = new StructureControl();
        else
            window = new WindowControl((IntPtr)appData, (type, text, code) =>
                callback(type, (sbyte*)Unmanaged.Copy(ref notificationText, text), code));
        Control owner = Control.FromHandle((IntPtr)parent);
        if (owner != null) owner.Controls.Add(window);
        window.SetBounds(x, y, width, height);
        window.BringToFront();
        return (HWND__*)window.Handle;
    }

    static WindowControl Window(HWND__* window) { return Control.FromHandle((IntPtr)window) as WindowControl; }

    public static void CaltanorMoveWindow(HWND__* window, int x, int y, int width, int height)
    {
        Control.FromHandle((IntPtr)window).SetBounds(x, y, width, height);
    }

    public static void CaltanorSetActiveWindow(HWND__* window)
    {
        Window(window).Activate();
    }

    public static void CaltanorRefreshWindow(HWND__* window) { Window(window).Refresh(); }

    public static int CaltanorSendCommandId(HWND__* window, int id) { return Window(window).Command(id); }

    public static int CaltanorSendCommandString(HWND__* window, sbyte* command) { return Window(window).Script(Unmanaged.Text(command)); }

    public static int CaltanorStdWindowsMessage(HWND__* window, uint message, uint wParam, int lParam)
    {
        Window(window).Note(string.Format("message 0x{0:X} 0x{1:X} 0x{2:X}", message, wParam, lParam));
        return 0;
    }

    public static void CaltanorShowMdiAboutBoxExplicit(HWND__* parent, CaltanorApplicationDataTypeRec* appData)
    {
        Dialogs.Show((IntPtr)parent, "About " + AppData.Text((IntPtr)appData, AppData.ApplicationName), Dialogs.About((IntPtr)appData));
    }

    public static void CaltanorShowMdiPropertySetupExplicit(HWND__* parent, CaltanorApplicationDataTypeRec* appData)
    {
        Dialogs.Show((IntPtr)parent, "Options", Dialogs.Properties((IntPtr)appData));
    }

    public static void CaltanorHandleLogFileOutputExplicit(CaltanorApplicationDataTypeRec* appData, bool useLogFile)
    {
        Marshal.WriteByte((IntPtr)appData, AppData.LogFileOutput, (byte)(useLogFile ? 1 : 0));
    }
}
