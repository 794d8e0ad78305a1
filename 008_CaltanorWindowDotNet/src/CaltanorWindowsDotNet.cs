/*
 * Wraps native engine windows for .NET. Each class keeps the HWND__ pointer returned by
 * Module1.CaltanorCreateWindow and forwards its calls to Module1 functions together with that
 * pointer. CaltanorWindowBaseDotNet also gives the native side a callback delegate. Each native
 * notification comes back through OnNativeNotification, which turns the type, text and number into
 * CaltanorWindowNotificationEventArgs and raises CaltanorNotification. The embedded and SDI
 * subclasses only choose the window kind. The structure editor window passes no callback and
 * offers only Resize.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltanorWindowDotNet
{
    /// <summary>
    /// The three values are set once in the constructor; the private setters keep them unchanged
    /// for handlers.
    /// </summary>
    public class CaltanorWindowNotificationEventArgs : EventArgs
    {
        public CaltanorWindowNotificationEventArgs(CaltanorWindowNotificationType notificationType, string stringInfo, int intInfo)
        {
            this.NotificationType = notificationType;
            this.StringInfo = stringInfo;
            this.IntInfo = intInfo;
        }

        public CaltanorWindowNotificationType NotificationType { get; private set; }

        public string StringInfo { get; private set; }

        public int IntInfo { get; private set; }
    }

    /// <summary>
    /// An engine window placed into the parent window at x, y, width, height, working on the given
    /// application record. Notifications arrive synchronously on the UI thread.
    /// </summary>
    public unsafe class CaltanorWindowBaseDotNet
    {
        public delegate void CaltanorWindowNotificationEventHandler(object sender, CaltanorWindowNotificationEventArgs e);

        /// <summary>
        /// Raised from OnNativeNotification; if nothing is subscribed, notifications are dropped.
        /// </summary>
        public event CaltanorWindowNotificationEventHandler CaltanorNotification;

        /// <summary>
        /// Set once in the constructor and never changed or released in this class; every
        /// forwarding method passes it to the native side.
        /// </summary>
        private HWND__* m_NativeWindow;

        /// <summary>Held here so the delegate the native window calls back stays alive.</summary>
        private CaltanorNotificationCallback m_NotificationCallback;

        protected CaltanorWindowBaseDotNet(int kind, IntPtr parent, CaltanorApplicationDataDotNet appData, int x, int y, int width, int height, long hInstance)
        {
            this.m_NotificationCallback = new CaltanorNotificationCallback(this.OnNativeNotification);
            // The parent handle becomes a raw HWND__ pointer, so IntPtr.Zero passes a null parent;
            // position and size go through unchecked.
            this.m_NativeWindow = Module1.CaltanorCreateWindow(kind, (HWND__*)parent.ToPointer(), appData.m_CaltanorAppData,
                x, y, width, height, hInstance, this.m_NotificationCallback);
        }

        /// <summary>
        /// The type number is cast to the enum without a range check, so a number with no named
        /// member still reaches handlers as that number.
        /// </summary>
        private void OnNativeNotification(int type, sbyte* stringInfo, int intInfo)
        {
            // Reads the event once so that the null check and the call use the same handler list.
            CaltanorWindowNotificationEventHandler handler = this.CaltanorNotification;
            if (handler != null)
                handler(this, new CaltanorWindowNotificationEventArgs((CaltanorWindowNotificationType)type, CaltanorApplicationDataDotNet.Utf8(stringInfo), intInfo));
        }

        public IntPtr Handle
        {
            // Zero if the native creation returned a null pointer.
            get { return new IntPtr(this.m_NativeWindow); }
        }

        public void Resize(int x, int y, int width, int height)
        {
            Module1.CaltanorMoveWindow(this.m_NativeWindow, x, y, width, height);
        }

        public void SetActive()
        {
            Module1.CaltanorSetActiveWindow(this.m_NativeWindow);
        }

        public void Refresh()
        {
            Module1.CaltanorRefreshWindow(this.m_NativeWindow);
        }

        /// <summary>
        /// Sends the enum member's numeric value as the engine command id.
        /// </summary>
        public int SendRalrenixCommandId(CaltanorWindowCommandType command)
        {
            return this.SendRalrenixCommandId((int)command);
        }

        /// <summary>Ids from the engine's command table pass through as they are.</summary>
        public int SendRalrenixCommandId(int commandId)
        {
            return Module1.CaltanorSendCommandId(this.m_NativeWindow, commandId);
        }

        /// <summary>Returns once the engine has run the script and set ResultString and ErrorString.</summary>
        public int SendRalrenixCommandString(string command)
        {
            // Copies the command into unmanaged memory in the ANSI code page; a null command gives
            // IntPtr.Zero, which FreeHGlobal accepts.
            IntPtr ptr = Marshal.StringToHGlobalAnsi(command);
            int result = Module1.CaltanorSendCommandString(this.m_NativeWindow, (sbyte*)ptr);
            // Freed as soon as the call returns, so the native side may use the text only during
            // the call.
            Marshal.FreeHGlobal(ptr);
            return result;
        }

        public int StdWindowsMessage(uint message, uint wParam, int lParam)
        {
            return Module1.CaltanorStdWindowsMessage(this.m_NativeWindow, message, wParam, lParam);
        }
    }

    /// <summary>An engine window without toolbar and status bar, for a host that draws its own.</summary>
    public class CaltanorEmbeddedWindowDotNet : CaltanorWindowBaseDotNet
    {
        public CaltanorEmbeddedWindowDotNet(IntPtr parent, CaltanorApplicationDataDotNet appData, int x, int y, int width, int height, long hInstance)
            : base(Module1.EmbeddedWindow, parent, appData, x, y, width, height, hInstance)
        {
        }
    }

    public class CaltanorSdiWindowDotNet : CaltanorWindowBaseDotNet
    {
        public CaltanorSdiWindowDotNet(IntPtr parent, CaltanorApplicationDataDotNet appData, int x, int y, int width, int height, long hInstance)
            : base(Module1.SdiWindow, parent, appData, x, y, width, height, hInstance)
        {
        }
    }

    /// <summary>The engine's structure editor, showing the model of the active engine window.</summary>
    public unsafe class CaltanorStructEditWindow
    {
        private HWND__* m_NativeWindow;

        public CaltanorStructEditWindow(IntPtr parent, CaltanorApplicationDataDotNet appData, int x, int y, int width, int height, long hInstance)
        {
            // Passes null as the callback, so this window raises no notifications; it has no
            // Handle or command methods.
            this.m_NativeWindow = Module1.CaltanorCreateWindow(Module1.StructEditWindow, (HWND__*)parent.ToPointer(), appData.m_CaltanorAppData,
                x, y, width, height, hInstance, null);
        }

        public void Resize(int x, int y, int width, int height)
        {
            Module1.CaltanorMoveWindow(this.m_NativeWindow, x, y, width, height);
        }
    }
}
