/*
 * Starts the program: turns on visual styles and default text rendering, then runs Form1 on an STA
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ViewExtract
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
