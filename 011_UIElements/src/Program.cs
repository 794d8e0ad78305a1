/*
 * Runs Form1 on an STA thread with visual styles and GDI+ text rendering until it closes.
 */
using System;
using System.Windows.Forms;

namespace UI_Elements
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
