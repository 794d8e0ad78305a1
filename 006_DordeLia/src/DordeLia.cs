/*
 * Hosts docking windows and toolbars inside a Windows Forms user control and keeps the state it
 * shares with native Caltanor objects. Win32 message and key constants sit beside a separate set
 * of key codes, and command identifiers are held in instance fields. Disposal saves the layout
 * before any components are released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ActiproSoftware.UIStudio.Dock;
using ActiproSoftware.UIStudio;
using ActiproSoftware.UIStudio.Bar;

using CaltanorWindowDotNet;


namespace DordeLia
{
	public partial class DordeLia : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// These values are the standard Win32 message numbers for notifications, commands and
		/// keyboard input.
		/// </summary>
		private const int WM_NOTIFY = 0x4E;
		private const int WM_COMMAND = 0x111;
		private const int CMD_HANDLECOMMAND = 0xEDE;
		private const int WM_KEYDOWN = 0x100;
		private const int WM_KEYUP = 0x101;
		private const int WM_CHAR = 0x102;

		/// <summary>
		/// These are the standard Win32 virtual-key codes for the arrow keys, Page Up, Page Down
		/// and F1.
		/// </summary>
		private const int VK_LEFT = 0x25;
		private const int VK_UP = 0x26;
		private const int VK_RIGHT = 0x27;
		private const int VK_DOWN = 0x28;
		private const int VK_PRIOR = 0x21;
		private const int VK_NEXT = 0x22;
		private const int VK_F1 = 0x70;

		/// <summary>
		/// These codes are numbered separately from the virtual-key codes above.
		/// </summary>
		private const int AFL_FEIN = 148;
		private const int AFL_GROB = 149;
		private const int KEY_UP = 150;
		private const int KEY_DOWN = 151;
		private const int KEY_LEFT = 152;
		private const int KEY_RIGHT = 153;
		private const int KEY_PUP = 154;
		private const int KEY_PDOWN = 155;
		private const int KEY_F1DOWN = 166;
		private const int KEY_F1UP = 170;
		private const int KEY_TAB = 163;

		private System.ComponentModel.IContainer components = null;
		private ActiproSoftware.UIStudio.Dock.DockManager dockManager;
		private ActiproSoftware.UIStudio.Dock.ToolWindow structureToolWindow;
		private ActiproSoftware.UIStudio.Bar.BarDockArea barDockArea3;
		private ActiproSoftware.UIStudio.Bar.BarManager barManager;
		private ActiproSoftware.UIStudio.Bar.BarDockArea barDockArea1;
		private ActiproSoftware.UIStudio.Bar.BarDockArea barDockArea4;
		private ActiproSoftware.UIStudio.Bar.BarDockArea barDockArea2;
		private ActiproSoftware.WinUICore.UIRendererManager rendererManager;
		private ActiproSoftware.UIStudio.Dock.ToolWindowContainer toolWindowContainer1;
		private ImageList imageList;

		private CaltanorApplicationDataDotNet m_CaltanorApplicationData;
		private Int64 m_Hinstance;
		private int m_NrOfDocumentWindows;
		/// <summary>
		/// Unlike the constants above, these command identifiers are mutable fields, so their
		/// values are not fixed at compile time.
		/// </summary>
		private int CMD_STRUCTEDIT;
		private int CMD_NEW;
		private int CMD_NEWFROM2DFILE;
		private int CMD_OPEN;
		private int CMD_CLOSE;
		private int CMD_PROPERTIES;
		private int CMD_ABOUT;
		private int CMD_DYNPOS_ON;
		private int CMD_DYNPOS_OFF;
		private bool m_IsInit = false;
		private CaltanorStructEditWindow m_NativeCaltanorStructEditWindow;
		private BarCustomizeForm customizeForm;
		private System.Collections.Generic.Dictionary<string, ActiproSoftware.UIStudio.Bar.BarButtonCommand> m_Shortcuts;
		private System.ComponentModel.ComponentResourceManager m_Resources;

		private DordeLiaNotificationEventHandler notificationHandler;

		/// <summary>
		/// Store all necessary Data
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The layout is saved first, while the dock and bar managers still exist, and this
			// happens whatever the value of disposing.
			SaveLayout();
			// Components are released only on an explicit dispose, and only if the container was
			// created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
