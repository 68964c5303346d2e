/*
 * Starts the Windows Forms application with visual styles and GDI+ text rendering enabled, and
 * runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace Priretra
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
