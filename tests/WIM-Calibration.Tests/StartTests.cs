using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WIM_Calibration.Tests
{
    public class StartTests
    {
        [Fact]
        public void BothCalibrationWindowsOpenOnTheSetupsController()
        {
            ControllerSetup setup = new ControllerSetup();
            setup.Show();
            setup.btnAutoCal.PerformClick();
            setup.btnManualCal.PerformClick();
            DynCalibration dynCal = Application.OpenForms.OfType<DynCalibration>().Last();
            FullCalibration fullCal = Application.OpenForms.OfType<FullCalibration>().Last();
            Assert.Same(setup.localSPP, dynCal.localSPP);
            Assert.Equal("1.0000", dynCal.Current1.Text);
            Assert.Equal("Version: WIM controller stand-in 1.0", fullCal.LblVersion.Text);
            setup.Close();
        }
    }
}
