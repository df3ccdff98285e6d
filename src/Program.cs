using System;
using System.Windows.Forms;

namespace AFA_V5
{
    /// <summary>
    /// Entry point that starts the Windows Forms main window.
    /// </summary>
    static class Program
    {        
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features.
        /// </summary>
        [STAThread]
        static void Main()
        {            
            // Must run before any form is created, or controls keep the classic look.
            Application.EnableVisualStyles();
            // Blocks until the main form closes, which ends the program.
            Application.Run(new frmMain());
        } // End of Main() function
    } // End of Program class
} // End of AFA_V5 program
