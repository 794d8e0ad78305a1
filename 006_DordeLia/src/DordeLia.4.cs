/*
 * Hosts document windows in a docking MDI control, each tab wrapping a native embedded window, and
 * turns user actions and native window events into DordeLiaNotificationEventArgs raised through
 * OnCaltanorMdiNotification. Opening a file and dropping one both create or feed a
 * RalrenixDocumentWindow. CaltanorWindowNotification, wired per window at open time, routes native
 * events back into the toolbars, the tab selection and the tab titles. Commands reach the native
 * side through shared application data: CommandBuffer is filled before
 * SendRalrenixCommandId(CMD_HANDLECOMMAND) and ResultString is read after it.
 * m_NrOfDocumentWindows is raised on open and lowered or reset in the close handler.
 */
using System;
using System.Data;
using ActiproSoftware.ComponentModel;
using ActiproSoftware.UIStudio.Dock;
using System.Windows.Forms;
using ActiproSoftware.UIStudio.Bar;
using System.IO;
using CaltanorWindowDotNet;


namespace DordeLia
{
    public partial class DordeLia : UserControl 
    {
        #region "Process Command Methods"

        /// <summary>
        /// Listeners get FilebrowserOpened before the dialog and exactly one FilebrowserClosed
        /// after it, whether the user cancels, the dialog throws, or a file is chosen.
        /// </summary>
        private void Process_CMD_OPEN()
        {
            //Show OpenFileDialog, select file name and open the file

            DordeLiaNotificationEventArgs eventArgs;
            var openFileDialog = new OpenFileDialog();
            // With name "X" and extension ".abc" this yields "X Files (*.abc,
            // *.abczip)|*.abc;*.abczip|All files (*.*)|*.*", so zipped variants show next to plain
            // files.
            openFileDialog.Filter = m_CaltanorApplicationData.ApplicationName + " Files (*" +m_CaltanorApplicationData.ApplicationExtension + ", *"+m_CaltanorApplicationData.ApplicationExtension+
                "zip)|*"+m_CaltanorApplicationData.ApplicationExtension+";*"+ m_CaltanorApplicationData.ApplicationExtension + "zip|All files (*.*)|*.*";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FileName = string.Empty;

            // Raised before ShowDialog so the host can react while the modal dialog is up.
            eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.FilebrowserOpened," ", 0);
            OnCaltanorMdiNotification(eventArgs);


