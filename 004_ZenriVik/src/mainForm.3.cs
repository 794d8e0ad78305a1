/*
 * Configures the main ribbon for two states, one with no document windows open and one with at
 * least one, and both switchers start from the shared counter m_NrOfDocumentWindows. Each switcher
 * returns early unless the count matches its state. Otherwise it refills the quick access toolbar,
 * sets the Enabled state of selected commands, and disables ribbon groups on every tab except the
 * help tab. The class also resolves a shell shortcut file to its target path and releases the
 * designer's component container on disposal.
 */
using System.Text;
using System.Windows.Forms;
using CALTANORDotNetWrapper;

namespace ZenriVik
{
	public partial class mainForm : System.Windows.Forms.Form
	{
		private void Switch2InitMenu()
		{
			// Leaves the ribbon untouched while any document window is open, so this layout only
			// applies at a count of zero; returning before SuspendLayout avoids an unmatched
			// suspend.
			if (m_NrOfDocumentWindows > 0) return;
			// Paired with ResumeLayout(true) at the end so the many property changes below cause a
			// single layout pass.
			CaltanorRibbon.SuspendLayout();

			// Clearing first means the toolbar ends up holding exactly New and Open, whatever it
			// held before.
			CaltanorRibbon.QuickAccessToolbarControls.Clear();
			CaltanorRibbon.QuickAccessToolbarControls.AddRange(new Elegant.Ui.Control[2]
			{
				(Elegant.Ui.Control)this.MNU_CMD_NEW,
				(Elegant.Ui.Control)this.MNU_CMD_OPEN
			});
			this.MNU_CMD_NEW.Enabled	= true;
			this.MNU_CMD_NEWDELETE.Enabled	= false;
			this.MNU_CMD_RESET.Enabled	= false;
			this.MNU_CMD_OPEN.Enabled	= true;
			this.MNU_CMD_RELOAD_FROM_DISK.Enabled	= false;
			this.MNU_CMD_OPENINACTIVE.Enabled	= false;
			this.MNU_CMD_SHOW_CONTAINER_DIR.Enabled	= false;
			this.MNU_CMD_SAVE.Enabled	= false;
			this.MNU_CMD_SAVE_AS.Enabled	= false;
			this.MNU_CMD_RECURSIVE_SAVE.Enabled	= false;
			this.MNU_CMD_EXPORT.Enabled	= false;
			this.MNU_CMD_EXPORT_TO_DIRECTORY.Enabled	= false;
			this.MNU_CMD_CREATE_ZIP_CONTAINER.Enabled	= false;
			this.MNU_CMD_CLOSE.Enabled	= false;
			this.MNU_CMD_PRINT.Enabled = false;
			this.MNU_CMD_PRINT_2PNTS.Enabled = false;
			this.MNU_CMD_PRINT_3D.Enabled = false;
			this.MNU_CMD_MEASURE_DISTANCE.Enabled = false;
			this.MNU_CMD_DISPLAY_ATTRIBUTES.Enabled = false;
			this.MNU_CMD_UNDO.Enabled = false;
			this.MNU_CMD_FILTER.Enabled = false;
			this.MNU_CMD_EVAL.Enabled = false;
			this.MNU_CMD_ANIMATE.Enabled = false;
			this.MNU_CMD_ACTIVATE_TOP.Enabled = false;
			this.MNU_CMD_DYNPOS_ON.Enabled = false;
			this.RBN_CMD_ZOOMPLUS.Enabled = false;
			this.RBN_CMD_ZOOMRECT.Enabled = false;
			this.RBN_CMD_ROTATEXY.Enabled = false;
			this.RBN_CMD_PAN.Enabled = false;
			this.RBN_CMD_REDRAW.Enabled = false;
			this.RBN_CMD_ZOOMALL.Enabled = false;
			this.RBN_CMD_HALFSIZE.Enabled = false;
			this.RBN_CMD_TOGGLEPERSPECTIVE.Enabled = false;
			this.RBN_CMD_CHVIEW.Enabled = false;
			this.RBN_CMD_BASEVIEW.Enabled = false;
			this.RBN_CMD_VIEWSHOW.Enabled = false;
			this.RBN_CMD_EVALDISPL.Enabled = false;
			// The exact type comparison skips anything that is only a subclass of RibbonTabPage,
			// and the help tab is left as it was.
			foreach (object tmpRbnCtrlTabPage in CaltanorRibbon.TabPages)
			{
				if (tmpRbnCtrlTabPage.GetType() == 
					typeof(Elegant.Ui.RibbonTabPage))
				{
					Elegant.Ui.RibbonTabPage CurrRibbonTabPage =
						(Elegant.Ui.RibbonTabPage) tmpRbnCtrlTabPage;
					if (CurrRibbonTabPage != this.ribbonTab_HelpWeb)
					{
						foreach (object tmpRibbonGroup in CurrRibbonTabPage.Controls)
						{
							// Only direct children of the tab whose exact type is RibbonGroup are
							// disabled; other controls on the tab keep their state.
							if (tmpRibbonGroup.GetType() == typeof(Elegant.Ui.RibbonGroup))
							{
								Elegant.Ui.RibbonGroup CurrRibbonGroup =
									(Elegant.Ui.RibbonGroup) tmpRibbonGroup;
								CurrRibbonGroup.Enabled = false;
							}
						}
					}
				}
			}
			CaltanorRibbon.ResumeLayout(true);
		}

