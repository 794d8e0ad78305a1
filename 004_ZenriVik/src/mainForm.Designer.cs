using System;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Win32;

using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using CaltanorWindowDotNet;
using Elegant.Ui;

namespace ZenriVik
{
   public partial class mainForm : System.Windows.Forms.Form
	{
		public mainForm(String modelName)
		{
			InitializeComponent();
			this.m_ApplicationText = this.Text;
			Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
			ProcessModule processModule = currentProcess.MainModule;

			int lastSlash = processModule.FileName.LastIndexOf('\\');
			if (lastSlash > 0)
			{
				updaterModulePath = processModule.FileName.Substring(0, lastSlash);
			}
			
			updaterModulePath += "\\Updater.exe";

			Thread t = new Thread(StartSilent);
			t.Start();

			Module module = typeof(mainForm).Assembly.GetModules()[0];
			long moduleHandle = System.Runtime.InteropServices.Marshal.GetHINSTANCE(module).ToInt64();

			m_CaltanorAppData = new CaltanorWindowDotNet.CaltanorApplicationDataDotNet(moduleHandle, "", 0, true);
			m_CaltanorAppData.DesigningMode = true;
			m_CaltanorAppData.RelMarker = 1;
			m_CaltanorAppData.ShowToolbar = false;
			
			dordeLia.Initialize(moduleHandle, m_CaltanorAppData);
			
			CaltanorRibbon.SuspendLayout();

			// add event handlers for Quick Access commands
			foreach (Command command in CommandManager.Commands)
			{
				command.Executed += new CommandExecutedEventHandler(QA_CMD_CLICKED);
				command.DataChanged += new CommandDataEventHandler(QA_CMD_CHANGED);
			}

			InitLibraryRibbon();
			InitShaderRibbon();
			InitMRUList();
			this.UpdateCommands();

			CaltanorRibbon.TabPages.Ribbon.CurrentTabPage = this.ribbonTab_3DGeometry;

			CaltanorRibbon.ResumeLayout(true);
			m_NrOfDocumentWindows = 0;
			Switch2InitMenu();

			if ((modelName != null) && modelName.Contains(m_CaltanorAppData.ApplicationExtension))
			{
				CaltanorWindowDotNet.CommandInfoDef commandInfo;
                if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_NEW", out commandInfo))
                {
                    dordeLia.HandleCaltanorCommand(commandInfo.CommandID);
                }
                String openCmd = "open(\"" + modelName + "\")";
                dordeLia.HandleCaltanorCommand(openCmd);
			}
		}

