using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
#pragma warning disable 1591

namespace Altetro
{
#pragma warning disable 649
    /// <summary>
    /// Start class and program entry point
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created, and that includes any form the
            // licence check might open.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //Provjera programa
            if (!Web.CheckxApp())
            {
                // A failed licence check ends the program before the editor form is created.
                return;
            }
            Application.Run(new EracunEdit());

        }
    }
}
