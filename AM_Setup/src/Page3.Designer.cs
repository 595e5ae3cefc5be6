namespace AM_Setup
{
    partial class Page3
    {
        private System.ComponentModel.IContainer components = null;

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
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Wi5 = new System.Windows.Forms.RadioButton();
            this.Wi4 = new System.Windows.Forms.RadioButton();
            this.Wi3 = new System.Windows.Forms.RadioButton();
            this.Wi2 = new System.Windows.Forms.RadioButton();
            this.Wi1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SatNo = new System.Windows.Forms.ComboBox();
            this.mSatTxt = new System.Windows.Forms.Label();
            this.bTest1 = new System.Windows.Forms.Button();
            this.mPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mUserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mPort = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mIpAdd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.NewCmpTxt = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.mLastDay = new System.Windows.Forms.TextBox();
            this.mPass = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mCompanyList = new System.Windows.Forms.ComboBox();
            this.mCompany = new System.Windows.Forms.TextBox();
            this.CmpTxt = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.SngStore = new System.Windows.Forms.RadioButton();
            this.mSat = new System.Windows.Forms.RadioButton();
            this.mMain = new System.Windows.Forms.RadioButton();
            this.mTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(21, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(117, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Retail Management";
            this.mTip1.SetToolTip(this.radioButton1, "This will install Retail Management");
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(21, 41);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(145, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Restaurant Management ";
            this.mTip1.SetToolTip(this.radioButton2, "This will install Restaurant Management");
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(21, 64);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(111, 17);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Club Management";
            this.mTip1.SetToolTip(this.radioButton3, "This will install Club Management");
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton6);
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 160);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Program to Install";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(21, 136);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(112, 17);
            this.radioButton6.TabIndex = 6;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Gold Management";
            this.mTip1.SetToolTip(this.radioButton6, "This will install Gold Management");
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(21, 112);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(117, 17);
            this.radioButton5.TabIndex = 5;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Pawn Management";
            this.mTip1.SetToolTip(this.radioButton5, "This will install Pawn Management");
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(21, 88);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(126, 17);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Service Management";
            this.mTip1.SetToolTip(this.radioButton4, "This will install Service Management");
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Wi5);
            this.groupBox2.Controls.Add(this.Wi4);
            this.groupBox2.Controls.Add(this.Wi3);
            this.groupBox2.Controls.Add(this.Wi2);
            this.groupBox2.Controls.Add(this.Wi1);
            this.groupBox2.Location = new System.Drawing.Point(195, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(358, 123);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "What to Install";
            // 
            // Wi5
            // 
            this.Wi5.AutoSize = true;
            this.Wi5.Location = new System.Drawing.Point(17, 97);
            this.Wi5.Name = "Wi5";
            this.Wi5.Size = new System.Drawing.Size(152, 17);
            this.Wi5.TabIndex = 4;
            this.Wi5.TabStop = true;
            this.Wi5.Text = "Point of Sale Terminal Only";
            this.mTip1.SetToolTip(this.Wi5, "Install this option if you want to add a Point of Sale terminal to an existing installation skipping the back office program. ");
            this.Wi5.UseVisualStyleBackColor = true;
            this.Wi5.CheckedChanged += new System.EventHandler(this.Wi5_CheckedChanged);
            // 
            // Wi4
            // 
            this.Wi4.AutoSize = true;
            this.Wi4.Location = new System.Drawing.Point(17, 78);
            this.Wi4.Name = "Wi4";
            this.Wi4.Size = new System.Drawing.Size(94, 17);
            this.Wi4.TabIndex = 3;
            this.Wi4.TabStop = true;
            this.Wi4.Text = "Fileserver Only";
            this.mTip1.SetToolTip(this.Wi4, "Install this option if you want to install the fileserver only. ");
            this.Wi4.UseVisualStyleBackColor = true;
            this.Wi4.CheckedChanged += new System.EventHandler(this.Wi4_CheckedChanged);
            // 
            // Wi3
            // 
            this.Wi3.AutoSize = true;
            this.Wi3.Location = new System.Drawing.Point(17, 59);
            this.Wi3.Name = "Wi3";
            this.Wi3.Size = new System.Drawing.Size(289, 17);
            this.Wi3.TabIndex = 2;
            this.Wi3.TabStop = true;
            this.Wi3.Text = "New Company and Workstation that is part of a network";
            this.mTip1.SetToolTip(this.Wi3, "Install this option if you have Accounts Management install in your business and want to at add a new terminal and a new company.");
            this.Wi3.UseVisualStyleBackColor = true;
            this.Wi3.CheckedChanged += new System.EventHandler(this.Wi3_CheckedChanged);
            // 
            // Wi2
            // 
            this.Wi2.AutoSize = true;
            this.Wi2.Location = new System.Drawing.Point(17, 21);
            this.Wi2.Name = "Wi2";
            this.Wi2.Size = new System.Drawing.Size(329, 17);
            this.Wi2.TabIndex = 1;
            this.Wi2.TabStop = true;
            this.Wi2.Text = "File Server and Workstation (Stand Alone, System Demontration)";
            this.mTip1.SetToolTip(this.Wi2, "Use this option to install a new system in your business.");
            this.Wi2.UseVisualStyleBackColor = true;
            this.Wi2.CheckedChanged += new System.EventHandler(this.Wi2_CheckedChanged);
            // 
            // Wi1
            // 
            this.Wi1.AutoSize = true;
            this.Wi1.Location = new System.Drawing.Point(17, 40);
            this.Wi1.Name = "Wi1";
            this.Wi1.Size = new System.Drawing.Size(196, 17);
            this.Wi1.TabIndex = 0;
            this.Wi1.TabStop = true;
            this.Wi1.Text = "Workstation that is part of a network";
            this.mTip1.SetToolTip(this.Wi1, "Install this option if you have Accounts Management install in your business and want to at add a new terminal. ");
            this.Wi1.UseVisualStyleBackColor = true;
            this.Wi1.CheckedChanged += new System.EventHandler(this.Wi1_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SatNo);
            this.groupBox3.Controls.Add(this.mSatTxt);
            this.groupBox3.Controls.Add(this.bTest1);
            this.groupBox3.Controls.Add(this.mPassword);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.mUserName);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.mPort);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.mIpAdd);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(13, 178);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(540, 111);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Server Information";
            // 
            // SatNo
            // 
            this.SatNo.FormattingEnabled = true;
            this.SatNo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.SatNo.Location = new System.Drawing.Point(136, 80);
            this.SatNo.Name = "SatNo";
            this.SatNo.Size = new System.Drawing.Size(68, 21);
            this.SatNo.TabIndex = 10;
            this.mTip1.SetToolTip(this.SatNo, "The number of satellite databases installed for your business. \r\nSelect the next one.");
            // 
            // mSatTxt
            // 
            this.mSatTxt.AutoSize = true;
            this.mSatTxt.Location = new System.Drawing.Point(32, 84);
            this.mSatTxt.Name = "mSatTxt";
            this.mSatTxt.Size = new System.Drawing.Size(84, 13);
            this.mSatTxt.TabIndex = 9;
            this.mSatTxt.Text = "Satellite Number";
            // 
            // bTest1
            // 
            this.bTest1.Location = new System.Drawing.Point(443, 78);
            this.bTest1.Name = "bTest1";
            this.bTest1.Size = new System.Drawing.Size(75, 23);
            this.bTest1.TabIndex = 8;
            this.bTest1.Text = "Test";
            this.bTest1.UseVisualStyleBackColor = true;
            this.bTest1.Click += new System.EventHandler(this.bTest1_Click);
            // 
            // mPassword
            // 
            this.mPassword.Location = new System.Drawing.Point(379, 48);
            this.mPassword.Name = "mPassword";
            this.mPassword.Size = new System.Drawing.Size(139, 20);
            this.mPassword.TabIndex = 7;
            this.mTip1.SetToolTip(this.mPassword, "The database password.");
            this.mPassword.UseSystemPasswordChar = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(285, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "DB Password";
            // 
            // mUserName
            // 
            this.mUserName.Location = new System.Drawing.Point(136, 48);
            this.mUserName.Name = "mUserName";
            this.mUserName.Size = new System.Drawing.Size(130, 20);
            this.mUserName.TabIndex = 5;
            this.mTip1.SetToolTip(this.mUserName, "The database user name normally root.");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "DB Username";
            // 
            // mPort
            // 
            this.mPort.Location = new System.Drawing.Point(379, 21);
            this.mPort.Name = "mPort";
            this.mPort.Size = new System.Drawing.Size(100, 20);
            this.mPort.TabIndex = 3;
            this.mTip1.SetToolTip(this.mPort, "The MySql server port normally 3306.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port";
            // 
            // mIpAdd
            // 
            this.mIpAdd.Location = new System.Drawing.Point(136, 21);
            this.mIpAdd.Name = "mIpAdd";
            this.mIpAdd.Size = new System.Drawing.Size(165, 20);
            this.mIpAdd.TabIndex = 1;
            this.mTip1.SetToolTip(this.mIpAdd, "The MySql server IP address. \r\n127.0.0.1 for a local server");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP Address";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.NewCmpTxt);
            this.groupBox4.Controls.Add(this.dateTimePicker1);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.mLastDay);
            this.groupBox4.Controls.Add(this.mPass);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.mName);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.mCompanyList);
            this.groupBox4.Controls.Add(this.mCompany);
            this.groupBox4.Controls.Add(this.CmpTxt);
            this.groupBox4.Location = new System.Drawing.Point(13, 291);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(540, 100);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Company Information";
            // 
            // NewCmpTxt
            // 
            this.NewCmpTxt.AutoSize = true;
            this.NewCmpTxt.Location = new System.Drawing.Point(8, 50);
            this.NewCmpTxt.Name = "NewCmpTxt";
            this.NewCmpTxt.Size = new System.Drawing.Size(76, 13);
            this.NewCmpTxt.TabIndex = 11;
            this.NewCmpTxt.Text = "New Company";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(178, 72);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(194, 20);
            this.dateTimePicker1.TabIndex = 10;
            this.mTip1.SetToolTip(this.dateTimePicker1, "This is the date your financial year ends. ");
            this.dateTimePicker1.Leave += new System.EventHandler(this.dateTimePicker1_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(168, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "The next Financial year closes on ";
            // 
            // mLastDay
            // 
            this.mLastDay.Location = new System.Drawing.Point(482, 45);
            this.mLastDay.Name = "mLastDay";
            this.mLastDay.Size = new System.Drawing.Size(49, 20);
            this.mLastDay.TabIndex = 8;
            this.mTip1.SetToolTip(this.mLastDay, "This is the day your books close each month. ");
            this.mLastDay.Leave += new System.EventHandler(this.mLastDay_Leave);
            // 
            // mPass
            // 
            this.mPass.Location = new System.Drawing.Point(439, 18);
            this.mPass.Name = "mPass";
            this.mPass.Size = new System.Drawing.Size(92, 20);
            this.mPass.TabIndex = 7;
            this.mTip1.SetToolTip(this.mPass, "This is the login password for the user to use to login to the database.");
            this.mPass.Leave += new System.EventHandler(this.mPass_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(380, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Password";
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(292, 18);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(80, 20);
            this.mName.TabIndex = 5;
            this.mTip1.SetToolTip(this.mName, "This is the login name for the user to use to login to the database.");
            this.mName.Leave += new System.EventHandler(this.mName_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(226, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "User Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(227, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(249, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Books close on Day (1 - 31) 31 = Last day of month";
            // 
            // mCompanyList
            // 
            this.mCompanyList.FormattingEnabled = true;
            this.mCompanyList.Location = new System.Drawing.Point(90, 18);
            this.mCompanyList.Name = "mCompanyList";
            this.mCompanyList.Size = new System.Drawing.Size(130, 21);
            this.mCompanyList.TabIndex = 2;
            this.mTip1.SetToolTip(this.mCompanyList, "Select the company the system will be using.");
            this.mCompanyList.SelectedIndexChanged += new System.EventHandler(this.mCompanyList_SelectedIndexChanged);
            // 
            // mCompany
            // 
            this.mCompany.Location = new System.Drawing.Point(89, 45);
            this.mCompany.Name = "mCompany";
            this.mCompany.Size = new System.Drawing.Size(130, 20);
            this.mCompany.TabIndex = 1;
            this.mTip1.SetToolTip(this.mCompany, "Enter a company name for the system to use as a database. ");
            this.mCompany.Leave += new System.EventHandler(this.mCompany_Leave);
            // 
            // CmpTxt
            // 
            this.CmpTxt.AutoSize = true;
            this.CmpTxt.Location = new System.Drawing.Point(8, 22);
            this.CmpTxt.Name = "CmpTxt";
            this.CmpTxt.Size = new System.Drawing.Size(51, 13);
            this.CmpTxt.TabIndex = 0;
            this.CmpTxt.Text = "Company";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.SngStore);
            this.groupBox5.Controls.Add(this.mSat);
            this.groupBox5.Controls.Add(this.mMain);
            this.groupBox5.Location = new System.Drawing.Point(195, 133);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(358, 39);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Visible = false;
            // 
            // SngStore
            // 
            this.SngStore.AutoSize = true;
            this.SngStore.Checked = true;
            this.SngStore.Location = new System.Drawing.Point(7, 16);
            this.SngStore.Name = "SngStore";
            this.SngStore.Size = new System.Drawing.Size(102, 17);
            this.SngStore.TabIndex = 2;
            this.SngStore.TabStop = true;
            this.SngStore.Text = "Single Business ";
            this.mTip1.SetToolTip(this.SngStore, "This option is for a standalone business that has no satellite companyies.");
            this.SngStore.UseVisualStyleBackColor = true;
            this.SngStore.CheckedChanged += new System.EventHandler(this.SngStore_CheckedChanged);
            // 
            // mSat
            // 
            this.mSat.AutoSize = true;
            this.mSat.Location = new System.Drawing.Point(226, 16);
            this.mSat.Name = "mSat";
            this.mSat.Size = new System.Drawing.Size(111, 17);
            this.mSat.TabIndex = 1;
            this.mSat.Text = "Satellite Database";
            this.mTip1.SetToolTip(this.mSat, "This option is for a business that has satellite companies and is a satellite.");
            this.mSat.UseVisualStyleBackColor = true;
            this.mSat.CheckedChanged += new System.EventHandler(this.mSat_CheckedChanged);
            // 
            // mMain
            // 
            this.mMain.AutoSize = true;
            this.mMain.Location = new System.Drawing.Point(115, 16);
            this.mMain.Name = "mMain";
            this.mMain.Size = new System.Drawing.Size(90, 17);
            this.mMain.TabIndex = 0;
            this.mMain.Text = "HO Database";
            this.mTip1.SetToolTip(this.mMain, "This option is for a business that has satellite companies and is the head office.");
            this.mMain.UseVisualStyleBackColor = true;
            this.mMain.CheckedChanged += new System.EventHandler(this.mMain_CheckedChanged);
            // 
            // Page3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 398);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Page3";
            this.ShowIcon = false;
            this.VisibleChanged += new System.EventHandler(this.Page3_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton Wi5;
        private System.Windows.Forms.RadioButton Wi4;
        private System.Windows.Forms.RadioButton Wi3;
        private System.Windows.Forms.RadioButton Wi2;
        private System.Windows.Forms.RadioButton Wi1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button bTest1;
        private System.Windows.Forms.TextBox mPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mUserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mIpAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox mLastDay;
        private System.Windows.Forms.TextBox mPass;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox mCompanyList;
        private System.Windows.Forms.TextBox mCompany;
        private System.Windows.Forms.Label CmpTxt;
        private System.Windows.Forms.Label NewCmpTxt;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton mSat;
        private System.Windows.Forms.RadioButton mMain;
        private System.Windows.Forms.RadioButton SngStore;
        private System.Windows.Forms.ComboBox SatNo;
        private System.Windows.Forms.Label mSatTxt;
        private System.Windows.Forms.ToolTip mTip1;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
    }
}
