/*
 * Tests reach the controller through Road and open calibration windows by clicking the setup
 * window's buttons.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WIM_Controller_SPP;

namespace WIM_Calibration.Tests
{
    // Each test starts the program's main window in a working directory of its own (the logs go
    // there) and closes every window it opened when it ends.
    public abstract class WindowTest : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the current directory that the constructor changes.
        /// </summary>
        private readonly string startDirectory = Directory.GetCurrentDirectory();
        protected readonly string workDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly ControllerSetup setup = new ControllerSetup();

        protected WindowTest()
        {
            Directory.CreateDirectory(workDirectory);
            Directory.SetCurrentDirectory(workDirectory);
            setup.Show();
        }

        protected SPPController Road
        {
            get { return setup.localSPP; }
        }

        protected DynCalibration OpenAuto()
        {
            setup.btnAutoCal.PerformClick();
            // Earlier windows stay open, so Last picks the one this click opened.
            return Application.OpenForms.OfType<DynCalibration>().Last();
        }

        protected FullCalibration OpenManual()
        {
            setup.btnManualCal.PerformClick();
            return Application.OpenForms.OfType<FullCalibration>().Last();
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            // Searches nested controls too, and Single throws if no control or more than one
            // control has the name.
            return (T)root.Controls.Find(name, true).Single();
        }

        protected static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Gives up silently after 20 seconds, so the caller's asserts decide whether the wait
            // succeeded.
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // Copied to a list because closing removes forms from OpenForms, and reversed so the
            // newest windows close first.
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                form.Close();
            }
            // Restored before the delete, so the work directory is no longer current when it is
            // removed.
            Directory.SetCurrentDirectory(startDirectory);
            Directory.Delete(workDirectory, true);
        }
    }
}
