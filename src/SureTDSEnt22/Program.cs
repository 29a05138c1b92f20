/*
 * Runs the main MDI window as the program's message loop, on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SureTDSEnt22
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Frm_MDI());
        }
    }
}
