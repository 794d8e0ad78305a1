/*
 * Starts the Windows Forms app by setting the ribbon licence key and visual styles. It then runs
 * mainForm with the first command-line argument, or null when none is given.
 */
using System;
using System.Windows.Forms;

namespace ZenriVik
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            
            Elegant.Ui.RibbonLicenser.LicenseKey = "RIBBON-LICENSE-KEY-PLACEHOLDER";

            Application.EnableVisualStyles();
            // Both settings must come before the first window is created.
            Application.SetCompatibleTextRenderingDefault(false);


            // Any argument after the first is ignored.
            if (args.Length == 0)
            {
                Application.Run(new mainForm(null));
            }
            else
            {
                Application.Run(new mainForm(args[0]));
            }
        }
    }
}
