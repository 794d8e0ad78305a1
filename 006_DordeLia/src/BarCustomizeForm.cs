/*
 * Shows a tool-window dialog that lists each dockable toolbar of the given bar manager, with a
 * check box that switches the toolbar's Active state, and a label for the command link picked
 * while customizing. The title and button text are German when the language is "de" and English
 * otherwise. The caller fills the label through UpdateSelectedCommandLink.
 */
using System.Drawing;
using System.Windows.Forms;

using ActiproSoftware.UIStudio.Bar;

namespace DordeLia
{
    /// <summary>
    /// The toolbar customize dialog: its list shows or hides the toolbars, and it names the command link
    /// selected on a toolbar while customizing. Closing it ends the bar manager's customize mode.
    /// </summary>
    public class BarCustomizeForm : Form
    {
        private readonly BarManager m_BarManager;
        private readonly CheckedListBox toolBarList = new CheckedListBox();
        private readonly Label selectedCommandLabel = new Label();

        public BarCustomizeForm(BarManager barManager, string language)
        {
            m_BarManager = barManager;
            bool german = language == "de";
            Text = german ? "Anpassen" : "Customize";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 360);

            toolBarList.Dock = DockStyle.Fill;
            toolBarList.CheckOnClick = true;
            foreach (DockableToolBar toolBar in barManager.DockableToolBars)
            {
                toolBarList.Items.Add(toolBar.Text, toolBar.Active);
            }
            // This handler is attached only after the list is filled, so the initial checked
            // states are not written back to the toolbars. The item index is used as the toolbar
            // index, which works because the items were added in the manager's own order.
            toolBarList.ItemCheck += (sender, e) => m_BarManager.DockableToolBars[e.Index].Active = e.NewValue == CheckState.Checked;

            selectedCommandLabel.Dock = DockStyle.Bottom;
            var closeButton = new Button { Text = german ? "Schließen" : "Close", Dock = DockStyle.Bottom };
            closeButton.Click += (sender, e) => Close();

            // Docked controls are laid out starting from the last one added. The button takes the
            // bottom edge, the label sits just above it, and the list fills the rest.
            Controls.Add(toolBarList);
            Controls.Add(selectedCommandLabel);
            Controls.Add(closeButton);
        }

        public void UpdateSelectedCommandLink(BarCommandLink commandLink)
        {
            // A null link empties the label.
            selectedCommandLabel.Text = commandLink == null ? "" : commandLink.Command.FullName + " (" + commandLink.Command.Text + ")";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            m_BarManager.CustomizeMode = BarCustomizeMode.None;
        }
    }
}
