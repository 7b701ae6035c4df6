/*
 * UI tests of the automatic dynamic calibration window, driven by lines fed to the road's Weigh.
 * They check the factors shown, vehicle logging and its filters, the rows built for each vehicle,
 * and the factors computed from checked runs. They also cover the calibration and vehicle logs,
 * metric conversion and speed adjustment. Most tests turn logging on, weigh Truck, then type an
 * actual weight and check the row before reading the computed fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WIM_Controller_SPP;
using Xunit;

namespace WIM_Calibration.Tests
{
    public class AutoCalibrationTests : WindowTest
    {
        /// <summary>
        /// Five axles at 55 mph totalling 80000. With four stagger scales at factor 1, each scale
        /// reads half of every axle: 6000 on axle 1 and 40000 in all.
        /// </summary>
        private const string Truck = "55 12000,17000,17000,17000,17000 14.5,4.3,30.2,4.1";
        private const string EightAxles = "50 12000,17000,17000,17000,17000,5000,5000,5000 14.5,4.3,30.2,4.1,5,5,5";

        /// <summary>
        /// Opens the window and presses button1, which turns vehicle logging on.
        /// </summary>
        private DynCalibration OpenLogging()
        {
            DynCalibration dynCal = OpenAuto();
            Find<Button>(dynCal, "button1").PerformClick();
            return dynCal;
        }

        /// <summary>
        /// The text is set before checking because the check handler parses it, and an unparsable
        /// value unchecks the box again.
        /// </summary>
        private static void Use(vehRunCtrl row, string actual, bool used)
        {
            row.textBox1.Text = actual;
            row.chkUseRun.Checked = used;
        }

        [Fact]
        public void OldCalShowsTheStaggerFactorsOfEachBoardInUse()
        {
            // With eight scales the road has no board for scale 9, so that field keeps its dashes.
            Road.SetNumberOfScales(8, "@");
            Road.SetStaggerFactor('A', 10500);
            Road.SetStaggerFactor('H', 9800);
            setup.cboScaleNum.SelectedItem = "8";
            DynCalibration dynCal = OpenAuto();
            Assert.Equal("1.0500", dynCal.Current1.Text);
            Assert.Equal("1.0000", dynCal.Current4.Text);
            Assert.Equal("0.9800", dynCal.Current8.Text);
            Assert.Equal("------------------", dynCal.Current9.Text);
        }

        [Fact]
        public void SinglePlatformShowsAndWritesTheDynamicFactor()
        {
            Road.SetDynamicFactor('A', 10200);
            Road.SetStaggerFactor('A', 9000);
            setup.cboScaleNum.SelectedItem = "1";
            DynCalibration dynCal = OpenLogging();
            Assert.Equal("1.0200", dynCal.Current1.Text);
            Assert.False(Road.UseStaggerConfiguration);
            Road.Weigh(Truck);
            Use(dynCal.RunCtrs[0], "80000", true);
            // Without stagger each wheel reads axle × 1.02, so scale 1 reads 81600. Then 1.02 ×
            // 80000 / 81600 gives the new factor 1.0000.
            Assert.Equal("81600", dynCal.CurWt1.Text);
            Assert.Equal("80000", dynCal.Act1.Text);
            Assert.Equal("1.0000", dynCal.New1.Text);
            dynCal.btnWriteCals.PerformClick();
            PumpUntil(() => dynCal.Current1.Text == "1.0000");
            Assert.Equal("1.0000", dynCal.Current1.Text);
        }

        [Fact]
        public void LoggingListsVehiclesInsideTheFiltersAndCountsTheRest()
        {
            DynCalibration dynCal = OpenAuto();
            Button logging = Find<Button>(dynCal, "button1");
            Road.Weigh(Truck);
            // Nothing is listed while logging is off.
            Assert.Empty(dynCal.RunCtrs);
            logging.PerformClick();
            Assert.Equal("Vehicle Logging On", logging.Text);
            Assert.False(Find<TextBox>(dynCal, "txtAxles").Enabled);
            Assert.True(Find<Label>(dynCal, "lblFilter").Visible);
            Road.Weigh(Truck);
            Road.Weigh(EightAxles);
            Assert.Single(dynCal.RunCtrs);
            // The eight-axle vehicle falls outside the default filters, so it is counted, not
            // listed.
            Assert.Equal("1", Find<Label>(dynCal, "lblFilterCount").Text);
            logging.PerformClick();
            Assert.Equal("Click to Log Vehicles", logging.Text);
            Assert.True(Find<TextBox>(dynCal, "txtAxles").Enabled);
        }

        [Fact]
        public void FiltersAreNormalisedAndHoldAxleCountAndSpeed()
        {
            DynCalibration dynCal = OpenAuto();
            TextBox axles = Find<TextBox>(dynCal, "txtAxles");
            TextBox min = Find<TextBox>(dynCal, "txtMin");
            TextBox max = Find<TextBox>(dynCal, "txtMax");
            Button logging = Find<Button>(dynCal, "button1");
            axles.Text = "7-2";
            min.Text = "60";
            max.Text = "40";
            logging.PerformClick();
            // Turning logging on puts reversed ranges in order: 7-2 becomes 2-7, and min 60 with
            // max 40 becomes 40 and 60.
            Assert.Equal("2-7", axles.Text);
            Assert.Equal("40", min.Text);
            Assert.Equal("60", max.Text);
            Road.Weigh(Truck);
            Road.Weigh(Truck.Replace("55 ", "70 "));
            // The 70 mph copy is outside 40–60 and is only counted.
            Assert.Single(dynCal.RunCtrs);
            logging.PerformClick();
            axles.Text = "4";
            logging.PerformClick();
            Road.Weigh(Truck);
            Road.Weigh("45 12000,17000,17000,17000 14.5,4.3,30.2");
            Assert.Equal(2, dynCal.RunCtrs.Count);
            Assert.Equal(4, dynCal.RunCtrs[1].thisRun.vehRecord.AxleCountPerScale.Max());
            // The count carries across the restart: the 70 mph truck plus the five-axle truck that
            // the 4-axle filter rejects.
            Assert.Equal("2", Find<Label>(dynCal, "lblFilterCount").Text);
        }

        [Fact]
        public void EachLoggedVehicleBecomesARowWithItsDrawingTimeAndLastActual()
        {
            DynCalibration dynCal = OpenLogging();
            Road.Weigh(Truck + " SDDDD");
            vehRunCtrl row = dynCal.RunCtrs[0];
            Bitmap drawing = (Bitmap)row.pictureBox1.Image;
            Assert.Equal(new Size(1800, 400), drawing.Size);
            Assert.Equal(Color.Black.ToArgb(), drawing.GetPixel(1563, 325).ToArgb());
            Assert.Equal(Color.Gray.ToArgb(), drawing.GetPixel(1000, 150).ToArgb());
            Assert.Matches(@"^\d\d:\d\d:\d\d$", row.label1.Text);
            // The first row's actual starts at the weighed total.
            Assert.Equal("80000", row.textBox1.Text);
            Use(row, "75000", true);
            Road.Weigh(Truck);
            // Checking a run stores 75000 as LastActual, which fills in the next row; rows stack
            // at the 140-pixel height of a vehRunCtrl.
            Assert.Equal("75000", dynCal.RunCtrs[1].textBox1.Text);
            Assert.Equal(140, dynCal.RunCtrs[1].Top);
        }

        [Fact]
        public void CheckedRunsGiveTheNewFactors()
        {
            Road.SetStaggerFactor('A', 10500);
            DynCalibration dynCal = OpenLogging();
            Road.Weigh(Truck);
            Use(dynCal.RunCtrs[0], "80000", true);
            // Scale 1 reads 40000 × 1.05 = 42000 against half the actual, 40000. Then 1.05 × 40000
            // / 42000 gives 1.0000, and (1.0000 − 1.05) / 1.05 rounds to −4.8%.
            Assert.Equal("42000", dynCal.CurWt1.Text);
            Assert.Equal("40000", dynCal.Act1.Text);
            Assert.Equal("1.0000", dynCal.New1.Text);
            Assert.Equal("-4.8%", dynCal.Adj1.Text);
            // Scale 4 kept factor 1, so its reading already equals the actual.
            Assert.Equal("40000", dynCal.CurWt4.Text);
            Assert.Equal("1.0000", dynCal.New4.Text);
            Assert.Equal("0.0%", dynCal.Adj4.Text);
        }

        [Fact]
        public void UncheckingAndDeletingRecalculateAndRestack()
        {
            DynCalibration dynCal = OpenLogging();
            Road.Weigh(Truck);
            Road.Weigh(Truck);
            Road.Weigh(Truck);
            vehRunCtrl[] rows = dynCal.RunCtrs.ToArray();
            Use(rows[0], "80000", true);
            Use(rows[1], "84000", true);
            // Act1 averages the half-actuals of the checked runs: (40000 + 42000) / 2 = 41000. The
            // factor becomes 41000 / 40000 = 1.025.
            Assert.Equal("41000", dynCal.Act1.Text);
            Assert.Equal("1.0250", dynCal.New1.Text);
            rows[1].chkUseRun.Checked = false;
            Assert.Equal("40000", dynCal.Act1.Text);
            Use(rows[2], "88000", true);
            rows[0].btnDelete.PerformClick();
            // Row 2 was unchecked and row 1 deleted, so only row 3's 88000 is left, giving 44000.
            // The rows then move up to fill the gap.
            Assert.Equal("44000", dynCal.Act1.Text);
            Assert.Equal(new[] { rows[1], rows[2] }, dynCal.RunCtrs);
            Assert.Equal(new[] { 0, 140 }, dynCal.RunCtrs.Select(r => r.Top));
            Assert.DoesNotContain(rows[0], Find<Panel>(dynCal, "panel1").Controls.Cast<Control>());
        }

        [Fact]
        public void WriteLogsTheCalibrationAndSendsTheNewFactors()
        {
            Road.SetStaggerFactor('A', 10500);
            Road.SetStaggerFactor('C', 9500);
            DynCalibration dynCal = OpenLogging();
            Road.Weigh(Truck);
            Use(dynCal.RunCtrs[0], "80000", true);
            dynCal.btnWriteCals.PerformClick();
            string[] log = File.ReadAllLines(Directory.GetFiles(".", "Cal*.txt").Single());
            // The first line holds the factors before writing, the second those after.
            Assert.StartsWith("OldCal;1.0500;1.0000;0.9500;1.0000;", log[0]);
            Assert.StartsWith("NewCal;1.0000;1.0000;1.0000;1.0000;", log[1]);
            Assert.Equal(3, log.Length);
            PumpUntil(() => dynCal.Current1.Text == "1.0000" && dynCal.Current3.Text == "1.0000");
            Assert.Equal("1.0000", dynCal.Current1.Text);
            Assert.Equal("1.0000", dynCal.Current3.Text);
            Road.Weigh(Truck);
            Vehicle weighed = dynCal.RunCtrs[1].thisRun.vehRecord;
            // Scale 3 was at 0.95 and now reads 12000 / 2 = 6000 on axle 1, so the written factors
            // took effect.
            Assert.Equal(80000, weighed.TotalWeight);
            Assert.Equal(6000, weighed.ScaleAxleIdWeight[2, 0]);
        }

        [Fact]
        public void EveryVehicleLoggedOrFilteredIsWrittenToTheLogs()
        {
            DynCalibration dynCal = OpenLogging();
            Road.Weigh(Truck + " SDDDD");
            Road.Weigh(EightAxles);
            string[] vehLog = File.ReadAllLines("VehLog.txt");
            Assert.Equal(3, vehLog.Length);
            Assert.StartsWith("Date;Time;Total Weight;Speed;Min Max Speed Ratio;", vehLog[0]);
            string[] truck = vehLog[1].Split(';');
            // Total, speed, speed ratio, then the first two axles' tire peaks. Single axle 1 keeps
            // all 6000 in one peak; dual axle 2 splits 8500 into 4250 and 4250.
            Assert.Equal(new[] { "80000", "55", "1", "1 6000 0", "2 4250 4250" }, truck.Skip(2).Take(5));
            List<string> header = vehLog[0].Split(';').ToList();
            Assert.Equal(Enumerable.Repeat("55", 5), truck.Skip(header.IndexOf("Axle 1 Avg Speed")).Take(5));
            Assert.Equal("6000", truck[header.IndexOf("Scale 1 Axle 1 Weight")]);
            // The filtered eight-axle vehicle is logged too.
            Assert.Equal("1", vehLog[2].Split(';')[4]);
            Assert.DoesNotContain(vehLog, line => line.Contains("Vehicle Missed"));
            // One line per dynamic scale message: 5 × 4 + 8 × 4 = 52.
            Assert.Equal(52, File.ReadAllLines("VehLogTimes.txt").Length);
            Assert.Equal(52, File.ReadAllLines("WeightLog.txt").Length);
            // Only the truck given tire letters yields dual-tire messages, one per axle on scale
            // A.
            Assert.Equal(5, File.ReadAllLines("DualLog.txt").Length);
            // While the vehicle log is locked the next vehicle still becomes a row, but its log
            // line is not added.
            using (new FileStream("VehLog.txt", FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Road.Weigh(Truck);
            }
            Assert.Equal(2, dynCal.RunCtrs.Count);
            Assert.Equal(3, File.ReadAllLines("VehLog.txt").Length);
        }

        [Fact]
        public void MetricConvertsTheVehicleOnce()
        {
            setup.cboUnits.SelectedItem = "metric";
            DynCalibration dynCal = OpenLogging();
            Road.Weigh(Truck);
            vehRunCtrl row = dynCal.RunCtrs[0];
            Vehicle veh = row.thisRun.vehRecord;
            // 80000 lb is 36287 kg, 55 mph rounds to 89 km/h, 14.5 ft is 4.4196 m, and 6000 lb
            // rounds to 2722 kg. A second conversion would shrink each again.
            Assert.Equal(36287, veh.TotalWeight);
            Assert.Equal(89, veh.Speed);
            Assert.Equal(4.4196, veh.AxleSpacing[0], 4);
            Assert.Equal(2722, veh.ScaleAxleIdWeight[0, 0]);
            Assert.Equal("kg", row.lblUnits.Text);
            Assert.Equal("36287", File.ReadAllLines("VehLog.txt")[1].Split(';')[2]);
        }

        [Fact]
        public void SpeedAdjustmentScalesEachWeightBySpeed()
        {
            DynCalibration dynCal = OpenLogging();
            Road.Weigh(Truck);
            Vehicle veh = dynCal.liveStream[0].vehRecord;
            Vehicle adjusted = dynCal.SpeedAdjustment(veh, 0.001, 0.9);
            // The factor is 0.9 + 0.001 × 55 = 0.955, so 80000 becomes 76400, 12000 becomes 11460
            // and 6000 becomes 5730.
            Assert.Equal(76400, adjusted.TotalWeight);
            Assert.Equal(new[] { 11460.0, 16235, 16235, 16235, 16235 }, adjusted.AxleWeight);
            Assert.Equal(5730, adjusted.ScaleAxleIdWeight[3, 0]);
            Assert.Equal(veh.AxleSpacing, adjusted.AxleSpacing);
            Assert.Equal(veh.AxleCountPerScale, adjusted.AxleCountPerScale);
            // The input vehicle is unchanged, so the adjusted one is a separate object.
            Assert.Equal(80000, veh.TotalWeight);
            Assert.Equal(6000, veh.ScaleAxleIdWeight[3, 0]);
        }
    }
}
