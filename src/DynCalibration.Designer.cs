namespace WIM_Calibration
{
    partial class DynCalibration
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAxles = new System.Windows.Forms.TextBox();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.txtMax = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.lblFilterCount = new System.Windows.Forms.Label();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.Current12 = new System.Windows.Forms.TextBox();
            this.Act12 = new System.Windows.Forms.TextBox();
            this.CurWt12 = new System.Windows.Forms.TextBox();
            this.Adj12 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.New12 = new System.Windows.Forms.TextBox();
            this.Current11 = new System.Windows.Forms.TextBox();
            this.Act11 = new System.Windows.Forms.TextBox();
            this.CurWt11 = new System.Windows.Forms.TextBox();
            this.Adj11 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.New11 = new System.Windows.Forms.TextBox();
            this.Current10 = new System.Windows.Forms.TextBox();
            this.Act10 = new System.Windows.Forms.TextBox();
            this.CurWt10 = new System.Windows.Forms.TextBox();
            this.Adj10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.New10 = new System.Windows.Forms.TextBox();
            this.Current9 = new System.Windows.Forms.TextBox();
            this.Act9 = new System.Windows.Forms.TextBox();
            this.CurWt9 = new System.Windows.Forms.TextBox();
            this.Adj9 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.New9 = new System.Windows.Forms.TextBox();
            this.Current8 = new System.Windows.Forms.TextBox();
            this.Current7 = new System.Windows.Forms.TextBox();
            this.Current6 = new System.Windows.Forms.TextBox();
            this.Current5 = new System.Windows.Forms.TextBox();
            this.Act8 = new System.Windows.Forms.TextBox();
            this.Act7 = new System.Windows.Forms.TextBox();
            this.Act6 = new System.Windows.Forms.TextBox();
            this.Act5 = new System.Windows.Forms.TextBox();
            this.CurWt8 = new System.Windows.Forms.TextBox();
            this.CurWt7 = new System.Windows.Forms.TextBox();
            this.CurWt6 = new System.Windows.Forms.TextBox();
            this.CurWt5 = new System.Windows.Forms.TextBox();
            this.Adj8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.New8 = new System.Windows.Forms.TextBox();
            this.Adj7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.New7 = new System.Windows.Forms.TextBox();
            this.Adj6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.New6 = new System.Windows.Forms.TextBox();
            this.Adj5 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.New5 = new System.Windows.Forms.TextBox();
            this.Current4 = new System.Windows.Forms.TextBox();
            this.Current3 = new System.Windows.Forms.TextBox();
            this.Current2 = new System.Windows.Forms.TextBox();
            this.Current1 = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Act4 = new System.Windows.Forms.TextBox();
            this.Act3 = new System.Windows.Forms.TextBox();
            this.Act2 = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Act1 = new System.Windows.Forms.TextBox();
            this.CurWt4 = new System.Windows.Forms.TextBox();
            this.CurWt3 = new System.Windows.Forms.TextBox();
            this.CurWt2 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.CurWt1 = new System.Windows.Forms.TextBox();
            this.btnWriteCals = new System.Windows.Forms.Button();
            this.Adj4 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.New4 = new System.Windows.Forms.TextBox();
            this.Adj3 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.New3 = new System.Windows.Forms.TextBox();
            this.Adj2 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.New2 = new System.Windows.Forms.TextBox();
            this.Adj1 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.New1 = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(72, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(255, 35);
            this.button1.TabIndex = 1;
            this.button1.Text = "Click to Log Vehicles";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(485, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(542, 649);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 25);
            this.label1.TabIndex = 3;
            this.label1.Text = "Log Vehicles with";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "Precal Speed between:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(305, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "axles.";
            // 
            // txtAxles
            // 
            this.txtAxles.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAxles.Location = new System.Drawing.Point(199, 51);
            this.txtAxles.Name = "txtAxles";
            this.txtAxles.Size = new System.Drawing.Size(100, 31);
            this.txtAxles.TabIndex = 6;
            this.txtAxles.Text = "2-7";
            // 
            // txtMin
            // 
            this.txtMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMin.Location = new System.Drawing.Point(103, 119);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(100, 31);
            this.txtMin.TabIndex = 7;
            this.txtMin.Text = "0";
            // 
            // txtMax
            // 
            this.txtMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMax.Location = new System.Drawing.Point(103, 154);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(100, 31);
            this.txtMax.TabIndex = 8;
            this.txtMax.Text = "1000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(50, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 25);
            this.label4.TabIndex = 9;
            this.label4.Text = "Min";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(50, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 25);
            this.label5.TabIndex = 10;
            this.label5.Text = "Max";
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.ForeColor = System.Drawing.Color.Red;
            this.lblFilter.Location = new System.Drawing.Point(215, 122);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(178, 25);
            this.lblFilter.TabIndex = 11;
            this.lblFilter.Text = "Vehicles Filtered:";
            this.lblFilter.Visible = false;
            // 
            // lblFilterCount
            // 
            this.lblFilterCount.AutoSize = true;
            this.lblFilterCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterCount.ForeColor = System.Drawing.Color.Red;
            this.lblFilterCount.Location = new System.Drawing.Point(396, 122);
            this.lblFilterCount.Name = "lblFilterCount";
            this.lblFilterCount.Size = new System.Drawing.Size(24, 25);
            this.lblFilterCount.TabIndex = 12;
            this.lblFilterCount.Text = "0";
            this.lblFilterCount.Visible = false;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.button2);
            this.GroupBox3.Controls.Add(this.Current12);
            this.GroupBox3.Controls.Add(this.Act12);
            this.GroupBox3.Controls.Add(this.CurWt12);
            this.GroupBox3.Controls.Add(this.Adj12);
            this.GroupBox3.Controls.Add(this.label26);
            this.GroupBox3.Controls.Add(this.New12);
            this.GroupBox3.Controls.Add(this.Current11);
            this.GroupBox3.Controls.Add(this.Act11);
            this.GroupBox3.Controls.Add(this.CurWt11);
            this.GroupBox3.Controls.Add(this.Adj11);
            this.GroupBox3.Controls.Add(this.label24);
            this.GroupBox3.Controls.Add(this.New11);
            this.GroupBox3.Controls.Add(this.Current10);
            this.GroupBox3.Controls.Add(this.Act10);
            this.GroupBox3.Controls.Add(this.CurWt10);
            this.GroupBox3.Controls.Add(this.Adj10);
            this.GroupBox3.Controls.Add(this.label21);
            this.GroupBox3.Controls.Add(this.New10);
            this.GroupBox3.Controls.Add(this.Current9);
            this.GroupBox3.Controls.Add(this.Act9);
            this.GroupBox3.Controls.Add(this.CurWt9);
            this.GroupBox3.Controls.Add(this.Adj9);
            this.GroupBox3.Controls.Add(this.label17);
            this.GroupBox3.Controls.Add(this.New9);
            this.GroupBox3.Controls.Add(this.Current8);
            this.GroupBox3.Controls.Add(this.Current7);
            this.GroupBox3.Controls.Add(this.Current6);
            this.GroupBox3.Controls.Add(this.Current5);
            this.GroupBox3.Controls.Add(this.Act8);
            this.GroupBox3.Controls.Add(this.Act7);
            this.GroupBox3.Controls.Add(this.Act6);
            this.GroupBox3.Controls.Add(this.Act5);
            this.GroupBox3.Controls.Add(this.CurWt8);
            this.GroupBox3.Controls.Add(this.CurWt7);
            this.GroupBox3.Controls.Add(this.CurWt6);
            this.GroupBox3.Controls.Add(this.CurWt5);
            this.GroupBox3.Controls.Add(this.Adj8);
            this.GroupBox3.Controls.Add(this.label15);
            this.GroupBox3.Controls.Add(this.New8);
            this.GroupBox3.Controls.Add(this.Adj7);
            this.GroupBox3.Controls.Add(this.label18);
            this.GroupBox3.Controls.Add(this.New7);
            this.GroupBox3.Controls.Add(this.Adj6);
            this.GroupBox3.Controls.Add(this.label20);
            this.GroupBox3.Controls.Add(this.New6);
            this.GroupBox3.Controls.Add(this.Adj5);
            this.GroupBox3.Controls.Add(this.label22);
            this.GroupBox3.Controls.Add(this.New5);
            this.GroupBox3.Controls.Add(this.Current4);
            this.GroupBox3.Controls.Add(this.Current3);
            this.GroupBox3.Controls.Add(this.Current2);
            this.GroupBox3.Controls.Add(this.Current1);
            this.GroupBox3.Controls.Add(this.Label11);
            this.GroupBox3.Controls.Add(this.Act4);
            this.GroupBox3.Controls.Add(this.Act3);
            this.GroupBox3.Controls.Add(this.Act2);
            this.GroupBox3.Controls.Add(this.Label10);
            this.GroupBox3.Controls.Add(this.Act1);
            this.GroupBox3.Controls.Add(this.CurWt4);
            this.GroupBox3.Controls.Add(this.CurWt3);
            this.GroupBox3.Controls.Add(this.CurWt2);
            this.GroupBox3.Controls.Add(this.Label6);
            this.GroupBox3.Controls.Add(this.CurWt1);
            this.GroupBox3.Controls.Add(this.btnWriteCals);
            this.GroupBox3.Controls.Add(this.Adj4);
            this.GroupBox3.Controls.Add(this.Label16);
            this.GroupBox3.Controls.Add(this.New4);
            this.GroupBox3.Controls.Add(this.Adj3);
            this.GroupBox3.Controls.Add(this.Label14);
            this.GroupBox3.Controls.Add(this.New3);
            this.GroupBox3.Controls.Add(this.Adj2);
            this.GroupBox3.Controls.Add(this.Label12);
            this.GroupBox3.Controls.Add(this.New2);
            this.GroupBox3.Controls.Add(this.Adj1);
            this.GroupBox3.Controls.Add(this.Label9);
            this.GroupBox3.Controls.Add(this.Label7);
            this.GroupBox3.Controls.Add(this.New1);
            this.GroupBox3.Controls.Add(this.Label8);
            this.GroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox3.Location = new System.Drawing.Point(8, 191);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(471, 467);
            this.GroupBox3.TabIndex = 13;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Cal Factors";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(152, 438);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(144, 29);
            this.button2.TabIndex = 93;
            this.button2.Text = "Run Vehicles";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Current12
            // 
            this.Current12.Location = new System.Drawing.Point(26, 397);
            this.Current12.Name = "Current12";
            this.Current12.ReadOnly = true;
            this.Current12.Size = new System.Drawing.Size(86, 26);
            this.Current12.TabIndex = 87;
            this.Current12.Text = "------------------";
            this.Current12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act12
            // 
            this.Act12.Location = new System.Drawing.Point(210, 397);
            this.Act12.Name = "Act12";
            this.Act12.ReadOnly = true;
            this.Act12.Size = new System.Drawing.Size(86, 26);
            this.Act12.TabIndex = 92;
            this.Act12.Text = "------------------";
            this.Act12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt12
            // 
            this.CurWt12.Location = new System.Drawing.Point(118, 397);
            this.CurWt12.Name = "CurWt12";
            this.CurWt12.ReadOnly = true;
            this.CurWt12.Size = new System.Drawing.Size(86, 26);
            this.CurWt12.TabIndex = 91;
            this.CurWt12.Text = "------------------";
            this.CurWt12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj12
            // 
            this.Adj12.Location = new System.Drawing.Point(394, 400);
            this.Adj12.Name = "Adj12";
            this.Adj12.Size = new System.Drawing.Size(66, 20);
            this.Adj12.TabIndex = 90;
            this.Adj12.Text = "+0.0%";
            this.Adj12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(0, 400);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 20);
            this.label26.TabIndex = 89;
            this.label26.Text = "12";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New12
            // 
            this.New12.Location = new System.Drawing.Point(302, 397);
            this.New12.Name = "New12";
            this.New12.Size = new System.Drawing.Size(86, 26);
            this.New12.TabIndex = 88;
            this.New12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current11
            // 
            this.Current11.Location = new System.Drawing.Point(26, 365);
            this.Current11.Name = "Current11";
            this.Current11.ReadOnly = true;
            this.Current11.Size = new System.Drawing.Size(86, 26);
            this.Current11.TabIndex = 81;
            this.Current11.Text = "------------------";
            this.Current11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act11
            // 
            this.Act11.Location = new System.Drawing.Point(210, 365);
            this.Act11.Name = "Act11";
            this.Act11.ReadOnly = true;
            this.Act11.Size = new System.Drawing.Size(86, 26);
            this.Act11.TabIndex = 86;
            this.Act11.Text = "------------------";
            this.Act11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt11
            // 
            this.CurWt11.Location = new System.Drawing.Point(118, 365);
            this.CurWt11.Name = "CurWt11";
            this.CurWt11.ReadOnly = true;
            this.CurWt11.Size = new System.Drawing.Size(86, 26);
            this.CurWt11.TabIndex = 85;
            this.CurWt11.Text = "------------------";
            this.CurWt11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj11
            // 
            this.Adj11.Location = new System.Drawing.Point(394, 368);
            this.Adj11.Name = "Adj11";
            this.Adj11.Size = new System.Drawing.Size(66, 20);
            this.Adj11.TabIndex = 84;
            this.Adj11.Text = "+0.0%";
            this.Adj11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(0, 368);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 20);
            this.label24.TabIndex = 83;
            this.label24.Text = "11";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New11
            // 
            this.New11.Location = new System.Drawing.Point(302, 365);
            this.New11.Name = "New11";
            this.New11.Size = new System.Drawing.Size(86, 26);
            this.New11.TabIndex = 82;
            this.New11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current10
            // 
            this.Current10.Location = new System.Drawing.Point(26, 333);
            this.Current10.Name = "Current10";
            this.Current10.ReadOnly = true;
            this.Current10.Size = new System.Drawing.Size(86, 26);
            this.Current10.TabIndex = 75;
            this.Current10.Text = "------------------";
            this.Current10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act10
            // 
            this.Act10.Location = new System.Drawing.Point(210, 333);
            this.Act10.Name = "Act10";
            this.Act10.ReadOnly = true;
            this.Act10.Size = new System.Drawing.Size(86, 26);
            this.Act10.TabIndex = 80;
            this.Act10.Text = "------------------";
            this.Act10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt10
            // 
            this.CurWt10.Location = new System.Drawing.Point(118, 333);
            this.CurWt10.Name = "CurWt10";
            this.CurWt10.ReadOnly = true;
            this.CurWt10.Size = new System.Drawing.Size(86, 26);
            this.CurWt10.TabIndex = 79;
            this.CurWt10.Text = "------------------";
            this.CurWt10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj10
            // 
            this.Adj10.Location = new System.Drawing.Point(394, 336);
            this.Adj10.Name = "Adj10";
            this.Adj10.Size = new System.Drawing.Size(66, 20);
            this.Adj10.TabIndex = 78;
            this.Adj10.Text = "+0.0%";
            this.Adj10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(0, 336);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 20);
            this.label21.TabIndex = 77;
            this.label21.Text = "10";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New10
            // 
            this.New10.Location = new System.Drawing.Point(302, 333);
            this.New10.Name = "New10";
            this.New10.Size = new System.Drawing.Size(86, 26);
            this.New10.TabIndex = 76;
            this.New10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current9
            // 
            this.Current9.Location = new System.Drawing.Point(26, 301);
            this.Current9.Name = "Current9";
            this.Current9.ReadOnly = true;
            this.Current9.Size = new System.Drawing.Size(86, 26);
            this.Current9.TabIndex = 69;
            this.Current9.Text = "------------------";
            this.Current9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act9
            // 
            this.Act9.Location = new System.Drawing.Point(210, 301);
            this.Act9.Name = "Act9";
            this.Act9.ReadOnly = true;
            this.Act9.Size = new System.Drawing.Size(86, 26);
            this.Act9.TabIndex = 74;
            this.Act9.Text = "------------------";
            this.Act9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt9
            // 
            this.CurWt9.Location = new System.Drawing.Point(118, 301);
            this.CurWt9.Name = "CurWt9";
            this.CurWt9.ReadOnly = true;
            this.CurWt9.Size = new System.Drawing.Size(86, 26);
            this.CurWt9.TabIndex = 73;
            this.CurWt9.Text = "------------------";
            this.CurWt9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj9
            // 
            this.Adj9.Location = new System.Drawing.Point(394, 304);
            this.Adj9.Name = "Adj9";
            this.Adj9.Size = new System.Drawing.Size(66, 20);
            this.Adj9.TabIndex = 72;
            this.Adj9.Text = "+0.0%";
            this.Adj9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(0, 304);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 20);
            this.label17.TabIndex = 71;
            this.label17.Text = "9";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New9
            // 
            this.New9.Location = new System.Drawing.Point(302, 301);
            this.New9.Name = "New9";
            this.New9.Size = new System.Drawing.Size(86, 26);
            this.New9.TabIndex = 70;
            this.New9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current8
            // 
            this.Current8.Location = new System.Drawing.Point(26, 269);
            this.Current8.Name = "Current8";
            this.Current8.ReadOnly = true;
            this.Current8.Size = new System.Drawing.Size(86, 26);
            this.Current8.TabIndex = 57;
            this.Current8.Text = "------------------";
            this.Current8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current7
            // 
            this.Current7.Location = new System.Drawing.Point(26, 237);
            this.Current7.Name = "Current7";
            this.Current7.ReadOnly = true;
            this.Current7.Size = new System.Drawing.Size(86, 26);
            this.Current7.TabIndex = 53;
            this.Current7.Text = "------------------";
            this.Current7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current6
            // 
            this.Current6.Location = new System.Drawing.Point(26, 205);
            this.Current6.Name = "Current6";
            this.Current6.ReadOnly = true;
            this.Current6.Size = new System.Drawing.Size(86, 26);
            this.Current6.TabIndex = 49;
            this.Current6.Text = "------------------";
            this.Current6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current5
            // 
            this.Current5.Location = new System.Drawing.Point(26, 173);
            this.Current5.Name = "Current5";
            this.Current5.ReadOnly = true;
            this.Current5.Size = new System.Drawing.Size(86, 26);
            this.Current5.TabIndex = 45;
            this.Current5.Text = "------------------";
            this.Current5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act8
            // 
            this.Act8.Location = new System.Drawing.Point(210, 269);
            this.Act8.Name = "Act8";
            this.Act8.ReadOnly = true;
            this.Act8.Size = new System.Drawing.Size(86, 26);
            this.Act8.TabIndex = 68;
            this.Act8.Text = "------------------";
            this.Act8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act7
            // 
            this.Act7.Location = new System.Drawing.Point(210, 237);
            this.Act7.Name = "Act7";
            this.Act7.ReadOnly = true;
            this.Act7.Size = new System.Drawing.Size(86, 26);
            this.Act7.TabIndex = 67;
            this.Act7.Text = "------------------";
            this.Act7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act6
            // 
            this.Act6.Location = new System.Drawing.Point(210, 205);
            this.Act6.Name = "Act6";
            this.Act6.ReadOnly = true;
            this.Act6.Size = new System.Drawing.Size(86, 26);
            this.Act6.TabIndex = 66;
            this.Act6.Text = "------------------";
            this.Act6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act5
            // 
            this.Act5.Location = new System.Drawing.Point(210, 173);
            this.Act5.Name = "Act5";
            this.Act5.ReadOnly = true;
            this.Act5.Size = new System.Drawing.Size(86, 26);
            this.Act5.TabIndex = 65;
            this.Act5.Text = "------------------";
            this.Act5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt8
            // 
            this.CurWt8.Location = new System.Drawing.Point(118, 269);
            this.CurWt8.Name = "CurWt8";
            this.CurWt8.ReadOnly = true;
            this.CurWt8.Size = new System.Drawing.Size(86, 26);
            this.CurWt8.TabIndex = 64;
            this.CurWt8.Text = "------------------";
            this.CurWt8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt7
            // 
            this.CurWt7.Location = new System.Drawing.Point(118, 237);
            this.CurWt7.Name = "CurWt7";
            this.CurWt7.ReadOnly = true;
            this.CurWt7.Size = new System.Drawing.Size(86, 26);
            this.CurWt7.TabIndex = 63;
            this.CurWt7.Text = "------------------";
            this.CurWt7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt6
            // 
            this.CurWt6.Location = new System.Drawing.Point(118, 205);
            this.CurWt6.Name = "CurWt6";
            this.CurWt6.ReadOnly = true;
            this.CurWt6.Size = new System.Drawing.Size(86, 26);
            this.CurWt6.TabIndex = 62;
            this.CurWt6.Text = "------------------";
            this.CurWt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt5
            // 
            this.CurWt5.Location = new System.Drawing.Point(118, 173);
            this.CurWt5.Name = "CurWt5";
            this.CurWt5.ReadOnly = true;
            this.CurWt5.Size = new System.Drawing.Size(86, 26);
            this.CurWt5.TabIndex = 61;
            this.CurWt5.Text = "------------------";
            this.CurWt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj8
            // 
            this.Adj8.Location = new System.Drawing.Point(394, 272);
            this.Adj8.Name = "Adj8";
            this.Adj8.Size = new System.Drawing.Size(66, 20);
            this.Adj8.TabIndex = 60;
            this.Adj8.Text = "+0.0%";
            this.Adj8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(0, 272);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 20);
            this.label15.TabIndex = 59;
            this.label15.Text = "8";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New8
            // 
            this.New8.Location = new System.Drawing.Point(302, 269);
            this.New8.Name = "New8";
            this.New8.Size = new System.Drawing.Size(86, 26);
            this.New8.TabIndex = 58;
            this.New8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj7
            // 
            this.Adj7.Location = new System.Drawing.Point(394, 240);
            this.Adj7.Name = "Adj7";
            this.Adj7.Size = new System.Drawing.Size(66, 20);
            this.Adj7.TabIndex = 56;
            this.Adj7.Text = "+0.0%";
            this.Adj7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(0, 240);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 20);
            this.label18.TabIndex = 55;
            this.label18.Text = "7";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New7
            // 
            this.New7.Location = new System.Drawing.Point(302, 237);
            this.New7.Name = "New7";
            this.New7.Size = new System.Drawing.Size(86, 26);
            this.New7.TabIndex = 54;
            this.New7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj6
            // 
            this.Adj6.Location = new System.Drawing.Point(394, 208);
            this.Adj6.Name = "Adj6";
            this.Adj6.Size = new System.Drawing.Size(66, 20);
            this.Adj6.TabIndex = 52;
            this.Adj6.Text = "+0.0%";
            this.Adj6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(0, 208);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 20);
            this.label20.TabIndex = 51;
            this.label20.Text = "6";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New6
            // 
            this.New6.Location = new System.Drawing.Point(302, 205);
            this.New6.Name = "New6";
            this.New6.Size = new System.Drawing.Size(86, 26);
            this.New6.TabIndex = 50;
            this.New6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj5
            // 
            this.Adj5.Location = new System.Drawing.Point(394, 176);
            this.Adj5.Name = "Adj5";
            this.Adj5.Size = new System.Drawing.Size(66, 20);
            this.Adj5.TabIndex = 48;
            this.Adj5.Text = "+0.0%";
            this.Adj5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(0, 176);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 20);
            this.label22.TabIndex = 47;
            this.label22.Text = "5";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New5
            // 
            this.New5.Location = new System.Drawing.Point(302, 173);
            this.New5.Name = "New5";
            this.New5.Size = new System.Drawing.Size(86, 26);
            this.New5.TabIndex = 46;
            this.New5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current4
            // 
            this.Current4.Location = new System.Drawing.Point(26, 141);
            this.Current4.Name = "Current4";
            this.Current4.ReadOnly = true;
            this.Current4.Size = new System.Drawing.Size(86, 26);
            this.Current4.TabIndex = 16;
            this.Current4.Text = "------------------";
            this.Current4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current3
            // 
            this.Current3.Location = new System.Drawing.Point(26, 109);
            this.Current3.Name = "Current3";
            this.Current3.ReadOnly = true;
            this.Current3.Size = new System.Drawing.Size(86, 26);
            this.Current3.TabIndex = 12;
            this.Current3.Text = "------------------";
            this.Current3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current2
            // 
            this.Current2.Location = new System.Drawing.Point(26, 77);
            this.Current2.Name = "Current2";
            this.Current2.ReadOnly = true;
            this.Current2.Size = new System.Drawing.Size(86, 26);
            this.Current2.TabIndex = 8;
            this.Current2.Text = "------------------";
            this.Current2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Current1
            // 
            this.Current1.Location = new System.Drawing.Point(26, 45);
            this.Current1.Name = "Current1";
            this.Current1.ReadOnly = true;
            this.Current1.Size = new System.Drawing.Size(86, 26);
            this.Current1.TabIndex = 0;
            this.Current1.Text = "------------------";
            this.Current1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(394, 22);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(69, 20);
            this.Label11.TabIndex = 44;
            this.Label11.Text = "Adj";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Act4
            // 
            this.Act4.Location = new System.Drawing.Point(210, 141);
            this.Act4.Name = "Act4";
            this.Act4.ReadOnly = true;
            this.Act4.Size = new System.Drawing.Size(86, 26);
            this.Act4.TabIndex = 41;
            this.Act4.Text = "------------------";
            this.Act4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act3
            // 
            this.Act3.Location = new System.Drawing.Point(210, 109);
            this.Act3.Name = "Act3";
            this.Act3.ReadOnly = true;
            this.Act3.Size = new System.Drawing.Size(86, 26);
            this.Act3.TabIndex = 40;
            this.Act3.Text = "------------------";
            this.Act3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Act2
            // 
            this.Act2.Location = new System.Drawing.Point(210, 77);
            this.Act2.Name = "Act2";
            this.Act2.ReadOnly = true;
            this.Act2.Size = new System.Drawing.Size(86, 26);
            this.Act2.TabIndex = 39;
            this.Act2.Text = "------------------";
            this.Act2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(210, 22);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(86, 20);
            this.Label10.TabIndex = 38;
            this.Label10.Text = "Actual";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Act1
            // 
            this.Act1.Location = new System.Drawing.Point(210, 45);
            this.Act1.Name = "Act1";
            this.Act1.ReadOnly = true;
            this.Act1.Size = new System.Drawing.Size(86, 26);
            this.Act1.TabIndex = 37;
            this.Act1.Text = "------------------";
            this.Act1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt4
            // 
            this.CurWt4.Location = new System.Drawing.Point(118, 141);
            this.CurWt4.Name = "CurWt4";
            this.CurWt4.ReadOnly = true;
            this.CurWt4.Size = new System.Drawing.Size(86, 26);
            this.CurWt4.TabIndex = 34;
            this.CurWt4.Text = "------------------";
            this.CurWt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt3
            // 
            this.CurWt3.Location = new System.Drawing.Point(118, 109);
            this.CurWt3.Name = "CurWt3";
            this.CurWt3.ReadOnly = true;
            this.CurWt3.Size = new System.Drawing.Size(86, 26);
            this.CurWt3.TabIndex = 33;
            this.CurWt3.Text = "------------------";
            this.CurWt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CurWt2
            // 
            this.CurWt2.Location = new System.Drawing.Point(118, 77);
            this.CurWt2.Name = "CurWt2";
            this.CurWt2.ReadOnly = true;
            this.CurWt2.Size = new System.Drawing.Size(86, 26);
            this.CurWt2.TabIndex = 32;
            this.CurWt2.Text = "------------------";
            this.CurWt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(118, 22);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(86, 20);
            this.Label6.TabIndex = 31;
            this.Label6.Text = "Indicated";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CurWt1
            // 
            this.CurWt1.Location = new System.Drawing.Point(118, 45);
            this.CurWt1.Name = "CurWt1";
            this.CurWt1.ReadOnly = true;
            this.CurWt1.Size = new System.Drawing.Size(86, 26);
            this.CurWt1.TabIndex = 30;
            this.CurWt1.Text = "------------------";
            this.CurWt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnWriteCals
            // 
            this.btnWriteCals.Location = new System.Drawing.Point(374, 428);
            this.btnWriteCals.Name = "btnWriteCals";
            this.btnWriteCals.Size = new System.Drawing.Size(86, 33);
            this.btnWriteCals.TabIndex = 29;
            this.btnWriteCals.Text = "Write";
            this.btnWriteCals.UseVisualStyleBackColor = true;
            this.btnWriteCals.Click += new System.EventHandler(this.btnWriteCals_Click);
            // 
            // Adj4
            // 
            this.Adj4.Location = new System.Drawing.Point(394, 144);
            this.Adj4.Name = "Adj4";
            this.Adj4.Size = new System.Drawing.Size(66, 20);
            this.Adj4.TabIndex = 19;
            this.Adj4.Text = "+0.0%";
            this.Adj4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label16
            // 
            this.Label16.Location = new System.Drawing.Point(0, 144);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(32, 20);
            this.Label16.TabIndex = 18;
            this.Label16.Text = "4";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New4
            // 
            this.New4.Location = new System.Drawing.Point(302, 141);
            this.New4.Name = "New4";
            this.New4.Size = new System.Drawing.Size(86, 26);
            this.New4.TabIndex = 17;
            this.New4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj3
            // 
            this.Adj3.Location = new System.Drawing.Point(394, 112);
            this.Adj3.Name = "Adj3";
            this.Adj3.Size = new System.Drawing.Size(66, 20);
            this.Adj3.TabIndex = 15;
            this.Adj3.Text = "+0.0%";
            this.Adj3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(0, 112);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(32, 20);
            this.Label14.TabIndex = 14;
            this.Label14.Text = "3";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New3
            // 
            this.New3.Location = new System.Drawing.Point(302, 109);
            this.New3.Name = "New3";
            this.New3.Size = new System.Drawing.Size(86, 26);
            this.New3.TabIndex = 13;
            this.New3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj2
            // 
            this.Adj2.Location = new System.Drawing.Point(394, 80);
            this.Adj2.Name = "Adj2";
            this.Adj2.Size = new System.Drawing.Size(66, 20);
            this.Adj2.TabIndex = 11;
            this.Adj2.Text = "+0.0%";
            this.Adj2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(0, 80);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(32, 20);
            this.Label12.TabIndex = 10;
            this.Label12.Text = "2";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New2
            // 
            this.New2.Location = new System.Drawing.Point(302, 77);
            this.New2.Name = "New2";
            this.New2.Size = new System.Drawing.Size(86, 26);
            this.New2.TabIndex = 9;
            this.New2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Adj1
            // 
            this.Adj1.Location = new System.Drawing.Point(394, 48);
            this.Adj1.Name = "Adj1";
            this.Adj1.Size = new System.Drawing.Size(66, 20);
            this.Adj1.TabIndex = 7;
            this.Adj1.Text = "+0.0%";
            this.Adj1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(0, 48);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(32, 20);
            this.Label9.TabIndex = 6;
            this.Label9.Text = "1";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(302, 22);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(86, 20);
            this.Label7.TabIndex = 3;
            this.Label7.Text = "New Cal";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // New1
            // 
            this.New1.Location = new System.Drawing.Point(302, 45);
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(86, 26);
            this.New1.TabIndex = 2;
            this.New1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(26, 22);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(86, 20);
            this.Label8.TabIndex = 1;
            this.Label8.Text = "Old Cal";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DynCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1031, 670);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.lblFilterCount);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMax);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.txtAxles);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Name = "DynCalibration";
            this.Text = "Auto Calibration";
            this.Load += new System.EventHandler(this.DynCalibration_Load);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
