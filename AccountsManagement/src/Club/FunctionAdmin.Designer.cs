namespace AccountsManagement.Club
{
    partial class FunctionAdmin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionAdmin));
            this.bUpdare = new System.Windows.Forms.Button();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.bDelete = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdare
            // 
            this.bUpdare.Location = new System.Drawing.Point(174, 417);
            this.bUpdare.Name = "bUpdare";
            this.bUpdare.Size = new System.Drawing.Size(75, 23);
            this.bUpdare.TabIndex = 1;
            this.bUpdare.Text = "Update";
            this.bUpdare.UseVisualStyleBackColor = true;
            this.bUpdare.Click += new System.EventHandler(this.bUpdare_Click);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(361, 417);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 81;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(294, 421);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 80;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(276, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 79;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(219, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 78;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(155, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 77;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(98, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 76;
            this.mRgnTxt.Text = "Region";
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(13, 416);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 82;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(14, 51);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(396, 349);
            this.mGrid1.TabIndex = 83;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // FunctionAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 451);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bUpdare);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FunctionAdmin";
            this.Text = "Function Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bUpdare;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.Button bDelete;
        private AxCTGRIDLib.AxctGrid mGrid1;
    }
}
