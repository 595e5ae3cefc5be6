namespace AccountsManagement.Payroll
{
    partial class CompProf1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mName5 = new System.Windows.Forms.TextBox();
            this.mName4 = new System.Windows.Forms.TextBox();
            this.mName3 = new System.Windows.Forms.TextBox();
            this.mName2 = new System.Windows.Forms.TextBox();
            this.mName1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mLateGraceBr = new System.Windows.Forms.ComboBox();
            this.mEarlyGraceBr = new System.Windows.Forms.ComboBox();
            this.mBreakEd5 = new System.Windows.Forms.DateTimePicker();
            this.mBreakEd4 = new System.Windows.Forms.DateTimePicker();
            this.mBreakEd3 = new System.Windows.Forms.DateTimePicker();
            this.mBreakEd2 = new System.Windows.Forms.DateTimePicker();
            this.mBreakSt5 = new System.Windows.Forms.DateTimePicker();
            this.mBreakSt4 = new System.Windows.Forms.DateTimePicker();
            this.mBreakSt3 = new System.Windows.Forms.DateTimePicker();
            this.mBreakSt2 = new System.Windows.Forms.DateTimePicker();
            this.mBreakEd1 = new System.Windows.Forms.DateTimePicker();
            this.mBreakSt1 = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.dShiftEnd5 = new System.Windows.Forms.DateTimePicker();
            this.dShiftStart5 = new System.Windows.Forms.DateTimePicker();
            this.dShiftEnd4 = new System.Windows.Forms.DateTimePicker();
            this.dShiftStart4 = new System.Windows.Forms.DateTimePicker();
            this.dShiftEnd3 = new System.Windows.Forms.DateTimePicker();
            this.dShiftStart3 = new System.Windows.Forms.DateTimePicker();
            this.dShiftEnd2 = new System.Windows.Forms.DateTimePicker();
            this.dShiftStart2 = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dShiftEnd1 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dShiftStart1 = new System.Windows.Forms.DateTimePicker();
            this.mLateGraceSt = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mEarlyGraceSt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mHoursOT = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mDayMonth = new System.Windows.Forms.TextBox();
            this.mDayWeek = new System.Windows.Forms.TextBox();
            this.mHourDay = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mSat = new System.Windows.Forms.CheckBox();
            this.mFri = new System.Windows.Forms.CheckBox();
            this.mThur = new System.Windows.Forms.CheckBox();
            this.mWed = new System.Windows.Forms.CheckBox();
            this.mTues = new System.Windows.Forms.CheckBox();
            this.mMon = new System.Windows.Forms.CheckBox();
            this.mSun = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mName5);
            this.groupBox1.Controls.Add(this.mName4);
            this.groupBox1.Controls.Add(this.mName3);
            this.groupBox1.Controls.Add(this.mName2);
            this.groupBox1.Controls.Add(this.mName1);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.mLateGraceBr);
            this.groupBox1.Controls.Add(this.mEarlyGraceBr);
            this.groupBox1.Controls.Add(this.mBreakEd5);
            this.groupBox1.Controls.Add(this.mBreakEd4);
            this.groupBox1.Controls.Add(this.mBreakEd3);
            this.groupBox1.Controls.Add(this.mBreakEd2);
            this.groupBox1.Controls.Add(this.mBreakSt5);
            this.groupBox1.Controls.Add(this.mBreakSt4);
            this.groupBox1.Controls.Add(this.mBreakSt3);
            this.groupBox1.Controls.Add(this.mBreakSt2);
            this.groupBox1.Controls.Add(this.mBreakEd1);
            this.groupBox1.Controls.Add(this.mBreakSt1);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.dShiftEnd5);
            this.groupBox1.Controls.Add(this.dShiftStart5);
            this.groupBox1.Controls.Add(this.dShiftEnd4);
            this.groupBox1.Controls.Add(this.dShiftStart4);
            this.groupBox1.Controls.Add(this.dShiftEnd3);
            this.groupBox1.Controls.Add(this.dShiftStart3);
            this.groupBox1.Controls.Add(this.dShiftEnd2);
            this.groupBox1.Controls.Add(this.dShiftStart2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dShiftEnd1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dShiftStart1);
            this.groupBox1.Controls.Add(this.mLateGraceSt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.mEarlyGraceSt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 245);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Shifts";
            // 
            // mName5
            // 
            this.mName5.Location = new System.Drawing.Point(6, 210);
            this.mName5.Name = "mName5";
            this.mName5.Size = new System.Drawing.Size(83, 20);
            this.mName5.TabIndex = 45;
            // 
            // mName4
            // 
            this.mName4.Location = new System.Drawing.Point(7, 184);
            this.mName4.Name = "mName4";
            this.mName4.Size = new System.Drawing.Size(83, 20);
            this.mName4.TabIndex = 44;
            // 
            // mName3
            // 
            this.mName3.Location = new System.Drawing.Point(7, 159);
            this.mName3.Name = "mName3";
            this.mName3.Size = new System.Drawing.Size(83, 20);
            this.mName3.TabIndex = 43;
            // 
            // mName2
            // 
            this.mName2.Location = new System.Drawing.Point(6, 133);
            this.mName2.Name = "mName2";
            this.mName2.Size = new System.Drawing.Size(83, 20);
            this.mName2.TabIndex = 42;
            // 
            // mName1
            // 
            this.mName1.Location = new System.Drawing.Point(7, 107);
            this.mName1.Name = "mName1";
            this.mName1.Size = new System.Drawing.Size(83, 20);
            this.mName1.TabIndex = 41;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(319, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 40;
            this.label16.Text = "Late";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(249, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 13);
            this.label17.TabIndex = 39;
            this.label17.Text = "Early";
            // 
            // mLateGraceBr
            // 
            this.mLateGraceBr.FormattingEnabled = true;
            this.mLateGraceBr.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.mLateGraceBr.Location = new System.Drawing.Point(305, 55);
            this.mLateGraceBr.Name = "mLateGraceBr";
            this.mLateGraceBr.Size = new System.Drawing.Size(58, 21);
            this.mLateGraceBr.TabIndex = 38;
            // 
            // mEarlyGraceBr
            // 
            this.mEarlyGraceBr.FormattingEnabled = true;
            this.mEarlyGraceBr.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.mEarlyGraceBr.Location = new System.Drawing.Point(237, 55);
            this.mEarlyGraceBr.Name = "mEarlyGraceBr";
            this.mEarlyGraceBr.Size = new System.Drawing.Size(58, 21);
            this.mEarlyGraceBr.TabIndex = 37;
            // 
            // mBreakEd5
            // 
            this.mBreakEd5.CustomFormat = "HH;mm";
            this.mBreakEd5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakEd5.Location = new System.Drawing.Point(306, 210);
            this.mBreakEd5.Name = "mBreakEd5";
            this.mBreakEd5.ShowUpDown = true;
            this.mBreakEd5.Size = new System.Drawing.Size(58, 20);
            this.mBreakEd5.TabIndex = 36;
            // 
            // mBreakEd4
            // 
            this.mBreakEd4.CustomFormat = "HH;mm";
            this.mBreakEd4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakEd4.Location = new System.Drawing.Point(306, 184);
            this.mBreakEd4.Name = "mBreakEd4";
            this.mBreakEd4.ShowUpDown = true;
            this.mBreakEd4.Size = new System.Drawing.Size(58, 20);
            this.mBreakEd4.TabIndex = 35;
            // 
            // mBreakEd3
            // 
            this.mBreakEd3.CustomFormat = "HH;mm";
            this.mBreakEd3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakEd3.Location = new System.Drawing.Point(306, 158);
            this.mBreakEd3.Name = "mBreakEd3";
            this.mBreakEd3.ShowUpDown = true;
            this.mBreakEd3.Size = new System.Drawing.Size(58, 20);
            this.mBreakEd3.TabIndex = 34;
            // 
            // mBreakEd2
            // 
            this.mBreakEd2.CustomFormat = "HH;mm";
            this.mBreakEd2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakEd2.Location = new System.Drawing.Point(306, 132);
            this.mBreakEd2.Name = "mBreakEd2";
            this.mBreakEd2.ShowUpDown = true;
            this.mBreakEd2.Size = new System.Drawing.Size(58, 20);
            this.mBreakEd2.TabIndex = 33;
            // 
            // mBreakSt5
            // 
            this.mBreakSt5.CustomFormat = "HH:mm";
            this.mBreakSt5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakSt5.Location = new System.Drawing.Point(237, 210);
            this.mBreakSt5.Name = "mBreakSt5";
            this.mBreakSt5.ShowUpDown = true;
            this.mBreakSt5.Size = new System.Drawing.Size(58, 20);
            this.mBreakSt5.TabIndex = 31;
            // 
            // mBreakSt4
            // 
            this.mBreakSt4.CustomFormat = "HH:mm";
            this.mBreakSt4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakSt4.Location = new System.Drawing.Point(237, 184);
            this.mBreakSt4.Name = "mBreakSt4";
            this.mBreakSt4.ShowUpDown = true;
            this.mBreakSt4.Size = new System.Drawing.Size(58, 20);
            this.mBreakSt4.TabIndex = 30;
            // 
            // mBreakSt3
            // 
            this.mBreakSt3.CustomFormat = "HH:mm";
            this.mBreakSt3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakSt3.Location = new System.Drawing.Point(237, 158);
            this.mBreakSt3.Name = "mBreakSt3";
            this.mBreakSt3.ShowUpDown = true;
            this.mBreakSt3.Size = new System.Drawing.Size(58, 20);
            this.mBreakSt3.TabIndex = 29;
            // 
            // mBreakSt2
            // 
            this.mBreakSt2.CustomFormat = "HH:mm";
            this.mBreakSt2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakSt2.Location = new System.Drawing.Point(237, 132);
            this.mBreakSt2.Name = "mBreakSt2";
            this.mBreakSt2.ShowUpDown = true;
            this.mBreakSt2.Size = new System.Drawing.Size(58, 20);
            this.mBreakSt2.TabIndex = 28;
            // 
            // mBreakEd1
            // 
            this.mBreakEd1.CustomFormat = "HH;mm";
            this.mBreakEd1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakEd1.Location = new System.Drawing.Point(306, 106);
            this.mBreakEd1.Name = "mBreakEd1";
            this.mBreakEd1.ShowUpDown = true;
            this.mBreakEd1.Size = new System.Drawing.Size(58, 20);
            this.mBreakEd1.TabIndex = 27;
            // 
            // mBreakSt1
            // 
            this.mBreakSt1.CustomFormat = "HH:mm";
            this.mBreakSt1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mBreakSt1.Location = new System.Drawing.Point(237, 106);
            this.mBreakSt1.Name = "mBreakSt1";
            this.mBreakSt1.ShowUpDown = true;
            this.mBreakSt1.Size = new System.Drawing.Size(58, 20);
            this.mBreakSt1.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(239, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Break Start";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(308, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Break End";
            // 
            // dShiftEnd5
            // 
            this.dShiftEnd5.CustomFormat = "HH;mm";
            this.dShiftEnd5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftEnd5.Location = new System.Drawing.Point(164, 210);
            this.dShiftEnd5.Name = "dShiftEnd5";
            this.dShiftEnd5.ShowUpDown = true;
            this.dShiftEnd5.Size = new System.Drawing.Size(58, 20);
            this.dShiftEnd5.TabIndex = 23;
            // 
            // dShiftStart5
            // 
            this.dShiftStart5.CustomFormat = "HH;mm";
            this.dShiftStart5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftStart5.Location = new System.Drawing.Point(96, 210);
            this.dShiftStart5.Name = "dShiftStart5";
            this.dShiftStart5.ShowUpDown = true;
            this.dShiftStart5.Size = new System.Drawing.Size(58, 20);
            this.dShiftStart5.TabIndex = 22;
            // 
            // dShiftEnd4
            // 
            this.dShiftEnd4.CustomFormat = "HH;mm";
            this.dShiftEnd4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftEnd4.Location = new System.Drawing.Point(164, 184);
            this.dShiftEnd4.Name = "dShiftEnd4";
            this.dShiftEnd4.ShowUpDown = true;
            this.dShiftEnd4.Size = new System.Drawing.Size(58, 20);
            this.dShiftEnd4.TabIndex = 20;
            // 
            // dShiftStart4
            // 
            this.dShiftStart4.CustomFormat = "HH;mm";
            this.dShiftStart4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftStart4.Location = new System.Drawing.Point(96, 184);
            this.dShiftStart4.Name = "dShiftStart4";
            this.dShiftStart4.ShowUpDown = true;
            this.dShiftStart4.Size = new System.Drawing.Size(58, 20);
            this.dShiftStart4.TabIndex = 19;
            // 
            // dShiftEnd3
            // 
            this.dShiftEnd3.CustomFormat = "HH;mm";
            this.dShiftEnd3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftEnd3.Location = new System.Drawing.Point(164, 158);
            this.dShiftEnd3.Name = "dShiftEnd3";
            this.dShiftEnd3.ShowUpDown = true;
            this.dShiftEnd3.Size = new System.Drawing.Size(58, 20);
            this.dShiftEnd3.TabIndex = 17;
            // 
            // dShiftStart3
            // 
            this.dShiftStart3.CustomFormat = "HH;mm";
            this.dShiftStart3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftStart3.Location = new System.Drawing.Point(96, 158);
            this.dShiftStart3.Name = "dShiftStart3";
            this.dShiftStart3.ShowUpDown = true;
            this.dShiftStart3.Size = new System.Drawing.Size(58, 20);
            this.dShiftStart3.TabIndex = 16;
            // 
            // dShiftEnd2
            // 
            this.dShiftEnd2.CustomFormat = "HH;mm";
            this.dShiftEnd2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftEnd2.Location = new System.Drawing.Point(164, 132);
            this.dShiftEnd2.Name = "dShiftEnd2";
            this.dShiftEnd2.ShowUpDown = true;
            this.dShiftEnd2.Size = new System.Drawing.Size(58, 20);
            this.dShiftEnd2.TabIndex = 14;
            // 
            // dShiftStart2
            // 
            this.dShiftStart2.CustomFormat = "HH;mm";
            this.dShiftStart2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftStart2.Location = new System.Drawing.Point(96, 132);
            this.dShiftStart2.Name = "dShiftStart2";
            this.dShiftStart2.ShowUpDown = true;
            this.dShiftStart2.Size = new System.Drawing.Size(58, 20);
            this.dShiftStart2.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(170, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Grace Period in Minutes";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(165, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Check Out";
            // 
            // dShiftEnd1
            // 
            this.dShiftEnd1.CustomFormat = "HH;mm";
            this.dShiftEnd1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftEnd1.Location = new System.Drawing.Point(164, 106);
            this.dShiftEnd1.Name = "dShiftEnd1";
            this.dShiftEnd1.ShowUpDown = true;
            this.dShiftEnd1.Size = new System.Drawing.Size(58, 20);
            this.dShiftEnd1.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(101, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Check In";
            // 
            // dShiftStart1
            // 
            this.dShiftStart1.CustomFormat = "HH:mm";
            this.dShiftStart1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dShiftStart1.Location = new System.Drawing.Point(96, 106);
            this.dShiftStart1.Name = "dShiftStart1";
            this.dShiftStart1.ShowUpDown = true;
            this.dShiftStart1.Size = new System.Drawing.Size(58, 20);
            this.dShiftStart1.TabIndex = 7;
            // 
            // mLateGraceSt
            // 
            this.mLateGraceSt.FormattingEnabled = true;
            this.mLateGraceSt.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.mLateGraceSt.Location = new System.Drawing.Point(164, 55);
            this.mLateGraceSt.Name = "mLateGraceSt";
            this.mLateGraceSt.Size = new System.Drawing.Size(58, 21);
            this.mLateGraceSt.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(179, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Late";
            // 
            // mEarlyGraceSt
            // 
            this.mEarlyGraceSt.FormattingEnabled = true;
            this.mEarlyGraceSt.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.mEarlyGraceSt.Location = new System.Drawing.Point(96, 55);
            this.mEarlyGraceSt.Name = "mEarlyGraceSt";
            this.mEarlyGraceSt.Size = new System.Drawing.Size(58, 21);
            this.mEarlyGraceSt.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(109, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Early";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mHoursOT);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.mDayMonth);
            this.groupBox2.Controls.Add(this.mDayWeek);
            this.groupBox2.Controls.Add(this.mHourDay);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(413, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(207, 173);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Days Breakdown";
            // 
            // mHoursOT
            // 
            this.mHoursOT.Location = new System.Drawing.Point(126, 104);
            this.mHoursOT.Name = "mHoursOT";
            this.mHoursOT.Size = new System.Drawing.Size(56, 20);
            this.mHoursOT.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 108);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Hours before Overtime";
            // 
            // mDayMonth
            // 
            this.mDayMonth.Location = new System.Drawing.Point(125, 75);
            this.mDayMonth.Name = "mDayMonth";
            this.mDayMonth.Size = new System.Drawing.Size(56, 20);
            this.mDayMonth.TabIndex = 5;
            // 
            // mDayWeek
            // 
            this.mDayWeek.Location = new System.Drawing.Point(125, 49);
            this.mDayWeek.Name = "mDayWeek";
            this.mDayWeek.Size = new System.Drawing.Size(56, 20);
            this.mDayWeek.TabIndex = 4;
            // 
            // mHourDay
            // 
            this.mHourDay.Location = new System.Drawing.Point(125, 24);
            this.mHourDay.Name = "mHourDay";
            this.mHourDay.Size = new System.Drawing.Size(56, 20);
            this.mHourDay.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Days per Month";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Days per Week";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Hours per Day";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mSat);
            this.groupBox3.Controls.Add(this.mFri);
            this.groupBox3.Controls.Add(this.mThur);
            this.groupBox3.Controls.Add(this.mWed);
            this.groupBox3.Controls.Add(this.mTues);
            this.groupBox3.Controls.Add(this.mMon);
            this.groupBox3.Controls.Add(this.mSun);
            this.groupBox3.Location = new System.Drawing.Point(619, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(119, 195);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Days Working";
            // 
            // mSat
            // 
            this.mSat.AutoSize = true;
            this.mSat.Location = new System.Drawing.Point(8, 165);
            this.mSat.Name = "mSat";
            this.mSat.Size = new System.Drawing.Size(68, 17);
            this.mSat.TabIndex = 19;
            this.mSat.Text = "Saturday";
            this.mSat.UseVisualStyleBackColor = true;
            // 
            // mFri
            // 
            this.mFri.AutoSize = true;
            this.mFri.Location = new System.Drawing.Point(8, 142);
            this.mFri.Name = "mFri";
            this.mFri.Size = new System.Drawing.Size(54, 17);
            this.mFri.TabIndex = 18;
            this.mFri.Text = "Friday";
            this.mFri.UseVisualStyleBackColor = true;
            // 
            // mThur
            // 
            this.mThur.AutoSize = true;
            this.mThur.Location = new System.Drawing.Point(8, 119);
            this.mThur.Name = "mThur";
            this.mThur.Size = new System.Drawing.Size(70, 17);
            this.mThur.TabIndex = 17;
            this.mThur.Text = "Thursday";
            this.mThur.UseVisualStyleBackColor = true;
            // 
            // mWed
            // 
            this.mWed.AutoSize = true;
            this.mWed.Location = new System.Drawing.Point(8, 96);
            this.mWed.Name = "mWed";
            this.mWed.Size = new System.Drawing.Size(83, 17);
            this.mWed.TabIndex = 16;
            this.mWed.Text = "Wednesday";
            this.mWed.UseVisualStyleBackColor = true;
            // 
            // mTues
            // 
            this.mTues.AutoSize = true;
            this.mTues.Location = new System.Drawing.Point(8, 73);
            this.mTues.Name = "mTues";
            this.mTues.Size = new System.Drawing.Size(67, 17);
            this.mTues.TabIndex = 15;
            this.mTues.Text = "Tuesday";
            this.mTues.UseVisualStyleBackColor = true;
            // 
            // mMon
            // 
            this.mMon.AutoSize = true;
            this.mMon.Location = new System.Drawing.Point(8, 49);
            this.mMon.Name = "mMon";
            this.mMon.Size = new System.Drawing.Size(64, 17);
            this.mMon.TabIndex = 14;
            this.mMon.Text = "Monday";
            this.mMon.UseVisualStyleBackColor = true;
            // 
            // mSun
            // 
            this.mSun.AutoSize = true;
            this.mSun.Location = new System.Drawing.Point(8, 26);
            this.mSun.Name = "mSun";
            this.mSun.Size = new System.Drawing.Size(62, 17);
            this.mSun.TabIndex = 13;
            this.mSun.Text = "Sunday";
            this.mSun.UseVisualStyleBackColor = true;
            // 
            // CompProf1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(894, 374);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompProf1";
            this.ShowIcon = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dShiftEnd5;
        private System.Windows.Forms.DateTimePicker dShiftStart5;
        private System.Windows.Forms.DateTimePicker dShiftEnd4;
        private System.Windows.Forms.DateTimePicker dShiftStart4;
        private System.Windows.Forms.DateTimePicker dShiftEnd3;
        private System.Windows.Forms.DateTimePicker dShiftStart3;
        private System.Windows.Forms.DateTimePicker dShiftEnd2;
        private System.Windows.Forms.DateTimePicker dShiftStart2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dShiftEnd1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dShiftStart1;
        private System.Windows.Forms.ComboBox mLateGraceSt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox mEarlyGraceSt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox mDayMonth;
        private System.Windows.Forms.TextBox mDayWeek;
        private System.Windows.Forms.TextBox mHourDay;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox mSat;
        private System.Windows.Forms.CheckBox mFri;
        private System.Windows.Forms.CheckBox mThur;
        private System.Windows.Forms.CheckBox mWed;
        private System.Windows.Forms.CheckBox mTues;
        private System.Windows.Forms.CheckBox mMon;
        private System.Windows.Forms.CheckBox mSun;
        private System.Windows.Forms.DateTimePicker mBreakEd5;
        private System.Windows.Forms.DateTimePicker mBreakEd4;
        private System.Windows.Forms.DateTimePicker mBreakEd3;
        private System.Windows.Forms.DateTimePicker mBreakEd2;
        private System.Windows.Forms.DateTimePicker mBreakSt5;
        private System.Windows.Forms.DateTimePicker mBreakSt4;
        private System.Windows.Forms.DateTimePicker mBreakSt3;
        private System.Windows.Forms.DateTimePicker mBreakSt2;
        private System.Windows.Forms.DateTimePicker mBreakEd1;
        private System.Windows.Forms.DateTimePicker mBreakSt1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox mLateGraceBr;
        private System.Windows.Forms.ComboBox mEarlyGraceBr;
        private System.Windows.Forms.TextBox mHoursOT;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox mName5;
        private System.Windows.Forms.TextBox mName4;
        private System.Windows.Forms.TextBox mName3;
        private System.Windows.Forms.TextBox mName2;
        private System.Windows.Forms.TextBox mName1;
    }
}
