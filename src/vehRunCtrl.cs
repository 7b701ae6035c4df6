/*
 * A WinForms row for one logged vehicle run. It shows the run's drawing and time, an editable
 * actual weight with its unit, a box that adds the run to or removes it from the parent
 * calibration, and a delete button. The parent is set in the constructor. thisRun must be assigned
 * before either handler runs.
 */
namespace WIM_Calibration
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class vehRunCtrl : UserControl
    {
        internal PictureBox pictureBox1;
        internal Label label1;
        internal TextBox textBox1;
        internal Label lblUnits;
        internal CheckBox chkUseRun;
        internal Button btnDelete;
        public vehRun thisRun;
        public DynCalibration parentCal;

        public vehRunCtrl(ControllerSetup cs, DynCalibration parent)
        {
            this.InitializeComponent();
            this.parentCal = parent;
            // The designer labels the unit "lb", so only "metric" changes it.
            if (cs.units.Equals("metric"))
            {
                this.lblUnits.Text = "kg";
            }
        }

        private void chkUseRun_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkUseRun.Checked)
            {
                double actual;
                if (!double.TryParse(this.textBox1.Text, out actual))
                {
                    MessageBox.Show("Invalid Actual Weight");
                    // Unchecking here fires this handler again. That pass takes the else branch,
                    // which removes the run only if it had been added.
                    this.chkUseRun.Checked = false;
                    return;
                }
                // The actual is split evenly between the sides: 80000 gives 40000 left and 40000
                // right. LastActual is what the next logged row starts with.
                this.thisRun.LeftWeight = actual / 2;
                this.thisRun.RightWeight = actual / 2;
                this.parentCal.LastActual = actual;
                this.parentCal.addToCal(this);
            }
            else if (this.parentCal.calRuns.Contains(this.thisRun))
            {
                this.parentCal.removeFromCal(this);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.parentCal.deleteRecord(this);
            this.Parent.Controls.Remove(this);
            this.Dispose();
            this.thisRun.vehImage.Dispose();
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.lblUnits = new Label();
            this.chkUseRun = new CheckBox();
            this.btnDelete = new Button();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(330, 132);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(345, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "00:00:00";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(345, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 20);
            this.textBox1.TabIndex = 2;
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.Location = new Point(450, 38);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new Size(15, 13);
            this.lblUnits.TabIndex = 3;
            this.lblUnits.Text = "lb";
            // 
            // chkUseRun
            // 
            this.chkUseRun.AutoSize = true;
            this.chkUseRun.Location = new Point(345, 65);
            this.chkUseRun.Name = "chkUseRun";
            this.chkUseRun.Size = new Size(115, 17);
            this.chkUseRun.TabIndex = 4;
            this.chkUseRun.Text = "Use in Calibration";
            this.chkUseRun.UseVisualStyleBackColor = true;
            this.chkUseRun.CheckedChanged += new EventHandler(this.chkUseRun_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(345, 95);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 25);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // vehRunCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.chkUseRun);
            this.Controls.Add(this.lblUnits);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "vehRunCtrl";
            this.Size = new Size(520, 140);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
