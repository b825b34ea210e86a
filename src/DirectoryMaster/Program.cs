/*
 * Starts the Windows Forms application with visual styles and GDI+ text rendering, and runs
 * MainForm on the STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace DirectoryMaster
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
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
