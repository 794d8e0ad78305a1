/*
 * Hosts native document windows in a docking and toolbar user control, and routes commands,
 * shortcut keys and toolbar clicks to the active document. Initialize must run once with the
 * application data: it resolves command IDs by name, creates the structure editor window, restores
 * the saved layout, collects the toolbar shortcuts and disables the toolbars. After that,
 * HandleCaltanorCommand dispatches by numeric ID or by string. Commands it does not handle locally
 * are forwarded to the selected document's native window. New documents bump a shared document
 * counter kept in the BarFormContext stored in barManager.Tag, and they raise the
 * DordeLiaNotification event.
 */
namespace DordeLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using CaltanorWindowDotNet;
    using ActiproSoftware.ComponentModel;
    using ActiproSoftware.UIStudio.Bar;
    using ActiproSoftware.UIStudio.Dock;
    using ActiproSoftware.UIStudio.TabStrip;
    using ActiproSoftware.Drawing;

    public partial class DordeLia : UserControl
    {
        public event DordeLiaNotificationEventHandler DordeLiaNotification
        {
            // Synchronized accessors lock on this control instance, so adding and removing
            // handlers from different threads is serialized.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.notificationHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.notificationHandler -= value;
            }
        }

        /// <summary>
        /// Forwards some key-down messages to the selected document's native window and then tries
        /// to match the key chord against the shortcut table. When no document is selected, the
        /// base handling runs and the shortcut table is not consulted.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            RalrenixDocumentWindow selectedDocument = (RalrenixDocumentWindow) this.dockManager.SelectedDocument;
            // The cast expects every document in the dock manager to be a RalrenixDocumentWindow;
            // any other document type would throw here.
            if (selectedDocument == null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            switch (msg.Msg)
            {
                // Only message 0x100 is inspected, and only when its wParam is 0x25 through 0x28
                // (written as 40 in decimal); that contiguous range is passed straight on to the
                // native window.
                case 0x100:
                    switch (((int) msg.WParam))
                    {
                        case 0x25:
                        case 0x26:
                        case 0x27:
                        case 40:
                            selectedDocument.NativeCaltanorWindow.StdWindowsMessage((uint) msg.Msg, (uint) ((int) msg.WParam), (int) msg.LParam);
                            break;
                    }
                    break;
            }
            // Builds a chord key such as "Ctrl+Shift+S" from the modifier flags in the fixed order
            // Ctrl, Shift, Alt.
            string str = "";
            if ((keyData & Keys.Control) == Keys.Control)
            {
                str = str + "Ctrl+";
            }
            if ((keyData & Keys.Shift) == Keys.Shift)
            {
                str = str + "Shift+";
            }
            if ((keyData & Keys.Alt) == Keys.Alt)
            {
                str = str + "Alt+";
            }
            // Keys.ToString() lists the base key first and the modifiers after commas (for example
            // "S, Shift, Control"), so element 0 is the bare key name.
            str = str + keyData.ToString().Split(new char[] { ',' })[0];
            BarButtonCommand command = null;
            // A hit requires the built string to equal a key stored by UpdateCommands from
            // BarKeyboardShortcut.GetKeyString; a chord formatted differently is silently ignored.
            if ((this.m_Shortcuts != null) && this.m_Shortcuts.TryGetValue(str, out command))
            {
                this.barManager.RaiseCommand(command);
            }
            // Returns false even after raising a command, so the key is still reported as
            // unprocessed to the rest of the message chain.
            return false;
        }

        public int NrOfDocumentWindows
        {
            get
            {
                return this.m_NrOfDocumentWindows;
            }
        }

        /// <summary>
        /// The BarFormContext put in barManager.Tag is later read by Process_CMD_NEW and
        /// Process_CMD_NEWFROM2DFILE to number new documents, so the Tag must not be replaced.
        /// </summary>
        public DordeLia()
        {
            this.InitializeComponent();
            BarFormContext context = new BarFormContext();
            context.DockManager = this.dockManager;
            context.Form = this;
            this.barManager.Tag = context;
            this.m_Resources = new ComponentResourceManager(typeof(DordeLia));
            this.m_Shortcuts = new Dictionary<string, BarButtonCommand>();
            this.m_IsInit = false;
            // Application data stays null until Initialize; members that read it, such as
            // SaveLayout, depend on Initialize having run first.
            this.m_CaltanorApplicationData = null;
            this.m_Hinstance = 0L;
            this.m_NrOfDocumentWindows = 0;
        }

        /// <summary>
        /// Refreshes only the currently selected document's native window; with no selection,
        /// nothing happens.
        /// </summary>
        public void RefreshCadWindow()
        {
            RalrenixDocumentWindow selectedDocument = (RalrenixDocumentWindow) this.dockManager.SelectedDocument;
            if (selectedDocument != null)
            {
                selectedDocument.NativeCaltanorWindow.Refresh();
            }
        }

        /// <summary>
        /// Must be called once before commands work: HandleCaltanorCommand returns -1 until m_IsInit is
        /// set at the end. Command IDs absent from the application data keep their previous values.
        /// </summary>
        public int Initialize(long instance, CaltanorApplicationDataDotNet caltanorApplicationData)
        {
            // When the name is missing, TryGetValue leaves def at its default, so the null check
            // below skips the assignment.
            CommandInfoDef def;
            this.m_Hinstance = instance;
            this.m_CaltanorApplicationData = caltanorApplicationData;
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_STRUCTEDIT", out def);
            if (def != null)
            {
                this.CMD_STRUCTEDIT = def.CommandID;
            }
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_NEW", out def);
            if (def != null)
            {
                this.CMD_NEW = def.CommandID;
            }
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_NEWFROM2DFILE", out def);
            if (def != null)
            {
                this.CMD_NEWFROM2DFILE = def.CommandID;
            }
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_OPEN", out def);
            if (def != null)
            {
                this.CMD_OPEN = def.CommandID;
            }
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_CLOSE", out def);
            if (def != null)
            {
                this.CMD_CLOSE = def.CommandID;
            }
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_PROPERTIES", out def);
            if (def != null)
            {
                this.CMD_PROPERTIES = def.CommandID;
            }
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_ABOUT", out def);
            if (def != null)
            {
                this.CMD_ABOUT = def.CommandID;
            }
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_DYNPOS_ON", out def);
            if (def != null)
            {
                this.CMD_DYNPOS_ON = def.CommandID;
            }
            this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_DYNPOS_OFF", out def);
            if (def != null)
            {
                this.CMD_DYNPOS_OFF = def.CommandID;
            }
            // The struct-edit position value is written before the structure editor window is
            // created from the same application data.
            this.m_CaltanorApplicationData.PosStructEdit = 0x65;
            // The native structure editor is created as a child of the structureToolWindow handle
            // and sized to that tool window's current width and height.
            this.m_NativeCaltanorStructEditWindow = new CaltanorStructEditWindow(this.structureToolWindow.Handle, this.m_CaltanorApplicationData, 0, 0, this.structureToolWindow.Width, this.structureToolWindow.Height, this.m_Hinstance);
            // The layout is loaded before UpdateCommands runs, so the shortcuts and translations
            // are applied to the restored toolbars.
            this.LoadLayoutOnStart();
            this.UpdateCommands();
            // With zero documents open, this disables every toolbar link until the first document
            // is created.
            this.Switch2InitState();
            this.m_IsInit = true;
            return 0;
        }

        /// <summary>
        /// The flat and non-flat branches differ only in the bar renderer; the dock and tab strip
        /// renderers are the same in both. Always returns 0.
        /// </summary>
        public int SetRenderStyle(bool flat)
        {
            if (flat)
            {
                this.barManager.Renderer = new VisualStudio2002BarRenderer();
                this.dockManager.DockRenderer = new VisualStudio2005DockRenderer();
                this.dockManager.TabbedMdiContainerTabStripRenderer = new VisualStudio2005DocumentWindowTabStripRenderer();
                this.dockManager.ToolWindowContainerTabStripRenderer = new VisualStudio2005ToolWindowTabStripRenderer();
            }
            else
            {
                this.barManager.Renderer = new Office2003BarRenderer(WindowsColorSchemeType.Silver);
                this.dockManager.DockRenderer = new VisualStudio2005DockRenderer();
                this.dockManager.TabbedMdiContainerTabStripRenderer = new VisualStudio2005DocumentWindowTabStripRenderer();
                this.dockManager.ToolWindowContainerTabStripRenderer = new VisualStudio2005ToolWindowTabStripRenderer();
            }
            return 0;
        }

        /// <summary>
        /// The schema name is matched case-sensitively, for example "black" in lower case but
        /// "Silver" capitalised. An unrecognised schema, or a flat request, leaves the renderers
        /// exactly as the switch or the flat branch sets them, and the method always returns 0.
        /// </summary>
        public int SetRenderStyle(bool flat, string schema)
        {
            if (flat)
            {
                this.barManager.Renderer = new VisualStudio2002BarRenderer();
                this.dockManager.DockRenderer = new VisualStudio2005DockRenderer();
                this.dockManager.TabbedMdiContainerTabStripRenderer = new VisualStudio2005DocumentWindowTabStripRenderer();
                this.dockManager.ToolWindowContainerTabStripRenderer = new VisualStudio2005ToolWindowTabStripRenderer();
            }
            else
            {
                WindowsColorScheme scheme;
                switch (schema)
                {
                    case "LunaBlue":
                        this.barManager.Renderer = new Office2003BarRenderer(WindowsColorSchemeType.LunaBlue);
                        this.dockManager.DockRenderer = new Office2003DockRenderer(WindowsColorSchemeType.LunaBlue);
                        this.dockManager.TabbedMdiContainerTabStripRenderer = new Office2003DocumentWindowTabStripRenderer(WindowsColorSchemeType.LunaBlue);
                        this.dockManager.ToolWindowContainerTabStripRenderer = new Office2003ToolWindowTabStripRenderer(WindowsColorSchemeType.LunaBlue);
                        break;
                    case "black":
                        // This builds a custom Black-type scheme and then overrides its form and
                        // toolbar gradients. In each pair of repeated assignments, the later one
                        // is the value that is kept.
                        scheme = new WindowsColorScheme("Black", WindowsColorSchemeType.Black, Color.FromArgb(130, 130, 130));
                        scheme.FormBackGradientBegin = Color.FromArgb(0x44, 0x44, 0x44);
                        scheme.FormBackGradientEnd = Color.FromArgb(0x44, 0x44, 0x44);
                        scheme.FormBackGradientBegin = Color.FromArgb(0x53, 0x53, 0x53);
                        scheme.FormBackGradientEnd = Color.FromArgb(0x53, 0x53, 0x53);
                        scheme.ToolBarBackGradientBegin = Color.FromArgb(180, 180, 180);
                        scheme.ToolBarBackGradientEnd = Color.FromArgb(180, 180, 180);
                        scheme.ToolBarBackGradientMiddle = Color.FromArgb(180, 180, 180);
                        this.barManager.Renderer = new Office2003BarRenderer(scheme);
                        this.dockManager.DockRenderer = new Office2003DockRenderer(scheme);
                        this.dockManager.TabbedMdiContainerTabStripRenderer = new Office2003VisualStudio2005Beta2ToolWindowTabStripRenderer(scheme);
                        this.dockManager.ToolWindowContainerTabStripRenderer = new Office2003ToolWindowTabStripRenderer(scheme);
                        break;
                    case "Vista":
                        // This is named "Black" and uses the Black scheme type, but with the same
                        // base color that the Silver case uses.
                        scheme = new WindowsColorScheme("Black", WindowsColorSchemeType.Black, Color.FromArgb(0xb1, 0xb8, 0xc1));
                        scheme.FormBackGradientBegin = Color.FromArgb(0x44, 0x44, 0x44);
                        scheme.FormBackGradientEnd = Color.FromArgb(0x44, 0x44, 0x44);
                        this.barManager.Renderer = new Office2003BarRenderer(scheme);
                        this.dockManager.DockRenderer = new Office2003DockRenderer(scheme);
                        this.dockManager.TabbedMdiContainerTabStripRenderer = new Office2003VisualStudio2005Beta2ToolWindowTabStripRenderer(scheme);
                        this.dockManager.ToolWindowContainerTabStripRenderer = new Office2003ToolWindowTabStripRenderer(scheme);
                        break;
                    case "Silver":
                        scheme = new WindowsColorScheme("Silver", WindowsColorSchemeType.Silver, Color.FromArgb(0xb1, 0xb8, 0xc1));
                        scheme.FormBackGradientBegin = Color.FromArgb(0xd0, 0xd4, 0xdd);
                        scheme.FormBackGradientEnd = Color.FromArgb(0xd0, 0xd4, 0xdd);
                        scheme.FormBackGradientBegin = Color.FromArgb(240, 240, 240);
                        scheme.FormBackGradientEnd = Color.FromArgb(240, 240, 240);
                        scheme.ToolBarBackGradientBegin = Color.FromArgb(0xe5, 0xe4, 0xe8);
                        scheme.ToolBarBackGradientEnd = Color.FromArgb(0xe5, 0xe4, 0xe8);
                        scheme.ToolBarBackGradientMiddle = Color.FromArgb(0xe5, 0xe4, 0xe8);
                        this.barManager.Renderer = new Office2003BarRenderer(scheme);
                        this.dockManager.DockRenderer = new Office2003DockRenderer(scheme);
                        this.dockManager.TabbedMdiContainerTabStripRenderer = new Office2003VisualStudio2005Beta2ToolWindowTabStripRenderer(scheme);
                        this.dockManager.ToolWindowContainerTabStripRenderer = new Office2003ToolWindowTabStripRenderer(scheme);
                        break;
                    case "System":
                        this.barManager.Renderer = new Office2003BarRenderer(WindowsColorScheme.VisualStudio2005);
                        this.dockManager.DockRenderer = new Office2003DockRenderer(WindowsColorScheme.VisualStudio2005);
                        this.dockManager.TabbedMdiContainerTabStripRenderer = new Office2003DocumentWindowTabStripRenderer(WindowsColorScheme.VisualStudio2005);
                        this.dockManager.ToolWindowContainerTabStripRenderer = new Office2003ToolWindowTabStripRenderer(WindowsColorScheme.VisualStudio2005);
                        break;
                }
            }
            return 0;
        }

        /// <summary>
        /// Fills m_Shortcuts from the keyboard shortcuts of the bar commands and applies
        /// translations. Dictionary.Add throws if two shortcuts produce the same key string, or if
        /// this runs a second time on the same dictionary.
        /// </summary>
        private void UpdateCommands()
        {
            CommandInfoDef def;
            this.structureToolWindow.Text = this.m_CaltanorApplicationData.GetStaticTranslation("StructureEditor");
            this.structureToolWindow.TitleBarText = this.m_CaltanorApplicationData.GetStaticTranslation("StructureEditor");
            foreach (BarCommand command in this.barManager.Commands)
            {
                // The exact type comparison excludes subclasses of BarButtonCommand, so only plain
                // button commands can be reached through ProcessCmdKey.
                if ((command.GetType() == typeof(BarButtonCommand)) && (command.KeyboardShortcuts.Count > 0))
                {
                    foreach (BarKeyboardShortcut shortcut in command.KeyboardShortcuts)
                    {
                        string keyString = BarKeyboardShortcut.GetKeyString(shortcut.Key);
                        this.m_Shortcuts.Add(keyString, (BarButtonCommand) command);
                    }
                }
            }
            // For the language "en", the designer texts are kept. For any other language, tooltips
            // are replaced with command titles found by command name, and toolbar captions are
            // replaced with translations keyed by the toolbar Key.
            if (this.m_CaltanorApplicationData.Language != "en")
            {
                foreach (BarCommand command2 in this.barManager.Commands)
                {
                    if (this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue(command2.Name, out def))
                    {
                        command2.ToolTipText = def.CommandTitle;
                    }
                }
                // The toolbars are copied into a list first, so the captions are changed while
                // iterating a snapshot rather than the manager's live collection.
                List<DockableToolBar> list = new List<DockableToolBar>();
                foreach (DockableToolBar bar in this.barManager.DockableToolBars)
                {
                    list.Add(bar);
                }
                foreach (DockableToolBar bar2 in list)
                {
                    bar2.Text = this.m_CaltanorApplicationData.GetStaticTranslation(bar2.Key);
                }
                list.Clear();
            }
        }

        /// <summary>
        /// Enables every command link on every dockable toolbar, but only when at least one
        /// document window is counted.
        /// </summary>
        private void Switch2FullState()
        {
            if (this.m_NrOfDocumentWindows != 0)
            {
                foreach (DockableToolBar bar in this.barManager.DockableToolBars)
                {
                    foreach (BarCommandLink link in bar.CommandLinks)
                    {
                        link.Enabled = DefaultableBoolean.True;
                    }
                }
            }
        }

        /// <summary>
        /// Disables every command link on every dockable toolbar when the document count is zero or
        /// below; otherwise it does nothing.
        /// </summary>
        private void Switch2InitState()
        {
            if (this.m_NrOfDocumentWindows <= 0)
            {
                foreach (DockableToolBar bar in this.barManager.DockableToolBars)
                {
                    foreach (BarCommandLink link in bar.CommandLinks)
                    {
                        link.Enabled = DefaultableBoolean.False;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the bar layout and the tool window layout under AppDataPath. Any exception is
        /// swallowed, so a failed save leaves no trace and the next start uses whatever files
        /// exist.
        /// </summary>
        public void SaveLayout()
        {
            try
            {
                this.barManager.SaveBarLayoutToFile(this.m_CaltanorApplicationData.AppDataPath + @"\CaltanorDockControlBarLayout.xml", false);
                this.dockManager.SaveToolWindowLayoutToFile(this.m_CaltanorApplicationData.AppDataPath + @"\CaltanorDockControlWindowLayout.xml", true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The window layout is only attempted when the bar layout file exists. A file that fails
        /// to load is deleted, so the next start falls back to the designer layout instead of
        /// failing again.
        /// </summary>
        private void LoadLayoutOnStart()
        {
            if (File.Exists(this.m_CaltanorApplicationData.AppDataPath + @"\CaltanorDockControlBarLayout.xml"))
            {
                try
                {
                    this.barManager.LoadBarLayoutFromFile(this.m_CaltanorApplicationData.AppDataPath + @"\CaltanorDockControlBarLayout.xml");
                }
                catch
                {
                    File.Delete(this.m_CaltanorApplicationData.AppDataPath + @"\CaltanorDockControlBarLayout.xml");
                }
                if (File.Exists(this.m_CaltanorApplicationData.AppDataPath + @"\CaltanorDockControlWindowLayout.xml"))
                {
                    try
                    {
                        this.dockManager.LoadToolWindowLayoutFromFile(this.m_CaltanorApplicationData.AppDataPath + @"\CaltanorDockControlWindowLayout.xml");
                    }
                    catch
                    {
                        File.Delete(this.m_CaltanorApplicationData.AppDataPath + @"\CaltanorDockControlWindowLayout.xml");
                    }
                }
            }
        }

        /// <summary>
        /// Gives the selected document image index 1 and every other open document image index 0,
        /// which marks the active tab.
        /// </summary>
        private void UpdateDocumentIcons()
        {
            if (this.m_NrOfDocumentWindows != 0)
            {
                foreach (DocumentWindow window in this.dockManager.ActiveDocuments)
                {
                    if (window == this.dockManager.SelectedDocument)
                    {
                        window.ImageIndex = 1;
                    }
                    else
                    {
                        window.ImageIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Returns -1 before Initialize and 0 otherwise. IDs for new, new-from-2D, open, close,
        /// structure edit, properties and about are handled locally and return at once.
        /// </summary>
        public int HandleCaltanorCommand(int commandID)
        {
            int num = -1;
            if (!this.m_IsInit)
            {
                return num;
            }
            if (commandID == this.CMD_NEW)
            {
                this.Process_CMD_NEW();
                return 0;
            }
            if (commandID == this.CMD_NEWFROM2DFILE)
            {
                this.Process_CMD_NEWFROM2DFILE();
                return 0;
            }
            if (commandID == this.CMD_OPEN)
            {
                this.Process_CMD_OPEN();
                return 0;
            }
            if (commandID == this.CMD_CLOSE)
            {
                this.Process_CMD_CLOSE();
                return 0;
            }
            if (commandID == this.CMD_STRUCTEDIT)
            {
                this.Process_CMD_STRUCTEDIT();
                return 0;
            }
            if (commandID == this.CMD_PROPERTIES)
            {
                this.Process_CMD_PROPERTIES();
                return 0;
            }
            if (commandID == this.CMD_ABOUT)
            {
                this.Process_CMD_ABOUT();
                return 0;
            }
            // The two dynamic-position commands run locally and then fall through, so they are
            // also forwarded. For example, an ID matching CMD_DYNPOS_ON calls
            // Process_CMD_DYNPOS_ON and then sends the same ID to the selected document.
            if (commandID == this.CMD_DYNPOS_ON)
            {
                this.Process_CMD_DYNPOS_ON();
            }
            else if (commandID == this.CMD_DYNPOS_OFF)
            {
                this.Process_CMD_DYNPOS_OFF();
            }
            // Any ID not matched above reaches the selected document's native window; with no
            // selection, it is dropped and 0 is still returned.
            RalrenixDocumentWindow selectedDocument = (RalrenixDocumentWindow) this.dockManager.SelectedDocument;
            if (selectedDocument != null)
            {
                selectedDocument.NativeCaltanorWindow.SendRalrenixCommandId(commandID);
            }
            return 0;
        }

        /// <summary>
        /// The string form handles the log-file switches and a subset of the named commands
        /// locally. Every other string, including the two dynamic-position commands after they run,
        /// is passed to the selected document through the CommandBuffer.
        /// </summary>
        public int HandleCaltanorCommand(string commandString)
        {
            int num = -1;
            if (!this.m_IsInit)
            {
                return num;
            }
            RalrenixDocumentWindow selectedDocument;
            switch (commandString)
            {
                case "CMD_LISTFILE_ON":
                    CaltanorWinHelpersDotNet.HandleLogFileOutput(this.m_CaltanorApplicationData, true);
                    return 0;
                case "CMD_LISTFILE_OFF":
                    CaltanorWinHelpersDotNet.HandleLogFileOutput(this.m_CaltanorApplicationData, false);
                    return 0;
                case "CMD_NEW":
                    this.Process_CMD_NEW();
                    return 0;
                case "CMD_NEWFROM2DFILE":
                    this.Process_CMD_NEWFROM2DFILE();
                    return 0;
                case "CMD_OPEN":
                    this.Process_CMD_OPEN();
                    return 0;
                case "CMD_STRUCTEDIT":
                    this.Process_CMD_STRUCTEDIT();
                    return 0;
                case "CMD_DYNPOS_ON":
                    this.Process_CMD_DYNPOS_ON();
                    break;
                case "CMD_DYNPOS_OFF":
                    this.Process_CMD_DYNPOS_OFF();
                    break;
            }
            selectedDocument = (RalrenixDocumentWindow) this.dockManager.SelectedDocument;
            if (selectedDocument != null)
            {
                // The command text travels in the shared CommandBuffer while the fixed
                // CMD_HANDLECOMMAND ID is sent, and the buffer is reset to empty afterwards so a
                // later send does not reuse stale text.
                this.m_CaltanorApplicationData.CommandBuffer = commandString;
                selectedDocument.NativeCaltanorWindow.SendRalrenixCommandId((CaltanorWindowCommandType) CMD_HANDLECOMMAND);
                this.m_CaltanorApplicationData.CommandBuffer = "";
            }
            return 0;
        }

        /// <summary>
        /// Treats the clicked command's Text as a command name. An empty Text shows a
        /// not-implemented message, and with no selected document a non-empty command is ignored
        /// without a message.
        /// </summary>
        private void barManager_CommandClick(object sender, BarCommandLinkEventArgs e)
        {
            CommandInfoDef def;
            string text = e.Command.Text;
            if (text.Length <= 0)
            {
                MessageBox.Show(this, string.Format("The command '{0}' has not been implemented.", e.Command.FullName), "Not Implemented", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (((RalrenixDocumentWindow) this.dockManager.SelectedDocument) != null)
            {
                // Any text containing "set_shaderdisplay" goes through the string dispatcher and
                // ends up in the CommandBuffer path. Other names must resolve through
                // CommandNameInformation to a numeric ID.
                if (text.Contains("set_shaderdisplay"))
                {
                    this.HandleCaltanorCommand(text);
                }
                else if (this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue(text, out def))
                {
                    this.HandleCaltanorCommand(def.CommandID);
                }
                else
                {
                    MessageBox.Show(this, string.Format("The command '{0}' has not been found.", e.Command.FullName), "Not Implemented", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// After closing the selected document, the dock manager's new selection, if there is one,
        /// is activated and the tab icons are updated.
        /// </summary>
        private void Process_CMD_CLOSE()
        {
            if (this.dockManager.SelectedDocument != null)
            {
                this.dockManager.SelectedDocument.Close();
            }
            RalrenixDocumentWindow selectedDocument = (RalrenixDocumentWindow) this.dockManager.SelectedDocument;
            if (selectedDocument != null)
            {
                selectedDocument.Activate();
                selectedDocument.SetActive();
                this.UpdateDocumentIcons();
            }
        }

        /// <summary>
        /// Creates a numbered document window, activates it, wires its native notifications and
        /// drag-and-drop handlers, increments the document count and enables the toolbars.
        /// </summary>
        private void Process_CMD_NEW()
        {
            BarFormContext structure = (BarFormContext) this.barManager.Tag;
            // The index is read before it is incremented. For example, when DocumentIndex is 3,
            // the window is titled "Document3" followed by ApplicationExtension, and the shared
            // counter becomes 4.
            int documentIndex = structure.DocumentIndex;
            structure.DocumentIndex = documentIndex + 1;
            RalrenixDocumentWindow window = new RalrenixDocumentWindow(this.m_Hinstance, this.m_CaltanorApplicationData, this.dockManager, "Document" + documentIndex + this.m_CaltanorApplicationData.ApplicationExtension);
            if (window != null)
            {
                window.Activate();
                window.SetActive();
                this.UpdateDocumentIcons();
                window.NativeCaltanorWindow.CaltanorNotification += new CaltanorEmbeddedWindowDotNet.CaltanorWindowNotificationEventHandler(this.CaltanorWindowNotification);
                window.AllowDrop = true;
                window.DragOver += new DragEventHandler(this.CaltanorWindow_DragOver);
                window.DragDrop += new DragEventHandler(this.CaltanorWindow_DragDrop);
                // The count is incremented before Switch2FullState, because that method does
                // nothing while the count is zero.
                this.m_NrOfDocumentWindows++;
                this.Switch2FullState();
                DordeLiaNotificationEventArgs e = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.CaltanorWindowCreated, window.Text, 0);
                // Listeners receive the created-window notification with the window's Text and 0
                // as its last value.
                this.OnCaltanorMdiNotification(e);
            }
        }

        /// <summary>
        /// Same creation steps as Process_CMD_NEW, and then the new-from-2D command ID is sent to
        /// the new window's native side.
        /// </summary>
        private void Process_CMD_NEWFROM2DFILE()
        {
            CommandInfoDef def;
            BarFormContext structure = (BarFormContext) this.barManager.Tag;
            int documentIndex = structure.DocumentIndex;
            structure.DocumentIndex = documentIndex + 1;
            RalrenixDocumentWindow window = new RalrenixDocumentWindow(this.m_Hinstance, this.m_CaltanorApplicationData, this.dockManager, "Document" + documentIndex + this.m_CaltanorApplicationData.ApplicationExtension);
            if (window != null)
            {
                window.Activate();
                window.SetActive();
                this.UpdateDocumentIcons();
                window.NativeCaltanorWindow.CaltanorNotification += new CaltanorEmbeddedWindowDotNet.CaltanorWindowNotificationEventHandler(this.CaltanorWindowNotification);
                window.AllowDrop = true;
                window.DragOver += new DragEventHandler(this.CaltanorWindow_DragOver);
                window.DragDrop += new DragEventHandler(this.CaltanorWindow_DragDrop);
                this.m_NrOfDocumentWindows++;
                this.Switch2FullState();
                // The ID is looked up by name here rather than taken from the CMD_NEWFROM2DFILE
                // field; if the name is absent, the window is still created and announced, but no
                // command is sent.
                if (this.m_CaltanorApplicationData.CommandNameInformation.TryGetValue("CMD_NEWFROM2DFILE", out def))
                {
                    window.NativeCaltanorWindow.SendRalrenixCommandId(def.CommandID);
                }
                DordeLiaNotificationEventArgs e = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.CaltanorWindowCreated, window.Text, 0);
                this.OnCaltanorMdiNotification(e);
            }
        }
    }
}
