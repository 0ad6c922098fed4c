/*
 * Starts the Windows Forms application on a single-threaded apartment thread, enabling visual
 * styles before running MainForm's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace LB124_LB134_Com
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
            Application.Run(new MainForm());
        }
    }
}
