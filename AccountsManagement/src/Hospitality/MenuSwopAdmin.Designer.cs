namespace AccountsManagement.Hospitality
{
    partial class MenuSwopAdmin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuSwopAdmin));
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mCurDesc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mCurCode = new AxCTCOMBOLib.AxctCombo();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mNewDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mNewCode = new AxCTCOMBOLib.AxctCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.mSwopDesc = new System.Windows.Forms.TextBox();
            this.mSwopCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.mCostp = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mSellp = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCurCode)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNewCode)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(375, 341);
            this.mGrid1.TabIndex = 0;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(770, 74);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 117;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(707, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 116;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mCurDesc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.mCurCode);
            this.groupBox1.Location = new System.Drawing.Point(424, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 108);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Item";
            // 
            // mCurDesc
            // 
            this.mCurDesc.Location = new System.Drawing.Point(86, 58);
            this.mCurDesc.Name = "mCurDesc";
            this.mCurDesc.ReadOnly = true;
            this.mCurDesc.Size = new System.Drawing.Size(296, 20);
            this.mCurDesc.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Description";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Code";
            // 
            // mCurCode
            // 
            this.mCurCode.Location = new System.Drawing.Point(86, 25);
            this.mCurCode.Name = "mCurCode";
            this.mCurCode.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCurCode.OcxState")));
            this.mCurCode.Size = new System.Drawing.Size(217, 23);
            this.mCurCode.TabIndex = 0;
            this.mCurCode.SelectEvent += new System.EventHandler(this.mCurCode_SelectEvent);
            this.mCurCode.FirstDraw += new System.EventHandler(this.mCurCode_FirstDraw);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mNewDesc);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.mNewCode);
            this.groupBox2.Location = new System.Drawing.Point(424, 214);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(411, 108);
            this.groupBox2.TabIndex = 119;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "New Item";
            // 
            // mNewDesc
            // 
            this.mNewDesc.Location = new System.Drawing.Point(86, 59);
            this.mNewDesc.Name = "mNewDesc";
            this.mNewDesc.ReadOnly = true;
            this.mNewDesc.Size = new System.Drawing.Size(296, 20);
            this.mNewDesc.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Description";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Code";
            // 
            // mNewCode
            // 
            this.mNewCode.Location = new System.Drawing.Point(86, 26);
            this.mNewCode.Name = "mNewCode";
            this.mNewCode.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mNewCode.OcxState")));
            this.mNewCode.Size = new System.Drawing.Size(217, 23);
            this.mNewCode.TabIndex = 0;
            this.mNewCode.SelectEvent += new System.EventHandler(this.mNewCode_SelectEvent);
            this.mNewCode.FirstDraw += new System.EventHandler(this.mNewCode_FirstDraw);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(424, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 120;
            this.label5.Text = "Code";
            // 
            // mSwopDesc
            // 
            this.mSwopDesc.Location = new System.Drawing.Point(487, 52);
            this.mSwopDesc.Name = "mSwopDesc";
            this.mSwopDesc.Size = new System.Drawing.Size(348, 20);
            this.mSwopDesc.TabIndex = 121;
            // 
            // mSwopCode
            // 
            this.mSwopCode.Location = new System.Drawing.Point(487, 23);
            this.mSwopCode.Name = "mSwopCode";
            this.mSwopCode.Size = new System.Drawing.Size(65, 20);
            this.mSwopCode.TabIndex = 122;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(424, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 123;
            this.label6.Text = "Description";
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(760, 331);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 124;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(680, 331);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 125;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(589, 331);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 126;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(424, 328);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 127;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mCostp
            // 
            this.mCostp.Location = new System.Drawing.Point(631, 23);
            this.mCostp.Name = "mCostp";
            this.mCostp.Size = new System.Drawing.Size(64, 20);
            this.mCostp.TabIndex = 129;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(564, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 128;
            this.label7.Text = "Cost Price";
            // 
            // mSellp
            // 
            this.mSellp.Location = new System.Drawing.Point(770, 23);
            this.mSellp.Name = "mSellp";
            this.mSellp.Size = new System.Drawing.Size(64, 20);
            this.mSellp.TabIndex = 131;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(707, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 130;
            this.label8.Text = "Sell Price";
            // 
            // MenuSwopAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(856, 364);
            this.Controls.Add(this.mSellp);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mCostp);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mSwopCode);
            this.Controls.Add(this.mSwopDesc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mGrid1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MenuSwopAdmin";
            this.Text = "Meal Swop Items Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCurCode)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNewCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox mCurDesc;
        private System.Windows.Forms.Label label2;
        private AxCTCOMBOLib.AxctCombo mCurCode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox mNewDesc;
        private System.Windows.Forms.Label label3;
        private AxCTCOMBOLib.AxctCombo mNewCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mSwopDesc;
        private System.Windows.Forms.TextBox mSwopCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.TextBox mCostp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox mSellp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
    }
}
