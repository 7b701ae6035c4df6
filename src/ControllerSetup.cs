/*
 * Startup form where the operator picks a scale count, units and six scale pair spacings, then
 * opens a manual or an automatic calibration window. On load it creates and connects an
 * SPPController, and each button passes it to the window it opens. The auto path first checks all
 * six spacings. It then copies them and the combo choices into public fields before it creates
 * DynCalibration with this form.
 */
namespace WIM_Calibration
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using WIM_Controller_SPP;

    public class ControllerSetup : Form
    {
        public double scalePair1;
        public double scalePair2;
        public double scalePair3;
        public double scalePair4;
        public double scalePair5;
        public double scalePair6;
        /// <summary>
        /// These defaults match the selections made in the constructor, so they agree until auto
        /// calibration overwrites them.
        /// </summary>
        public string units = "standard";
        public int scaleNum = 4;
        public SPPController localSPP;
        internal Label lblScaleNum;
        internal ComboBox cboScaleNum;
        internal Label lblUnits;
        internal ComboBox cboUnits;
        internal Label lblSpacing;
        internal Label lblPair1;
        internal TextBox txtPair1;
        internal Label lblPair2;
        internal TextBox txtPair2;
        internal Label lblPair3;
        internal TextBox txtPair3;
        internal Label lblPair4;
        internal TextBox txtPair4;
        internal Label lblPair5;
        internal TextBox txtPair5;
        internal Label lblPair6;
        internal TextBox txtPair6;
        internal Button btnManualCal;
        internal Button btnAutoCal;

        public ControllerSetup()
        {
            this.InitializeComponent();
            // Both values are entries in their drop-down lists, so each list starts with a
            // selection and SelectedItem has a value when btnAutoCal_Click reads it.
            this.cboScaleNum.SelectedItem = "4";
            this.cboUnits.SelectedItem = "standard";
        }

        private void ControllerSetup_Load(object sender, EventArgs e)
        {
            this.localSPP = new SPPController();
            this.localSPP.Connect();
        }

        private void btnManualCal_Click(object sender, EventArgs e)
        {
            FullCalibration fullCal = new FullCalibration();
            fullCal.localSPP = this.localSPP;
            fullCal.Show();
        }

        private void btnAutoCal_Click(object sender, EventArgs e)
        {
            TextBox[] pairs = { this.txtPair1, this.txtPair2, this.txtPair3, this.txtPair4, this.txtPair5, this.txtPair6 };
            double[] spacing = new double[6];
            for (int i = 0; i < 6; i++)
            {
                // Stops at the first text that is not a number. For example, "12a" in pair 3 shows
                // "Invalid Scale Pair 3 Spacing". No field changes, because the fields are set
                // only after the loop.
                if (!double.TryParse(pairs[i].Text, out spacing[i]))
                {
                    MessageBox.Show("Invalid Scale Pair " + (i + 1) + " Spacing");
                    return;
                }
            }
            this.scalePair1 = spacing[0];
            this.scalePair2 = spacing[1];
            this.scalePair3 = spacing[2];
            this.scalePair4 = spacing[3];
            this.scalePair5 = spacing[4];
            this.scalePair6 = spacing[5];
            this.scaleNum = int.Parse(this.cboScaleNum.SelectedItem.ToString());
            this.units = this.cboUnits.SelectedItem.ToString();
            DynCalibration dynCal = new DynCalibration(this);
            dynCal.localSPP = this.localSPP;
            dynCal.Show();
        }

        private void InitializeComponent()
        {
            this.lblScaleNum = new Label();
            this.cboScaleNum = new ComboBox();
            this.lblUnits = new Label();
            this.cboUnits = new ComboBox();
            this.lblSpacing = new Label();
            this.lblPair1 = new Label();
            this.txtPair1 = new TextBox();
            this.lblPair2 = new Label();
            this.txtPair2 = new TextBox();
            this.lblPair3 = new Label();
            this.txtPair3 = new TextBox();
            this.lblPair4 = new Label();
            this.txtPair4 = new TextBox();
            this.lblPair5 = new Label();
            this.txtPair5 = new TextBox();
            this.lblPair6 = new Label();
            this.txtPair6 = new TextBox();
            this.btnManualCal = new Button();
            this.btnAutoCal = new Button();
            this.SuspendLayout();
            // 
            // lblScaleNum
            // 
            this.lblScaleNum.AutoSize = true;
            this.lblScaleNum.Location = new Point(12, 15);
            this.lblScaleNum.Name = "lblScaleNum";
            this.lblScaleNum.Size = new Size(91, 13);
            this.lblScaleNum.TabIndex = 0;
            this.lblScaleNum.Text = "Number of Scales";
            // 
            // cboScaleNum
            // 
            this.cboScaleNum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboScaleNum.FormattingEnabled = true;
            this.cboScaleNum.Items.AddRange(new object[] { "1", "2", "4", "6", "8", "12" });
            this.cboScaleNum.Location = new Point(150, 12);
            this.cboScaleNum.Name = "cboScaleNum";
            this.cboScaleNum.Size = new Size(100, 21);
            this.cboScaleNum.TabIndex = 1;
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.Location = new Point(12, 42);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new Size(31, 13);
            this.lblUnits.TabIndex = 2;
            this.lblUnits.Text = "Units";
            // 
            // cboUnits
            // 
            this.cboUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUnits.FormattingEnabled = true;
            this.cboUnits.Items.AddRange(new object[] { "standard", "metric" });
            this.cboUnits.Location = new Point(150, 39);
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.Size = new Size(100, 21);
            this.cboUnits.TabIndex = 3;
            // 
            // lblSpacing
            // 
            this.lblSpacing.AutoSize = true;
            this.lblSpacing.Location = new Point(12, 70);
            this.lblSpacing.Name = "lblSpacing";
            this.lblSpacing.Size = new Size(150, 13);
            this.lblSpacing.TabIndex = 4;
            this.lblSpacing.Text = "Scale Pair Spacing (inches)";
            // 
            // lblPair1
            // 
            this.lblPair1.AutoSize = true;
            this.lblPair1.Location = new Point(24, 95);
            this.lblPair1.Name = "lblPair1";
            this.lblPair1.Size = new Size(69, 13);
            this.lblPair1.TabIndex = 5;
            this.lblPair1.Text = "Scale Pair 1";
            // 
            // txtPair1
            // 
            this.txtPair1.Location = new Point(150, 92);
            this.txtPair1.Name = "txtPair1";
            this.txtPair1.Size = new Size(100, 20);
            this.txtPair1.TabIndex = 6;
            this.txtPair1.Text = "120";
            // 
            // lblPair2
            // 
            this.lblPair2.AutoSize = true;
            this.lblPair2.Location = new Point(24, 121);
            this.lblPair2.Name = "lblPair2";
            this.lblPair2.Size = new Size(69, 13);
            this.lblPair2.TabIndex = 7;
            this.lblPair2.Text = "Scale Pair 2";
            // 
            // txtPair2
            // 
            this.txtPair2.Location = new Point(150, 118);
            this.txtPair2.Name = "txtPair2";
            this.txtPair2.Size = new Size(100, 20);
            this.txtPair2.TabIndex = 8;
            this.txtPair2.Text = "120";
            // 
            // lblPair3
            // 
            this.lblPair3.AutoSize = true;
            this.lblPair3.Location = new Point(24, 147);
            this.lblPair3.Name = "lblPair3";
            this.lblPair3.Size = new Size(69, 13);
            this.lblPair3.TabIndex = 9;
            this.lblPair3.Text = "Scale Pair 3";
            // 
            // txtPair3
            // 
            this.txtPair3.Location = new Point(150, 144);
            this.txtPair3.Name = "txtPair3";
            this.txtPair3.Size = new Size(100, 20);
            this.txtPair3.TabIndex = 10;
            this.txtPair3.Text = "120";
            // 
            // lblPair4
            // 
            this.lblPair4.AutoSize = true;
            this.lblPair4.Location = new Point(24, 173);
            this.lblPair4.Name = "lblPair4";
            this.lblPair4.Size = new Size(69, 13);
            this.lblPair4.TabIndex = 11;
            this.lblPair4.Text = "Scale Pair 4";
            // 
            // txtPair4
            // 
            this.txtPair4.Location = new Point(150, 170);
            this.txtPair4.Name = "txtPair4";
            this.txtPair4.Size = new Size(100, 20);
            this.txtPair4.TabIndex = 12;
            this.txtPair4.Text = "120";
            // 
            // lblPair5
            // 
            this.lblPair5.AutoSize = true;
            this.lblPair5.Location = new Point(24, 199);
            this.lblPair5.Name = "lblPair5";
            this.lblPair5.Size = new Size(69, 13);
            this.lblPair5.TabIndex = 13;
            this.lblPair5.Text = "Scale Pair 5";
            // 
            // txtPair5
            // 
            this.txtPair5.Location = new Point(150, 196);
            this.txtPair5.Name = "txtPair5";
            this.txtPair5.Size = new Size(100, 20);
            this.txtPair5.TabIndex = 14;
            this.txtPair5.Text = "120";
            // 
            // lblPair6
            // 
            this.lblPair6.AutoSize = true;
            this.lblPair6.Location = new Point(24, 225);
            this.lblPair6.Name = "lblPair6";
            this.lblPair6.Size = new Size(69, 13);
            this.lblPair6.TabIndex = 15;
            this.lblPair6.Text = "Scale Pair 6";
            // 
            // txtPair6
            // 
            this.txtPair6.Location = new Point(150, 222);
            this.txtPair6.Name = "txtPair6";
            this.txtPair6.Size = new Size(100, 20);
            this.txtPair6.TabIndex = 16;
            this.txtPair6.Text = "120";
            // 
            // btnManualCal
            // 
            this.btnManualCal.Location = new Point(12, 255);
            this.btnManualCal.Name = "btnManualCal";
            this.btnManualCal.Size = new Size(120, 35);
            this.btnManualCal.TabIndex = 17;
            this.btnManualCal.Text = "Manual Calibration";
            this.btnManualCal.UseVisualStyleBackColor = true;
            this.btnManualCal.Click += new EventHandler(this.btnManualCal_Click);
            // 
            // btnAutoCal
            // 
            this.btnAutoCal.Location = new Point(150, 255);
            this.btnAutoCal.Name = "btnAutoCal";
            this.btnAutoCal.Size = new Size(120, 35);
            this.btnAutoCal.TabIndex = 18;
            this.btnAutoCal.Text = "Auto Calibration";
            this.btnAutoCal.UseVisualStyleBackColor = true;
            this.btnAutoCal.Click += new EventHandler(this.btnAutoCal_Click);
            // 
            // ControllerSetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 302);
            this.Controls.Add(this.btnAutoCal);
            this.Controls.Add(this.btnManualCal);
            this.Controls.Add(this.txtPair6);
            this.Controls.Add(this.lblPair6);
            this.Controls.Add(this.txtPair5);
            this.Controls.Add(this.lblPair5);
            this.Controls.Add(this.txtPair4);
            this.Controls.Add(this.lblPair4);
            this.Controls.Add(this.txtPair3);
            this.Controls.Add(this.lblPair3);
            this.Controls.Add(this.txtPair2);
            this.Controls.Add(this.lblPair2);
            this.Controls.Add(this.txtPair1);
            this.Controls.Add(this.lblPair1);
            this.Controls.Add(this.lblSpacing);
            this.Controls.Add(this.cboUnits);
            this.Controls.Add(this.lblUnits);
            this.Controls.Add(this.cboScaleNum);
            this.Controls.Add(this.lblScaleNum);
            this.Name = "ControllerSetup";
            this.Text = "WIM Calibration";
            this.Load += new EventHandler(this.ControllerSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
