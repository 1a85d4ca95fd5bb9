/*
 * Enables visual styles, then runs the message loop until the main form closes.
 */
using System;
using System.Windows.Forms;

namespace ITInfrastructure
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMainForm());
        }
    }
}
