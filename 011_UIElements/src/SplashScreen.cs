/*
 * Shows a borderless, topmost, centred form and blocks inside its own constructor, pumping
 * messages on the creating thread. It closes itself once Form1's ShowSplash turns false.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace UI_Elements
{
    /// <summary>
    /// Made by Form1's splash thread; it shows itself until the form's ShowSplash turns false.
    /// </summary>
    public class SplashScreen : Form
    {
        public SplashScreen(Form1 form)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Size = new Size(420, 180);
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White,
                Font = new Font(FontFamily.GenericSansSerif, 14), Text = "RALRENIX 2D/3D UI Sample\nloading..." });
            this.Show();
            // DoEvents keeps the form painted, and Sleep(20) polls the flag about fifty times a
            // second; the constructor returns only after the flag is false.
            while (form.ShowSplash)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            this.Close();
        }
    }
}
