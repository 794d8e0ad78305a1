/*
 * Window handlers: one loads a file picked in an open dialog into the caltanor control and shows
 * its ErrText when LoadModelFile returns non-zero; the other sends CMD_ZOOMALL.
 */
using System.Windows;
using Microsoft.Win32;

namespace CaltanorWpfExample
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void LoadModel_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The && ensures a cancelled dialog loads nothing.
            if (dialog.ShowDialog(this) == true && caltanor.LoadModelFile(dialog.FileName) != 0)
                MessageBox.Show(caltanor.ErrText);
        }

        private void ZoomAll_Click(object sender, RoutedEventArgs e)
        {
            caltanor.Command("CMD_ZOOMALL");
        }
    }
}
