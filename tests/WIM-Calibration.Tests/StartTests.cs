/*
 * Checks that both calibration windows opened from the setup window use its controller and fill in
 * from it. Parallel runs are off because the tests share the open forms and the current directory.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WIM_Calibration.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void BothCalibrationWindowsOpenOnTheSetupsController()
        {
            DynCalibration dynCal = OpenAuto();
            FullCalibration fullCal = OpenManual();
            Assert.Same(Road, dynCal.localSPP);
            Assert.Same(Road, fullCal.localSPP);
            Assert.Equal("1.0000", dynCal.Current1.Text);
            Assert.Equal("Version: WIM controller stand-in 1.0", fullCal.LblVersion.Text);
        }
    }
}
