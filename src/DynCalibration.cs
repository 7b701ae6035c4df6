/*
 * Runs a dynamic weigh-in-motion calibration session against an SPPController. It listens to the
 * controller's vehicle, weight, dual-tire and firmware-settings events, and keeps each accepted
 * vehicle pass as a vehRun record with a drawn summary image. The user picks runs for calibration,
 * and recalculateFactors averages each scale's weight over those runs, restated at the current
 * factor, against the runs' reference weights to propose "New Cal" values and percent adjustments.
 * Writing is driven by timer1, which alternates between sending one changed factor and re-reading
 * the controller's settings until every New box matches its Current box. Every completed vehicle,
 * filtered or not, is also appended to semicolon-separated text logs in the current directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.Series;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using WIM_Controller_SPP;

namespace WIM_Calibration
{
    public partial class DynCalibration : Form
    {
        Button button1;
        Timer timer1;
        Panel panel1;
        Label label1;
        Label label2;
        Label label3;
        /// <summary>
        /// Axle filter text, either a single count such as "5" or a range such as "2-7"; it is
        /// parsed by ValidateFilters each time logging is switched on.
        /// </summary>
        TextBox txtAxles;
        TextBox txtMin;
        TextBox txtMax;
        Label label4;
        Label label5;
        Label lblFilter;
        Label lblFilterCount;
        /// <summary>
        /// Holds twelve rows of Current, CurWt, Act, New and Adj controls, row n being scale n.
        /// Current and New are read back as text by the timer and recalculation code, so part of
        /// the calibration state lives in these controls.
        /// </summary>
        internal GroupBox GroupBox3;
        internal TextBox Current4;
        internal TextBox Current3;
        internal TextBox Current2;
        internal TextBox Current1;
        internal Label Label11;
        internal TextBox Act4;
        internal TextBox Act3;
        internal TextBox Act2;
        internal Label Label10;
        internal TextBox Act1;
        internal TextBox CurWt4;
        internal TextBox CurWt3;
        internal TextBox CurWt2;
        internal Label Label6;
        internal TextBox CurWt1;
        internal Button btnWriteCals;
        internal Label Adj4;
        internal Label Label16;
        internal TextBox New4;
        internal Label Adj3;
        internal Label Label14;
        internal TextBox New3;
        internal Label Adj2;
        internal Label Label12;
        internal TextBox New2;
        internal Label Adj1;
        internal Label Label9;
        internal Label Label7;
        internal TextBox New1;
        internal Label Label8;
        internal TextBox Current8;
        internal TextBox Current7;
        internal TextBox Current6;
        internal TextBox Current5;
        internal TextBox Act8;
        internal TextBox Act7;
        internal TextBox Act6;
        internal TextBox Act5;
        internal TextBox CurWt8;
        internal TextBox CurWt7;
        internal TextBox CurWt6;
        internal TextBox CurWt5;
        internal Label Adj8;
        internal Label label15;
        internal TextBox New8;
        internal Label Adj7;
        internal Label label18;
        internal TextBox New7;
        internal Label Adj6;
        internal Label label20;
        internal TextBox New6;
        internal Label Adj5;
        internal Label label22;
        internal TextBox New5;
        internal TextBox Current12;
        internal TextBox Act12;
        internal TextBox CurWt12;
        internal Label Adj12;
        internal Label label26;
        internal TextBox New12;
        internal TextBox Current11;
        internal TextBox Act11;
        internal TextBox CurWt11;
        internal Label Adj11;
        internal Label label24;
        internal TextBox New11;
        internal TextBox Current10;
        internal TextBox Act10;
        internal TextBox CurWt10;
        internal Label Adj10;
        internal Label label21;
        internal TextBox New10;
        internal TextBox Current9;
        internal TextBox Act9;
        internal TextBox CurWt9;
        internal Label Adj9;
        internal Label label17;
        internal TextBox New9;

        /// <summary>
        /// Every vehicle that passed the filters while Listening, in arrival order; deleteRecord is
        /// the only shown code that removes entries.
        /// </summary>
        public List<vehRun> liveStream = new List<vehRun>();
        /// <summary>
        /// Subset of liveStream chosen for calibration through addToCal and removeFromCal;
        /// recalculateFactors reads only this list.
        /// </summary>
        public List<vehRun> calRuns = new List<vehRun>();
        /// <summary>
        /// One row control per accepted run, in display order. A control's index times 140 px gives
        /// its vertical slot in panel1, and deleteRecord recomputes those slots after a removal.
        /// </summary>
        public List<vehRunCtrl> RunCtrs = new List<vehRunCtrl>();

        /// <summary>
        /// Controller whose events drive the form. It is public and never assigned in this class,
        /// so whoever creates the form must set it before the Load event runs, because the Load
        /// handler subscribes to its events.
        /// </summary>
        public SPPController localSPP;
        private ControllerSetup controllerSetup;

        /// <summary>
        /// Toggled by button1. When false, completed vehicles are still logged to file but are
        /// neither shown nor counted as filtered.
        /// </summary>
        public bool Listening = false;
        //Filterset
        public int AxleMin = 2;
        /// <summary>
        /// Inclusive axle-count bounds, checked against the largest AxleCountPerScale entry. The
        /// designer pre-fills "2-7", and ValidateFilters overwrites these defaults when logging
        /// starts.
        /// </summary>
        public int AxleMax = 8;
        /// <summary>
        /// Inclusive speed bounds, compared with Message.Speed after any metric conversion, so they
        /// apply to the converted units.
        /// </summary>
        public double SpdMin = 0.0;
        public double SpdMax = 1000.0;
        /// <summary>
        /// Count of vehicles rejected by the filters since the form opened; toggling logging
        /// doesn't reset it.
        /// </summary>
        public int filterCount = 0;
        //CalFactors
        public double[] calFactors = new double[12];
        /// <summary>
        /// Value pre-filled into the text box of each new run control; it stays 80000.0 until
        /// something assigns it.
        /// </summary>
        public double LastActual = 80000.0;
        /// <summary>
        /// Six scale-pair values copied from ControllerSetup at construction. GetMinMaxSpeedRatio
        /// and GetAvgAxleSpeeds divide them by Time3Seconds, pairing scales A/B with pair 1, C/D
        /// with pair 2 and so on up to K/L.
        /// </summary>
        public double scalePair1;
        public double scalePair2;
        public double scalePair3;
        public double scalePair4;
        public double scalePair5;
        public double scalePair6;
        /// <summary>
        /// Handshake flag for timer1_Tick: true means a factor was just sent, so the next tick must
        /// re-read firmware settings before anything else is sent.
        /// </summary>
        public bool CalFactorsSet = false;
        /// <summary>
        /// Set by the firmware handler when the setup has exactly one scale. Scale A is then
        /// written with SetDynamicFactor, and recalculateFactors doesn't halve ScaleGoal.
        /// </summary>
        private bool LSWIM = false;
        /// <summary>
        /// Incremented after each VehLog line and each calibration log; nothing shown here reads
        /// it.
        /// </summary>
        private int VehicleID = 1;
        /// <summary>
        /// Marks a vehicle whose units were already converted before it reached
        /// localSPP_Dynamic_Vehicle_Complete, so that handler skips its own conversion; it is
        /// cleared after every vehicle.
        /// </summary>
        public bool metricSet = false;
        private Button button2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Copies the six scale-pair values before InitializeComponent builds the controls;
        /// controller events are attached later in the Load handler, not here.
        /// </summary>
        public DynCalibration(ControllerSetup cs)
        {
            controllerSetup = cs;
            scalePair1 = cs.scalePair1;
            scalePair2 = cs.scalePair2;
            scalePair3 = cs.scalePair3;
            scalePair4 = cs.scalePair4;
            scalePair5 = cs.scalePair5;
            scalePair6 = cs.scalePair6;
            InitializeComponent();
        }

        /// <summary>
        /// Draws a side view of the vehicle into a new 1800x400 bitmap: the cab image at the front
        /// axle, one wheel per later axle placed by cumulative spacing, spacing labels between
        /// axles and a gray body from first to last axle. The caller owns the returned bitmap,
        /// while the resource copies and the Graphics are disposed here.
        /// </summary>
        private System.Drawing.Bitmap GenerateVehicleSummaryImage(Vehicle VehicleToDraw)
        {
            int iWidth = 1800;
            int iHeight = 400;
            // Spacings are in feet, or in metres once the vehicle was converted to metric;
            // dividing by .3048 turns 25 px per foot into about 82 px per metre, so a vehicle is
            // drawn at the same length either way.
            double dPixelPerFoot = 25.0;
            if (controllerSetup.units.Equals("metric")) { dPixelPerFoot /= .3048; }
            int iWheelWid = 35;
            // Front-axle x anchor before centring, and the y baseline the wheels, ticks and body
            // are placed around; every later coordinate is derived from these two.
            int iXOffset = 900;
            int iYOffset = 250;
            System.Drawing.Bitmap myBitmap = new System.Drawing.Bitmap(iWidth, iHeight);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(myBitmap);
            System.Drawing.Bitmap bmpWheel = new System.Drawing.Bitmap(WIM_Calibration.Properties.Resources.BlankWheel);
            System.Drawing.Bitmap bmpWheelSingle = new System.Drawing.Bitmap(WIM_Calibration.Properties.Resources.BlankWheelSingle);
            System.Drawing.Bitmap bmpWheelDual = new System.Drawing.Bitmap(WIM_Calibration.Properties.Resources.BlankWheelDual);
            System.Drawing.Bitmap bmpFront = new System.Drawing.Bitmap(WIM_Calibration.Properties.Resources.VehFront);
            System.Drawing.Bitmap bmpError = new System.Drawing.Bitmap(WIM_Calibration.Properties.Resources.error);

            try
            {

                double dPosition = 0.0;
                double dFarthest = 0.0;
                int iLastAxlePos = 0;
                int iCount = 0;
                g.FillRectangle(System.Drawing.Brushes.White, 0, 0, iWidth, iHeight);
                // One slot per axle, sized by the largest axle count among the scales. AxleSpacing
                // needs at least that count minus one entries, or the loop throws and the catch
                // draws the error image.
                int[] WheelX = new int[VehicleToDraw.AxleCountPerScale.Max()];
                //X Positions
                for (int i = 0; i < WheelX.Length; i++)
                {
                    if (i > 0)
                    {
                        dPosition += VehicleToDraw.AxleSpacing[i - 1];
                    }
                    WheelX[iCount] = (int)(dPosition * dPixelPerFoot);
                    iCount++;
                }
                // After the loop dPosition holds the total wheelbase; for example, spacings 9.5,
                // 4.5, 22 and 3 give 39 ft.
                dFarthest = dPosition;

                dPosition = 0.0;
                iCount = 0;

                // Shifts the front axle right by half the wheelbase so the vehicle, drawn leftward
                // from the front, sits centred on x=900. With 39 ft at 25 px/ft the front lands at
                // 900+487=1387 and the last axle at 1387-975=412.
                iXOffset += (int)(dFarthest * dPixelPerFoot / 2);

                for (int i = 0; i < WheelX.Length; i++)
                {
                    // The first axle gets the cab image instead of a wheel. Later wheels are drawn
                    // at iXOffset minus the running position, so the vehicle faces right.
                    if (iCount == 0)
                    {
                        g.DrawImage(bmpFront, new Rectangle(iXOffset - 69, iYOffset - 166, 151, 200));
                    }
                    else
                    {
                        dPosition += VehicleToDraw.AxleSpacing[i - 1];
                        // Wheel style comes from DualTires. Axles without a matching flag, or
                        // vehicles without the array, get the plain wheel image.
                        if (VehicleToDraw.DualTires != null && VehicleToDraw.DualTires.Count() > iCount)
                        {
                            // When DualTires has more entries than there are axle weights, the
                            // flags are read two per axle and the even entry (iCount*2) decides
                            // the style; otherwise there is one flag per axle at index iCount.
                            if (VehicleToDraw.AxleWeight.Length < VehicleToDraw.DualTires.Length)
                            {
                                // Checks that index iCount*2 exists before reading it; for axle 3
                                // that means at least seven entries.
                                if (VehicleToDraw.DualTires.Length >= (iCount * 2 + 1))
                                {
                                    if (VehicleToDraw.DualTires[(iCount * 2)])
                                    {
                                        g.DrawImage(bmpWheelDual, new Rectangle((int)(iXOffset - dPosition * dPixelPerFoot - iWheelWid), iYOffset - iWheelWid, iWheelWid * 2, iWheelWid * 2));
                                    }
                                    else
                                    {
                                        g.DrawImage(bmpWheelSingle, new Rectangle((int)(iXOffset - dPosition * dPixelPerFoot - iWheelWid), iYOffset - iWheelWid, iWheelWid * 2, iWheelWid * 2));
                                    }
                                }
                                else
                                {
                                    g.DrawImage(bmpWheel, new Rectangle((int)(iXOffset - dPosition * dPixelPerFoot - iWheelWid), iYOffset - iWheelWid, iWheelWid * 2, iWheelWid * 2));
                                }
                            }
                            else
                            {
                                if (VehicleToDraw.DualTires.Length >= (iCount + 1))
                                {
                                    if (VehicleToDraw.DualTires[iCount])
                                    {
                                        g.DrawImage(bmpWheelDual, new Rectangle((int)(iXOffset - dPosition * dPixelPerFoot - iWheelWid), iYOffset - iWheelWid, iWheelWid * 2, iWheelWid * 2));
                                    }
                                    else
                                    {
                                        g.DrawImage(bmpWheelSingle, new Rectangle((int)(iXOffset - dPosition * dPixelPerFoot - iWheelWid), iYOffset - iWheelWid, iWheelWid * 2, iWheelWid * 2));
                                    }
                                }
                                else
                                {
                                    g.DrawImage(bmpWheel, new Rectangle((int)(iXOffset - dPosition * dPixelPerFoot - iWheelWid), iYOffset - iWheelWid, iWheelWid * 2, iWheelWid * 2));
                                }
                            }
                        }
                        else
                        {
                            g.DrawImage(bmpWheel, new Rectangle((int)(iXOffset - dPosition * dPixelPerFoot - iWheelWid), iYOffset - iWheelWid, iWheelWid * 2, iWheelWid * 2));
                        }
                    }
                    // Vertical tick under every axle, including the front one, 50 to 100 px below
                    // the baseline.
                    g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 10), new System.Drawing.Point((int)(iXOffset - dPosition * dPixelPerFoot), iYOffset + 100), new System.Drawing.Point((int)(iXOffset - dPosition * dPixelPerFoot), iYOffset + 50));
                    if (iCount > 0)
                    {
                        // The spacing text uses one decimal and is centred between this axle's
                        // tick and the previous one; the 30 px shift roughly centres the string
                        // itself.
                        g.DrawString(VehicleToDraw.AxleSpacing[i - 1].ToString("f1"), new System.Drawing.Font("Arial", 24), System.Drawing.Brushes.Black, ((int)(iXOffset - dPosition * dPixelPerFoot) + iLastAxlePos) / 2 - 30, iYOffset + 40);
                    }
                    iCount++;
                    // Remembered so the next label can be centred and so the baseline and body end
                    // at the last axle.
                    iLastAxlePos = (int)(iXOffset - dPosition * dPixelPerFoot);
                }
                g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black, 5), new System.Drawing.Point(iXOffset, iYOffset + 75), new System.Drawing.Point(iLastAxlePos, iYOffset + 75));
                // Body outline from 80 px ahead of the front axle to 50 px behind the last axle,
                // 40 to 200 px above the wheel baseline.
                System.Drawing.Point[] points ={
                     new System.Drawing.Point(iXOffset - 80, iYOffset - 40),
                     new System.Drawing.Point(iXOffset - 80, iYOffset - 200),
                     new System.Drawing.Point(iLastAxlePos - 50, iYOffset - 200),
                     new System.Drawing.Point(iLastAxlePos - 50, iYOffset - 40)
                 };
                g.FillPolygon(System.Drawing.Brushes.Gray, points);
            }
            catch
            {
                // Any exception during drawing overlays the error image on whatever was already
                // drawn, and the bitmap is still returned.
                g.DrawImage(bmpError, new Rectangle(iXOffset - 310, iYOffset - 200, 600, 325));


            }
            finally
            {
                // Runs on both paths. myBitmap is deliberately left undisposed because it is the
                // return value.
                g.Dispose();
                bmpWheel.Dispose();
                bmpWheelSingle.Dispose();
                bmpWheelDual.Dispose();
                bmpFront.Dispose();
                bmpError.Dispose();
            }
            return myBitmap;
        }

        /// <summary>
        /// Subscribes to the controller events and requests firmware settings so the Old Cal boxes
        /// fill in. FormClosing is attached here, so the matching unsubscribe only runs for a form
        /// that subscribed.
        /// </summary>
        private void DynCalibration_Load(object sender, EventArgs e)
        {
            localSPP.Dynamic_Vehicle_Complete += new SPPController.Dynamic_Vehicle_Complete_Handler(localSPP_Dynamic_Vehicle_Complete);
            localSPP.StaggeredWeight_received += new SPPController.StaggeredWeight_Handler(localSPP_StaggeredWeight_received);
            localSPP.Firmware_Settings_Received += new SPPController.Firmware_Event_Handler(localSPP_Firmware_Settings_Received);
            localSPP.Jitter_Received += LocalSPP_Jitter_Received;
            localSPP.Dual_Tire_Received += LocalSPP_Dual_Tire_Received;
            localSPP.Dynamic_Weight_Received += new SPPController.Dynamic_Weight_Received_Event_Handler(localSPP_Dynamic_Weight_Received);
            // The reply arrives through localSPP_Firmware_Settings_Received, once per message the
            // controller sends.
            localSPP.GetFirmwareSettings();
            this.FormClosing += new FormClosingEventHandler(DynCalibration_FormClosing);


        }

        private void LocalSPP_Jitter_Received(SPPJitterMessage Message, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Appends one line per dual-tire message to DualLog.txt in the current directory: date,
        /// time, then scale, dual flag, both peaks, zero-reference position and three times,
        /// separated by semicolons.
        /// </summary>
        private void LocalSPP_Dual_Tire_Received(SPPDualTireMessage Message, EventArgs e)
        {
            StreamWriter DualTireLogger = null;
            try
            {
                // File.AppendText creates the file if it doesn't exist and opens it for appending,
                // so successive messages accumulate.
                DualTireLogger = File.AppendText("DualLog.txt");

                String MessageOut = "";
                MessageOut += DateTime.Now.ToShortDateString() + ";";
                MessageOut += DateTime.Now.ToString("h:mm:ss tt") + ";";
                MessageOut += Message.Scale + ";" +
                              Message.DualTire + ";" +
                              Message.Peak1 + ";" +
                              Message.Peak2 + ";" +
                              Message.ZeroRefPosition + ";" +
                              Message.Time1Seconds + ";" +
                              Message.Time2Seconds + ";" +
                              Message.Time4Seconds;
                DualTireLogger.WriteLine(MessageOut);
                DualTireLogger.Flush();
                DualTireLogger.Close();
            }
            catch (Exception ex)
            {
                // If the failure happened after the file opened, a "Vehicle Missed" line marks the
                // gap; if opening itself failed, the writer is still null and nothing is written.
                Console.WriteLine("Logging Error " + ex.Message);

                if (DualTireLogger != null)
                {
                    DualTireLogger.WriteLine("Vehicle Missed");
                    DualTireLogger.Flush();
                    DualTireLogger.Close();
                }
            }
        }

        /// <summary>
        /// Detaches every handler added in the Load handler so the controller no longer calls into
        /// this form, then disposes the timer that writes factors.
        /// </summary>
        private void DynCalibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            localSPP.Dynamic_Vehicle_Complete -= localSPP_Dynamic_Vehicle_Complete;
            localSPP.StaggeredWeight_received -= localSPP_StaggeredWeight_received;
            localSPP.Firmware_Settings_Received -= localSPP_Firmware_Settings_Received;
            localSPP.Dynamic_Weight_Received -= localSPP_Dynamic_Weight_Received;
            localSPP.Dual_Tire_Received -= LocalSPP_Dual_Tire_Received;
            localSPP.Jitter_Received -= LocalSPP_Jitter_Received;

            timer1.Dispose();
        }

        /// <summary>
        /// Every raw dynamic weight message is appended to WeightLog.txt. Any exception is
        /// discarded so it doesn't propagate back into the controller that raised the event.
        /// </summary>
        private void localSPP_Dynamic_Weight_Received(SPPDynamicWeightMessage Message, EventArgs e)
        {
            try
            {
                LogAll(Message);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fills calFactors and the Current boxes from a firmware-settings message on the UI
        /// thread, since the event may arrive on another thread.
        /// </summary>
        private void localSPP_Firmware_Settings_Received(SPPFirmwareMessage Message, EventArgs e)
        {
            try
            {
                // Invoke needs a window handle, so CreateControl forces one if the form hasn't
                // created it yet.
                if (!IsHandleCreated)
                {
                    CreateControl();
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    //Get current factors from controller and display in textboxes.
                    if (controllerSetup.scaleNum == 1)
                    {
                        // A single-scale setup turns stagger mode off, sets the controller's size,
                        // interval and distance properties, sets LSWIM, and takes the four dynamic
                        // factors rather than stagger factors as the current calibration.
                        localSPP.UseStaggerConfiguration = false;
                        localSPP.ScaleSize = 30;
                        localSPP.VehicleInterval = 10000;
                        localSPP.LoopToScaleDistance = 250;
                        LSWIM = true;
                        calFactors[0] = Message.DynamicConversionFactor[0];
                        calFactors[1] = Message.DynamicConversionFactor[1];
                        calFactors[2] = Message.DynamicConversionFactor[2];
                        calFactors[3] = Message.DynamicConversionFactor[3];
                        Current1.Text = calFactors[0].ToString("f4");
                        Current2.Text = calFactors[1].ToString("f4");
                        Current3.Text = calFactors[2].ToString("f4");
                        Current4.Text = calFactors[3].ToString("f4");
                    }
                    else if (Message.ScaleNumber == 1)
                    {
                        // For multi-scale setups each message carries four stagger factors, and
                        // ScaleNumber says which block they belong to: 1 fills slots 0-3, 5 fills
                        // 4-7 and 9 fills 8-11. Any other number changes nothing.
                        calFactors[0] = Message.StaggerConversionFactor[0];
                        calFactors[1] = Message.StaggerConversionFactor[1];
                        calFactors[2] = Message.StaggerConversionFactor[2];
                        calFactors[3] = Message.StaggerConversionFactor[3];
                        Current1.Text = calFactors[0].ToString("f4");
                        Current2.Text = calFactors[1].ToString("f4");
                        Current3.Text = calFactors[2].ToString("f4");
                        Current4.Text = calFactors[3].ToString("f4");
                    }
                    else if (Message.ScaleNumber == 5)
                    {
                        calFactors[4] = Message.StaggerConversionFactor[0];
                        calFactors[5] = Message.StaggerConversionFactor[1];
                        calFactors[6] = Message.StaggerConversionFactor[2];
                        calFactors[7] = Message.StaggerConversionFactor[3];
                        Current5.Text = calFactors[4].ToString("f4");
                        Current6.Text = calFactors[5].ToString("f4");
                        Current7.Text = calFactors[6].ToString("f4");
                        Current8.Text = calFactors[7].ToString("f4");
                    }
                    else if (Message.ScaleNumber == 9)
                    {
                        calFactors[8] = Message.StaggerConversionFactor[0];
                        calFactors[9] = Message.StaggerConversionFactor[1];
                        calFactors[10] = Message.StaggerConversionFactor[2];
                        calFactors[11] = Message.StaggerConversionFactor[3];
                        Current9.Text = calFactors[8].ToString("f4");
                        Current10.Text = calFactors[9].ToString("f4");
                        Current11.Text = calFactors[10].ToString("f4");
                        Current12.Text = calFactors[11].ToString("f4");
                    }
                }));
            }
            catch (Exception ex)
            {
                // The exception is only written to the console; the boxes keep their previous
                // text.
                Console.WriteLine("Error with Settings Event: " + ex.Message);
            }
        }
        private void localSPP_StaggeredWeight_received(double Value1, double Value2, double time, EventArgs e)
        {

        }

        /// <summary>
        /// Returns a new Vehicle whose total, axle and per-scale-axle weights are each w*speed*K +
        /// w*C, rounded, that is w*(speed*K + C). Spacings and axle counts are copied unchanged.
        /// For example, w=10000, speed 60, K=0.001 and C=0.95 give 10000*(0.06+0.95)=10100. Only
        /// these fields are set on the result.
        /// </summary>
        public Vehicle SpeedAdjustment(Vehicle Message, double K, double C)
        {
            Vehicle vehAdj = new Vehicle();
            vehAdj.AxleWeight = new double[Message.AxleWeight.Count()];
            vehAdj.AxleSpacing = new double[Message.AxleSpacing.Count()];
            // The per-scale array keeps the source's row and column counts, so every loop below
            // reads the source within its bounds.
            vehAdj.ScaleAxleIdWeight = new double[Message.ScaleAxleIdWeight.GetLength(0), Message.ScaleAxleIdWeight.GetLength(1)];
            vehAdj.AxleCountPerScale = new int[Message.AxleCountPerScale.Count()];
            double speed = Message.Speed;
            double weight = Message.TotalWeight;
            vehAdj.TotalWeight = Math.Round((weight * speed * K) + (weight * C));
            for (int i = 0; i < vehAdj.AxleWeight.Count(); i++)
            {
                double weightAxle = Message.AxleWeight[i];
                vehAdj.AxleWeight[i] = Math.Round((weightAxle * speed * K) + (weightAxle * C));
            }

            for (int i = 0; i < vehAdj.AxleSpacing.Count(); i++)
            {
                vehAdj.AxleSpacing[i] = Message.AxleSpacing[i];
            }

            for (int scale = 0; scale < vehAdj.ScaleAxleIdWeight.GetLength(0); scale++)
            {
                for (int axle = 0; axle < vehAdj.ScaleAxleIdWeight.GetLength(1); axle++)
                {
                    double weightAxle = Message.ScaleAxleIdWeight[scale, axle];
                    vehAdj.ScaleAxleIdWeight[scale, axle] = Math.Round((weightAxle * speed * K) + (weightAxle * C));
                }
            }

            for (int i = 0; i < vehAdj.AxleCountPerScale.Count(); i++)
            {
                vehAdj.AxleCountPerScale[i] = Message.AxleCountPerScale[i];
            }
            return vehAdj;
        }
        private void localSPP_Dynamic_Vehicle_SpeedAdjustment(Vehicle Message, EventArgs e)
        {

            if (controllerSetup.units.Equals("metric"))
            {
                double speed = Message.Speed = Message.Speed * 1.60934;
                double weight = Message.TotalWeight * .453592;
                double K = .0003;
                double C = .9784;
                Message.TotalWeight = Math.Round((weight * speed * K) + (weight * C));
                for (int i = 0; i < Message.AxleWeight.Count(); i++)
                {
                    double weightAxle = Message.AxleWeight[i] * .453592;
                    Message.AxleWeight[i] = Math.Round((weightAxle * speed * K) + (weightAxle * C));
                }

                for (int i = 0; i < Message.AxleSpacing.Count(); i++)
                {
                    Message.AxleSpacing[i] = Message.AxleSpacing[i] * .3048;
                }

                for (int scale = 0; scale < Message.ScaleAxleIdWeight.GetLength(0); scale++)
                {
                    for (int axle = 0; axle < Message.ScaleAxleIdWeight.GetLength(1); axle++)
                    {
                        double weightAxle = Message.ScaleAxleIdWeight[scale, axle] * .453592;
                        Message.ScaleAxleIdWeight[scale, axle] = Math.Round((weightAxle * speed * K) + (weightAxle * C));
                    }
                }
                metricSet = true;
                localSPP_Dynamic_Vehicle_Complete(Message, e);
            }
            else
            {
                MessageBox.Show("Units need to be set to metric.");
            }
        }

        /// <summary>
        /// Handles a completed vehicle: converts it to metric in place when the setup uses metric
        /// units, adds it to the on-screen list if Listening and inside the filters, counts it as
        /// filtered if Listening and outside them, and logs it in every case.
        /// </summary>
        private void localSPP_Dynamic_Vehicle_Complete(Vehicle Message, EventArgs e)
        {
            try
            {

                // Pounds to kilograms (.453592), miles to kilometres (1.60934) and feet to metres
                // (.3048). Weights and speed are rounded, spacings are not. For example, 80500 lb
                // becomes 36514 kg and 60 mph becomes 97 km/h.
                if (controllerSetup.units.Equals("metric") && !metricSet)
                {

                    Message.TotalWeight = Math.Round(Message.TotalWeight * .453592);
                    Message.Speed = Math.Round(Message.Speed * 1.60934);
                    for (int i = 0; i < Message.AxleSpacing.Count(); i++)
                    {
                        Message.AxleSpacing[i] = Message.AxleSpacing[i] * .3048;
                    }
                    for (int scale = 0; scale < Message.ScaleAxleIdWeight.GetLength(0); scale++)
                    {
                        for (int axle = 0; axle < Message.ScaleAxleIdWeight.GetLength(1); axle++)
                        {
                            Message.ScaleAxleIdWeight[scale, axle] = Math.Round(Message.ScaleAxleIdWeight[scale, axle] * .453592);
                        }
                    }
                    for (int i = 0; i < Message.AxleWeight.Count(); i++)
                    {
                        Message.AxleWeight[i] = Math.Round(Message.AxleWeight[i] * .453592);
                    }
                }
                // Cleared for every vehicle, so a skipped conversion applies only to the one
                // vehicle that set the flag.
                metricSet = false;
                // Progress marker included in the error box, showing which step of building the
                // run was reached before the failure.
                int counter = 0;
                if (Listening)
                {
                    // The axle filter uses the largest per-scale axle count, and both ranges are
                    // inclusive. With "2-7" and 0-1000, a five-axle vehicle at 97 is accepted.
                    if ((Message.AxleCountPerScale.Max() >= AxleMin) && (Message.AxleCountPerScale.Max() <= AxleMax) && (Message.Speed >= SpdMin) && (Message.Speed <= SpdMax))
                    {
                        if (!IsHandleCreated)
                        {
                            CreateControl();
                        }
                        // The run and its row control are built on the UI thread because they read
                        // and add form controls.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                vehRun thisRun = new vehRun();
                                counter = 1;
                                thisRun.vehRecord = Message;
                                counter = 2;
                                thisRun.timeWeighed = DateTime.Now;
                                counter = 3;
                                thisRun.vehImage = GenerateVehicleSummaryImage(Message);
                                counter = 4;
                                // Each run snapshots the Current factors it was weighed under;
                                // recalculateFactors later uses them to restate its weights at the
                                // factors then in force. Text that doesn't parse, such as the
                                // dashed placeholder, leaves 0 in that slot.
                                double.TryParse(Current1.Text, out thisRun.CalFactors[0]);
                                counter = 5;
                                double.TryParse(Current2.Text, out thisRun.CalFactors[1]);
                                counter = 6;
                                double.TryParse(Current3.Text, out thisRun.CalFactors[2]);
                                counter = 7;
                                double.TryParse(Current4.Text, out thisRun.CalFactors[3]);
                                counter = 8;
                                double.TryParse(Current5.Text, out thisRun.CalFactors[4]);
                                counter = 8;
                                double.TryParse(Current6.Text, out thisRun.CalFactors[5]);
                                counter = 8;
                                double.TryParse(Current7.Text, out thisRun.CalFactors[6]);
                                counter = 8;
                                double.TryParse(Current8.Text, out thisRun.CalFactors[7]);
                                counter = 8;
                                double.TryParse(Current9.Text, out thisRun.CalFactors[8]);
                                double.TryParse(Current10.Text, out thisRun.CalFactors[9]);
                                double.TryParse(Current11.Text, out thisRun.CalFactors[10]);
                                double.TryParse(Current12.Text, out thisRun.CalFactors[11]);
                                // Added before the control is built, so the run stays in
                                // liveStream even if a later step throws.
                                liveStream.Add(thisRun);
                                counter = 9;
                                // The control is tied to its run through thisRun and to this form
                                // through parentCal; addToCal, removeFromCal and deleteRecord all
                                // take such a control.
                                vehRunCtrl thisCtrl = new vehRunCtrl(controllerSetup, this);
                                counter = 10;
                                thisCtrl.pictureBox1.Image = thisRun.vehImage;
                                counter = 11;
                                thisCtrl.label1.Text = DateTime.Now.ToString("HH:mm:ss");
                                counter = 12;
                                thisCtrl.thisRun = thisRun;
                                counter = 13;
                                thisCtrl.parentCal = this;
                                counter = 14;
                                // Pre-fills the control with LastActual in its default formatting,
                                // e.g. "80000".
                                thisCtrl.textBox1.Text = LastActual.ToString();
                                counter = 15;
                                panel1.Controls.Add(thisCtrl);
                                counter = 16;
                                // Stacks rows 140 px apart. Adding AutoScrollPosition.Y, which is
                                // zero or negative while scrolled, keeps a new row aligned with
                                // the rows already placed when the panel is scrolled down.
                                thisCtrl.Location = new Point(0, (RunCtrs.Count * 140) + panel1.AutoScrollPosition.Y);
                                counter = 17;
                                RunCtrs.Add(thisCtrl);
                                counter = 18;
                            }
                            catch (Exception exad)
                            {
                                // The counter shows the last step reached, e.g. 9 means the run
                                // was added to liveStream but the row control wasn't built.
                                MessageBox.Show("Error handling Dynamic Vehicle Message: " + counter + " " + exad.Message);
                            }

                        }));
                    }
                    else
                    {
                        if (!IsHandleCreated)
                        {
                            CreateControl();
                        }
                        this.Invoke(new MethodInvoker(() =>
                        {

                            // Only vehicles rejected while Listening are counted here.
                            filterCount++;
                            lblFilterCount.Text = filterCount.ToString();
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure outside the UI block shows its message, then shows the vehicle's
                // fields through DisplayFullResult.
                MessageBox.Show("Error With top-level handling: " + ex.Message);
                DisplayFullResult(Message);
            }
            // Placed after the try/catch, so every vehicle reaches both log files whatever the
            // listening state or filter result.
            LogVehComplete(Message);
            LogVehCompleteWithTimes(Message);
        }

        /// <summary>
        /// Toggles vehicle logging. Turning it on switches the controller from Automatic to Demo
        /// weighing mode, applies and normalises the filter boxes and locks them; turning it off
        /// unlocks them but leaves the filter count visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Listening = !Listening;
            // The dashed placeholder means no settings reply has arrived yet, so they are
            // requested again on each toggle.
            if (Current1.Text.Contains("--"))
            {
                localSPP.GetFirmwareSettings();
            }

            if (Listening)
            {
                button1.Text = "Vehicle Logging On";
                if (localSPP.GetMode() == SPPController.WeighingMode.Automatic)
                {
                    localSPP.SetWeighingMode(SPPController.WeighingMode.Demo);
                }
                // Runs before the boxes are locked, so the normalised values written back are what
                // stays on screen while logging.
                ValidateFilters();
                txtAxles.Enabled = false;
                txtMax.Enabled = false;
                txtMin.Enabled = false;
                lblFilter.Visible = true;
                lblFilterCount.Visible = true;

            }
            else
            {
                button1.Text = "Click to Log Vehicles";

                txtAxles.Enabled = true;
                txtMin.Enabled = true;
                txtMax.Enabled = true;
            }
        }

        /// <summary>
        /// Fires every 500 ms while enabled; btnWriteCals starts it. Ticks alternate: a tick that
        /// sends a factor sets CalFactorsSet, the next tick only re-reads firmware settings so the
        /// Current boxes catch up, and the tick after that compares again. Scales are checked in
        /// order 1 to 12, with one send per tick. When no New box differs from its Current box, the
        /// proposals are recalculated and the timer stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (CalFactorsSet)
            {
                localSPP.GetFirmwareSettings();
                CalFactorsSet = false;
            }
            else
            {
                double dTemp;
                // A New value is sent only if compareDynCal says it differs from Current, it
                // parses, and it lies strictly between 0 and 100.
                if (!compareDynCal(New1.Text, Current1.Text) && double.TryParse(New1.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    // Only scale 1 has the LSWIM branch; scales 2 to 12 always use
                    // EnableCalibration("@") and SetStaggerFactor with the letters B to L.
                    if (LSWIM)
                    {
                        localSPP.EnableCalibration("A");
                        // The factor is sent as an integer in units of 1/10000, truncated, so
                        // 1.05267 becomes 10526.
                        localSPP.SetDynamicFactor('A', (int)(Double.Parse(New1.Text) * 10000));
                    }
                    else
                    {
                        localSPP.EnableCalibration("@");
                        localSPP.SetStaggerFactor('A', (int)(Double.Parse(New1.Text) * 10000));
                    }
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New2.Text, Current2.Text) && double.TryParse(New2.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    // Same pattern for each later scale: enable stagger calibration, then send
                    // that scale's letter and the scaled integer.
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('B', (int)(Double.Parse(New2.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New3.Text, Current3.Text) && double.TryParse(New3.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('C', (int)(Double.Parse(New3.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New4.Text, Current4.Text) && double.TryParse(New4.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('D', (int)(Double.Parse(New4.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New5.Text, Current5.Text) && double.TryParse(New5.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('E', (int)(Double.Parse(New5.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New6.Text, Current6.Text) && double.TryParse(New6.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('F', (int)(Double.Parse(New6.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New7.Text, Current7.Text) && double.TryParse(New7.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('G', (int)(Double.Parse(New7.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New8.Text, Current8.Text) && double.TryParse(New8.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('H', (int)(Double.Parse(New8.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New9.Text, Current9.Text) && double.TryParse(New9.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('I', (int)(Double.Parse(New9.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New10.Text, Current10.Text) && double.TryParse(New10.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('J', (int)(Double.Parse(New10.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New11.Text, Current11.Text) && double.TryParse(New11.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('K', (int)(Double.Parse(New11.Text) * 10000));
                    CalFactorsSet = true;
                }
                else if (!compareDynCal(New12.Text, Current12.Text) && double.TryParse(New12.Text, out dTemp) && dTemp < 100 && dTemp > 0)
                {
                    localSPP.EnableCalibration("@");
                    localSPP.SetStaggerFactor('L', (int)(Double.Parse(New12.Text) * 10000));
                    CalFactorsSet = true;
                }
                else
                {
                    // Every New box now agrees with what the controller reports, so the proposals
                    // are redone against the refreshed Current values before the timer stops.
                    recalculateFactors();
                    timer1.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Returns true when the two texts count as the same factor: identical strings, either side
        /// unparsable, or numbers within .0003 of each other. True means "don't send", so an empty
        /// New box or the dashed Current placeholder never triggers a write.
        /// </summary>
        private bool compareDynCal(string stNew, string stCurr)
        {
            if (stNew == stCurr) { return true; }
            double dNew;
            if (!double.TryParse(stNew, out dNew)) { return true; }
            double dCurr;
            if (!double.TryParse(stCurr, out dCurr)) { return true; }
            // For example, "1.0524" against "1.0526" counts as equal, while "1.0520" against
            // "1.0526" differs by .0006 and is sent.
            if (Math.Abs(dNew - dCurr) < .0003) { return true; }
            return false;
        }

        /// <summary>
        /// Removes a run from every list that tracks it and restacks the remaining controls from
        /// the top; factors are recalculated only if the run was in calRuns.
        /// </summary>
        public void deleteRecord(vehRunCtrl record)
        {
            liveStream.Remove(record.thisRun);
            if (calRuns.Contains(record.thisRun))
            {
                calRuns.Remove(record.thisRun);
                recalculateFactors();
            }
            RunCtrs.Remove(record);
            int iTop = 0;
            foreach (vehRunCtrl ctrl in RunCtrs)
            {
                // Slot index times 140 px, offset by the current scroll, the same placement rule
                // used when rows are added.
                ctrl.Location = new Point(0, iTop * 140 + panel1.AutoScrollPosition.Y);
                iTop++;
            }
        }

        /// <summary>
        /// Each change to the calibration set immediately recomputes the proposed factors and
        /// refreshes the grid.
        /// </summary>
        public void addToCal(vehRunCtrl record)
        {
            calRuns.Add(record.thisRun);
            recalculateFactors();
        }

        /// <summary>
        /// Removing a run that isn't in calRuns changes nothing but still triggers a recalculation.
        /// </summary>
        public void removeFromCal(vehRunCtrl record)
        {
            calRuns.Remove(record.thisRun);
            recalculateFactors();
        }

        /// <summary>
        /// For each configured scale i, sums the per-axle weights of every calibration run on that
        /// scale, each rescaled by calFactors[i]/run.CalFactors[i] so runs weighed under older
        /// factors count as if weighed now, and averages over the runs. The goal is the mean of
        /// LeftWeight+RightWeight per run, halved unless LSWIM. For example, a goal of 40000, a
        /// scale average of 38000 and Current 1.0000 give New 1.0526 and Adj "5.3%".
        /// </summary>
        public void recalculateFactors()
        {
            double[] ScaleTotals = new double[12];

            double ScaleGoal = 0.0;
            // Scales at or above controllerSetup.scaleNum keep a total of 0.
            for (int i = 0; i < controllerSetup.scaleNum; i++)
            {
                foreach (vehRun run in calRuns)
                {
                    // Only the first AxleCountPerScale[i] axle columns of a run are summed for
                    // scale i.
                    for (int j = 0; j < run.vehRecord.AxleCountPerScale[i]; j++)
                    {
                        // For example, an axle weight of 8750 recorded at factor 1.0000, with
                        // calFactors now 1.0200, counts as 8925.
                        ScaleTotals[i] += run.vehRecord.ScaleAxleIdWeight[i, j] / run.CalFactors[i] * calFactors[i];
                    }
                }
                ScaleTotals[i] = ScaleTotals[i] / calRuns.Count();
            }

            foreach (vehRun run in calRuns)
            {
                ScaleGoal += run.LeftWeight;
                ScaleGoal += run.RightWeight;
            }
            // With LSWIM the full left-plus-right mean is the target; otherwise each scale is
            // compared with half of it.
            if (LSWIM)
            {
                ScaleGoal = ScaleGoal / calRuns.Count();
            }
            else
            {
                ScaleGoal = ScaleGoal / calRuns.Count() / 2;
            }

            // The grid is updated on the UI thread; CreateControl makes sure Invoke has a handle.
            if (!IsHandleCreated)
            {
                CreateControl();
            }
            this.Invoke(new MethodInvoker(() =>
            {
                double dTemp;
                // Each block of four rows is filled only when its first Current box parses, so
                // blocks the controller never reported keep their placeholders. A missing first
                // block triggers another settings request instead.
                if (double.TryParse(Current1.Text, out dTemp))
                {
                    CurWt1.Text = ScaleTotals[0].ToString("f0");
                    CurWt2.Text = ScaleTotals[1].ToString("f0");
                    CurWt3.Text = ScaleTotals[2].ToString("f0");
                    CurWt4.Text = ScaleTotals[3].ToString("f0");

                    Act1.Text = ScaleGoal.ToString("f0");
                    Act2.Text = ScaleGoal.ToString("f0");
                    Act3.Text = ScaleGoal.ToString("f0");
                    Act4.Text = ScaleGoal.ToString("f0");
                    // New factor = goal / measured average * current factor, shown with four
                    // decimals; this is what timer1_Tick later compares and sends.
                    New1.Text = ((ScaleGoal / ScaleTotals[0]) * double.Parse(Current1.Text)).ToString("f4");
                    New2.Text = ((ScaleGoal / ScaleTotals[1]) * double.Parse(Current2.Text)).ToString("f4");
                    New3.Text = ((ScaleGoal / ScaleTotals[2]) * double.Parse(Current3.Text)).ToString("f4");
                    New4.Text = ((ScaleGoal / ScaleTotals[3]) * double.Parse(Current4.Text)).ToString("f4");
                    // Percent change from the same ratio, one decimal; positive results carry no
                    // plus sign, e.g. "5.3%".
                    Adj1.Text = ((ScaleGoal / ScaleTotals[0] * 100) - 100).ToString("f1") + "%";
                    Adj2.Text = ((ScaleGoal / ScaleTotals[1] * 100) - 100).ToString("f1") + "%";
                    Adj3.Text = ((ScaleGoal / ScaleTotals[2] * 100) - 100).ToString("f1") + "%";
                    Adj4.Text = ((ScaleGoal / ScaleTotals[3] * 100) - 100).ToString("f1") + "%";
                   
                }
                else { localSPP.GetFirmwareSettings(); }
                if (double.TryParse(Current5.Text, out dTemp))
                {
                    CurWt5.Text = ScaleTotals[4].ToString("f0");
                    CurWt6.Text = ScaleTotals[5].ToString("f0");
                    CurWt7.Text = ScaleTotals[6].ToString("f0");
                    CurWt8.Text = ScaleTotals[7].ToString("f0");

                    Act5.Text = ScaleGoal.ToString("f0");
                    Act6.Text = ScaleGoal.ToString("f0");
                    Act7.Text = ScaleGoal.ToString("f0");
                    Act8.Text = ScaleGoal.ToString("f0");
                    New5.Text = ((ScaleGoal / ScaleTotals[4]) * double.Parse(Current5.Text)).ToString("f4");
                    New6.Text = ((ScaleGoal / ScaleTotals[5]) * double.Parse(Current6.Text)).ToString("f4");
                    New7.Text = ((ScaleGoal / ScaleTotals[6]) * double.Parse(Current7.Text)).ToString("f4");
                    New8.Text = ((ScaleGoal / ScaleTotals[7]) * double.Parse(Current8.Text)).ToString("f4");
                    Adj5.Text = ((ScaleGoal / ScaleTotals[4] * 100) - 100).ToString("f1") + "%";
                    Adj6.Text = ((ScaleGoal / ScaleTotals[5] * 100) - 100).ToString("f1") + "%";
                    Adj7.Text = ((ScaleGoal / ScaleTotals[6] * 100) - 100).ToString("f1") + "%";
                    Adj8.Text = ((ScaleGoal / ScaleTotals[7] * 100) - 100).ToString("f1") + "%";
                }
                else { }
                if (double.TryParse(Current9.Text, out dTemp))
                {
                    CurWt9.Text = ScaleTotals[8].ToString("f0");
                    CurWt10.Text = ScaleTotals[9].ToString("f0");
                    CurWt11.Text = ScaleTotals[10].ToString("f0");
                    CurWt12.Text = ScaleTotals[11].ToString("f0");
                    Act9.Text = ScaleGoal.ToString("f0");
                    Act10.Text = ScaleGoal.ToString("f0");
                    Act11.Text = ScaleGoal.ToString("f0");
                    Act12.Text = ScaleGoal.ToString("f0");
                    New9.Text = ((ScaleGoal / ScaleTotals[8]) * double.Parse(Current9.Text)).ToString("f4");
                    New10.Text = ((ScaleGoal / ScaleTotals[9]) * double.Parse(Current10.Text)).ToString("f4");
                    New11.Text = ((ScaleGoal / ScaleTotals[10]) * double.Parse(Current11.Text)).ToString("f4");
                    New12.Text = ((ScaleGoal / ScaleTotals[11]) * double.Parse(Current12.Text)).ToString("f4");
                    Adj9.Text = ((ScaleGoal / ScaleTotals[8] * 100) - 100).ToString("f1") + "%";
                    Adj10.Text = ((ScaleGoal / ScaleTotals[9] * 100) - 100).ToString("f1") + "%";
                    Adj11.Text = ((ScaleGoal / ScaleTotals[10] * 100) - 100).ToString("f1") + "%";
                    Adj12.Text = ((ScaleGoal / ScaleTotals[11] * 100) - 100).ToString("f1") + "%";
                    
                }
                else { }
            }));

        }

        /// <summary>
        /// Reads the filter boxes into AxleMin/AxleMax and SpdMin/SpdMax, keeping the previous
        /// value for any part that doesn't parse, swaps reversed bounds, and writes the normalised
        /// values back into the boxes.
        /// </summary>
        private void ValidateFilters()
        {
            string stTemp = txtAxles.Text;
            int iAxles;
            // A dash splits the text into minimum and maximum. "7-2" sets 7 and 2, which the swap
            // below turns into "2-7"; "5" sets both bounds and is shown as "5".
            if (stTemp.Contains('-'))
            {
                stTemp = stTemp.Substring(0, stTemp.IndexOf('-'));
                if (Int32.TryParse(stTemp, out iAxles))
                {
                    AxleMin = iAxles;
                }
                // The part after the first dash is parsed on its own, so "-3" leaves AxleMin
                // unchanged and sets only AxleMax to 3.
                stTemp = txtAxles.Text.Substring(txtAxles.Text.IndexOf('-') + 1);
                if (Int32.TryParse(stTemp, out iAxles))
                {
                    AxleMax = iAxles;
                }
            }
            else
            {
                if (Int32.TryParse(stTemp, out iAxles))
                {
                    AxleMin = iAxles;
                    AxleMax = AxleMin;
                }

            }
            if (AxleMin > AxleMax)
            {
                int iTemp = AxleMax;
                AxleMax = AxleMin;
                AxleMin = iTemp;
            }
            if (AxleMin == AxleMax)
            {
                txtAxles.Text = AxleMin.ToString();
            }
            else
            {
                txtAxles.Text = AxleMin.ToString() + "-" + AxleMax.ToString();
            }
            double dSpd;
            // Speeds work the same way: "60" and "40" set min 60 and max 40, and the swap gives 40
            // to 60.
            if (double.TryParse(txtMin.Text, out dSpd)) { SpdMin = dSpd; }

            if (double.TryParse(txtMax.Text, out dSpd)) { SpdMax = dSpd; }


            if (SpdMin > SpdMax)
            {
                double dTemp = SpdMin;
                SpdMin = SpdMax;
                SpdMax = dTemp;
            }
            txtMax.Text = SpdMax.ToString();
            txtMin.Text = SpdMin.ToString();

        }

        /// <summary>
        /// Records the old and proposed factors and the calibration runs to a file before anything
        /// is sent, then starts timer1, whose ticks write the changed factors one at a time.
        /// </summary>
        private void btnWriteCals_Click(object sender, EventArgs e)
        {
            LogCalibration();
            // Starting with the flag cleared makes the first tick compare and send rather than
            // re-read.
            CalFactorsSet = false;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Appends one semicolon-separated line per raw weight message to WeightLog.txt: jitter,
        /// scale, both stagger weights, four times and the wheel weight. Exceptions go to the
        /// caller, which discards them.
        /// </summary>
        private void LogAll(SPPDynamicWeightMessage Dyn)
        {
            StreamWriter file = File.AppendText("WeightLog.txt");
            file.WriteLine(Dyn.Jitter + ";" +
                            Dyn.Scale + ";" +
                            Dyn.StaggerWheelWeight1 + ";" +
                            Dyn.StaggerWheelWeight2 + ";" +
                            Dyn.Time1Seconds + ";" +
                            Dyn.Time2Seconds + ";" +
                            Dyn.Time3Seconds + ";" +
                            Dyn.Time4Seconds + ";" +
                            Dyn.WheelWeight);
            file.Flush();
            file.Close();

        }

        /// <summary>
        /// Builds diagnostic text from the vehicle's axle counts, spacings, weights, speed and
        /// total. Each piece sits in its own try, so a missing index or a null array only drops
        /// that line. ToString on an array gives its type name, not its contents.
        /// </summary>
        private void DisplayFullResult(Vehicle Vehicle)
        {
            string stTemp = "";

            try { stTemp += "ACPS: " + Vehicle.AxleCountPerScale.ToString() + "\n"; } catch { }
            try { stTemp += "ACPS0: " + Vehicle.AxleCountPerScale[0].ToString() + "\n"; } catch { }
            try { stTemp += "ACPS1: " + Vehicle.AxleCountPerScale[1].ToString() + "\n"; } catch { }
            try { stTemp += "ACPS2: " + Vehicle.AxleCountPerScale[2].ToString() + "\n"; } catch { }
            try { stTemp += "ACPS3: " + Vehicle.AxleCountPerScale[3].ToString() + "\n"; } catch { }
            try { stTemp += "ACPS4: " + Vehicle.AxleCountPerScale[4].ToString() + "\n"; } catch { }
            try { stTemp += "ACPS5: " + Vehicle.AxleCountPerScale[5].ToString() + "\n"; } catch { }
            try { stTemp += "ACPS6: " + Vehicle.AxleCountPerScale[6].ToString() + "\n"; } catch { }
            try { stTemp += "ACPS7: " + Vehicle.AxleCountPerScale[7].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleMismatch.ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleSpacing.ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleSpacing[0].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleSpacing[1].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleSpacing[2].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleSpacing[3].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleSpacing[4].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleWeight.ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleWeight[0].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleWeight[1].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleWeight[2].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleWeight[3].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleWeight[4].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.AxleWeight[5].ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.Speed.ToString() + "\n"; } catch { }
            try { stTemp += Vehicle.TotalWeight.ToString() + "\n"; } catch { }
            MessageBox.Show(stTemp);

        }

        private void LogVehDualTireDebug(Vehicle Veh)
        {
            StreamWriter file = null;
            try
            {
                file  = File.AppendText("DualLog.txt");

                String MessageOut = "";
                MessageOut = MessageOut + DateTime.Now.ToShortDateString() + ";";
                MessageOut = MessageOut + DateTime.Now.ToString("h:mm:ss tt") + ";";           
                foreach (bool dualTire in Veh.DualTires)
                {
                    MessageOut = MessageOut + dualTire.ToString() + ";" ;
                }
                for (int ctr = 0; ctr < Veh.CollectedDualTireMessages.Count; ctr++)
                {
                    MessageOut += Veh.CollectedDualTireMessages[ctr].Scale + ";" +
                              Veh.CollectedDualTireMessages[ctr].DualTire+ ";" +
                              Veh.CollectedDualTireMessages[ctr].Peak1 + ";" +
                              Veh.CollectedDualTireMessages[ctr].Peak2 + ";" +
                              Veh.CollectedDualTireMessages[ctr].ZeroRefPosition + ";" +
                              Veh.CollectedDualTireMessages[ctr].Time1Seconds + ";" +
                              Veh.CollectedDualTireMessages[ctr].Time2Seconds + ";" +
                              Veh.CollectedDualTireMessages[ctr].Time4Seconds;
                }
                file.WriteLine(MessageOut);
                file.Flush();
                file.Close();

            }
            catch (Exception ex)
            {
                Console.WriteLine("Logging Error in dualtiredebug " + ex.Message);

                if (file != null)
                {
                    file.WriteLine("Vehicle Missed");
                    file.Flush();
                    file.Close();
                }

            }
        }

        /// <summary>
        /// Appends one line per vehicle to VehLog.txt, writing the header first when the file
        /// doesn't exist yet. The columns follow AddHeader: date, time, total, speed, min/max speed
        /// ratio, eight dual-tire cells, tire widths, ten average axle speeds, twelve per-scale
        /// axle counts, ten spacings, then twelve scales of ten axle weights.
        /// </summary>
        private void LogVehComplete(Vehicle Veh)
        {
            StreamWriter file = null;

            try
            {
                // AddHeader opens and closes its own writer, so it finishes before this method
                // opens the same file.
                if (!File.Exists("VehLog.txt"))
                {
                    AddHeader(Veh);
                }
                file = File.AppendText("VehLog.txt");

                String MessageOut = "";
                MessageOut = MessageOut + DateTime.Now.ToShortDateString() + ";";
                MessageOut = MessageOut + DateTime.Now.ToString("h:mm:ss tt") + ";";

                MessageOut = MessageOut + Veh.TotalWeight.ToString() + ";";
                MessageOut = MessageOut + Veh.Speed + ";";
                // GetMinMaxSpeedRatio throws when no message contributed a speed; the catch below
                // then records "Vehicle Missed" for this vehicle.
                MessageOut = MessageOut + GetMinMaxSpeedRatio(Veh) + ";";
                // Each dual-tire cell holds "2" or "1" plus both peaks from the collected
                // dual-tire message at the same index, e.g. "2 1520 1480;". Axles beyond the
                // DualTires array get an empty cell.
                for (int i = 0; i < 8; i++)
                {
                    if (Veh.DualTires.Count() > i)
                    {
                        //DualTire TimeStampofFirstTire  WheelWeight Peak1 Peak2;
                        //Single TimeStamp WheelWeight Peak1 Peak2
                        if (Veh.DualTires[i])
                        { MessageOut = MessageOut + "2 " + Veh.CollectedDualTireMessages[i].Peak1 + " " + Veh.CollectedDualTireMessages[i].Peak2 + ";"; }
                        else { MessageOut = MessageOut + "1 " + Veh.CollectedDualTireMessages[i].Peak1 + " " + Veh.CollectedDualTireMessages[i].Peak2 + ";"; }
                    }
                    else { MessageOut += ";"; }
                }
                for (int i = 0; i < 8; i++)
                {
                    if (Veh.TireWidth.Count() > i)
                    {
                        MessageOut = MessageOut + Veh.TireWidth[i] + ";";
                    }
                }
                double[] AvgAxleSpds = GetAvgAxleSpeeds(Veh);
                // Padded to ten cells so the columns that follow stay in place when the vehicle
                // has fewer axles.
                for (int i = 0; i < 10; i++)
                {
                    if (i < AvgAxleSpds.Count())
                    {
                        MessageOut = MessageOut + AvgAxleSpds[i] + ";";
                    }
                    else { MessageOut += ";"; }
                }

                // Twelve cells, one per scale; scales beyond the AxleCountPerScale array are left
                // empty.
                for (int scale = 0; scale < 12; scale++)
                {
                    try
                    {
                        if (scale < Veh.AxleCountPerScale.Count())
                        {
                            MessageOut = MessageOut + Veh.AxleCountPerScale[scale] + ";";
                        }
                        else { MessageOut += ";"; }
                    }
                    catch { }
                }
                // Ten spacing cells, with empty cells past the last spacing.
                for (int axle = 0; axle < 10; axle++)
                {
                    if (Veh.AxleSpacing.GetLength(0) > axle)
                    {
                        MessageOut = MessageOut + Veh.AxleSpacing[axle] + ";";
                    }
                    else { MessageOut += ";"; }
                }
                // For each of twelve scales, ten weight cells, left empty when the array has fewer
                // axle columns.
                for (int scale = 0; scale < 12; scale++)
                {
                    try
                    {
                        for (int axle = 0; axle < 10; axle++)
                        {
                            if (Veh.ScaleAxleIdWeight.GetLength(1) > axle)
                            {
                                MessageOut = MessageOut + Veh.ScaleAxleIdWeight[scale, axle] + ";";
                            }
                            else { MessageOut += ";"; }
                        }
                    }
                    catch { }
                }

                file.WriteLine(MessageOut);
                file.Flush();
                file.Close();
                // Counted only after the line has been written and the file closed.
                VehicleID++;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Logging Error in LogVehComplete" + ex.Message);

                if (file != null)
                {
                    file.WriteLine("Vehicle Missed");
                    file.Flush();
                    file.Close();
                }

            }
        }


        /// <summary>
        /// Appends one line per collected weight message of the vehicle to VehLogTimes.txt, giving
        /// scale, wheel weight, four raw times and both stagger weights.
        /// </summary>
        private void LogVehCompleteWithTimes(Vehicle Veh)
        {
            StreamWriter file = null;

            try
            {
                // Read once, so every line for one vehicle carries the same date and time.
                var current = DateTime.Now;
                file = File.AppendText("VehLogTimes.txt");


                foreach (SPPDynamicWeightMessage Message in Veh.CollectedMessages)
                {
                    string stTemp = "";
                    stTemp += current.ToShortDateString() + ";";
                    stTemp += current.ToString("h:mm:ss tt") + ";";
                    stTemp += Message.Scale + ";";
                    stTemp += Message.WheelWeight + ";";
                    stTemp += Message.Time1 + ";";
                    stTemp += Message.Time2 + ";";
                    stTemp += Message.Time3 + ";";
                    stTemp += Message.Time4 + ";";
                    stTemp += Message.StaggerWheelWeight1 + ";";
                    stTemp += Message.StaggerWheelWeight2 + ";";


                    file.WriteLine(stTemp);
                }
                file.Flush();
                file.Close();

            }
            catch (Exception ex)
            {
                Console.WriteLine("Logging Error in LogVehCompleteWithTimes " + ex.Message);

                if (file != null)
                {
                    file.WriteLine("Vehicle Missed");
                    file.Flush();
                    file.Close();
                }

            }
        }

        /// <summary>
        /// Writes the VehLog.txt column titles in the same order LogVehComplete fills the columns;
        /// on failure only the console gets the message.
        /// </summary>
        private void AddHeader(Vehicle Veh)
        {
            StreamWriter file = null;

            try
            {
                file = File.AppendText("VehLog.txt");

                String MessageOut = "";
                MessageOut = MessageOut + "Date;";
                MessageOut = MessageOut + "Time;";
                MessageOut = MessageOut + "Total Weight;";
                MessageOut = MessageOut + "Speed;";
                MessageOut = MessageOut + "Min Max Speed Ratio;";
                for (int i = 1; i <= 8; i++)
                {

                    MessageOut = MessageOut + "Axle " + i + " Dual Tire;";
                }
                for (int i = 1; i <= 8; i++)
                {

                    MessageOut = MessageOut + "Axle " + i + " Width;";
                }
                for (int i = 1; i <= 10; i++)
                {

                    MessageOut = MessageOut + "Axle " + i + " Avg Speed;";
                }
                for (int i = 1; i <= 12; i++)
                {

                    MessageOut = MessageOut + "Space " + i + " Axles;";
                }
                for (int i = 1; i <= 10; i++)
                {

                    MessageOut = MessageOut + "Axle " + i + " Spacing;";
                }
                // 120 titles, axles 1 to 10 for each of scales 1 to 12, matching the nested loop
                // in LogVehComplete that writes the weights.
                for (int scale = 1; scale <= 12; scale++)
                {
                    for (int axle = 1; axle <= 10; axle++)
                    {

                        MessageOut = MessageOut + "Scale " + scale + " Axle " + axle + " Weight;";

                    }
                }


                file.WriteLine(MessageOut);
                file.Flush();
                file.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);

                if (file != null)
                {
                    file.Flush();
                    file.Close();
                }

            }
        }
        /// <summary>
        /// Returns the ratio of the fastest to the slowest speed seen across the vehicle's weight
        /// messages, rounded to five places. With one scale, each speed is ScaleSize/Time1Seconds.
        /// Otherwise only messages with Time3 above zero count, and each speed is the scale pair's
        /// value divided by Time3Seconds, looked up by scale letter in the table for the configured
        /// scale count. Speeds of 105 and 100 give 1.05.
        /// </summary>
        private double GetMinMaxSpeedRatio(Vehicle Veh)
        {
            List<double> spds = new List<double>();
            // The tables map scale letters to pair values for 4, 6, 8 and 12 scales; a letter
            // missing from the table for the configured count throws KeyNotFoundException.
            Dictionary<char, double> dScale2MaxSpd = new Dictionary<char, double>()
                {
                    {'A',scalePair1},
                    {'B',scalePair1},
                    {'C',scalePair2},
                    {'D',scalePair2}

                };
            Dictionary<char, double> dScale3MaxSpd = new Dictionary<char, double>()
                {
                    {'A',scalePair1},
                    {'B',scalePair1},
                    {'C',scalePair2},
                    {'D',scalePair2},
                    {'E',scalePair3},
                    {'F',scalePair3}

                };
            Dictionary<char, double> dScale4MaxSpd = new Dictionary<char, double>()
                {
                    {'A',scalePair1},
                    {'B',scalePair1},
                    {'C',scalePair2},
                    {'D',scalePair2},
                    {'E',scalePair3},
                    {'F',scalePair3},
                    {'G',scalePair4},
                    {'H',scalePair4}

                };
            Dictionary<char, double> dScale6MaxSpd = new Dictionary<char, double>()
                {
                    {'A',scalePair1},
                    {'B',scalePair1},
                    {'C',scalePair2},
                    {'D',scalePair2},
                    {'E',scalePair3},
                    {'F',scalePair3},
                    {'G',scalePair4},
                    {'H',scalePair4},
                    {'I',scalePair5},
                    {'J',scalePair5},
                    {'K',scalePair6},
                    {'L',scalePair6}

                };
            foreach (SPPDynamicWeightMessage Message in Veh.CollectedMessages)
            {
                if (controllerSetup.scaleNum == 1)
                {
                    spds.Add(localSPP.ScaleSize / Message.Time1Seconds);
                }
                else
                {
                    // Messages with Time3 of zero or less add no speed at all.
                    if (Message.Time3 > 0)
                    {
                        if (controllerSetup.scaleNum == 2)
                        {
                            spds.Add(0);
                        }
                        else if (controllerSetup.scaleNum == 4)
                        {
                            spds.Add(dScale2MaxSpd[Message.Scale] / Message.Time3Seconds);
                        }
                        else if (controllerSetup.scaleNum == 6)
                        {
                            spds.Add(dScale3MaxSpd[Message.Scale] / Message.Time3Seconds);
                        }
                        else if (controllerSetup.scaleNum == 8)
                        {
                            spds.Add(dScale4MaxSpd[Message.Scale] / Message.Time3Seconds);
                        }
                        else if (controllerSetup.scaleNum == 12)
                        {
                            spds.Add(dScale6MaxSpd[Message.Scale] / Message.Time3Seconds);
                        }

                    }
                }
            }
            // LINQ Max and Min throw InvalidOperationException on an empty list, for example when
            // no message has Time3 above zero.
            double spdRatio = Math.Round(spds.Max() / spds.Min(), 5);
            return spdRatio;
        }
        /// <summary>
        /// Averages per-axle speeds across scale pairs. Each message with Time3 above zero adds the
        /// pair value divided by Time3Seconds to its pair's list: A and B feed the first list, C
        /// and D the second, and so on. Entry i of the result is the mean of the i-th entries of
        /// all lists long enough to have one, divided by 17.6 and rounded to four places. Setups
        /// with a scale count other than 4, 6, 8 or 12 add nothing to any list.
        /// </summary>
        private double[] GetAvgAxleSpeeds(Vehicle Veh)
        {
            List<double> Axle1Spds = new List<double>();
            List<double> Axle2Spds = new List<double>();
            List<double> Axle3Spds = new List<double>();
            List<double> Axle4Spds = new List<double>();
            List<double> Axle5Spds = new List<double>();
            List<double> Axle6Spds = new List<double>();
            Dictionary<char, double> dScale2MaxSpd = new Dictionary<char, double>()
                {
                    {'A',scalePair1},
                    {'B',scalePair1},
                    {'C',scalePair2},
                    {'D',scalePair2}

                };
            Dictionary<char, double> dScale3MaxSpd = new Dictionary<char, double>()
                {
                    {'A',scalePair1},
                    {'B',scalePair1},
                    {'C',scalePair2},
                    {'D',scalePair2},
                    {'E',scalePair3},
                    {'F',scalePair3}

                };
            Dictionary<char, double> dScale4MaxSpd = new Dictionary<char, double>()
                {
                    {'A',scalePair1},
                    {'B',scalePair1},
                    {'C',scalePair2},
                    {'D',scalePair2},
                    {'E',scalePair3},
                    {'F',scalePair3},
                    {'G',scalePair4},
                    {'H',scalePair4}

                };
            Dictionary<char, double> dScale6MaxSpd = new Dictionary<char, double>()
                {
                    {'A',scalePair1},
                    {'B',scalePair1},
                    {'C',scalePair2},
                    {'D',scalePair2},
                    {'E',scalePair3},
                    {'F',scalePair3},
                    {'G',scalePair4},
                    {'H',scalePair4},
                    {'I',scalePair5},
                    {'J',scalePair5},
                    {'K',scalePair6},
                    {'L',scalePair6}

                };
            // Both scales of a pair append to the same list, so each list interleaves the pair's
            // messages in collection order.
            Dictionary<char, List<double>> dAxle2 = new Dictionary<char, List<double>>()
                {
                    {'A',Axle1Spds},
                    {'B',Axle1Spds},
                    {'C',Axle2Spds},
                    {'D',Axle2Spds}

                };
            Dictionary<char, List<double>> dAxle3 = new Dictionary<char, List<double>>()
                {
                    {'A',Axle1Spds},
                    {'B',Axle1Spds},
                    {'C',Axle2Spds},
                    {'D',Axle2Spds},
                    {'E',Axle3Spds},
                    {'F',Axle3Spds}

                };
            Dictionary<char, List<double>> dAxle4 = new Dictionary<char, List<double>>()
                {
                    {'A',Axle1Spds},
                    {'B',Axle1Spds},
                    {'C',Axle2Spds},
                    {'D',Axle2Spds},
                    {'E',Axle3Spds},
                    {'F',Axle3Spds},
                    {'G',Axle4Spds},
                    {'H',Axle4Spds}

                };
            Dictionary<char, List<double>> dAxle6 = new Dictionary<char, List<double>>()
                {
                    {'A',Axle1Spds},
                    {'B',Axle1Spds},
                    {'C',Axle2Spds},
                    {'D',Axle2Spds},
                    {'E',Axle3Spds},
                    {'F',Axle3Spds},
                    {'G',Axle4Spds},
                    {'H',Axle4Spds},
                    {'I',Axle5Spds},
                    {'J',Axle5Spds},
                    {'K',Axle6Spds},
                    {'L',Axle6Spds}

                };

            try
            {
                foreach (SPPDynamicWeightMessage Message in Veh.CollectedMessages)
                {
                    if (Message.Time3 > 0)
                    {
                        double scalePair = 0.0;

                        if (controllerSetup.scaleNum == 4)
                        {
                            scalePair = dScale2MaxSpd[Message.Scale];
                            dAxle2[Message.Scale].Add(scalePair / Message.Time3Seconds);
                        }
                        else if (controllerSetup.scaleNum == 6)
                        {
                            scalePair = dScale3MaxSpd[Message.Scale];
                            dAxle3[Message.Scale].Add(scalePair / Message.Time3Seconds);
                        }
                        else if (controllerSetup.scaleNum == 8)
                        {
                            scalePair = dScale4MaxSpd[Message.Scale];
                            dAxle4[Message.Scale].Add(scalePair / Message.Time3Seconds);
                        }
                        else if (controllerSetup.scaleNum == 12)
                        {
                            scalePair = dScale6MaxSpd[Message.Scale];
                            dAxle6[Message.Scale].Add(scalePair / Message.Time3Seconds);
                        }
                    }
                }
                // One slot per axle counted on the first scale, however many entries the lists
                // hold.
                double[] AvgSpds = new double[Veh.AxleCountPerScale[0]];
                for (int i = 0; i < Veh.AxleCountPerScale[0]; i++)
                {
                    double dblTemp = 0;
                    double spds = 0;
                    if (Axle1Spds.Count > 0 && i < Axle1Spds.Count)
                    {
                        dblTemp += Axle1Spds[i];
                        spds++;
                    }
                    if (Axle2Spds.Count > 0 && i < Axle2Spds.Count)
                    {
                        dblTemp += Axle2Spds[i];
                        spds++;
                    }
                    if (Axle3Spds.Count > 0 && i < Axle3Spds.Count)
                    {
                        dblTemp += Axle3Spds[i];
                        spds++;
                    }
                    if (Axle4Spds.Count > 0 && i < Axle4Spds.Count)
                    {
                        dblTemp += Axle4Spds[i];
                        spds++;
                    }
                    if (Axle5Spds.Count > 0 && i < Axle5Spds.Count)
                    {
                        dblTemp += Axle5Spds[i];
                        spds++;
                    }
                    if (Axle6Spds.Count > 0 && i < Axle6Spds.Count)
                    {
                        dblTemp += Axle6Spds[i];
                        spds++;
                    }
                    // For example, i-th entries of 1760 and 1800 average to 1780, and 1780/17.6 =
                    // 101.1364.
                    AvgSpds[i] = Math.Round((dblTemp / spds) / 17.6, 4);
                }
                return AvgSpds;
            }
            catch (Exception e)
            {

                Console.WriteLine("Logging Error in GetAvgAxleSpeed" + e.Message);
                // On any exception the caller gets an all-zero array of the same length, so the
                // VehLog row still fills its speed cells.
                double[] errorSpd = new double[Veh.AxleCountPerScale[0]];
                return errorSpd;
            }
        }
        /// <summary>
        /// Writes a Cal&lt;yyyyMMdd-HHmmss&gt;.txt file with an OldCal row holding the twelve
        /// Current texts, a NewCal row holding the twelve New texts, then one row per calibration
        /// run: start time, speed, total weight, LeftWeight+RightWeight, and ten axle weights for
        /// each of the first eight scales. Failures are only written to the console.
        /// </summary>
        private void LogCalibration()
        {
            try
            {
                // The timestamped name gives each write its own file, unless two writes fall in
                // the same second and append to one file.
                string Filename = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                StreamWriter file = File.AppendText("Cal" + Filename + ".txt");
                String MessageOut = "OldCal;";
                MessageOut += Current1.Text + ";";
                MessageOut += Current2.Text + ";";
                MessageOut += Current3.Text + ";";
                MessageOut += Current4.Text + ";";
                MessageOut += Current5.Text + ";";
                MessageOut += Current6.Text + ";";
                MessageOut += Current7.Text + ";";
                MessageOut += Current8.Text + ";";
                MessageOut += Current9.Text + ";";
                MessageOut += Current10.Text + ";";
                MessageOut += Current11.Text + ";";
                MessageOut += Current12.Text + ";";
                file.WriteLine(MessageOut);
                MessageOut = "NewCal;";
                MessageOut += New1.Text + ";";
                MessageOut += New2.Text + ";";
                MessageOut += New3.Text + ";";
                MessageOut += New4.Text + ";";
                MessageOut += New5.Text + ";";
                MessageOut += New6.Text + ";";
                MessageOut += New7.Text + ";";
                MessageOut += New8.Text + ";";
                MessageOut += New9.Text + ";";
                MessageOut += New10.Text + ";";
                MessageOut += New11.Text + ";";
                MessageOut += New12.Text + ";";
                file.WriteLine(MessageOut);
                foreach (vehRun Veh in calRuns)
                {
                    MessageOut = Veh.vehRecord.TimeStamp_Start.ToString() + ";";
                    MessageOut = MessageOut + Veh.vehRecord.Speed.ToString() + ";";
                    MessageOut = MessageOut + Veh.vehRecord.TotalWeight.ToString() + ";";
                    MessageOut = MessageOut + (Veh.LeftWeight + Veh.RightWeight).ToString() + ";";
                    // Only scale rows 0 to 7 are written here; axle cells past the array's column
                    // count are left empty.
                    for (int i = 0; i < 8; i++)
                    {
                        for (int j = 0; j < 10; j++)
                        {
                            if (Veh.vehRecord.ScaleAxleIdWeight.GetLength(1) > j)
                            {
                                MessageOut += Veh.vehRecord.ScaleAxleIdWeight[i, j] + ";";
                            }
                            else { MessageOut += ";"; }
                        }
                    }
                    file.WriteLine(MessageOut);
                }
                file.Flush();
                file.Close();
                VehicleID++;
            }
            catch (Exception e)
            {

                Console.WriteLine(e.Message);

            }
        }

        /// <summary>
        /// Feeds a fixed five-axle test vehicle through localSPP_Dynamic_Vehicle_Complete as if the
        /// controller had sent it, so it goes through unit conversion, filtering, display and
        /// logging. button2 is created hidden in the designer.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 1; i++)
            {
                Vehicle testVehicle;

                testVehicle = new Vehicle();

                testVehicle.Speed = 60;
                testVehicle.TotalWeight = 80500;


                testVehicle.AxleCountPerScale = new [] { 5, 5, 5, 5, 5, 5, 5, 5 };
                testVehicle.AxleWeight = new[] { 13000.0, 17500, 17500, 16000, 16500 };
                testVehicle.AxleSpacing = new double[] { 9.5, 4.5, 22, 3 };
                // Twelve identical scale rows whose five entries sum to 40250, half of the 80500
                // total.
                testVehicle.ScaleAxleIdWeight = new double[,] {{6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250},
                                                                {6500,8750,8750,8000,8250}};
                // Passing null for the event args works because the complete handler only hands
                // them on and never reads them.
                localSPP_Dynamic_Vehicle_Complete(testVehicle, null);
            }

        }




    }
}
