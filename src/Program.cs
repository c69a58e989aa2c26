/*
 * Starts the application on an STA thread with visual styles and GDI text rendering by default,
 * then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace MosaicDotNet
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt der Anwendung.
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
