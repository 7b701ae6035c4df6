/*
 * Drives the manual calibration window against the controller held by the setup window. Each test
 * either seeds the controller through its setters and checks the fields, or types into the window,
 * clicks a set button, and reads the value back by switching scale or opening a second window.
 * Live readings are pushed with Weigh and checked on the labels, so the window has to stay
 * subscribed to whichever controller it holds.
 */
using WIM_Controller_SPP;
using Xunit;

namespace WIM_Calibration.Tests
{
    public class ManualCalibrationTests : WindowTest
    {
        [Fact]
        public void OpeningShowsScaleOnesSettings()
        {
            // Factors are given as whole numbers and shown divided by 10000, so 10200 appears as
            // 1.02 and 10300 as 1.03.
            Road.SetDynamicFactor('A', 10200);
            Road.SetStaggerFactor('A', 10300);
            Road.SetThreshold(31, "A");
            Road.SetSpeedLimit(41, "A");
            Road.SetLoadCellType(6, "A");
            Road.SetSingleLane(false, '@');
            Road.SetWeighingMode(SPPController.WeighingMode.Static);
            FullCalibration fullCal = OpenManual();
            Assert.Equal("1", fullCal.cboScale.Text);
            Assert.Equal("1.02", fullCal.txtDynamicFactor.Text);
            Assert.Equal("1.03", fullCal.txtStagger.Text);
            Assert.Equal("31", fullCal.txtThreshold.Text);
            Assert.Equal("41", fullCal.txtSpeed.Text);
            // The scale count and the four dual tire values are not set in this test, so these are
            // what the controller reports unchanged.
            Assert.Equal("4", fullCal.cboNumOfScales.Text);
            Assert.Equal("Version: WIM controller stand-in 1.0", fullCal.LblVersion.Text);
            Assert.Equal("6 - Wire", fullCal.cboLCType.Text);
            Assert.Equal("Dual Lane", fullCal.cboSingleDualLane.Text);
            Assert.Equal(new[] { "50", "20", "2", "10" }, new[] { fullCal.txtDTThreshold.Text, fullCal.txtPeakDropPct.Text, fullCal.txtPeakWaitRatio.Text, fullCal.txtPeakEndPct.Text });
            Assert.Equal("Static", fullCal.cboMode.Text);
        }

        [Fact]
        public void ChoosingAScaleShowsItsBoardsSettingsOrNoResponse()
        {
            FullCalibration fullCal = OpenManual();
            // With four scales, entry 5 lies past the last board, so the window reports no
            // response and blanks the board fields.
            fullCal.cboScale.SelectedIndex = 5;
            Assert.Equal("Version: No Response", fullCal.LblVersion.Text);
            Assert.Equal("", fullCal.txtStagger.Text);
            // Raising the count to six lets entry 6 reach board F, whose stagger of 9600 shows as
            // 0.96.
            Road.SetNumberOfScales(6, "@");
            Road.SetStaggerFactor('F', 9600);
            fullCal.cboScale.SelectedIndex = 6;
            Assert.Equal("0.96", fullCal.txtStagger.Text);
            Assert.Equal("6", fullCal.cboNumOfScales.Text);
            Assert.Equal("Version: WIM controller stand-in 1.0", fullCal.LblVersion.Text);
            fullCal.cboScale.SelectedIndex = 0;
            Assert.Equal("Version: WIM controller stand-in 1.0", fullCal.LblVersion.Text);
            Assert.Equal("25", fullCal.txtThreshold.Text);
            Assert.Equal("30", fullCal.txtSpeed.Text);
        }

        [Fact]
        public void SetButtonsWriteTheSelectedScale()
        {
            FullCalibration fullCal = OpenManual();
            // These two writes go to scale 1, the entry selected when the window opens.
            fullCal.txtDynamicFactor.Text = "1.0123";
            fullCal.btnDynamicFactor.PerformClick();
            fullCal.txtStagger.Text = "0.9876";
            fullCal.btnStagger.PerformClick();
            fullCal.cboScale.SelectedIndex = 2;
            // Scale 2 still shows 1, so the writes above touched only scale 1.
            Assert.Equal("1", fullCal.txtDynamicFactor.Text);
            fullCal.txtThreshold.Text = "33";
            fullCal.btnThreshold.PerformClick();
            fullCal.txtSpeed.Text = "44";
            fullCal.btnSpeedLimit.PerformClick();
            fullCal.cboScale.SelectedIndex = 1;
            Assert.Equal("1.0123", fullCal.txtDynamicFactor.Text);
            Assert.Equal("0.9876", fullCal.txtStagger.Text);
            // Scale 1 keeps threshold 25, so the threshold and speed writes went only to scale 2.
            Assert.Equal("25", fullCal.txtThreshold.Text);
            fullCal.cboScale.SelectedIndex = 2;
            Assert.Equal("33", fullCal.txtThreshold.Text);
            Assert.Equal("44", fullCal.txtSpeed.Text);
        }