		private void Switch2AsmMenu()
		{
			// Mirror of the guard above: this layout is applied only while at least one document
			// window exists.
			if (m_NrOfDocumentWindows == 0) return;
			CaltanorRibbon.SuspendLayout();
			CaltanorRibbon.QuickAccessToolbarControls.Clear();
			// Places the 14 save, view, undo and dynamic positioning commands on the toolbar;
			// their Enabled state is not changed here.
			CaltanorRibbon.QuickAccessToolbarControls.AddRange(new Elegant.Ui.Control[14] 
			{
				(Elegant.Ui.Control)this.MNU_CMD_SAVE,
				(Elegant.Ui.Control)this.RBN_CMD_ZOOMPLUS, 
				(Elegant.Ui.Control)this.RBN_CMD_ZOOMRECT,
				(Elegant.Ui.Control)this.RBN_CMD_ROTATEXY, 
				(Elegant.Ui.Control)this.RBN_CMD_PAN, 
				(Elegant.Ui.Control)this.RBN_CMD_REDRAW,
				(Elegant.Ui.Control)this.RBN_CMD_HALFSIZE, 
				(Elegant.Ui.Control)this.RBN_CMD_ZOOMALL, 
				(Elegant.Ui.Control)this.RBN_CMD_TOGGLEPERSPECTIVE,
				(Elegant.Ui.Control)this.RBN_CMD_CHVIEW, 
				(Elegant.Ui.Control)this.RBN_CMD_BASEVIEW, 
				(Elegant.Ui.Control)this.RBN_CMD_VIEWSHOW,
				(Elegant.Ui.Control)this.MNU_CMD_UNDO, 
				(Elegant.Ui.Control)this.MNU_CMD_DYNPOS_ON
			});
			// Only these file-level commands are switched off, and every command not listed keeps
			// the Enabled value it already had.
			this.MNU_CMD_NEW.Enabled					= false;
			this.MNU_CMD_OPEN.Enabled					= false;
			this.MNU_CMD_OPENINACTIVE.Enabled			= false;
			this.MNU_CMD_CLOSE.Enabled					= false;
			this.MNU_CMD_NEWDELETE.Enabled				= false;
			this.MNU_CMD_RESET.Enabled					= false;
			this.MNU_CMD_SAVE_AS.Enabled				= false;
			this.MNU_CMD_RECURSIVE_SAVE.Enabled			= false;
			this.MNU_CMD_EXPORT.Enabled					= false;
			this.MNU_CMD_PRINT.Enabled					= false;
			this.MNU_CMD_PRINT_2PNTS.Enabled			= false;
			this.MNU_CMD_CREATE_ZIP_CONTAINER.Enabled	= false;
			this.MNU_CMD_SHOW_CONTAINER_DIR.Enabled		= false;
			// As in the initial layout, every group on every tab except the help tab ends up
			// disabled.
			foreach (object tmpRbnCtrlTabPage in CaltanorRibbon.TabPages)
			{
				if (tmpRbnCtrlTabPage.GetType() == 
					typeof(Elegant.Ui.RibbonTabPage))
				{
					Elegant.Ui.RibbonTabPage CurrRibbonTabPage =
						(Elegant.Ui.RibbonTabPage) tmpRbnCtrlTabPage;
					if (CurrRibbonTabPage != this.ribbonTab_HelpWeb)
					{
						foreach (object tmpRibbonGroup in CurrRibbonTabPage.Controls)
						{
							if (tmpRibbonGroup.GetType() == typeof(Elegant.Ui.RibbonGroup))
							{
								Elegant.Ui.RibbonGroup CurrRibbonGroup =
									(Elegant.Ui.RibbonGroup) tmpRibbonGroup;
								CurrRibbonGroup.Enabled = false;
							}
						}
					}
				}
			}
			CaltanorRibbon.ResumeLayout(true);
		}


		/// <summary>
		/// Loads the shortcut through IPersistFile, then asks IShellLinkW for its target path,
		/// written into a buffer of MAX_PATH characters with no flags set; the returned text is
		/// whatever path the shell wrote.
		/// </summary>
		public static string ResolveShortcut(string filename)
		{
			ShellLink link = new ShellLink();
			((IPersistFile)link).Load(filename, 0);
			// #1778 Unicode compliant
			StringBuilder sb = new StringBuilder(MAX_PATH);
			// Required as an out argument of GetPath; its contents are never read.
			WIN32_FIND_DATAW data;
      data = new WIN32_FIND_DATAW();
			((IShellLinkW)link).GetPath(sb, sb.Capacity, out data, 
				(SLGP_FLAGS)0);
			return sb.ToString();
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, while base.Dispose runs
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