		private bool handleQaCommands = true;
		private void QA_CMD_CHANGED(object sender, CommandDataEventArgs e)
		{
			if (!handleQaCommands) return;

			Command command = (Command)sender;
			String commandTag = command.Name;
			if (commandTag == "CMD_DYNPOS_ON")
			{
				if (MNU_CMD_DYNPOS_ON.Pressed == true)
				{
					commandTag = "CMD_DYNPOS_ON";
					this.Switch2AsmMenu();
				}
				else
				{
					commandTag = "CMD_DYNPOS_OFF";
					this.Switch2FullMenu();
				}
			}

            CaltanorWindowDotNet.CommandInfoDef commandInfo;
            if (m_CaltanorAppData.CommandNameInformation.TryGetValue(commandTag, out commandInfo))
            {
                dordeLia.HandleCaltanorCommand(commandInfo.CommandID);
				return;
            }
			else
			{
				MessageBox.Show(this, String.Format("The command '{0}' has not been found.", commandTag), "Not Implemented", 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void QA_CMD_CLICKED(object sender, CommandExecutedEventArgs e)
		{
			Command command = (Command)sender;
			String commandTag = command.Name;
			if (commandTag == "CMD_DYNPOS_ON")
			{
				if (MNU_CMD_DYNPOS_ON.Pressed == true)
				{
					commandTag = "CMD_DYNPOS_ON";
					this.Switch2AsmMenu();
				}
				else
				{
					commandTag = "CMD_DYNPOS_OFF";
					this.Switch2FullMenu();
				}
			}

			CaltanorWindowDotNet.CommandInfoDef commandInfo;
			if (m_CaltanorAppData.CommandNameInformation.TryGetValue(commandTag, out commandInfo))
			{
				dordeLia.HandleCaltanorCommand(commandInfo.CommandID);
			}
			else
			{
				MessageBox.Show(this, String.Format("The command '{0}' has not been found.", commandTag), "Not Implemented", 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		public static void SuspendDrawing(Elegant.Ui.Control parent)
		{
			SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
		}

		public static void ResumeDrawing(Elegant.Ui.Control parent)
		{
			SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
			parent.Refresh();
		}

		private void MNU_CMD_CLICKED(object sender, System.EventArgs e)
		{
			Elegant.Ui.ButtonBase button = (Elegant.Ui.ButtonBase)sender;

			if (button.Tag != null)
			{
				CaltanorWindowDotNet.CommandInfoDef commandInfo;
				String tag = button.Tag.ToString();
				if (tag == "CMD_EXIT")
				{
					Close();
					return;
				}

                if (m_CaltanorAppData.CommandNameInformation.TryGetValue(button.Tag.ToString(), out commandInfo))
				{
					dordeLia.HandleCaltanorCommand(commandInfo.CommandID);
					return;
				}
				else
				{
					MessageBox.Show(this, String.Format("The command '{0}' has not been found.", tag), "Not Implemented", 
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void RBN_CMD_CLICKED(object sender, System.EventArgs e)
		{
			Elegant.Ui.ButtonBase button = (Elegant.Ui.ButtonBase)sender;
			if (button.Tag != null)
			{
				String buttonTag = button.Tag.ToString();

				switch (button.Tag.ToString())
				{
					case "CMD_LISTFILE":
						{
							if (RBN_CMD_LISTFILE.Pressed == true)
							{
								dordeLia.HandleCaltanorCommand("CMD_LISTFILE_ON");
							}
							else
							{
								dordeLia.HandleCaltanorCommand("CMD_LISTFILE_OFF");
							}
						}
						return;
					case "CMD_LISTLEVEL0":
						{
							m_CaltanorAppData.ListLevel = 0;
						}
						return;
					case "CMD_LISTLEVEL1":
						{
							m_CaltanorAppData.ListLevel = 1;
						}
						return;
					case "CMD_LISTLEVEL2":
						{
							m_CaltanorAppData.ListLevel = 2;
						}
						return;
					case "CMD_HELP":
						{
							Help.ShowHelp(this, m_CaltanorAppData.HelpFile);
						}
						return;
					case "CMD_SOA_HELP":
						{
							if (m_CaltanorAppData.Language == "de")
							{
								Help.ShowHelp(this, Application.StartupPath + @"\doc\RALRENIX SOA Komponenten.chm");
							}
							else
							{
								Help.ShowHelp(this, Application.StartupPath + @"\doc\RALRENIX SOA Components.chm");
							}
						}
						return;
					case "CMD_API_HELP":
						{
							Help.ShowHelp(this, Application.StartupPath + @"\api\doc\CaltanorApi.chm");
						}
						return;
					case "CMD_DYNPOS_ON":
						{
							if (MNU_CMD_DYNPOS_ON.Pressed == true)
							{
								buttonTag = "CMD_DYNPOS_ON";
								this.Switch2AsmMenu();
							}
							else
							{
								buttonTag = "CMD_DYNPOS_OFF";
								this.Switch2FullMenu();
							}
						}
						break;
				}

				CaltanorWindowDotNet.CommandInfoDef commandInfo;

                if (m_CaltanorAppData.CommandNameInformation.TryGetValue(buttonTag, out commandInfo))
				{
					dordeLia.HandleCaltanorCommand(commandInfo.CommandID);
					return;
				}
				else
				{
					MessageBox.Show(this, String.Format("The command '{0}' has not been found.", buttonTag), "Not Implemented", 
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		#region GoToUrl_Clicked
		private void GoToUrl_Clicked(object sender, System.EventArgs e)
		{
			Elegant.Ui.ButtonBase button = (Elegant.Ui.ButtonBase)sender;
			if (button.Tag != null)
			{
				if (button.Tag.ToString() == "HomeURL")
				{
					Help.ShowHelp(this, m_CaltanorAppData.ApplicationUrl);
				}
				else if (button.Tag.ToString() == "FAQURL")
				{
					if (m_CaltanorAppData.Language == "de")
					{
						Help.ShowHelp(this, "http://www.ralrenix.example/html/faqs_de.html");
					}
					else
					{
						Help.ShowHelp(this, "http://www.ralrenix.example/html/faqs_en.html");
					}
				}
				else
				{
					Help.ShowHelp(this, button.Tag.ToString());
				}
			}
		}
		#endregion

		#region MRU_CMD_CLICKED
		private void MRU_CMD_CLICKED(object sender, System.EventArgs e)
		{
			if (MNU_CMD_DYNPOS_ON.Pressed == true)
				return;

			CaltanorWindowDotNet.CommandInfoDef newCommandInfo;


			Elegant.Ui.ButtonBase button = (Elegant.Ui.ButtonBase)sender;
			if (button.Tag != null)
			{
				if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_NEW", out newCommandInfo))
				{
					dordeLia.HandleCaltanorCommand(newCommandInfo.CommandID);
				}
				String openCmd = "open(\"" + button.Tag.ToString() + "\")";
				dordeLia.HandleCaltanorCommand(openCmd);
			}
		}
		#endregion

		#region CMD_PROPERTIES_CLICKED
		private void CMD_PROPERTIES_CLICKED(object sender, System.EventArgs e)
		{
			CaltanorWindowDotNet.CommandInfoDef commandInfo;
			if (m_CaltanorAppData.CommandNameInformation.TryGetValue("CMD_PROPERTIES", out commandInfo))
			{
				dordeLia.HandleCaltanorCommand(commandInfo.CommandID);
			}
        }
		#endregion
                
		#region CMD_EXIT_CLICKED
		private void CMD_EXIT_CLICKED(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region CaltanorRibbon_HelpButtonClick
		private void CaltanorRibbon_HelpButtonClick(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, m_CaltanorAppData.HelpFile);
		}
		#endregion

		#region DordeLiaNotification
		private void DordeLiaNotification(Object sender, DordeLia.DordeLiaNotificationEventArgs e)
		{
			switch (e.NotificationType)
			{
				case DordeLia.DordeLiaNotificationType.DISABLE_CONTROLS:
					SuspendDrawing(CaltanorRibbon);
					break;
				case DordeLia.DordeLiaNotificationType.ENABLE_CONTROLS:
					ResumeDrawing(CaltanorRibbon);
					break;
				case DordeLia.DordeLiaNotificationType.DYN_POSITIONING_ON:
					MNU_CMD_DYNPOS_ON.Pressed = true;
					Switch2AsmMenu();
					break;
				case DordeLia.DordeLiaNotificationType.DYN_POSITIONING_OFF:
					MNU_CMD_DYNPOS_ON.Pressed = false;
					Switch2FullMenu();
					break;
				case DordeLia.DordeLiaNotificationType.MOUSE_MODE_CHANGED:
					switch (e.IntInfo)
					{
						case 3740: // zoom plus
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = true;
							RBN_CMD_PAN.Pressed = false;
							RBN_CMD_ROTATEXY.Pressed = false;
							RBN_CMD_ROTATEX.Pressed = false;
							RBN_CMD_ROTATEY.Pressed = false;
							RBN_CMD_ROTATEZ.Pressed = false;
							RBN_CMD_ZOOMRECT.Pressed = false;
							RBN_CMD_MVCLIPPLANE.Pressed = false;
							handleQaCommands = true;
							break;
						case 3741: // pan
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = false;
							RBN_CMD_PAN.Pressed = true;
							RBN_CMD_ROTATEXY.Pressed = false;
							RBN_CMD_ROTATEX.Pressed = false;
							RBN_CMD_ROTATEY.Pressed = false;
							RBN_CMD_ROTATEZ.Pressed = false;
							RBN_CMD_ZOOMRECT.Pressed = false;
							RBN_CMD_MVCLIPPLANE.Pressed = false;
							handleQaCommands = true;
							break;
						case 3742: // rotate xy
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = false;
							RBN_CMD_PAN.Pressed = false;
							RBN_CMD_ROTATEXY.Pressed = true;
							RBN_CMD_ROTATEX.Pressed = false;
							RBN_CMD_ROTATEY.Pressed = false;
							RBN_CMD_ROTATEZ.Pressed = false;
							RBN_CMD_ZOOMRECT.Pressed = false;
							RBN_CMD_MVCLIPPLANE.Pressed = false;
							handleQaCommands = true;
							break;
						case 3743: // rotate x
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = false;
							RBN_CMD_PAN.Pressed = false;
							RBN_CMD_ROTATEXY.Pressed = false;
							RBN_CMD_ROTATEX.Pressed = true;
							RBN_CMD_ROTATEY.Pressed = false;
							RBN_CMD_ROTATEZ.Pressed = false;
							RBN_CMD_ZOOMRECT.Pressed = false;
							RBN_CMD_MVCLIPPLANE.Pressed = false;
							handleQaCommands = true;
							break;
						case 3744: // rotate y
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = false;
							RBN_CMD_PAN.Pressed = false;
							RBN_CMD_ROTATEXY.Pressed = false;
							RBN_CMD_ROTATEX.Pressed = false;
							RBN_CMD_ROTATEY.Pressed = true;
							RBN_CMD_ROTATEZ.Pressed = false;
							RBN_CMD_ZOOMRECT.Pressed = false;
							RBN_CMD_MVCLIPPLANE.Pressed = false;
							handleQaCommands = true;
							break;
						case 3745: // rotate z
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = false;
							RBN_CMD_PAN.Pressed = false;
							RBN_CMD_ROTATEXY.Pressed = false;
							RBN_CMD_ROTATEX.Pressed = false;
							RBN_CMD_ROTATEY.Pressed = false;
							RBN_CMD_ROTATEZ.Pressed = true;
							RBN_CMD_ZOOMRECT.Pressed = false;
							RBN_CMD_MVCLIPPLANE.Pressed = false;
							handleQaCommands = true;
							break;
						case 3746: // zoom rectangle
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = false;
							RBN_CMD_PAN.Pressed = false;
							RBN_CMD_ROTATEXY.Pressed = false;
							RBN_CMD_ROTATEX.Pressed = false;
							RBN_CMD_ROTATEY.Pressed = false;
							RBN_CMD_ROTATEZ.Pressed = false;
							RBN_CMD_ZOOMRECT.Pressed = true;
							RBN_CMD_MVCLIPPLANE.Pressed = false;
							handleQaCommands = true;
							break;
						case 3751: // move clip plane
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = false;
							RBN_CMD_PAN.Pressed = false;
							RBN_CMD_ROTATEXY.Pressed = false;
							RBN_CMD_ROTATEX.Pressed = false;
							RBN_CMD_ROTATEY.Pressed = false;
							RBN_CMD_ROTATEZ.Pressed = false;
							RBN_CMD_ZOOMRECT.Pressed = false;
							RBN_CMD_MVCLIPPLANE.Pressed = true;
							handleQaCommands = true;
							break;
						case 3798: // activate top
							MNU_CMD_ACTIVATE_TOP.Enabled = true;
							break;
						case 3715: // undo
							MNU_CMD_UNDO.Enabled = true;
							break;
						case 3810: // perspective
							handleQaCommands = false;
							RBN_CMD_TOGGLEPERSPECTIVE.Pressed = true;
							handleQaCommands = true;
							break;
					} //switch (e.IntInfo)
					break;
				case DordeLia.DordeLiaNotificationType.ACTIVATE_TOP_DISABLED:
					MNU_CMD_ACTIVATE_TOP.Enabled = false;
					break;
				case DordeLia.DordeLiaNotificationType.MOUSE_MODE_CLEARED:
					switch (e.IntInfo)
					{
						case 3740: // zoom plus
							handleQaCommands = false;
							RBN_CMD_ZOOMPLUS.Pressed = false;
							handleQaCommands = true;
							break;
						case 3741: // pan
							handleQaCommands = false;
							RBN_CMD_PAN.Pressed = false;
							handleQaCommands = true;
							break;
						case 3742: // rotate xy
							handleQaCommands = false;
							RBN_CMD_ROTATEXY.Pressed = false;
							handleQaCommands = true;
							break;
						case 3743: // rotate x
							handleQaCommands = false;
							RBN_CMD_ROTATEX.Pressed = false;
							handleQaCommands = true;
							break;
						case 3744: // rotate y
							handleQaCommands = false;
							RBN_CMD_ROTATEY.Pressed = false;
							handleQaCommands = true;
							break;
						case 3745: // rotate z
							handleQaCommands = false;
							RBN_CMD_ROTATEZ.Pressed = false;
							handleQaCommands = true;
							break;
						case 3746: // zoom rectangle
							handleQaCommands = false;
							RBN_CMD_ZOOMRECT.Pressed = false;
							handleQaCommands = true;
							break;
						case 3751: // move clip plane
							handleQaCommands = false;
							RBN_CMD_MVCLIPPLANE.Pressed = false;
							handleQaCommands = true;
							break;
						case 3798: // activate top
							MNU_CMD_ACTIVATE_TOP.Enabled = false;
							break;
						case 3715: // undo
							MNU_CMD_UNDO.Enabled = false;
							break;
						case 3810: // perspective
							handleQaCommands = false;
							RBN_CMD_TOGGLEPERSPECTIVE.Pressed = false;
							handleQaCommands = true;
							break;
					}
					break;
				case DordeLia.DordeLiaNotificationType.ACTIVATE_TOP_ENABLED:
					MNU_CMD_ACTIVATE_TOP.Enabled = true;
					break;
				case DordeLia.DordeLiaNotificationType.DOCUMENTWINDOW_CREATED:
					this.m_NrOfDocumentWindows++;
					Switch2FullMenu();
					this.Text = e.StringInfo;
					break;
				case DordeLia.DordeLiaNotificationType.DOCUMENTWINDOW_SELECTED:
					this.Text = e.StringInfo;
					break;
				case DordeLia.DordeLiaNotificationType.DOCUMENTWINDOW_CHANGED:
					this.Text = e.StringInfo;
					break;
				case DordeLia.DordeLiaNotificationType.DOCUMENTWINDOW_DESTROYED:
					this.m_NrOfDocumentWindows--;
					if (this.m_NrOfDocumentWindows == 0)
					{
						this.Switch2InitMenu();
						this.Text = "RALRENIX Designer";
					}
					break;
				case DordeLia.DordeLiaNotificationType.PARTWINDOW_CREATED:
					this.m_NrOfDocumentWindows = 0;
					this.Switch2InitMenu();
					this.Text = "RALRENIX Designer";
					break;
				case DordeLia.DordeLiaNotificationType.UNDO_STATUS_CHANGED:
					if (e.IntInfo == 0)
					{
						MNU_CMD_UNDO.Enabled = false;
					}
					else
					{
						MNU_CMD_UNDO.Enabled = true;
					}
					break;
				case DordeLia.DordeLiaNotificationType.STATUSVAL_0:
					label1.Text = e.StringInfo;
					break;
				case DordeLia.DordeLiaNotificationType.STATUSVAL_1:
					label2.Text = e.StringInfo;
					break;
				case DordeLia.DordeLiaNotificationType.STATUSVAL_2:
					label3.Text = e.StringInfo;
					break;
				default:
					break;
			}
		}
		#endregion
        #region StartSilent
        private static void StartSilent()
        {
            if (System.IO.File.Exists(updaterModulePath))
            {
                Thread.Sleep(10000);
                Process p = Process.Start(updaterModulePath, "/silent");
                p.Close();
            }
        }
        #endregion

        #region mainForm_Load
        private void mainForm_Load(object sender, EventArgs e)
        {
            switch (m_CaltanorAppData.ColorScheme)
            {
                case "black":
                    Elegant.Ui.SkinManager.LoadEmbeddedTheme(Elegant.Ui.EmbeddedTheme.BlackCaspian, Product.All);
                    dordeLia.SetRenderStyle(false, "black");
                    break;
                case "dark":
                    Elegant.Ui.SkinManager.LoadEmbeddedTheme(Elegant.Ui.EmbeddedTheme.BlackCaspian, Product.All);
                    dordeLia.SetRenderStyle(false, "black");
                    break;
                case "silver":
                    Elegant.Ui.SkinManager.LoadEmbeddedTheme(Elegant.Ui.EmbeddedTheme.Caspian, Product.All);
                    dordeLia.SetRenderStyle(false, "Silver");
                    break;
                default:
                    Elegant.Ui.SkinManager.LoadEmbeddedTheme(Elegant.Ui.EmbeddedTheme.Caspian, Product.All);
                    dordeLia.SetRenderStyle(false, "Silver");
                    break;
            }
            label1.Text = "";
            label2.Text = "";
            label3.Text = "";
            m_ApplicationText = "";
        }
        #endregion
    }
}