            // The try covers only ShowDialog; any exception there is handled like a cancel, so the
            // dialog is disposed and no window is created.
            try
            {
                if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    openFileDialog.Dispose();
                    eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.FilebrowserClosed, " ", 0);
                    OnCaltanorMdiNotification(eventArgs);
                    return;
                }
            }
            catch 
            {
                openFileDialog.Dispose();
                eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.FilebrowserClosed, " ", 0);
                OnCaltanorMdiNotification(eventArgs);
                return;
            }

            eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.FilebrowserClosed," ", 0);
            OnCaltanorMdiNotification(eventArgs);


            // FileName is read before the dialog is disposed on the next line.
            var ralrenixDocWindow = new RalrenixDocumentWindow(m_Hinstance,m_CaltanorApplicationData,dockManager,openFileDialog.FileName);
            openFileDialog.Dispose();
            if (ralrenixDocWindow!=null)
            {
                // Activate selects the tab in the dock manager, while SetActive activates the
                // native window and switches the tab image to index 1.
                ralrenixDocWindow.Activate();
                ralrenixDocWindow.SetActive();
                UpdateDocumentIcons();
                // A return of 0 from HandleCaltanorCommand is taken as success, and only then does
                // ResultString hold the full model name used for the tooltip.
                if (HandleCaltanorCommand("get_fullmodelname") == 0)
                {
                    ralrenixDocWindow.ToolTipText = m_CaltanorApplicationData.ResultString;
                }
                // Subscribing here lets native assembly-mode, filename and activation changes
                // reach CaltanorWindowNotification for this window.
                ralrenixDocWindow.NativeCaltanorWindow.CaltanorNotification += CaltanorWindowNotification;

                //Add CALTANOR Drag & Drop Feature
                ralrenixDocWindow.AllowDrop = true;
                ralrenixDocWindow.DragOver += CaltanorWindow_DragOver;
                ralrenixDocWindow.DragDrop += CaltanorWindow_DragDrop;


                // The window count is raised before Switch2FullState so the state switch and the
                // CaltanorWindowCreated notification see the new window.
                m_NrOfDocumentWindows += 1;
                Switch2FullState();
                // The window Text passed along is the bare file name given to the base
                // constructor, not the full path.
                eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.CaltanorWindowCreated,ralrenixDocWindow.Text, 0);
                OnCaltanorMdiNotification(eventArgs);
            }
        }

       

        /// <summary>
        /// Activates the structure tool window only when it is not already active.
        /// </summary>
        private void Process_CMD_STRUCTEDIT()
        {
            if (structureToolWindow.Active)
            {
                return;
            }
            structureToolWindow.Activate();
        }
        
        /// <summary>
        /// Re-enables every command link on every dockable toolbar; the notification handler calls
        /// this when an assembly mode with IntInfo CMD_DYNPOS_ON is interrupted.
        /// </summary>
        private void Process_CMD_DYNPOS_OFF()
        {
            foreach(DockableToolBar toolBar in barManager.DockableToolBars)
            {
                foreach (BarCommandLink mnu in toolBar.CommandLinks)
                {
                    mnu.Enabled=DefaultableBoolean.True; 
                }
            }
        }
        
        /// <summary>
        /// Disables every command link on every dockable toolbar; called when an assembly mode with
        /// IntInfo CMD_DYNPOS_ON starts.
        /// </summary>
        private void Process_CMD_DYNPOS_ON()
        {
            foreach(DockableToolBar toolBar in barManager.DockableToolBars)
            {
                foreach (BarCommandLink mnu in toolBar.CommandLinks)
                {
                    mnu.Enabled=DefaultableBoolean.False; 
                }
            }
        }

        private void Process_CMD_PROPERTIES()
        {
            // Handle is passed as the owner window of the native dialog.
            CaltanorWinHelpersDotNet.ShowPropertiesDialog(Handle, m_CaltanorApplicationData);
        }

        private void Process_CMD_ABOUT()
        {
            CaltanorWinHelpersDotNet.ShowInfoDialog(Handle, m_CaltanorApplicationData);
        }

       

        #endregion

        #region "Event Handler Methods"

        
        /// <summary>
        /// Only the first dropped path is judged, and it is accepted when it contains the
        /// application extension anywhere as a substring, so "a.abczip" passes as well as "a.abc".
        /// </summary>
        private void CaltanorWindow_DragOver(object sender, DragEventArgs e)
        {
            // Check for the type of data in the DragEventArgs.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // Indexing files[0] assumes the FileDrop data holds at least one path.
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files[0].Contains(m_CaltanorApplicationData.ApplicationExtension))
            {
                // Bit 8 of KeyState is the Ctrl key in WinForms drag events: Ctrl shows Copy,
                // otherwise Link.
                if ((e.KeyState & 8) == 8)
                {
                    e.Effect = DragDropEffects.Copy;
                    return;
                }
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Ctrl-drop inserts the file as a new component into the selected document. A plain drop
        /// replaces the selected document's model. The Ctrl check must stay in step with
        /// CaltanorWindow_DragOver.
        /// </summary>
        private void CaltanorWindow_DragDrop(object sender, DragEventArgs e)
        {
            // The drop goes to the selected document, not to the sender it was dropped on.
            var wnd = (RalrenixDocumentWindow)dockManager.SelectedDocument;

            if (wnd == null) {return;}
            
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }

            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files[0].Contains(m_CaltanorApplicationData.ApplicationExtension))
            {
                if ((e.KeyState & 8) == 8)
                {
                    // For a dropped "C:\a.abc" this builds
                    // comp_load2pos(cmpcalc(_compCount+1,0),"C:\a.abc",0,0,0,0,0,0), placing the
                    // file at the next component index.
                    string cmd = "comp_load2pos(cmpcalc(_compCount+1,0),\"" + files[0] + "\",0,0,0,0,0,0)";
                    m_CaltanorApplicationData.CommandBuffer = "get_information_string(\"" + cmd + "\")";
                    // First send: the native side evaluates get_information_string and leaves its
                    // answer in ResultString.
                    wnd.NativeCaltanorWindow.SendRalrenixCommandId((CaltanorWindowCommandType) CMD_HANDLECOMMAND);
                    m_CaltanorApplicationData.CommandBuffer = "";
                    // That answer becomes the command run by the shared send after the if, so the
                    // Ctrl path makes two native calls.
                    m_CaltanorApplicationData.CommandBuffer = m_CaltanorApplicationData.ResultString;
                }
                else
                {
                    m_CaltanorApplicationData.CommandBuffer = "open(\"" + files[0] + "\")";
                    DordeLiaNotificationEventArgs eventArgs;
                    // ModelnameChanged is raised before the open command is sent below, so it
                    // carries the window's current title.
                    eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.ModelnameChanged, wnd.Text, 0);
                    OnCaltanorMdiNotification(eventArgs);
                    
                }
            }
            else
            {
                return;
            }
            // Single send shared by both drop branches; CommandBuffer is cleared afterwards so a
            // later CMD_HANDLECOMMAND does not rerun the drop command.
            wnd.NativeCaltanorWindow.SendRalrenixCommandId((CaltanorWindowCommandType) CMD_HANDLECOMMAND);


            m_CaltanorApplicationData.CommandBuffer = "";
        }

        /// <summary>
        /// Closing the structure tool window is ignored by key, so it never touches the document
        /// count or state.
        /// </summary>
        private void dockManager_WindowClosed(object sender, TabbedMdiWindowEventArgs e)
        {
            // Check if the closed window is the structEdit Window, then we dont Delete our own document window 
            if ((e.TabbedMdiWindow.Key != null) && (e.TabbedMdiWindow.Key == "CaltanorStructureWindow"))
            {
                return;
            }

            //Check if the Closed Window is the last one
            if (dockManager.DocumentWindows.Count == 0)
            {
                return;
            }

            // The dock manager's newly selected document is activated so its native window and tab
            // image follow the selection.
            var wnd = (RalrenixDocumentWindow)dockManager.SelectedDocument;
            if (wnd != null)
            {
                wnd.Activate();
                wnd.SetActive();
            }
            DordeLiaNotificationEventArgs eventArgs;
            // A count of one is handled as the last document: the counter is reset to 0 instead of
            // decremented, the control goes back to its init state, and LastCaltanorWindowDeleted
            // is raised instead of CaltanorWindowDeleted.
            if (dockManager.DocumentWindows.Count == 1)
            {
                m_NrOfDocumentWindows = 0;
                Switch2InitState();
                eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.LastCaltanorWindowDeleted, "", 0);
                OnCaltanorMdiNotification(eventArgs);
            }
            else
            {
                m_NrOfDocumentWindows -= 1;
                eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.CaltanorWindowDeleted, "", 0);
                OnCaltanorMdiNotification(eventArgs);
            }
        }

        private void dockManager_SelectedDocumentChanged(object sender, TabbedMdiWindowEventArgs e)
        {
            // A selection that is null or not a document window clears the toolbar mode, so
            // document-specific bar state is not left showing.
            if (dockManager.SelectedDocument !=null && dockManager.SelectedDocument is RalrenixDocumentWindow)
            {
                var wnd = (RalrenixDocumentWindow) dockManager.SelectedDocument;
                if (wnd != null)
                {
                    wnd.SetActive();
                    UpdateDocumentIcons();
                    var eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.WindowActivated, wnd.Text, 0);
                    OnCaltanorMdiNotification(eventArgs);
                }
            }
            else
            {
                barManager.SelectedMode = null;
            }
        }

        /// <summary>
        /// Keeps the native structure edit window filling the tool window whenever the tool window
        /// resizes.
        /// </summary>
        private void structToolWindow_SizeChanged(object sender, EventArgs e)
        {
            if (m_NativeCaltanorStructEditWindow != null)
            {
                m_NativeCaltanorStructEditWindow.Resize(0, 0,structureToolWindow.Width, structureToolWindow.Height);
            }
        }

        //handle event of cmigdinative window

        void CaltanorWindowNotification(object sender, CaltanorWindowNotificationEventArgs e)
        {
            // Most native notification types are passed straight through by cast. CMD_DYNPOS_ON
            // start and interrupt also toggle the toolbars and get their own types. Activation and
            // file-name changes update the tabs, and the listed edit, graphic, property, cursor
            // and command-line events are dropped.
            DordeLiaNotificationEventArgs eventArgs;
            switch (e.NotificationType)
            {
                case CaltanorWindowNotificationType.ASSEMBLE_MODE_STARTED:
                    if (e.IntInfo == CMD_DYNPOS_ON)
                    {
                        Process_CMD_DYNPOS_ON();
                        eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.AssembleModeActivated,e.StringInfo,e.IntInfo);
                    }
                    else
                    {
                        // This cast relies on DordeLiaNotificationType sharing numeric values
                        // with CaltanorWindowNotificationType.
                        eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);    
                    }
                    OnCaltanorMdiNotification(eventArgs);
                    break;

                case CaltanorWindowNotificationType.ASSEMBLE_MODE_FINISHED:
                    eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;

                case CaltanorWindowNotificationType.ASSEMBLE_MODE_INTERRUPTED:
                    if (e.IntInfo == CMD_DYNPOS_ON)
                    {
                        Process_CMD_DYNPOS_OFF();
                        eventArgs = new DordeLiaNotificationEventArgs(DordeLiaNotificationType.AssembleModeDeActivated, e.StringInfo, e.IntInfo);
                    }
                    else
                    {
                        eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    }

                    OnCaltanorMdiNotification(eventArgs);
                    break;

                case CaltanorWindowNotificationType.ASSEMBLE_MODE_CANCELED:
                    eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;

                case CaltanorWindowNotificationType.CMIWINDOW_ACTIVATED:
                    // Every ActiveDocuments entry is cast to RalrenixDocumentWindow; IntInfo
                    // carries the native handle, and only a matching tab that is not already
                    // selected is activated.
                    foreach (RalrenixDocumentWindow caltanorApp in dockManager.ActiveDocuments)
                    {
                        if ((caltanorApp.NativeCaltanorWindow.Handle == (IntPtr)e.IntInfo)&&(dockManager.SelectedDocument != caltanorApp))
                        {
                            caltanorApp.Activate();
                        }
                    }
                    break;
                case CaltanorWindowNotificationType.FILENAME_CHANGED:
                  // The new name is applied to the selected document, not to the window that sent
                  // the notification.
                  var wnd = (RalrenixDocumentWindow)dockManager.SelectedDocument;
                    if (wnd == null)
                    {
                        break;
                    }
                    // FileName and Text both take the full string from the notification, while a
                    // freshly opened tab shows only the bare file name.
                    wnd.FileName = e.StringInfo;
                    wnd.Text = e.StringInfo;
                    if (HandleCaltanorCommand("get_fullmodelname") == 0)
                    {
                        wnd.ToolTipText = m_CaltanorApplicationData.ResultString;
                    }
                    eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;

                case CaltanorWindowNotificationType.CAPTION_CHANGED:
                  eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;
                case CaltanorWindowNotificationType.SELECTION_CHANGED:
                   eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;
                case CaltanorWindowNotificationType.MASTERMODE_CHANGED:
                   eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;
                case CaltanorWindowNotificationType.REQ_FOCUS:
                    eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;
                case CaltanorWindowNotificationType.PASTE_DATA:
                    eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;
               
                case CaltanorWindowNotificationType.TEXT_EDIT_FIN:
                    eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;
                // These types are dropped on purpose: no DordeLia notification is raised for them.
                case CaltanorWindowNotificationType.TEXT_EDIT_CANCELED:
                case CaltanorWindowNotificationType.TEXT_EDIT_STARTED:
                case CaltanorWindowNotificationType.GRAPHIC_CHANGED:
                case CaltanorWindowNotificationType.PROPERTY_CHANGED:
                case CaltanorWindowNotificationType.CURSOR_CALLBACK:
                case CaltanorWindowNotificationType.CMD_LINE_ANSWER:
                   break;
                // Types not listed above reach listeners unchanged through the same numeric cast.
                default:
                    eventArgs = new DordeLiaNotificationEventArgs((DordeLiaNotificationType)e.NotificationType, e.StringInfo, e.IntInfo);
                    OnCaltanorMdiNotification(eventArgs);
                    break;
                   
              }
        }


        /// <summary>
        /// The customize form is created once per customize session, owned by the parent form and
        /// shown on every switch into custom mode; leaving custom mode only drops the reference, it
        /// does not close the form here.
        /// </summary>
        private void barManager_CustomizeModeChanged(object sender, EventArgs e)
        {
            if (barManager.CustomizeMode == BarCustomizeMode.Custom)
            {
                if (customizeForm == null)
                {
                    customizeForm = new BarCustomizeForm(barManager,m_CaltanorApplicationData.Language);
                    customizeForm.Owner = ParentForm;
                }

                // Display customize form
                customizeForm.Show();
            }
            else
            {
                customizeForm = null;
            }
        }

        private void barManager_CommandUpdate(object sender, BarCommandLinkEventArgs e)
        {
            // Localizes the runtime "Customize" command text when the application language is
            // "de".
            if ((e.Command.FullName == "~RunTimeCustomize.Customize")&&(m_CaltanorApplicationData.Language=="de"))
            {
                e.Command.Text = "Anpassen...";
            }
        }


        #endregion

        #region "Events"

        //Define CaltanorMdi Notification

        protected virtual void OnCaltanorMdiNotification(DordeLiaNotificationEventArgs e)
        {
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot cause a NullReferenceException.
            DordeLiaNotificationEventHandler handler = notificationHandler;
            if (handler != null) handler(this, e);
        }


        private void barManager_CustomizeSelectedCommandLinkChanged(object sender, BarCommandLinkEventArgs e)
        {
            // Forwards the link selection only while a customize form exists.
            if (customizeForm != null)
            {
                customizeForm.UpdateSelectedCommandLink(e.CommandLink);
            }
        }

        #endregion

        #region "Nested Classes"

        /// <summary>
        /// Groups a DockManager, the owning DordeLia control and a document index that starts at 1.
        /// </summary>
        internal class BarFormContext
        {
            internal DockManager DockManager;
            internal DordeLia Form;
            internal int DocumentIndex = 1;
        }

        /// <summary>
        /// Document tab whose base receives the full path and the bare file name. It hosts a native
        /// embedded window parented to its own handle. ImageIndex 0 marks a tab not yet activated
        /// and 1 one that SetActive has run on.
        /// </summary>
        internal class RalrenixDocumentWindow : DocumentWindow
        {
            public CaltanorEmbeddedWindowDotNet NativeCaltanorWindow;

            public RalrenixDocumentWindow(long m_Hinstance, CaltanorApplicationDataDotNet caltanorAppData, DockManager dockManager, string filename): base(dockManager, filename, Path.GetFileName(filename), null, null)
            {
                FileName = filename;
                ImageIndex = 0;
                // Reading Handle forces creation of the tab's window handle so the native window
                // can be parented to it; the initial 500x300 size is replaced on the next resize.
                NativeCaltanorWindow = new CaltanorEmbeddedWindowDotNet(Handle, caltanorAppData, 0, 0, 500, 300,m_Hinstance);
                
                //Open file if it exists  
                if (File.Exists(filename))
                {
                    // A path that does not exist yet leaves an empty native window; no open
                    // command is sent.
                    NativeCaltanorWindow.SendRalrenixCommandString("open(\"" + filename + "\")");
                }
            }

            public void SetActive()
            {
                // Does nothing before the native window exists, so the image index changes only
                // together with real activation.
                if (NativeCaltanorWindow !=null)
                {
                    NativeCaltanorWindow.SetActive();
                    ImageIndex = 1;
                }
            }


            /// <summary>
            /// The base resize runs first so Width and Height are current. The null check covers
            /// resizes during base construction, before NativeCaltanorWindow is assigned.
            /// </summary>
            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                if (NativeCaltanorWindow != null)
                {
                    NativeCaltanorWindow.Resize(0, 0, Width, Height); 
                }
            }




        }


        #endregion



    }
}
