/*
 * Entry point that turns on visual styles and runs the setup form on an STA thread until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace WIM_Calibration
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ControllerSetup());
        }
    }
}
