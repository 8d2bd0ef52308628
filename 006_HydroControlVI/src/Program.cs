/*
 * Starts the Windows Forms application: enables visual styles, sets text rendering, then runs the
 * main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Hydro_Control_VI
{
    static class ClassProgram
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Forms.Common_Controls.FrmMain());
        }
    }
}
