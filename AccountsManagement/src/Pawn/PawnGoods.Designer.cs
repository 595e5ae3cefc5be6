namespace AccountsManagement.Pawn
{
    partial class PawnGoods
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnGoods));
            this.mIniFee = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTakeID = new AxCTBUTTONLib.AxctButton();
            this.bTakePhoto = new AxCTBUTTONLib.AxctButton();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mPcode = new System.Windows.Forms.TextBox();
            this.mAdd3 = new System.Windows.Forms.TextBox();
            this.mAdd2 = new System.Windows.Forms.TextBox();
            this.mAdd1 = new System.Windows.Forms.TextBox();
            this.mName = new System.Windows.Forms.TextBox();
            this.mIDNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mSetvCharge = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mTotDue1 = new System.Windows.Forms.TextBox();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.mPayMethod = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mTotGiven = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mTotInt = new System.Windows.Forms.TextBox();
            this.bPict5 = new AxCTBUTTONLib.AxctButton();
            this.bPict4 = new AxCTBUTTONLib.AxctButton();
            this.bPict3 = new AxCTBUTTONLib.AxctButton();
            this.bPict2 = new AxCTBUTTONLib.AxctButton();
            this.bPict1 = new AxCTBUTTONLib.AxctButton();
            this.mIntDue5 = new System.Windows.Forms.TextBox();
            this.mIntDue4 = new System.Windows.Forms.TextBox();
            this.mIntDue3 = new System.Windows.Forms.TextBox();
            this.mIntDue2 = new System.Windows.Forms.TextBox();
            this.mIntDue1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mAmt5 = new System.Windows.Forms.TextBox();
            this.mSerNo5 = new System.Windows.Forms.TextBox();
            this.mDesc5 = new System.Windows.Forms.TextBox();
            this.mItemNo5 = new System.Windows.Forms.TextBox();
            this.mAmt4 = new System.Windows.Forms.TextBox();
            this.mSerNo4 = new System.Windows.Forms.TextBox();
            this.mDesc4 = new System.Windows.Forms.TextBox();
            this.mItemNo4 = new System.Windows.Forms.TextBox();
            this.mAmt3 = new System.Windows.Forms.TextBox();
            this.mSerNo3 = new System.Windows.Forms.TextBox();
            this.mDesc3 = new System.Windows.Forms.TextBox();
            this.mItemNo3 = new System.Windows.Forms.TextBox();
            this.mAmt2 = new System.Windows.Forms.TextBox();
            this.mSerNo2 = new System.Windows.Forms.TextBox();
            this.mDesc2 = new System.Windows.Forms.TextBox();
            this.mItemNo2 = new System.Windows.Forms.TextBox();
            this.mAmt1 = new System.Windows.Forms.TextBox();
            this.mSerNo1 = new System.Windows.Forms.TextBox();
            this.mDesc1 = new System.Windows.Forms.TextBox();
            this.mItemNo1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mIntPer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mDueDate = new System.Windows.Forms.DateTimePicker();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.bClose = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mAmtGiven = new System.Windows.Forms.TextBox();
            this.bImgShow = new System.Windows.Forms.Button();
            this.mClPhoto = new System.Windows.Forms.PictureBox();
            this.mTeleNo = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bTakeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bTakePhoto)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mClPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // mIniFee
            // 
            this.mIniFee.Location = new System.Drawing.Point(755, 188);
            this.mIniFee.Name = "mIniFee";
            this.mIniFee.ReadOnly = true;
            this.mIniFee.Size = new System.Drawing.Size(123, 20);
            this.mIniFee.TabIndex = 64;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(672, 195);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 63;
            this.label16.Text = "Initiation Fee";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mTeleNo);
            this.groupBox1.Controls.Add(this.bTakeID);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.bTakePhoto);
            this.groupBox1.Controls.Add(this.mAccNo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.mPcode);
            this.groupBox1.Controls.Add(this.mAdd3);
            this.groupBox1.Controls.Add(this.mAdd2);
            this.groupBox1.Controls.Add(this.mAdd1);
            this.groupBox1.Controls.Add(this.mName);
            this.groupBox1.Controls.Add(this.mIDNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 254);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Client";
            // 
            // bTakeID
            // 
            this.bTakeID.Location = new System.Drawing.Point(249, 174);
            this.bTakeID.Name = "bTakeID";
            this.bTakeID.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bTakeID.OcxState")));
            this.bTakeID.Size = new System.Drawing.Size(87, 61);
            this.bTakeID.TabIndex = 8;
            this.bTakeID.ClickEvent += new System.EventHandler(this.bTakeID_ClickEvent);
            // 
            // bTakePhoto
            // 
            this.bTakePhoto.Location = new System.Drawing.Point(347, 174);
            this.bTakePhoto.Name = "bTakePhoto";
            this.bTakePhoto.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bTakePhoto.OcxState")));
            this.bTakePhoto.Size = new System.Drawing.Size(87, 61);
            this.bTakePhoto.TabIndex = 7;
            this.bTakePhoto.ClickEvent += new System.EventHandler(this.bTakePhoto_ClickEvent);
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(334, 20);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(100, 20);
            this.mAccNo.TabIndex = 1;
            this.mAccNo.Leave += new System.EventHandler(this.mAccNo_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(260, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Account No.";
            // 
            // mPcode
            // 
            this.mPcode.Location = new System.Drawing.Point(88, 153);
            this.mPcode.Name = "mPcode";
            this.mPcode.Size = new System.Drawing.Size(61, 20);
            this.mPcode.TabIndex = 6;
            // 
            // mAdd3
            // 
            this.mAdd3.Location = new System.Drawing.Point(88, 127);
            this.mAdd3.Name = "mAdd3";
            this.mAdd3.Size = new System.Drawing.Size(345, 20);
            this.mAdd3.TabIndex = 5;
            // 
            // mAdd2
            // 
            this.mAdd2.Location = new System.Drawing.Point(88, 101);
            this.mAdd2.Name = "mAdd2";
            this.mAdd2.Size = new System.Drawing.Size(345, 20);
            this.mAdd2.TabIndex = 4;
            // 
            // mAdd1
            // 
            this.mAdd1.Location = new System.Drawing.Point(88, 75);
            this.mAdd1.Name = "mAdd1";
            this.mAdd1.Size = new System.Drawing.Size(345, 20);
            this.mAdd1.TabIndex = 3;
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(88, 48);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(345, 20);
            this.mName.TabIndex = 2;
            // 
            // mIDNumber
            // 
            this.mIDNumber.Location = new System.Drawing.Point(88, 21);
            this.mIDNumber.Name = "mIDNumber";
            this.mIDNumber.Size = new System.Drawing.Size(156, 20);
            this.mIDNumber.TabIndex = 0;
            this.mIDNumber.Leave += new System.EventHandler(this.mIDNumber_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "ID Number";
            // 
            // mSetvCharge
            // 
            this.mSetvCharge.Location = new System.Drawing.Point(755, 160);
            this.mSetvCharge.Name = "mSetvCharge";
            this.mSetvCharge.ReadOnly = true;
            this.mSetvCharge.Size = new System.Drawing.Size(123, 20);
            this.mSetvCharge.TabIndex = 61;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(669, 163);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 60;
            this.label15.Text = "Service Charge";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mTotDue1);
            this.groupBox2.Controls.Add(this.mGlPost);
            this.groupBox2.Controls.Add(this.mPayMethod);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.mTotGiven);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.mTotInt);
            this.groupBox2.Controls.Add(this.bPict5);
            this.groupBox2.Controls.Add(this.bPict4);
            this.groupBox2.Controls.Add(this.bPict3);
            this.groupBox2.Controls.Add(this.bPict2);
            this.groupBox2.Controls.Add(this.bPict1);
            this.groupBox2.Controls.Add(this.mIntDue5);
            this.groupBox2.Controls.Add(this.mIntDue4);
            this.groupBox2.Controls.Add(this.mIntDue3);
            this.groupBox2.Controls.Add(this.mIntDue2);
            this.groupBox2.Controls.Add(this.mIntDue1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.mAmt5);
            this.groupBox2.Controls.Add(this.mSerNo5);
            this.groupBox2.Controls.Add(this.mDesc5);
            this.groupBox2.Controls.Add(this.mItemNo5);
            this.groupBox2.Controls.Add(this.mAmt4);
            this.groupBox2.Controls.Add(this.mSerNo4);
            this.groupBox2.Controls.Add(this.mDesc4);
            this.groupBox2.Controls.Add(this.mItemNo4);
            this.groupBox2.Controls.Add(this.mAmt3);
            this.groupBox2.Controls.Add(this.mSerNo3);
            this.groupBox2.Controls.Add(this.mDesc3);
            this.groupBox2.Controls.Add(this.mItemNo3);
            this.groupBox2.Controls.Add(this.mAmt2);
            this.groupBox2.Controls.Add(this.mSerNo2);
            this.groupBox2.Controls.Add(this.mDesc2);
            this.groupBox2.Controls.Add(this.mItemNo2);
            this.groupBox2.Controls.Add(this.mAmt1);
            this.groupBox2.Controls.Add(this.mSerNo1);
            this.groupBox2.Controls.Add(this.mDesc1);
            this.groupBox2.Controls.Add(this.mItemNo1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 278);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(866, 245);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Items";
            // 
            // mTotDue1
            // 
            this.mTotDue1.Location = new System.Drawing.Point(711, 209);
            this.mTotDue1.Name = "mTotDue1";
            this.mTotDue1.ReadOnly = true;
            this.mTotDue1.Size = new System.Drawing.Size(100, 20);
            this.mTotDue1.TabIndex = 97;
            this.mTotDue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(135, 211);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(176, 23);
            this.mGlPost.TabIndex = 96;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // mPayMethod
            // 
            this.mPayMethod.FormattingEnabled = true;
            this.mPayMethod.Location = new System.Drawing.Point(135, 182);
            this.mPayMethod.Name = "mPayMethod";
            this.mPayMethod.Size = new System.Drawing.Size(176, 21);
            this.mPayMethod.TabIndex = 43;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 217);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 95;
            this.label19.Text = "GL Posting";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 186);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(99, 13);
            this.label18.TabIndex = 42;
            this.label18.Text = "Method of Payment";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(445, 212);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(247, 20);
            this.label17.TabIndex = 40;
            this.label17.Text = "Total Due Including Charges  ";
            // 
            // mTotGiven
            // 
            this.mTotGiven.Location = new System.Drawing.Point(603, 180);
            this.mTotGiven.Name = "mTotGiven";
            this.mTotGiven.ReadOnly = true;
            this.mTotGiven.Size = new System.Drawing.Size(100, 20);
            this.mTotGiven.TabIndex = 38;
            this.mTotGiven.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(559, 184);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 37;
            this.label14.Text = "Total";
            // 
            // mTotInt
            // 
            this.mTotInt.Location = new System.Drawing.Point(711, 180);
            this.mTotInt.Name = "mTotInt";
            this.mTotInt.ReadOnly = true;
            this.mTotInt.Size = new System.Drawing.Size(100, 20);
            this.mTotInt.TabIndex = 36;
            this.mTotInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bPict5
            // 
            this.bPict5.Location = new System.Drawing.Point(819, 154);
            this.bPict5.Name = "bPict5";
            this.bPict5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict5.OcxState")));
            this.bPict5.Size = new System.Drawing.Size(40, 23);
            this.bPict5.TabIndex = 34;
            this.bPict5.ClickEvent += new System.EventHandler(this.bPict5_ClickEvent);
            // 
            // bPict4
            // 
            this.bPict4.Location = new System.Drawing.Point(819, 128);
            this.bPict4.Name = "bPict4";
            this.bPict4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict4.OcxState")));
            this.bPict4.Size = new System.Drawing.Size(40, 23);
            this.bPict4.TabIndex = 33;
            this.bPict4.ClickEvent += new System.EventHandler(this.bPict4_ClickEvent);
            // 
            // bPict3
            // 
            this.bPict3.Location = new System.Drawing.Point(819, 102);
            this.bPict3.Name = "bPict3";
            this.bPict3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict3.OcxState")));
            this.bPict3.Size = new System.Drawing.Size(40, 23);
            this.bPict3.TabIndex = 32;
            this.bPict3.ClickEvent += new System.EventHandler(this.bPict3_ClickEvent);
            // 
            // bPict2
            // 
            this.bPict2.Location = new System.Drawing.Point(819, 76);
            this.bPict2.Name = "bPict2";
            this.bPict2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict2.OcxState")));
            this.bPict2.Size = new System.Drawing.Size(40, 23);
            this.bPict2.TabIndex = 31;
            this.bPict2.ClickEvent += new System.EventHandler(this.bPict2_ClickEvent);
            // 
            // bPict1
            // 
            this.bPict1.Location = new System.Drawing.Point(819, 48);
            this.bPict1.Name = "bPict1";
            this.bPict1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict1.OcxState")));
            this.bPict1.Size = new System.Drawing.Size(40, 23);
            this.bPict1.TabIndex = 30;
            this.bPict1.ClickEvent += new System.EventHandler(this.bPict1_ClickEvent);
            // 
            // mIntDue5
            // 
            this.mIntDue5.Location = new System.Drawing.Point(711, 154);
            this.mIntDue5.Name = "mIntDue5";
            this.mIntDue5.ReadOnly = true;
            this.mIntDue5.Size = new System.Drawing.Size(100, 20);
            this.mIntDue5.TabIndex = 29;
            this.mIntDue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue4
            // 
            this.mIntDue4.Location = new System.Drawing.Point(711, 128);
            this.mIntDue4.Name = "mIntDue4";
            this.mIntDue4.ReadOnly = true;
            this.mIntDue4.Size = new System.Drawing.Size(100, 20);
            this.mIntDue4.TabIndex = 28;
            this.mIntDue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue3
            // 
            this.mIntDue3.Location = new System.Drawing.Point(711, 102);
            this.mIntDue3.Name = "mIntDue3";
            this.mIntDue3.ReadOnly = true;
            this.mIntDue3.Size = new System.Drawing.Size(100, 20);
            this.mIntDue3.TabIndex = 27;
            this.mIntDue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue2
            // 
            this.mIntDue2.Location = new System.Drawing.Point(711, 76);
            this.mIntDue2.Name = "mIntDue2";
            this.mIntDue2.ReadOnly = true;
            this.mIntDue2.Size = new System.Drawing.Size(100, 20);
            this.mIntDue2.TabIndex = 26;
            this.mIntDue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue1
            // 
            this.mIntDue1.Location = new System.Drawing.Point(711, 50);
            this.mIntDue1.Name = "mIntDue1";
            this.mIntDue1.ReadOnly = true;
            this.mIntDue1.Size = new System.Drawing.Size(100, 20);
            this.mIntDue1.TabIndex = 25;
            this.mIntDue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(711, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Interest Due";
            // 
            // mAmt5
            // 
            this.mAmt5.Location = new System.Drawing.Point(603, 154);
            this.mAmt5.Name = "mAmt5";
            this.mAmt5.Size = new System.Drawing.Size(100, 20);
            this.mAmt5.TabIndex = 23;
            this.mAmt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt5.Leave += new System.EventHandler(this.mAmt5_Leave);
            // 
            // mSerNo5
            // 
            this.mSerNo5.Location = new System.Drawing.Point(433, 154);
            this.mSerNo5.Name = "mSerNo5";
            this.mSerNo5.Size = new System.Drawing.Size(162, 20);
            this.mSerNo5.TabIndex = 22;
            // 
            // mDesc5
            // 
            this.mDesc5.Location = new System.Drawing.Point(135, 154);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.Size = new System.Drawing.Size(290, 20);
            this.mDesc5.TabIndex = 21;
            // 
            // mItemNo5
            // 
            this.mItemNo5.Location = new System.Drawing.Point(10, 154);
            this.mItemNo5.Name = "mItemNo5";
            this.mItemNo5.Size = new System.Drawing.Size(117, 20);
            this.mItemNo5.TabIndex = 20;
            // 
            // mAmt4
            // 
            this.mAmt4.Location = new System.Drawing.Point(603, 128);
            this.mAmt4.Name = "mAmt4";
            this.mAmt4.Size = new System.Drawing.Size(100, 20);
            this.mAmt4.TabIndex = 19;
            this.mAmt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt4.Leave += new System.EventHandler(this.mAmt4_Leave);
            // 
            // mSerNo4
            // 
            this.mSerNo4.Location = new System.Drawing.Point(433, 128);
            this.mSerNo4.Name = "mSerNo4";
            this.mSerNo4.Size = new System.Drawing.Size(162, 20);
            this.mSerNo4.TabIndex = 18;
            // 
            // mDesc4
            // 
            this.mDesc4.Location = new System.Drawing.Point(135, 128);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.Size = new System.Drawing.Size(290, 20);
            this.mDesc4.TabIndex = 17;
            // 
            // mItemNo4
            // 
            this.mItemNo4.Location = new System.Drawing.Point(10, 128);
            this.mItemNo4.Name = "mItemNo4";
            this.mItemNo4.Size = new System.Drawing.Size(117, 20);
            this.mItemNo4.TabIndex = 16;
            // 
            // mAmt3
            // 
            this.mAmt3.Location = new System.Drawing.Point(603, 102);
            this.mAmt3.Name = "mAmt3";
            this.mAmt3.Size = new System.Drawing.Size(100, 20);
            this.mAmt3.TabIndex = 15;
            this.mAmt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt3.Leave += new System.EventHandler(this.mAmt3_Leave);
            // 
            // mSerNo3
            // 
            this.mSerNo3.Location = new System.Drawing.Point(433, 102);
            this.mSerNo3.Name = "mSerNo3";
            this.mSerNo3.Size = new System.Drawing.Size(162, 20);
            this.mSerNo3.TabIndex = 14;
            // 
            // mDesc3
            // 
            this.mDesc3.Location = new System.Drawing.Point(135, 102);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.Size = new System.Drawing.Size(290, 20);
            this.mDesc3.TabIndex = 13;
            // 
            // mItemNo3
            // 
            this.mItemNo3.Location = new System.Drawing.Point(10, 102);
            this.mItemNo3.Name = "mItemNo3";
            this.mItemNo3.Size = new System.Drawing.Size(117, 20);
            this.mItemNo3.TabIndex = 12;
            // 
            // mAmt2
            // 
            this.mAmt2.Location = new System.Drawing.Point(603, 76);
            this.mAmt2.Name = "mAmt2";
            this.mAmt2.Size = new System.Drawing.Size(100, 20);
            this.mAmt2.TabIndex = 11;
            this.mAmt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt2.Leave += new System.EventHandler(this.mAmt2_Leave);
            // 
            // mSerNo2
            // 
            this.mSerNo2.Location = new System.Drawing.Point(433, 76);
            this.mSerNo2.Name = "mSerNo2";
            this.mSerNo2.Size = new System.Drawing.Size(162, 20);
            this.mSerNo2.TabIndex = 10;
            // 
            // mDesc2
            // 
            this.mDesc2.Location = new System.Drawing.Point(135, 76);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.Size = new System.Drawing.Size(290, 20);
            this.mDesc2.TabIndex = 9;
            // 
            // mItemNo2
            // 
            this.mItemNo2.Location = new System.Drawing.Point(10, 76);
            this.mItemNo2.Name = "mItemNo2";
            this.mItemNo2.Size = new System.Drawing.Size(117, 20);
            this.mItemNo2.TabIndex = 8;
            // 
            // mAmt1
            // 
            this.mAmt1.Location = new System.Drawing.Point(603, 50);
            this.mAmt1.Name = "mAmt1";
            this.mAmt1.Size = new System.Drawing.Size(100, 20);
            this.mAmt1.TabIndex = 7;
            this.mAmt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt1.Leave += new System.EventHandler(this.mAmt1_Leave);
            // 
            // mSerNo1
            // 
            this.mSerNo1.Location = new System.Drawing.Point(433, 50);
            this.mSerNo1.Name = "mSerNo1";
            this.mSerNo1.Size = new System.Drawing.Size(162, 20);
            this.mSerNo1.TabIndex = 6;
            // 
            // mDesc1
            // 
            this.mDesc1.Location = new System.Drawing.Point(135, 50);
            this.mDesc1.Name = "mDesc1";
            this.mDesc1.Size = new System.Drawing.Size(290, 20);
            this.mDesc1.TabIndex = 5;
            // 
            // mItemNo1
            // 
            this.mItemNo1.Location = new System.Drawing.Point(10, 50);
            this.mItemNo1.Name = "mItemNo1";
            this.mItemNo1.Size = new System.Drawing.Size(117, 20);
            this.mItemNo1.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(601, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Amount Given";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(430, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Serial Number";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(134, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Description";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Item Number";
            // 
            // mIntPer
            // 
            this.mIntPer.Location = new System.Drawing.Point(755, 132);
            this.mIntPer.Name = "mIntPer";
            this.mIntPer.ReadOnly = true;
            this.mIntPer.Size = new System.Drawing.Size(123, 20);
            this.mIntPer.TabIndex = 59;
            this.mIntPer.Leave += new System.EventHandler(this.mIntPer_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(669, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 52;
            this.label10.Text = "Docket No.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(669, 135);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Interest %";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(669, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Date";
            // 
            // mDueDate
            // 
            this.mDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDueDate.Location = new System.Drawing.Point(755, 106);
            this.mDueDate.Name = "mDueDate";
            this.mDueDate.Size = new System.Drawing.Size(123, 20);
            this.mDueDate.TabIndex = 57;
            this.mDueDate.ValueChanged += new System.EventHandler(this.mDueDate_ValueChanged);
            // 
            // mDate
            // 
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDate.Location = new System.Drawing.Point(755, 80);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(123, 20);
            this.mDate.TabIndex = 54;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(669, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 56;
            this.label12.Text = "Due Date";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(755, 54);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(123, 20);
            this.mDocNo.TabIndex = 55;
            this.mDocNo.Leave += new System.EventHandler(this.mDocNo_Leave);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(316, 543);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 65;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(408, 543);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 66;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(500, 543);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 67;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(164, 543);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 93;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(97, 547);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 92;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(830, 23);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 91;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(782, 27);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 90;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(727, 23);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 89;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(669, 27);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 88;
            this.mRgnTxt.Text = "Region";
            // 
            // mAmtGiven
            // 
            this.mAmtGiven.Location = new System.Drawing.Point(672, 221);
            this.mAmtGiven.Multiline = true;
            this.mAmtGiven.Name = "mAmtGiven";
            this.mAmtGiven.ReadOnly = true;
            this.mAmtGiven.Size = new System.Drawing.Size(206, 45);
            this.mAmtGiven.TabIndex = 94;
            this.mAmtGiven.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bImgShow
            // 
            this.bImgShow.Location = new System.Drawing.Point(518, 24);
            this.bImgShow.Name = "bImgShow";
            this.bImgShow.Size = new System.Drawing.Size(75, 23);
            this.bImgShow.TabIndex = 95;
            this.bImgShow.Text = "Show ID";
            this.bImgShow.UseVisualStyleBackColor = true;
            this.bImgShow.Click += new System.EventHandler(this.bImgShow_Click);
            // 
            // mClPhoto
            // 
            this.mClPhoto.Location = new System.Drawing.Point(462, 50);
            this.mClPhoto.Name = "mClPhoto";
            this.mClPhoto.Size = new System.Drawing.Size(201, 216);
            this.mClPhoto.TabIndex = 96;
            this.mClPhoto.TabStop = false;
            // 
            // mTeleNo
            // 
            this.mTeleNo.Location = new System.Drawing.Point(88, 177);
            this.mTeleNo.Name = "mTeleNo";
            this.mTeleNo.Size = new System.Drawing.Size(150, 20);
            this.mTeleNo.TabIndex = 98;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 180);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 13);
            this.label24.TabIndex = 97;
            this.label24.Text = "Telephone No.";
            // 
            // PawnGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 569);
            this.Controls.Add(this.mClPhoto);
            this.Controls.Add(this.bImgShow);
            this.Controls.Add(this.mAmtGiven);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mIniFee);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mSetvCharge);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.mIntPer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mDueDate);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mDocNo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PawnGoods";
            this.Text = "Pawn Goods";
            this.Load += new System.EventHandler(this.PawnGoods_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bTakeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bTakePhoto)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mClPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox mIniFee;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox1;
        private AxCTBUTTONLib.AxctButton bTakeID;
        private AxCTBUTTONLib.AxctButton bTakePhoto;
        private System.Windows.Forms.TextBox mAccNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mPcode;
        private System.Windows.Forms.TextBox mAdd3;
        private System.Windows.Forms.TextBox mAdd2;
        private System.Windows.Forms.TextBox mAdd1;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.TextBox mIDNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mSetvCharge;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox mPayMethod;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox mTotGiven;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox mTotInt;
        private AxCTBUTTONLib.AxctButton bPict5;
        private AxCTBUTTONLib.AxctButton bPict4;
        private AxCTBUTTONLib.AxctButton bPict3;
        private AxCTBUTTONLib.AxctButton bPict2;
        private AxCTBUTTONLib.AxctButton bPict1;
        private System.Windows.Forms.TextBox mIntDue5;
        private System.Windows.Forms.TextBox mIntDue4;
        private System.Windows.Forms.TextBox mIntDue3;
        private System.Windows.Forms.TextBox mIntDue2;
        private System.Windows.Forms.TextBox mIntDue1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox mAmt5;
        private System.Windows.Forms.TextBox mSerNo5;
        private System.Windows.Forms.TextBox mDesc5;
        private System.Windows.Forms.TextBox mItemNo5;
        private System.Windows.Forms.TextBox mAmt4;
        private System.Windows.Forms.TextBox mSerNo4;
        private System.Windows.Forms.TextBox mDesc4;
        private System.Windows.Forms.TextBox mItemNo4;
        private System.Windows.Forms.TextBox mAmt3;
        private System.Windows.Forms.TextBox mSerNo3;
        private System.Windows.Forms.TextBox mDesc3;
        private System.Windows.Forms.TextBox mItemNo3;
        private System.Windows.Forms.TextBox mAmt2;
        private System.Windows.Forms.TextBox mSerNo2;
        private System.Windows.Forms.TextBox mDesc2;
        private System.Windows.Forms.TextBox mItemNo2;
        private System.Windows.Forms.TextBox mAmt1;
        private System.Windows.Forms.TextBox mSerNo1;
        private System.Windows.Forms.TextBox mDesc1;
        private System.Windows.Forms.TextBox mItemNo1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mIntPer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker mDueDate;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox mDocNo;
        public System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox mTotDue1;
        private System.Windows.Forms.TextBox mAmtGiven;
        private System.Windows.Forms.Button bImgShow;
        private System.Windows.Forms.PictureBox mClPhoto;
        private System.Windows.Forms.TextBox mTeleNo;
        private System.Windows.Forms.Label label24;
    }
}
