/*
 * Provides a calibration window that reads settings and live readings from a weighing controller
 * and sends calibration commands back to it. The Load handler subscribes five controller events
 * and asks for firmware settings; each event handler moves its work onto the form's thread with
 * Invoke before touching controls, and FormClosing removes those subscriptions again. The selected
 * scale is held as a letter in strCBOScale, which is set from the Scale drop-down, and "@" means
 * all scales. Incoming messages are filtered by that letter, and most set commands send it as
 * their target. Most set buttons parse a text box, call EnableCalibration for the target and then
 * send the value.
 */
namespace WIM_Calibration
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using WIM_Controller_SPP;

    /// <summary>
    /// Subscriptions follow the form's life: Load subscribes, FormClosing unsubscribes, and
    /// Reconnect subscribes again, so controller events only reach an open form.
    /// </summary>
    public class FullCalibration : Form
    {
        /// <summary>
        /// Local record of the raw-count mode last requested. It starts false, only
        /// btnRawCounts_Click flips it, and it is never read back from the controller.
        /// </summary>
        public bool blnRawCounts = false;
        /// <summary>
        /// Controller connection, which must be assigned after construction and before the form
        /// loads because Load subscribes to its events at once. If it is null, Load's exception is
        /// logged and the form opens without live data.
        /// </summary>
        public SPPController localSPP;
        /// <summary>
        /// Letter of the scale chosen in cboScale: "@" for ALL, then "A" to "H" for scales 1 to 8.
        /// Event handlers use it to pick message entries, and button handlers pass it, or
        /// Convert.ToChar of it, as the command target, so it must stay exactly one character long.
        /// </summary>
        private string strCBOScale = "A";
        /// <summary>
        /// Step used to round static readings for display; with 5.0, a reading of 1237 shows as
        /// 1235.
        /// </summary>
        private double graduations = 5.0;
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null; Dispose checks for
        /// that.
        /// </summary>
        private IContainer components = null;
        internal Label lblStatus;
        internal Label lblJitter;
        internal Label lblUnits;
        internal Label LblVersion;
        internal Button btnSingleDualSettings;
        internal Button btnReboot;
        /// <summary>
        /// Items "1" to "6" map to their own numbers, while the seventh item, "2+2DT", is paired
        /// with the value 9 both when reading settings and when sending the count.
        /// </summary>
        internal ComboBox cboNumOfScales;
        internal Button btnNumOfScales;
        internal Button btnZero;
        internal Button btnRawCounts;
        internal Label Label4;
        internal ComboBox cboMode;
        internal Button btnRestore911;
        internal Label lblLiveRead;
        internal Label Label2;
        internal ComboBox cboLCType;
        internal Button btnLCType;
        internal Button btnStaticCalPoint;
        internal TextBox txtStatic;
        internal Button btnThreshold;
        internal TextBox txtThreshold;
        internal Button btnSpeedLimit;
        internal TextBox txtSpeed;
        internal Button btnStagger;
        internal TextBox txtStagger;
        internal Button btnDynamicFactor;
        internal TextBox txtDynamicFactor;
        /// <summary>
        /// Its index doubles as the scale number: index 0 is ALL and index n is scale n. That index
        /// is compared with message ScaleNumber values and sent to GetFirmwareSettings.
        /// </summary>
        internal ComboBox cboScale;
        internal ComboBox cboSingleDualLane;
        internal Button btnDTThreshold;
        internal TextBox txtDTThreshold;
        internal TextBox txtPeakDropPct;
        internal Button btnPeakDropPct;
        internal TextBox txtPeakWaitRatio;
        internal Button btnPeakWaitRatio;
        internal Button btnPeakEndPct;
        internal TextBox txtPeakEndPct;

        /// <summary>
        /// Only builds the controls; localSPP must be set afterwards, before the form is shown.
        /// </summary>
        public FullCalibration()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Subscribes before anything that can prompt a reply, so answers to the requests below
        /// reach the handlers. Tooltips are attached after the try block, so they appear even if
        /// the controller calls fail.
        /// </summary>
        private void FullCalibration_Load(object sender, EventArgs e)
        {
            try
            {
                this.localSPP.Firmware_Settings_Received += new SPPController.Firmware_Event_Handler(this.localSPP_Firmware_Settings_Received);
                this.localSPP.Firmware_Settings2_Received += new SPPController.Firmware_Event_Handler2(this.LocalSPP_Firmware_Settings2_Received);
                this.localSPP.Jitter_Received += new SPPController.Jitter_Event_Handler(this.localSPP_Jitter_Received);
                this.localSPP.Static_Weight_Received += new SPPController.Static_Weight_Received_Event_Handler(this.localSPP_Static_Weight_Received);
                this.localSPP.Dynamic_Weight_Received += new SPPController.Dynamic_Weight_Received_Event_Handler(this.localSPP_Dynamic_Weight_Received);
                base.FormClosing += new FormClosingEventHandler(this.FullCalibration_FormClosing);
                // The initial index is -1, so this raises cboScale_SelectedIndexChanged, which
                // sets the letter to "A", clears the value boxes and requests settings for scale
                // 1.
                this.cboScale.SelectedIndex = 1;
                // Repeats what the selection handler sets, so the letter is "A" even when no
                // change event fires.
                this.strCBOScale = "A";
                // The count's text is matched against the items; the settings handler later maps a
                // count of 9 to the "2+2DT" entry.
                this.cboNumOfScales.SelectedItem = this.localSPP.GetNumberOfScales().ToString();
                // Selecting a mode item raises cboMode_SelectedIndexChanged, which sends the mode
                // just read back to the controller through SetWeighingMode.
                if (this.localSPP.GetMode() == SPPController.WeighingMode.Dynamic)
                {
                    this.cboMode.SelectedItem = "Dynamic";
                }
                else
                {
                    this.cboMode.SelectedItem = "Static";
                }
                this.cboLCType.SelectedItem = "4 - Wire";
                this.lblUnits.Text = "Units: lb";
                this.btnStagger.Enabled = true;
                this.btnNumOfScales.Text = "Set Number of Scales";
                this.btnSingleDualSettings.Enabled = true;
                this.localSPP.ConsoleOutputEnabled = true;
                // Asks all scales for settings, and the replies come back through the settings
                // handlers subscribed above.
                this.localSPP.GetFirmwareSettings();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // An AutoPopDelay of 20000 ms keeps the long help texts open for 20 seconds; they
            // appear after 1 second, even when the form is inactive.
            ToolTip tooltip = new ToolTip();
            tooltip.AutoPopDelay = 20000;
            tooltip.InitialDelay = 1000;
            tooltip.ReshowDelay = 1000;
            tooltip.ShowAlways = true;
            tooltip.SetToolTip(this.btnDynamicFactor, "This value sets the dynamic calibration. \r\nIncreasing this value by a certain percentage will increase the dynamic weight results by that same percentage.\r\nExample: Your testing shows that dynamic weight results are 1% low, and the current Dynamic factor is 1.0020.\r\nTo correct for this, apply a new dynamic factor of 1.0120 (1.01 * 1.0020 = 1.0120). \r\nNote: Dynamic weight results are affected by the static calibration. \r\nIf you intend to calibrate both statically and dynamically, complete the static calibration before testing dynamically to determine a new Dynamic Factor.\r\nSee ‘Set Static Cal Point’.");
            tooltip.SetToolTip(this.btnStagger, "This value sets the stagger based dynamic calibration.\r\nIf your system uses fixed staggered scales, dynamic calibration is adjusted here rather than the ‘Dynamic Factor’.\r\nIncreasing this value by a certain percentage will increase the dynamic weight results by that same percentage.\r\nExample: Your testing shows that dynamic weight results are 1% low, and the current Stagger factor is 1.0020.\r\nTo correct for this, apply a new Stagger Factor of 1.0120 (1.01 * 1.0020 = 1.0120).\r\nNote: Dynamic weight results are affected by the static calibration.\r\nIf you intend to calibrate both statically and dynamically, complete the static calibration before testing dynamically to determine a new Stagger Factor.\r\nSee ‘Set Static Cal Point’.");
            tooltip.SetToolTip(this.btnSpeedLimit, "This values sets the fastest time for a wheel to cross over the scale, in x0.1ms units.\r\nIt is used in dynamic weighing to reduce the chance of spurious readings causing a false axle to trigger.\r\nFor example, a value of ‘30’ here means that any wheel response that lasts less than ‘3.0’ms will be ignored.");
            tooltip.SetToolTip(this.btnThreshold, "This is the minimum weight response that can trigger a dynamic axle, in raw counts.\r\nIt is used in dynamic weighing to reduce the chance of spurious readings causing a false axle to trigger.\r\n‘25’ is a typical value for this setting.\r\nRaising this value will reduce the chance of false axles, but if it is raised too high then very light axle weights may not trigger as they should.");
            tooltip.SetToolTip(this.btnStaticCalPoint, "This is used to perform a static calibration.\r\nCalibration steps are as follows:\r\n1: Select the scale to calibrate from the ‘Scale’ drop down menu.\r\n2: With no weight on the scale, press ‘Zero’.\r\n3: Apply a known weight to the scale. Enter the applied weight in the box below the ‘Set Static Cal Point’ button and then press that button.\r\n     Enter the weight in your currently selected units, lb or kg.\r\n4: If more calibration points are desired, repeat step ‘3’ for each additional cal point, up to a maximum of 5 total cal points.\r\n5: Press ‘Reboot Board’. 6: Remove weights, zero, and then verify calibration.");
            tooltip.SetToolTip(this.btnLCType, "This sets the type of loadcell connection used. \r\n Press ‘Reboot Board’ after changing this setting for it to take effect. \r\nThis is factory set and should not need to be changed.");
            tooltip.SetToolTip(this.btnRestore911, "This command resets all board settings and calibration, and so should typically never be needed.");
        }

        /// <summary>
        /// Detaches the same five handlers Load attached. Removing with a newly built delegate
        /// works because delegates compare equal by target and method.
        /// </summary>
        private void FullCalibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.localSPP.Firmware_Settings_Received -= new SPPController.Firmware_Event_Handler(this.localSPP_Firmware_Settings_Received);
            this.localSPP.Firmware_Settings2_Received -= new SPPController.Firmware_Event_Handler2(this.LocalSPP_Firmware_Settings2_Received);
            this.localSPP.Jitter_Received -= new SPPController.Jitter_Event_Handler(this.localSPP_Jitter_Received);
            this.localSPP.Static_Weight_Received -= new SPPController.Static_Weight_Received_Event_Handler(this.localSPP_Static_Weight_Received);
            this.localSPP.Dynamic_Weight_Received -= new SPPController.Dynamic_Weight_Received_Event_Handler(this.localSPP_Dynamic_Weight_Received);
        }

        /// <summary>
        /// Reattaches the five handlers after FormClosing has detached them. Each call adds one
        /// subscription per event, so calling it while the Load subscriptions are still attached
        /// makes every handler run twice per message.
        /// </summary>
        public void Reconnect()
        {
            this.localSPP.Firmware_Settings_Received += new SPPController.Firmware_Event_Handler(this.localSPP_Firmware_Settings_Received);
            this.localSPP.Jitter_Received += new SPPController.Jitter_Event_Handler(this.localSPP_Jitter_Received);
            this.localSPP.Static_Weight_Received += new SPPController.Static_Weight_Received_Event_Handler(this.localSPP_Static_Weight_Received);
            this.localSPP.Dynamic_Weight_Received += new SPPController.Dynamic_Weight_Received_Event_Handler(this.localSPP_Dynamic_Weight_Received);
            this.localSPP.Firmware_Settings2_Received += new SPPController.Firmware_Event_Handler2(this.LocalSPP_Firmware_Settings2_Received);
        }

        /// <summary>
        /// Fills the dual-tire and peak boxes from the second settings message, whatever scale is
        /// selected. Any exception, including an Invoke on a disposed form, is swallowed without
        /// logging.
        /// </summary>
        private void LocalSPP_Firmware_Settings2_Received(SPPFirmwareMessage2 Message, EventArgs e)
        {
            try
            {
                // Invoke blocks the raising thread until the form's thread has run the delegate,
                // so controls are only touched on the thread that owns them.
                base.Invoke(new MethodInvoker(() =>
                {
                    txtDTThreshold.Text = Message.Threshold.ToString();
                    txtPeakDropPct.Text = Message.DualPeakDrop.ToString();
                    txtPeakWaitRatio.Text = Message.DualPeakWait.ToString();
                    txtPeakEndPct.Text = Message.DualPeakEnd.ToString();

                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows a dynamic wheel weight, unrounded, when the message's ScaleNumber equals the
        /// cboScale index or when ALL is selected; other messages are dropped. With ALL selected,
        /// every scale writes the same label, so it shows the latest message from any scale.
        /// </summary>
        private void localSPP_Dynamic_Weight_Received(SPPDynamicWeightMessage Message, EventArgs e)
        {
            try
            {
                base.Invoke(new MethodInvoker(() => {
                    // Example: with scale "3" selected (index 3), only messages with ScaleNumber 3
                    // pass; index 0 passes everything because the letter is "@".
                    if ((Message.ScaleNumber != cboScale.SelectedIndex) && !strCBOScale.Equals("@"))
                    {
                    }
                    else
                    {
                        lblLiveRead.Text = Message.WheelWeight.ToString();
                    }
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shows a static reading together with its jitter and highest-priority error, using the
        /// same scale filter as the dynamic handler.
        /// </summary>
        private void localSPP_Static_Weight_Received(SPPStaticWeightMessage Message, EventArgs e)
        {
            try
            {
                base.Invoke(new MethodInvoker(() =>
                {
                    if ((Message.ScaleNumber != cboScale.SelectedIndex) && !strCBOScale.Equals("@"))
                    {
                    }
                    else
                    {
                        double weight = Message.WheelWeight;
                        // Rounds to the nearest multiple of graduations: 1237 / 5 = 247.4, which
                        // rounds to 247, times 5 gives 1235. Math.Round rounds halves to even by
                        // default, so 1232.5 / 5 = 246.5 rounds to 246 and shows as 1230.
                        weight = Math.Round(weight / graduations, 0) * graduations;
                        lblLiveRead.Text = weight.ToString();
                        lblJitter.Text = "Jitter: " + Message.Jitter.ToString();
                        lblStatus.Text = "Status: " + Message.Errors.PriorityError.ToString();
                    }
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Updates jitter and status from a message that carries per-scale arrays. Only ScaleNumber
        /// 1 or 5 is handled, and other messages are ignored. The selected letter picks the entry:
        /// with ScaleNumber 1, "A" to "E" read entries 0 to 4; with ScaleNumber 5, "E" to "H" read
        /// entries 1 to 4.
        /// </summary>
        private void localSPP_Jitter_Received(SPPJitterMessage Message, EventArgs e)
        {
            try
            {
                base.Invoke(new MethodInvoker(() =>
                {
                    if (Message.ScaleNumber == 1)
                    {
                        if (!this.strCBOScale.Equals("@"))
                        {
                            // Letters "F" to "H" match no branch here, so the labels keep their
                            // previous text.
                            if (this.strCBOScale.Equals("A"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[0].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[0].PriorityError.ToString();
                            }
                            else if (this.strCBOScale.Equals("B"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[1].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[1].PriorityError.ToString();
                            }
                            else if (this.strCBOScale.Equals("C"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[2].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[2].PriorityError.ToString();
                            }
                            else if (this.strCBOScale.Equals("D"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[3].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[3].PriorityError.ToString();
                            }
                            else if (this.strCBOScale.Equals("E"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[4].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[4].PriorityError.ToString();
                            }
                        }
                        else
                        {
                            // With ALL selected, entries 0 to 5 are joined, each followed by ", ",
                            // and the status is left blank. This needs at least six entries in
                            // Jitter.
                            lblJitter.Text = "Jitter: " + Message.Jitter[0].ToString() + ", " + Message.Jitter[1].ToString() + ", " + Message.Jitter[2].ToString() + ", " + Message.Jitter[3].ToString() + ", " + Message.Jitter[4].ToString() + ", " + Message.Jitter[5].ToString() + ", ";
                            lblStatus.Text = "Status:";
                        }
                    }
                    else if (Message.ScaleNumber == 5)
                    {
                        if (!this.strCBOScale.Equals("@"))
                        {
                            // Letters "A" to "D" match no branch for ScaleNumber 5, so the labels
                            // are left unchanged.
                            if (this.strCBOScale.Equals("E"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[1].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[1].PriorityError.ToString();
                            }
                            else if (this.strCBOScale.Equals("F"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[2].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[2].PriorityError.ToString();
                            }
                            else if (this.strCBOScale.Equals("G"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[3].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[3].PriorityError.ToString();
                            }
                            else if (this.strCBOScale.Equals("H"))
                            {
                                lblJitter.Text = "Jitter: " + Message.Jitter[4].ToString();
                                lblStatus.Text = "Status:" + Message.ScaleErr[4].PriorityError.ToString();
                            }
                        }
                        else
                        {
                            lblJitter.Text = "Jitter: " + Message.Jitter[0].ToString() + ", " + Message.Jitter[1].ToString() + ", " + Message.Jitter[2].ToString() + ", " + Message.Jitter[3].ToString() + ", " + Message.Jitter[4].ToString() + ", " + Message.Jitter[5].ToString() + ", ";
                            lblStatus.Text = "Status:";
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error with Jitter Event: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the settings boxes from a firmware settings message. A message with ScaleNumber 1
        /// serves letters "A" to "D", and one with ScaleNumber 5 serves "E" to "H"; the letter
        /// picks index 0 to 3 into the per-scale factor arrays. With ALL selected, the factor boxes
        /// stay as cboScale_SelectedIndexChanged cleared them, and only the shared fields are
        /// filled.
        /// </summary>
        private void localSPP_Firmware_Settings_Received(SPPFirmwareMessage message, EventArgs e)
        {
            try
            {
                base.Invoke(new MethodInvoker(() =>
                {
                    int index;
                    if (message.ScaleNumber == 1)
                    {
                        if (this.strCBOScale != null && !this.strCBOScale.Equals("@"))
                        {
                            if (this.strCBOScale.Equals("A"))
                            {
                                index = 0;
                            }
                            else if (this.strCBOScale.Equals("B"))
                            {
                                index = 1;
                            }
                            else if (this.strCBOScale.Equals("C"))
                            {
                                index = 2;
                            }
                            else
                            {
                                if (!this.strCBOScale.Equals("D"))
                                {
                                    // This return leaves the delegate, so the shared fields below
                                    // (scale count, threshold, version, load cell type, speed and
                                    // lane) are not updated from this message.
                                    return;
                                }
                                index = 3;
                            }
                            txtDynamicFactor.Text = message.DynamicConversionFactor[index].ToString();
                            if (index < 4)
                            {
                                txtStagger.Text = message.StaggerConversionFactor[index].ToString();
                            }
                        }
                        cboNumOfScales.SelectedItem = message.NumberOfScales.ToString();
                        txtThreshold.Text = message.Threshold.ToString();
                    }
                    else if (message.ScaleNumber == 5)
                    {
                        if (this.strCBOScale != null && !this.strCBOScale.Equals("@"))
                        {
                            if (this.strCBOScale.Equals("E"))
                            {
                                index = 0;
                            }
                            else if (this.strCBOScale.Equals("F"))
                            {
                                index = 1;
                            }
                            else if (this.strCBOScale.Equals("G"))
                            {
                                index = 2;
                            }
                            else
                            {
                                if (!this.strCBOScale.Equals("H"))
                                {
                                    return;
                                }
                                index = 3;
                            }
                            txtDynamicFactor.Text = message.DynamicConversionFactor[index].ToString();
                            if (index < 4)
                            {
                                txtStagger.Text = message.StaggerConversionFactor[index].ToString();
                            }
                        }
                    }
                    // Counts 1 to 6 select the matching item and 9 selects index 6, "2+2DT". A
                    // count of 7, 8 or above 9 leaves the current selection.
                    if (message.NumberOfScales < 7)
                    {
                        cboNumOfScales.SelectedItem = message.NumberOfScales.ToString();
                    }
                    else if (message.NumberOfScales == 9)
                    {
                        cboNumOfScales.SelectedIndex = 6;

                    }
                    txtThreshold.Text = message.Threshold.ToString();
                    LblVersion.Text = "Version: " + message.Firmware;
                    // Any load cell type other than 4 is shown as "6 - Wire".
                    if (message.LoadCellType == 4)
                    {
                        cboLCType.SelectedItem = "4 - Wire";
                    }
                    else
                    {
                        cboLCType.SelectedItem = "6 - Wire";
                    }
                    txtSpeed.Text = message.SpeedLimit.ToString();
                    if (message.SingleLane)
                    {
                        cboSingleDualLane.SelectedItem = "Single Lane";
                    }
                    else
                    {
                        cboSingleDualLane.SelectedItem = "Dual Lane";
                    }
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error with Settings Event: " + ex.Message);
            }
        }

        /// <summary>
        /// Turns the drop-down index into the scale letter, clears the values shown for the
        /// previous scale and requests settings for the new selection. An index of -1 matches no
        /// case and keeps the old letter.
        /// </summary>
        private void cboScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cboScale.SelectedIndex)
            {
                case 0:
                    this.strCBOScale = "@";
                    break;

                case 1:
                    this.strCBOScale = "A";
                    break;

                case 2:
                    this.strCBOScale = "B";
                    break;

                case 3:
                    this.strCBOScale = "C";
                    break;

                case 4:
                    this.strCBOScale = "D";
                    break;

                case 5:
                    this.strCBOScale = "E";
                    break;

                case 6:
                    this.strCBOScale = "F";
                    break;

                case 7:
                    this.strCBOScale = "G";
                    break;

                case 8:
                    this.strCBOScale = "H";
                    break;
            }
            // Because the boxes are cleared before the request, they stay empty if the scale does
            // not answer instead of showing the previous scale's values. The version label reads
            // "No Response" until a settings message arrives.
            this.LblVersion.Text = "Version: No Response";
            this.lblLiveRead.Text = "";
            this.txtSpeed.Text = "";
            this.txtDynamicFactor.Text = "";
            this.txtStagger.Text = "";
            this.txtThreshold.Text = "";
            // ALL requests settings without a scale number; otherwise the index, 1 to 8, is sent
            // as a short scale number.
            if (this.cboScale.SelectedIndex == 0)
            {
                this.localSPP.GetFirmwareSettings();
            }
            else
            {
                this.localSPP.GetFirmwareSettings((short)this.cboScale.SelectedIndex);
            }
        }

        /// <summary>
        /// double.Parse uses the current culture's decimal separator. Any failure, whether in
        /// parsing or in either controller call, shows the same message.
        /// </summary>
        private void btnDynamicFactor_Click(object sender, EventArgs e)
        {
            try
            {
                double factor = double.Parse(this.txtDynamicFactor.Text);
                // The factor is sent as an integer count of ten-thousandths: 1.0120 * 10000 =
                // 10120.
                int dynamicCalScale = (int)Math.Round(factor * 10000.0);
                this.localSPP.EnableCalibration(this.strCBOScale);
                this.localSPP.SetDynamicFactor(Convert.ToChar(this.strCBOScale), dynamicCalScale);
            }
            catch
            {
                MessageBox.Show("Invalid Dynamic Factor");
            }
        }

        private void btnStagger_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same scaling as the dynamic factor, so 1.0020 is sent as 10020.
                double factor = double.Parse(this.txtStagger.Text);
                int staggerCalScale = (int)Math.Round(factor * 10000.0);
                this.localSPP.EnableCalibration(this.strCBOScale);
                // Blocks the form's thread for 10 ms between enabling calibration and sending the
                // factor.
                Thread.Sleep(10);
                this.localSPP.SetStaggerFactor(Convert.ToChar(this.strCBOScale), staggerCalScale);
            }
            catch
            {
                MessageBox.Show("Invalid Stagger Factor");
            }
        }

        /// <summary>
        /// Always targets all scales ("@"). The local flag flips only after SetRawCount returns; if
        /// that call throws, the flag keeps its old value and the exception is not caught here.
        /// </summary>
        private void btnRawCounts_Click(object sender, EventArgs e)
        {
            this.localSPP.SetRawCount(!this.blnRawCounts, "@");
            this.blnRawCounts = !this.blnRawCounts;
        }

        private void btnSpeedLimit_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is parsed as an int and then cast to short for the controller. Per the
                // tooltip, the unit is 0.1 ms, so 30 means 3.0 ms.
                int speedLimit = int.Parse(this.txtSpeed.Text);
                this.localSPP.EnableCalibration(this.strCBOScale);
                this.localSPP.SetSpeedLimit((short)speedLimit, this.strCBOScale);
            }
            catch
            {
                MessageBox.Show("Invalid Speed Limit");
            }
        }

        private void btnThreshold_Click(object sender, EventArgs e)
        {
            try
            {
                // The threshold is in raw counts and is sent as a full int.
                int threshold = int.Parse(this.txtThreshold.Text);
                this.localSPP.EnableCalibration(this.strCBOScale);
                this.localSPP.SetThreshold(threshold, this.strCBOScale);
            }
            catch
            {
                MessageBox.Show("Invalid Threshold");
            }
        }

        private void btnZero_Click(object sender, EventArgs e)
        {
            // Sends the zero command with no scale argument, whatever scale is selected.
            this.localSPP.Zero();
        }

        private void btnStaticCalPoint_Click(object sender, EventArgs e)
        {
            try
            {
                // The weight must be a whole number: text such as "1000.5" fails int.Parse and
                // shows the error message. Per the tooltip, zero first, then send up to five cal
                // points.
                int calPointWeight = int.Parse(this.txtStatic.Text);
                this.localSPP.EnableCalibration(this.strCBOScale);
                this.localSPP.SetStaticCalPoint(Convert.ToChar(this.strCBOScale), calPointWeight);
            }
            catch
            {
                MessageBox.Show("Invalid Static Cal Point");
            }
        }

        private void btnLCType_Click(object sender, EventArgs e)
        {
            try
            {
                // EnableCalibration is sent before SelectedItem is read, so a missing selection
                // raises only after calibration has been enabled; the exception text is then
                // shown.
                this.localSPP.EnableCalibration(this.strCBOScale);
                if (this.cboLCType.SelectedItem.ToString() == "4 - Wire")
                {
                    this.localSPP.SetLoadCellType(4, this.strCBOScale);
                }
                else
                {
                    this.localSPP.SetLoadCellType(6, this.strCBOScale);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Setting LC Type: " + ex.Message);
            }
        }

        private void btnNumOfScales_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends to all scales. Indexes 0 to 5 send the item's number, and index 6,
                // "2+2DT", sends 9, the reverse of the settings handler's mapping. With no
                // selection, SelectedItem is null and the resulting exception is shown.
                if (this.cboNumOfScales.SelectedIndex < 6)
                    localSPP.SetNumberOfScales(Int32.Parse(cboNumOfScales.SelectedItem.ToString()), "@");
                else
                    localSPP.SetNumberOfScales(9, "@");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Setting Number of Scales: " + ex.Message);
            }
        }

        private void btnReboot_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the board for the selected letter without a preceding EnableCalibration
                // call.
                this.localSPP.ResetBoard(this.strCBOScale);
            }
            catch
            {
                MessageBox.Show("Error Rebooting Board");
            }
        }

        private void btnRestore911_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Warning: This will reset all settings and calibration factors", "Factory Reset Warning", MessageBoxButtons.OKCancel);
                // Only OK sends EnableCalibration followed by Reset911. Cancel, or closing the
                // box, sends nothing.
                if (result == DialogResult.OK)
                {
                    this.localSPP.EnableCalibration(this.strCBOScale);
                    this.localSPP.Reset911(this.strCBOScale);
                }
            }
            catch
            {
                MessageBox.Show("Error Sending Reset");
            }
        }

        /// <summary>
        /// Also runs for selections made in code, including the one in Load, so every change sends
        /// a mode command. The call takes no scale letter.
        /// </summary>
        private void cboMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboMode.SelectedItem.ToString() == "Static")
            {
                this.localSPP.SetWeighingMode(WIM_Controller_SPP.SPPController.WeighingMode.Static);
            }
            else
            {
                this.localSPP.SetWeighingMode(WIM_Controller_SPP.SPPController.WeighingMode.Dynamic);
            }
        }

        /// <summary>
        /// Passes the char '@', so it always targets all scales. There is no try block, so
        /// exceptions from the controller leave the click handler.
        /// </summary>
        private void btnSingleDualSettings_Click(object sender, EventArgs e)
        {
            if (cboSingleDualLane.SelectedItem.ToString() == "Single Lane")
            {
                localSPP.SetSingleLane(true, '@');
            }
            else
            {
                localSPP.SetSingleLane(false, '@');
            }
        }

        private void btnDTThreshold_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same pattern as btnThreshold_Click: parse, enable calibration for
                // the letter, then send.
                int threshold = int.Parse(this.txtDTThreshold.Text);
                this.localSPP.EnableCalibration(this.strCBOScale);
                this.localSPP.SetDualTireThreshold(threshold, this.strCBOScale);
            }
            catch
            {
                MessageBox.Show("Invalid Threshold");
            }
        }

        private void btnPeakDropPct_Click(object sender, EventArgs e)
        {
            try
            {
                // The three peak buttons send their integer directly, without EnableCalibration,
                // and show "Invalid Threshold" on any parse or send failure.
                int drop = int.Parse(this.txtPeakDropPct.Text);
                this.localSPP.SetPeakDropPercentage(drop, this.strCBOScale);
            }
            catch
            {
                MessageBox.Show("Invalid Threshold");
            }
        }

        private void btnPeakWaitRatio_Click(object sender, EventArgs e)
        {
            try
            {
                // The ratio must be a whole number; decimal text fails int.Parse.
                int wait = int.Parse(this.txtPeakWaitRatio.Text);
                this.localSPP.SetPeakWaitRatio(wait, this.strCBOScale);
            }
            catch
            {
                MessageBox.Show("Invalid Threshold");
            }
        }

        private void btnPeakEndPct_Click(object sender, EventArgs e)
        {
            try
            {
                // Sent to the selected letter, or to all scales when ALL is chosen.
                int end = int.Parse(this.txtPeakEndPct.Text);
                this.localSPP.SetPeakEndPercentage(end, this.strCBOScale);
            }
            catch
            {
                MessageBox.Show("Invalid Threshold");
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// then lets the Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and attaches their handlers. Because the cboScale and
        /// cboMode handlers are attached here, the selections made in Load raise them. Other code
        /// relies on the item order in cboScale and cboNumOfScales by index, so reordering those
        /// items changes the scale letters and counts that are sent.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStatus = new Label();
            this.lblJitter = new Label();
            this.lblUnits = new Label();
            this.LblVersion = new Label();
            this.btnSingleDualSettings = new Button();
            this.btnReboot = new Button();
            this.cboNumOfScales = new ComboBox();
            this.btnNumOfScales = new Button();
            this.btnZero = new Button();
            this.btnRawCounts = new Button();
            this.Label4 = new Label();
            this.cboMode = new ComboBox();
            this.btnRestore911 = new Button();
            this.lblLiveRead = new Label();
            this.Label2 = new Label();
            this.cboLCType = new ComboBox();
            this.btnLCType = new Button();
            this.btnStaticCalPoint = new Button();
            this.txtStatic = new TextBox();
            this.btnThreshold = new Button();
            this.txtThreshold = new TextBox();
            this.btnSpeedLimit = new Button();
            this.txtSpeed = new TextBox();
            this.btnStagger = new Button();
            this.txtStagger = new TextBox();
            this.btnDynamicFactor = new Button();
            this.txtDynamicFactor = new TextBox();
            this.cboScale = new ComboBox();
            this.cboSingleDualLane = new ComboBox();
            this.btnDTThreshold = new Button();
            this.txtDTThreshold = new TextBox();
            this.txtPeakDropPct = new TextBox();
            this.btnPeakDropPct = new Button();
            this.txtPeakWaitRatio = new TextBox();
            this.btnPeakWaitRatio = new Button();
            this.btnPeakEndPct = new Button();
            this.txtPeakEndPct = new TextBox();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new Point(74, 517);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(252, 62);
            this.lblStatus.TabIndex = 59;
            this.lblStatus.Text = "Status:";
            // 
            // lblJitter
            // 
            this.lblJitter.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblJitter.Location = new Point(74, 543);
            this.lblJitter.Name = "lblJitter";
            this.lblJitter.Size = new Size(408, 62);
            this.lblJitter.TabIndex = 58;
            this.lblJitter.Text = "Jitter:";
            // 
            // lblUnits
            // 
            this.lblUnits.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUnits.Location = new Point(316, 517);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new Size(166, 62);
            this.lblUnits.TabIndex = 57;
            this.lblUnits.Text = "Units:";
            this.lblUnits.TextAlign = ContentAlignment.TopRight;
            this.lblUnits.Visible = false;
            // 
            // LblVersion
            // 
            this.LblVersion.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LblVersion.Location = new Point(87, 385);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new Size(390, 56);
            this.LblVersion.TabIndex = 56;
            this.LblVersion.Text = "Version: No Response";
            this.LblVersion.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnSingleDualSettings
            // 
            this.btnSingleDualSettings.Location = new Point(423, 251);
            this.btnSingleDualSettings.Name = "btnSingleDualSettings";
            this.btnSingleDualSettings.Size = new Size(100, 41);
            this.btnSingleDualSettings.TabIndex = 55;
            this.btnSingleDualSettings.Text = "Set Single/Dual Lane";
            this.btnSingleDualSettings.UseVisualStyleBackColor = true;
            this.btnSingleDualSettings.Click += new EventHandler(this.btnSingleDualSettings_Click);
            // 
            // btnReboot
            // 
            this.btnReboot.Location = new Point(28, 341);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new Size(100, 41);
            this.btnReboot.TabIndex = 54;
            this.btnReboot.Text = "Reboot Board";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Click += new EventHandler(this.btnReboot_Click);
            // 
            // cboNumOfScales
            // 
            this.cboNumOfScales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNumOfScales.FormattingEnabled = true;
            this.cboNumOfScales.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "2+2DT" });
            this.cboNumOfScales.Location = new Point(423, 119);
            this.cboNumOfScales.Name = "cboNumOfScales";
            this.cboNumOfScales.Size = new Size(100, 21);
            this.cboNumOfScales.TabIndex = 53;
            // 
            // btnNumOfScales
            // 
            this.btnNumOfScales.Location = new Point(423, 72);
            this.btnNumOfScales.Name = "btnNumOfScales";
            this.btnNumOfScales.Size = new Size(100, 41);
            this.btnNumOfScales.TabIndex = 52;
            this.btnNumOfScales.Text = "Set Number of Scales";
            this.btnNumOfScales.UseVisualStyleBackColor = true;
            this.btnNumOfScales.Click += new EventHandler(this.btnNumOfScales_Click);
            // 
            // btnZero
            // 
            this.btnZero.Location = new Point(423, 341);
            this.btnZero.Name = "btnZero";
            this.btnZero.Size = new Size(100, 41);
            this.btnZero.TabIndex = 51;
            this.btnZero.Text = "Zero";
            this.btnZero.UseVisualStyleBackColor = true;
            this.btnZero.Click += new EventHandler(this.btnZero_Click);
            // 
            // btnRawCounts
            // 
            this.btnRawCounts.Location = new Point(290, 341);
            this.btnRawCounts.Name = "btnRawCounts";
            this.btnRawCounts.Size = new Size(100, 41);
            this.btnRawCounts.TabIndex = 50;
            this.btnRawCounts.Text = "Toggle Raw Counts";
            this.btnRawCounts.UseVisualStyleBackColor = true;
            this.btnRawCounts.Click += new EventHandler(this.btnRawCounts_Click);
            // 
            // Label4
            // 
            this.Label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new Point(276, 9);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(125, 23);
            this.Label4.TabIndex = 49;
            this.Label4.Text = "Mode";
            this.Label4.TextAlign = ContentAlignment.TopCenter;
            // 
            // cboMode
            // 
            this.cboMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] { "Static", "Dynamic" });
            this.cboMode.Location = new Point(280, 34);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new Size(121, 21);
            this.cboMode.TabIndex = 48;
            this.cboMode.SelectedIndexChanged += new EventHandler(this.cboMode_SelectedIndexChanged);
            // 
            // btnRestore911
            // 
            this.btnRestore911.Location = new Point(157, 341);
            this.btnRestore911.Name = "btnRestore911";
            this.btnRestore911.Size = new Size(100, 41);
            this.btnRestore911.TabIndex = 47;
            this.btnRestore911.Text = "Restore Factory Defaults";
            this.btnRestore911.UseVisualStyleBackColor = true;
            this.btnRestore911.Click += new EventHandler(this.btnRestore911_Click);
            // 
            // lblLiveRead
            // 
            this.lblLiveRead.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveRead.Location = new Point(87, 453);
            this.lblLiveRead.Name = "lblLiveRead";
            this.lblLiveRead.Size = new Size(390, 100);
            this.lblLiveRead.TabIndex = 46;
            this.lblLiveRead.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label2
            // 
            this.Label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new Point(145, 9);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(125, 23);
            this.Label2.TabIndex = 45;
            this.Label2.Text = "Scale";
            this.Label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // cboLCType
            // 
            this.cboLCType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLCType.FormattingEnabled = true;
            this.cboLCType.Items.AddRange(new object[] { "4 - Wire", "6 - Wire" });
            this.cboLCType.Location = new Point(423, 209);
            this.cboLCType.Name = "cboLCType";
            this.cboLCType.Size = new Size(100, 21);
            this.cboLCType.TabIndex = 44;
            // 
            // btnLCType
            // 
            this.btnLCType.Location = new Point(423, 164);
            this.btnLCType.Name = "btnLCType";
            this.btnLCType.Size = new Size(100, 41);
            this.btnLCType.TabIndex = 43;
            this.btnLCType.Text = "Set Load Cell Type";
            this.btnLCType.UseVisualStyleBackColor = true;
            this.btnLCType.Click += new EventHandler(this.btnLCType_Click);
            // 
            // btnStaticCalPoint
            // 
            this.btnStaticCalPoint.Location = new Point(28, 251);
            this.btnStaticCalPoint.Name = "btnStaticCalPoint";
            this.btnStaticCalPoint.Size = new Size(100, 41);
            this.btnStaticCalPoint.TabIndex = 42;
            this.btnStaticCalPoint.Text = "Set Static Cal Point";
            this.btnStaticCalPoint.UseVisualStyleBackColor = true;
            this.btnStaticCalPoint.Click += new EventHandler(this.btnStaticCalPoint_Click);
            // 
            // txtStatic
            // 
            this.txtStatic.Location = new Point(28, 298);
            this.txtStatic.Name = "txtStatic";
            this.txtStatic.Size = new Size(100, 20);
            this.txtStatic.TabIndex = 41;
            // 
            // btnThreshold
            // 
            this.btnThreshold.Location = new Point(157, 163);
            this.btnThreshold.Name = "btnThreshold";
            this.btnThreshold.Size = new Size(100, 41);
            this.btnThreshold.TabIndex = 40;
            this.btnThreshold.Text = "Set Threshold";
            this.btnThreshold.UseVisualStyleBackColor = true;
            this.btnThreshold.Click += new EventHandler(this.btnThreshold_Click);
            // 
            // txtThreshold
            // 
            this.txtThreshold.Location = new Point(157, 210);
            this.txtThreshold.Name = "txtThreshold";
            this.txtThreshold.Size = new Size(100, 20);
            this.txtThreshold.TabIndex = 39;
            // 
            // btnSpeedLimit
            // 
            this.btnSpeedLimit.Location = new Point(28, 163);
            this.btnSpeedLimit.Name = "btnSpeedLimit";
            this.btnSpeedLimit.Size = new Size(100, 41);
            this.btnSpeedLimit.TabIndex = 38;
            this.btnSpeedLimit.Text = "Set Speed Limit";
            this.btnSpeedLimit.UseVisualStyleBackColor = true;
            this.btnSpeedLimit.Click += new EventHandler(this.btnSpeedLimit_Click);
            // 
            // txtSpeed
            // 
            this.txtSpeed.Location = new Point(28, 210);
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.Size = new Size(100, 20);
            this.txtSpeed.TabIndex = 37;
            // 
            // btnStagger
            // 
            this.btnStagger.Location = new Point(157, 72);
            this.btnStagger.Name = "btnStagger";
            this.btnStagger.Size = new Size(100, 41);
            this.btnStagger.TabIndex = 36;
            this.btnStagger.Text = "Set Stagger Factor";
            this.btnStagger.UseVisualStyleBackColor = true;
            this.btnStagger.Click += new EventHandler(this.btnStagger_Click);
            // 
            // txtStagger
            // 
            this.txtStagger.Location = new Point(157, 119);
            this.txtStagger.Name = "txtStagger";
            this.txtStagger.Size = new Size(100, 20);
            this.txtStagger.TabIndex = 35;
            // 
            // btnDynamicFactor
            // 
            this.btnDynamicFactor.Location = new Point(28, 72);
            this.btnDynamicFactor.Name = "btnDynamicFactor";
            this.btnDynamicFactor.Size = new Size(100, 41);
            this.btnDynamicFactor.TabIndex = 34;
            this.btnDynamicFactor.Text = "Set Dynamic Factor";
            this.btnDynamicFactor.UseVisualStyleBackColor = true;
            this.btnDynamicFactor.Click += new EventHandler(this.btnDynamicFactor_Click);
            // 
            // txtDynamicFactor
            // 
            this.txtDynamicFactor.Location = new Point(28, 119);
            this.txtDynamicFactor.Name = "txtDynamicFactor";
            this.txtDynamicFactor.Size = new Size(100, 20);
            this.txtDynamicFactor.TabIndex = 33;
            // 
            // cboScale
            // 
            this.cboScale.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboScale.FormattingEnabled = true;
            this.cboScale.Items.AddRange(new object[] { "ALL", "1", "2", "3", "4", "5", "6", "7", "8" });
            this.cboScale.Location = new Point(149, 34);
            this.cboScale.Name = "cboScale";
            this.cboScale.Size = new Size(121, 21);
            this.cboScale.TabIndex = 32;
            this.cboScale.SelectedIndexChanged += new EventHandler(this.cboScale_SelectedIndexChanged);
            // 
            // cboSingleDualLane
            // 
            this.cboSingleDualLane.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSingleDualLane.FormattingEnabled = true;
            this.cboSingleDualLane.Items.AddRange(new object[] { "Single Lane", "Dual Lane" });
            this.cboSingleDualLane.Location = new Point(423, 297);
            this.cboSingleDualLane.Name = "cboSingleDualLane";
            this.cboSingleDualLane.Size = new Size(100, 21);
            this.cboSingleDualLane.TabIndex = 60;
            // 
            // btnDTThreshold
            // 
            this.btnDTThreshold.Location = new Point(290, 72);
            this.btnDTThreshold.Name = "btnDTThreshold";
            this.btnDTThreshold.Size = new Size(100, 41);
            this.btnDTThreshold.TabIndex = 61;
            this.btnDTThreshold.Text = "Set Dual Tire Threshold";
            this.btnDTThreshold.UseVisualStyleBackColor = true;
            this.btnDTThreshold.Click += new EventHandler(this.btnDTThreshold_Click);
            // 
            // txtDTThreshold
            // 
            this.txtDTThreshold.Location = new Point(290, 119);
            this.txtDTThreshold.Name = "txtDTThreshold";
            this.txtDTThreshold.Size = new Size(100, 20);
            this.txtDTThreshold.TabIndex = 62;
            // 
            // txtPeakDropPct
            // 
            this.txtPeakDropPct.Location = new Point(290, 210);
            this.txtPeakDropPct.Name = "txtPeakDropPct";
            this.txtPeakDropPct.Size = new Size(100, 20);
            this.txtPeakDropPct.TabIndex = 64;
            // 
            // btnPeakDropPct
            // 
            this.btnPeakDropPct.Location = new Point(290, 163);
            this.btnPeakDropPct.Name = "btnPeakDropPct";
            this.btnPeakDropPct.Size = new Size(100, 41);
            this.btnPeakDropPct.TabIndex = 63;
            this.btnPeakDropPct.Text = "Set Peak Drop Percentage";
            this.btnPeakDropPct.UseVisualStyleBackColor = true;
            this.btnPeakDropPct.Click += new EventHandler(this.btnPeakDropPct_Click);
            // 
            // txtPeakWaitRatio
            // 
            this.txtPeakWaitRatio.Location = new Point(157, 298);
            this.txtPeakWaitRatio.Name = "txtPeakWaitRatio";
            this.txtPeakWaitRatio.Size = new Size(100, 20);
            this.txtPeakWaitRatio.TabIndex = 66;
            // 
            // btnPeakWaitRatio
            // 
            this.btnPeakWaitRatio.Location = new Point(157, 251);
            this.btnPeakWaitRatio.Name = "btnPeakWaitRatio";
            this.btnPeakWaitRatio.Size = new Size(100, 41);
            this.btnPeakWaitRatio.TabIndex = 65;
            this.btnPeakWaitRatio.Text = "Set Peak Wait Ratio";
            this.btnPeakWaitRatio.UseVisualStyleBackColor = true;
            this.btnPeakWaitRatio.Click += new EventHandler(this.btnPeakWaitRatio_Click);
            // 
            // btnPeakEndPct
            // 
            this.btnPeakEndPct.Location = new Point(290, 251);
            this.btnPeakEndPct.Name = "btnPeakEndPct";
            this.btnPeakEndPct.Size = new Size(100, 41);
            this.btnPeakEndPct.TabIndex = 67;
            this.btnPeakEndPct.Text = "Set Peak End Percentage";
            this.btnPeakEndPct.UseVisualStyleBackColor = true;
            this.btnPeakEndPct.Click += new EventHandler(this.btnPeakEndPct_Click);
            // 
            // txtPeakEndPct
            // 
            this.txtPeakEndPct.Location = new Point(290, 298);
            this.txtPeakEndPct.Name = "txtPeakEndPct";
            this.txtPeakEndPct.Size = new Size(100, 20);
            this.txtPeakEndPct.TabIndex = 68;
            // 
            // FullCalibration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(558, 614);
            this.Controls.Add(this.txtPeakEndPct);
            this.Controls.Add(this.btnPeakEndPct);
            this.Controls.Add(this.txtPeakWaitRatio);
            this.Controls.Add(this.btnPeakWaitRatio);
            this.Controls.Add(this.txtPeakDropPct);
            this.Controls.Add(this.btnPeakDropPct);
            this.Controls.Add(this.txtDTThreshold);
            this.Controls.Add(this.btnDTThreshold);
            this.Controls.Add(this.cboSingleDualLane);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblJitter);
            this.Controls.Add(this.lblUnits);
            this.Controls.Add(this.LblVersion);
            this.Controls.Add(this.btnSingleDualSettings);
            this.Controls.Add(this.btnReboot);
            this.Controls.Add(this.cboNumOfScales);
            this.Controls.Add(this.btnNumOfScales);
            this.Controls.Add(this.btnZero);
            this.Controls.Add(this.btnRawCounts);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.btnRestore911);
            this.Controls.Add(this.lblLiveRead);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cboLCType);
            this.Controls.Add(this.btnLCType);
            this.Controls.Add(this.btnStaticCalPoint);
            this.Controls.Add(this.txtStatic);
            this.Controls.Add(this.btnThreshold);
            this.Controls.Add(this.txtThreshold);
            this.Controls.Add(this.btnSpeedLimit);
            this.Controls.Add(this.txtSpeed);
            this.Controls.Add(this.btnStagger);
            this.Controls.Add(this.txtStagger);
            this.Controls.Add(this.btnDynamicFactor);
            this.Controls.Add(this.txtDynamicFactor);
            this.Controls.Add(this.cboScale);
            this.Name = "FullCalibration";
            this.Text = "Manual Calibration";
            this.Load += new EventHandler(this.FullCalibration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
