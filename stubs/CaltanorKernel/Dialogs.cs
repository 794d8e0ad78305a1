// Stand-in for the native engine (not the real one): its about and property dialogs, plain
// WinForms dialogs showing the application record's values.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaltanorKernel
{
    public static class Dialogs
    {
        public static string About(IntPtr record)
        {
            return AppData.Text(record, AppData.ApplicationName) + "\r\n" + AppData.Text(record, AppData.ApplicationUrl) + "\r\n"
                + (AppData.Flag(record, AppData.IsRegistered) ? "Registered" : "Not registered");
        }

        public static string Properties(IntPtr record)
        {
            int[] offsets = { Settings.InstPath, Settings.LibPath, Settings.AppDataPath, Settings.ComponentSearchPath,
                Settings.WebDownloadPath, AppData.Language, AppData.ColorScheme, AppData.ApplicationName,
                AppData.ApplicationExtension, AppData.ApplicationIniFileName };
            string[] names = { "InstPath", "LibPath", "AppDataPath", "ComponentSearchPath", "WebDownloadPath",
                "Language", "ColorScheme", "ApplicationName", "ApplicationExtension", "ApplicationIniFileName" };
            string text = "";
            for (int i = 0; i < names.Length; i++)
                text += names[i] + " = " + AppData.Text(record, offsets[i]) + "\r\n";
            return text;
        }

        public static void Show(IntPtr parent, string title, string text)
        {
            using (Form dialog = new Form { Text = title, Size = new Size(480, 320), StartPosition = FormStartPosition.CenterParent })
            {
                dialog.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = text });
                dialog.ShowDialog(Control.FromHandle(parent));
            }
        }
    }
}