        [Fact]
        public void StaticCalibrationZeroesAndSpansTheSelectedScale()
        {
            FullCalibration fullCal = OpenManual();
            fullCal.cboMode.SelectedItem = "Static";
            // Only readings for the selected scale move the live label: the reading tagged 2 below
            // leaves it at 1005.
            Road.Weigh("S 1 1003");
            Assert.Equal("1005", fullCal.lblLiveRead.Text);
            Assert.Equal("Jitter: 1003", fullCal.lblJitter.Text);
            Assert.Equal("Status:None", fullCal.lblStatus.Text);
            Road.Weigh("S 2 700");
            Assert.Equal("1005", fullCal.lblLiveRead.Text);
            // After Zero, the same raw 1003 reads 0.
            fullCal.btnZero.PerformClick();
            Road.Weigh("S 1 1003");
            Assert.Equal("0", fullCal.lblLiveRead.Text);
            Road.Weigh("S 1 3003");
            // Spanning while the last reading is 3003, with 5000 typed, makes that raw value read
            // 5000.
            fullCal.txtStatic.Text = "5000";
            fullCal.btnStaticCalPoint.PerformClick();
            Road.Weigh("S 1 3003");
            Assert.Equal("5000", fullCal.lblLiveRead.Text);
            // Raw counts toggles: the first click shows 3005 for raw 3003, and the second returns
            // to the calibrated 5000.
            fullCal.btnRawCounts.PerformClick();
            Road.Weigh("S 1 3003");
            Assert.Equal("3005", fullCal.lblLiveRead.Text);
            fullCal.btnRawCounts.PerformClick();
            Road.Weigh("S 1 3003");
            Assert.Equal("5000", fullCal.lblLiveRead.Text);
        }

        [Fact]
        public void BoardSetupReachesTheController()
        {
            FullCalibration fullCal = OpenManual();
            fullCal.cboLCType.SelectedItem = "6 - Wire";
            fullCal.btnLCType.PerformClick();
            fullCal.cboNumOfScales.SelectedItem = "6";
            fullCal.btnNumOfScales.PerformClick();
            fullCal.cboSingleDualLane.SelectedItem = "Dual Lane";
            fullCal.btnSingleDualSettings.PerformClick();
            // Mode has no set button, yet the read-back window shows Static, so choosing it is
            // enough.
            fullCal.cboMode.SelectedItem = "Static";
            // A second window reads the settings from the controller, which shows that the clicks
            // reached it and did not only change the first window.
            FullCalibration readBack = OpenManual();
            Assert.Equal("6 - Wire", readBack.cboLCType.Text);
            Assert.Equal("6", readBack.cboNumOfScales.Text);
            Assert.Equal("Dual Lane", readBack.cboSingleDualLane.Text);
            Assert.Equal("Static", readBack.cboMode.Text);
            readBack.cboNumOfScales.SelectedItem = "2+2DT";
            readBack.btnNumOfScales.PerformClick();
            // The controller stores the 2+2DT choice as a count of 9, and a fresh window maps 9
            // back to that label.
            Assert.Equal(9, Road.GetNumberOfScales());
            Assert.Equal("2+2DT", OpenManual().cboNumOfScales.Text);
        }

        [Fact]
        public void DualTireSettingsReachTheController()
        {
            FullCalibration fullCal = OpenManual();
            fullCal.txtDTThreshold.Text = "61";
            fullCal.btnDTThreshold.PerformClick();
            fullCal.txtPeakDropPct.Text = "22";
            fullCal.btnPeakDropPct.PerformClick();
            fullCal.txtPeakWaitRatio.Text = "3";
            fullCal.btnPeakWaitRatio.PerformClick();
            fullCal.txtPeakEndPct.Text = "12";
            fullCal.btnPeakEndPct.PerformClick();
            FullCalibration readBack = OpenManual();
            Assert.Equal(new[] { "61", "22", "3", "12" }, new[] { readBack.txtDTThreshold.Text, readBack.txtPeakDropPct.Text, readBack.txtPeakWaitRatio.Text, readBack.txtPeakEndPct.Text });
        }

        [Fact]
        public void RebootMakesTheBoardSendItsSettingsAgain()
        {
            FullCalibration fullCal = OpenManual();
            // The fields are blanked first, so the asserts pass only if the reboot makes the board
            // resend its settings and the window refills them.
            fullCal.txtThreshold.Text = "";
            fullCal.txtDTThreshold.Text = "";
            fullCal.LblVersion.Text = "";
            fullCal.btnReboot.PerformClick();
            Assert.Equal("25", fullCal.txtThreshold.Text);
            Assert.Equal("50", fullCal.txtDTThreshold.Text);
            Assert.Equal("Version: WIM controller stand-in 1.0", fullCal.LblVersion.Text);
        }

        [Fact]
        public void DynamicWheelsOnTheSelectedScaleShowLive()
        {
            Road.SetStaggerFactor('A', 10500);
            FullCalibration fullCal = OpenManual();
            // Both live expectations are 8500 times scale A's stagger: 8500 × 1.05 = 8925 here,
            // and 8500 × 1.1 = 9350 in the reconnect test.
            Road.Weigh("55 12000,17000 14.5");
            Assert.Equal("8925", fullCal.lblLiveRead.Text);
        }

        [Fact]
        public void ReconnectAnswersTheNewController()
        {
            FullCalibration fullCal = OpenManual();
            SPPController other = new SPPController();
            // After the controller is swapped, Reconnect must run so the window answers the new
            // controller's settings and readings.
            fullCal.localSPP = other;
            fullCal.Reconnect();
            other.SetStaggerFactor('A', 11000);
            // Requesting firmware settings makes the new controller send them, and the window
            // fills the stagger field from them.
            other.GetFirmwareSettings();
            Assert.Equal("1.1", fullCal.txtStagger.Text);
            other.Weigh("55 12000,17000 14.5");
            Assert.Equal("9350", fullCal.lblLiveRead.Text);
        }
    }
}
