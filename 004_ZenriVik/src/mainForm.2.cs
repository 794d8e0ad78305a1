/*
 * Localizes the main form's ribbon at run time, fills it with library, shader and recent-file
 * entries, and switches it to its full command set. UpdateCommands walks the quick access toolbar,
 * the application menu and every ribbon tab. It replaces texts with titles looked up by each
 * control's Tag in the app data's command table or static translations, and with fixed German or
 * Korean strings for a few menu entries. InitLibraryRibbon and InitShaderRibbon read the same
 * command table and build one drop-down per menu context, each item wired to the shared ribbon
 * click handler. InitMRUList fills the recent-files drop-down from the registry or else from the
 * user's Recent folder, and Switch2FullMenu rebuilds the toolbar and enables commands and groups.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


using GarraTro; 
using CaltanorWindowDotNet;

using Elegant.Ui;

using Microsoft.Win32;
using System.IO;

using ButtonEx = Elegant.Ui.Button;

namespace ZenriVik
{
	public partial class mainForm : Form
	{
        /// <summary>
        /// Relabels ribbon controls for the current language. Controls are matched by exact runtime
        /// type (GetType() == typeof), so a subclass of Button, ToggleButton or DropDown is
        /// skipped. Any control whose Tag is null, or is not a key in CommandNameInformation, keeps
        /// its current text.
        /// </summary>
        private void UpdateCommands()
        {
            // Only the exact string "en" skips localization; any other value runs the whole pass.
            // Later lines index Language[0], so Language must be non-empty here.
            if(m_CaltanorAppData.Language != "en")
            {
                // Shared out variable for every TryGetValue below; its value is only used when the
                // lookup succeeded.
                CommandInfoDef ci;

                // On the quick access toolbar only the screen tip text is replaced, not Text.
                foreach(object column in this.CaltanorRibbon.QuickAccessToolbarControls)
                {
                    if(column.GetType() == typeof(ButtonEx))
                    {
                        //Update quick access toolbar commands
                        ButtonEx btn = (ButtonEx)column;
                        // Requires a non-null Command as well as a Tag, so a toolbar button
                        // without a command keeps its tip even if its Tag is a known key.
                        if (btn.Tag != null && btn.Command != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(),out ci))
                        {
                            btn.ScreenTip.Text = ci.CommandTitle;
                        }
                    }
                    else if (column.GetType() == typeof(ToggleButton))
                    {
                        //Update quick access toolbar commands
                        ToggleButton btn = (ToggleButton)column;
                        if (btn.Tag != null && btn.Command != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(), out ci))
                        {
                            btn.ScreenTip.Text = ci.CommandTitle;
                        }
                    }
                }

                // Only the first character of Language picks the fixed strings: 'd' gives German,
                // 'k' gives Korean. Any other non-English language keeps the designer texts for
                // the application and options buttons, while command titles below still come from
                // the table.
                if (m_CaltanorAppData.Language[0] == 'd') //German
                {
                    CaltanorRibbon.ApplicationButtonText = "Datei";
                    applicationMenu.OptionsButtonText = "Einstellungen";
                } 
                else if (m_CaltanorAppData.Language[0] == 'k') //Korean
                {
                    // The Korean branch also sets the exit button text, which the German branch
                    // leaves unchanged.
                    CaltanorRibbon.ApplicationButtonText = "파일";
                    applicationMenu.OptionsButtonText = "설정";
                    applicationMenu.ExitButtonText = "끝내기";
                }

                // Application menu items get their visible Text replaced rather than the screen
                // tip, and no Command check is made here.
                foreach (object column in this.applicationMenu.Items)
                {
                    if (column.GetType() == typeof(ButtonEx))
                    {
                        ButtonEx btn = (ButtonEx)column;
                        if (btn.Tag != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(), out ci))
                        {
                            btn.Text = ci.CommandTitle;
                        }
                    }
                    else if (column.GetType() == typeof(ToggleButton))
                    {
                        ToggleButton btn = (ToggleButton)column;
                        if (btn.Tag != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(), out ci))
                        {
                            btn.Text = ci.CommandTitle;
                        }
                    }
                    else if (column.GetType() == typeof(DropDown))
                    {
                        // Top-level submenus take their captions from the fixed Tag names below,
                        // again chosen by Language[0]. Example: with a language starting with 'd',
                        // the drop-down tagged "SUB_MNU_SAVE" becomes "Speichern", and with one
                        // starting with 'k' it becomes "저장". A tag not listed keeps its text, but
                        // its popup items are still relabeled.
                        DropDown button = (DropDown)column;
                        if (button.Tag != null)
                        {
                            if(button.Tag.ToString() == "SUB_MNU_RECENT")
                            {
                                if (m_CaltanorAppData.Language[0] == 'd') //German
                                {
                                    button.Text = "Zuletzt geöffnete Dateien";
                                }
                                else if (m_CaltanorAppData.Language[0] == 'k') //Korean
                                {
                                    button.Text = "최근 문서";
                                }
                            }
                            else if (button.Tag.ToString() == "SUB_MNU_NEW")
                            {
                                if (m_CaltanorAppData.Language[0] == 'd') //German
                                {
                                    button.Text = "Neu";
                                }
                                else if (m_CaltanorAppData.Language[0] == 'k') //Korean
                                {
                                    button.Text = "새 모델";
                                }
                            }
                            else if (button.Tag.ToString() == "SUB_MNU_OPEN")
                            {
                                if (m_CaltanorAppData.Language[0] == 'd') //German
                                {
                                    button.Text = "Öffnen";
                                }
                                else if (m_CaltanorAppData.Language[0] == 'k') //Korean
                                {
                                    button.Text = "열기";
                                }
                            }
                            else if (button.Tag.ToString() == "SUB_MNU_SAVE")
                            {
                                if (m_CaltanorAppData.Language[0] == 'd') //German
                                {
                                    button.Text = "Speichern";
                                }
                                else if (m_CaltanorAppData.Language[0] == 'k') //Korean
                                {
                                    button.Text = "저장";
                                }
                            }
                            else if (button.Tag.ToString() == "SUB_MNU_PRINT")
                            {
                                if (m_CaltanorAppData.Language[0] == 'd') //German
                                {
                                    button.Text = "Drucken";
                                }
                                else if (m_CaltanorAppData.Language[0] == 'k') //Korean
                                {
                                    button.Text = "인쇄";
                                }
                            }
                            else if (button.Tag.ToString() == "SUB_MNU_MEASURE")
                            {
                                if (m_CaltanorAppData.Language[0] == 'd') //German
                                {
                                    button.Text = "Messen";
                                }
                                else if (m_CaltanorAppData.Language[0] == 'k') //Korean
                                {
                                    button.Text = "측정";
                                }
                            }

                            // The cast requires each tagged drop-down in the application menu to
                            // hold a PopupMenu. Only plain Button items inside it are relabeled;
                            // toggle buttons in these popups keep their text.
                            foreach (object obj in ((PopupMenu)button.Popup).Items)
                            {
                                if (obj.GetType() == typeof(ButtonEx))
                                {
                                    ButtonEx btn = (ButtonEx)obj;
                                    if (btn.Tag != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(), out ci))
                                    {
                                        btn.Text = ci.CommandTitle;
                                    }
                                }
                            }
                        }
                    }
                }

                // Ribbon tabs are walked three levels deep: tab page, then group, then control.
                // Tab and group captions come from GetStaticTranslation on the Tag, while buttons
                // use the command table.
                foreach (object column in this.CaltanorRibbon.TabPages)
                {
                    // 1. Tab pages
                    if (column.GetType() == typeof(RibbonTabPage))
                    {
                        RibbonTabPage page = (RibbonTabPage)column;
                        if (page.Tag != null)
                        {
                            // A tab page without a Tag keeps its text, but its groups are still
                            // visited.
                            page.Text = m_CaltanorAppData.GetStaticTranslation(page.Tag.ToString());
                        }

                        foreach (object page_column in page.Controls)
                        {
                            //2. Groups 
                            if (page_column.GetType() == typeof(RibbonGroup))
                            {
                                RibbonGroup group = (RibbonGroup)page_column;
                                // Controls of a group whose Tag is null are not visited at all, so
                                // buttons placed in an untagged group are never relabeled.
                                if (group.Tag != null)
                                {
                                    group.Text = m_CaltanorAppData.GetStaticTranslation(group.Tag.ToString());
                                    foreach (object group_column in group.Controls)
                                    {
                                        //3. Buttons
                                        if (group_column.GetType() == typeof(ButtonEx))
                                        {
                                            ButtonEx btn = (ButtonEx)group_column;
                                            if (btn.Tag != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(), out ci))
                                            {
                                                btn.Text = ci.CommandTitle;
                                            }
                                        }
                                        //3. Toggle Buttons
                                        else if (group_column.GetType() == typeof(ToggleButton))
                                        {
                                            ToggleButton btn = (ToggleButton)group_column;
                                            if (btn.Tag != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(), out ci))
                                            {
                                                btn.Text = ci.CommandTitle;
                                            }
                                        }
                                        else if (group_column.GetType() == typeof(DropDown))
                                        {
                                            // A group drop-down gets a static translation for its
                                            // own caption only when tagged. Its popup items are
                                            // walked even when the drop-down has no Tag, and both
                                            // plain and toggle buttons inside are relabeled by
                                            // command title.
                                            DropDown drop = (DropDown)group_column;
                                            if(drop.Tag != null)
                                            {
                                                drop.Text = m_CaltanorAppData.GetStaticTranslation(drop.Tag.ToString());
                                            }
                                            foreach (object obj in ((PopupMenu)drop.Popup).Items)
                                            {
                                                if (obj.GetType() == typeof(ButtonEx))
                                                {
                                                    ButtonEx btn = (ButtonEx)obj;
                                                    if (btn.Tag != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(), out ci))
                                                    {
                                                        btn.Text = ci.CommandTitle;
                                                    }
                                                }
                                                else if (obj.GetType() == typeof(ToggleButton))
                                                {
                                                    ToggleButton btn = (ToggleButton)obj;
                                                    if (btn.Tag != null && m_CaltanorAppData.CommandNameInformation.TryGetValue(btn.Tag.ToString(), out ci))
                                                    {
                                                        btn.Text = ci.CommandTitle;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the UDO library panel from the command table: each ENT_UDO entry becomes a button
        /// under one drop-down per distinct MenuContext. Example: entries with contexts A, B, A
        /// yield two drop-downs, A holding two buttons and B one, in the order the table's Values
        /// enumerate. The grouping dictionary lives only for this call, so each call adds new
        /// drop-downs to ribbonPanel_UDOLibrary.
        /// </summary>
        private void InitLibraryRibbon()
        {
            ButtonEx cmd;
            DropDown drop;
            // Maps a MenuContext to the drop-down already created for it, so that each context
            // gets exactly one drop-down.
            Dictionary<string, DropDown> UDO_Tags = new Dictionary<string, DropDown>();

            foreach (CommandInfoDef ci in m_CaltanorAppData.CommandNameInformation.Values)
            {
                if (ci.Type == EnumCaltanorEntityTypesDotNet.ENT_UDO)
                {
                    // MenuContext is both the dictionary key and the caption. The default string
                    // comparer is case-sensitive, so two contexts differing only in case give
                    // separate drop-downs.
                    if(!UDO_Tags.TryGetValue(ci.MenuContext, out drop))
                    {
                        drop = new DropDown();
                        drop.Popup = new PopupMenu();
                        drop.Text = ci.MenuContext;
                        drop.LargeImages.Images.AddRange(new ControlImage[]{new ControlImage("Normal",Icons.UDO_Folder_32)});
                        drop.Margin = new Padding(10, 0, 10, 0);
                        // The drop-down is added to the panel once, the first time its context is
                        // seen. Later entries of the same context only add buttons to its popup.
                        ribbonPanel_UDOLibrary.Controls.Add(drop);
                        UDO_Tags.Add(ci.MenuContext, drop);
                    }

                    cmd = new ButtonEx();
                    // Tag holds the command name, the only per-command value set on the button
                    // besides its title. All these buttons share one click handler.
                    cmd.Tag = ci.CommandName;
                    cmd.Text = ci.CommandTitle;
                    cmd.Click += new System.EventHandler(this.RBN_CMD_CLICKED);
                        
                    ((PopupMenu)drop.Popup).Items.Add(cmd);
                }
            }
        }

        /// <summary>
        /// Same grouping as InitLibraryRibbon, but for ENT_SHADER entries placed on
        /// ribbonPanel_ShaderRendering, with an icon chosen per context.
        /// </summary>
        private void InitShaderRibbon()
        {
            ButtonEx cmd;
            DropDown drop;
            Dictionary<string, DropDown> UDO_Tags = new Dictionary<string, DropDown>();

            foreach (CommandInfoDef ci in m_CaltanorAppData.CommandNameInformation.Values)
            {
                if (ci.Type == EnumCaltanorEntityTypesDotNet.ENT_SHADER)
                {
                    if (!UDO_Tags.TryGetValue(ci.MenuContext, out drop))
                    {
                        drop = new DropDown();
                        drop.Popup = new PopupMenu();
                        drop.Text = ci.MenuContext;
                        // The folder image is added first for every shader drop-down. The switch
                        // below then appends a second, context-specific image to the same
                        // LargeImages list.
                        drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.UDO_Folder_32) });
                        drop.Margin = new Padding(10, 0, 10, 0);

                        // Each known context is matched in its English, German and Korean
                        // spelling, so the icon follows the category in whichever of these
                        // languages MenuContext arrives. Example: "Holz" and "나무" both pick the
                        // wood icon. A context not listed, or one spelled with different case,
                        // falls to default and gets the no-shader icon.
                        switch (ci.MenuContext)
                        {
                            case "Effects":
                            case "Effekte":
                            case "효과":
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.EffectsShader_32) });
                            break;
                            case "Illustration":
                            case "Illustrierung":
                            case "삽화":
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.IllustrationShader_32) });
                            break;
                            case "Metal":
                            case "Metall":
                            case "금속":
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.MetalShader_32) });
                            break;
                            case "Stone":
                            case "Stein":
                            case "돌":
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.StoneShader_32) });
                            break;
                            case "Surface structures":
                            case "Oberflächenstrukturen":
                            case "서페이스 구조물":
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.SurfaceStructureShader_32) });
                            break;
                            case "Tissue":
                            case "Stoff":
                            case "티슈":
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.TissueShader_32) });
                            break;
                            case "Wood":
                            case "Holz":
                            case "나무":
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.WoodShader_32) });
                            break;
                            case "Materials":
                            case "Materialien":
                            case "자재":
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.MaterialsShader_32) });
                            break;
                            default:
                                drop.LargeImages.Images.AddRange(new ControlImage[] { new ControlImage("Normal", Icons.NoShader_32) });
                            break;
                        }

                        ribbonPanel_ShaderRendering.Controls.Add(drop);
                        UDO_Tags.Add(ci.MenuContext, drop);
                    }

                    cmd = new ButtonEx();
                    cmd.Tag = ci.CommandName;
                    cmd.Text = ci.CommandTitle;
                    cmd.Click += new System.EventHandler(this.RBN_CMD_CLICKED);

                    ((PopupMenu)drop.Popup).Items.Add(cmd);
                }
            }
        }

        /// <summary>
        /// Fills the recent-files submenu from the current user's OpenSaveMRU registry key for the
        /// "caltanor" extension. It falls back to shortcuts in the Recent folder when that key is
        /// missing or reading it throws.
        /// </summary>
        private void InitMRUList()
        {
            ButtonEx btn;

            //Read MRU List from Registry
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\ComDlg32\\OpenSaveMRU\\caltanor");
                // When the key exists and is read without error, the return below skips the Recent
                // folder entirely, even if no button was added.
                if (key != null)
                using (key)
                {
                    // Each character of MRUList is used as the name of another value of the key,
                    // read in string order. Example: "ba" reads value "b", then value "a". If
                    // MRUList is absent, the cast yields null and reading Length throws, which the
                    // catch turns into the Recent-folder fallback.
                    string mru_list = (string)key.GetValue("MRUList");

                    for (int i = 0; i < mru_list.Length; i++)
                    {
                        string path = (string)key.GetValue(mru_list.Substring(i,1));

                        // Letters naming no value are skipped. The button shows only the file
                        // name, keeping the full path in Tag and in the screen tip.
                        if(path != null)
                        {
                            btn = new ButtonEx();
                            btn.Tag = path;
                            btn.Text = Path.GetFileName(path);
                            btn.ScreenTip.Text = path;
                            btn.Click += new System.EventHandler(this.MRU_CMD_CLICKED);

                            ((PopupMenu)SUB_MNU_RECENT.Popup).Items.Add(btn);
                        }
                    }
                    // The key is closed here on the success path, and by the using block when the loop
                    // throws.
                    key.Close();
                    return;
                }
            }
            catch { }

            //Read MRU List from Recent
            try
            {
                // Any exception in this block is swallowed, and buttons added before it stay in
                // the submenu.
                DirectoryInfo recent = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Recent));

                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();

                if(shell != null) // shell is available
                {
                    // Only shortcuts ending in ".caltanor.lnk" are taken, so other recent documents
                    // never appear in this menu. Files come in directory order, not by recency.
                    foreach (FileInfo file in recent.GetFiles("*.caltanor.lnk"))
                    {
                        // Each shortcut is resolved first, and the path ResolveShortcut returns,
                        // not the .lnk path, goes into Tag, the text and the screen tip.
                        string path = ResolveShortcut(file.FullName);

                        btn = new ButtonEx();
                        btn.Tag = path;
                        btn.Text = Path.GetFileName(path);
                        btn.ScreenTip.Text = path;
                        btn.Click += new System.EventHandler(this.MRU_CMD_CLICKED);

                        ((PopupMenu)SUB_MNU_RECENT.Popup).Items.Add(btn);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Puts the ribbon into its full form. The quick access toolbar is replaced by a fixed
        /// list, a set of menu and ribbon commands is enabled, and every RibbonGroup on every tab
        /// page is enabled. Nothing here disables a control, so controls not named keep their
        /// state.
        /// </summary>
        private void Switch2FullMenu()
        {
	    	// Wegen Redraw-Problemen
		    CaltanorRibbon.SuspendLayout();

            // Clearing before AddRange leaves the toolbar holding exactly the list below, in that
            // order, regardless of its earlier content.
            CaltanorRibbon.QuickAccessToolbarControls.Clear();
            this.CaltanorRibbon.QuickAccessToolbarControls.AddRange(new Elegant.Ui.Control[] { this.MNU_CMD_NEW, this.MNU_CMD_OPEN, this.MNU_CMD_OPENINACTIVE, this.MNU_CMD_SAVE, this.RBN_CMD_ZOOMPLUS, this.RBN_CMD_ZOOMRECT, this.RBN_CMD_ROTATEXY, this.RBN_CMD_PAN, this.RBN_CMD_REDRAW, this.RBN_CMD_HALFSIZE, this.RBN_CMD_ZOOMALL, this.RBN_CMD_TOGGLEPERSPECTIVE, this.RBN_CMD_CHVIEW, this.RBN_CMD_BASEVIEW, this.RBN_CMD_VIEWSHOW, this.MNU_CMD_FILTER, this.MNU_CMD_UNDO, this.MNU_CMD_EVAL, this.RBN_CMD_EVALDISPL, this.MNU_CMD_ACTIVATE_TOP, this.MNU_CMD_DYNPOS_ON, this.MNU_CMD_PRINT, this.MNU_CMD_PRINT_3D, this.MNU_CMD_EXPORT, this.MNU_CMD_ANIMATE, this.MNU_CMD_MEASURE_DISTANCE, this.MNU_CMD_DISPLAY_ATTRIBUTES});
            // Several commands enabled here, such as Reset, Save As and Close, are not placed on
            // the toolbar above.
            this.MNU_CMD_NEW.Enabled = true;
            this.MNU_CMD_NEWDELETE.Enabled = true;
            this.MNU_CMD_RESET.Enabled = true;
            this.MNU_CMD_OPEN.Enabled = true;
            this.MNU_CMD_RELOAD_FROM_DISK.Enabled = true;
            this.MNU_CMD_OPENINACTIVE.Enabled = true;
            this.MNU_CMD_SHOW_CONTAINER_DIR.Enabled = true;
            this.MNU_CMD_SAVE.Enabled = true;
            this.MNU_CMD_SAVE_AS.Enabled = true;
            this.MNU_CMD_RECURSIVE_SAVE.Enabled = true;
            this.MNU_CMD_EXPORT.Enabled = true;
            this.MNU_CMD_EXPORT_TO_DIRECTORY.Enabled = true;
            this.MNU_CMD_CREATE_ZIP_CONTAINER.Enabled = true;
            this.MNU_CMD_CLOSE.Enabled = true;
            this.MNU_CMD_PRINT.Enabled = true;
            this.MNU_CMD_PRINT_2PNTS.Enabled = true;
            this.MNU_CMD_PRINT_3D.Enabled = true;
            this.MNU_CMD_MEASURE_DISTANCE.Enabled = true;
            this.MNU_CMD_DISPLAY_ATTRIBUTES.Enabled = true;
            this.MNU_CMD_UNDO.Enabled = true;
            this.MNU_CMD_FILTER.Enabled = true;
            this.MNU_CMD_EVAL.Enabled = true;
            this.MNU_CMD_ANIMATE.Enabled = true;
            this.MNU_CMD_ACTIVATE_TOP.Enabled = true;
            this.MNU_CMD_DYNPOS_ON.Enabled = true;
            this.RBN_CMD_ZOOMPLUS.Enabled = true;
            this.RBN_CMD_ZOOMRECT.Enabled = true;
            this.RBN_CMD_ROTATEXY.Enabled = true;
            this.RBN_CMD_PAN.Enabled = true;
            this.RBN_CMD_REDRAW.Enabled = true;
            this.RBN_CMD_ZOOMALL.Enabled = true;
            this.RBN_CMD_HALFSIZE.Enabled = true;
            this.RBN_CMD_TOGGLEPERSPECTIVE.Enabled = true;
            this.RBN_CMD_CHVIEW.Enabled = true;
            this.RBN_CMD_BASEVIEW.Enabled = true;
            this.RBN_CMD_VIEWSHOW.Enabled = true;
            this.RBN_CMD_EVALDISPL.Enabled = true;

            // Only controls whose exact type is RibbonGroup are enabled; the groups' children are
            // not touched individually.
            foreach (object obj in CaltanorRibbon.TabPages)
            {
                if (obj.GetType() == typeof(RibbonTabPage))
                {
                    RibbonTabPage page = (RibbonTabPage)obj;
                    foreach (object page_obj in page.Controls)
                    {
                        if (page_obj.GetType() == typeof(RibbonGroup))
                        {
                            RibbonGroup grp = (RibbonGroup)page_obj;
                            grp.Enabled = true;
                        }
                    }
                }
            }

		    // ResumeLayout(true) performs the layout held back since SuspendLayout at once, so the
		    // toolbar and group changes are laid out in one pass.
		    CaltanorRibbon.ResumeLayout(true);
        }
    }
}
