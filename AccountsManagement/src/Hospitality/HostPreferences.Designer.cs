namespace AccountsManagement.Hospitality
{
    partial class HostPreferences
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostPreferences));
            this.mvGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.bUpdate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mvGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mvGrid1
            // 
            this.mvGrid1.Location = new System.Drawing.Point(12, 45);
            this.mvGrid1.Name = "mvGrid1";
            this.mvGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mvGrid1.OcxState")));
            this.mvGrid1.Size = new System.Drawing.Size(384, 501);
            this.mvGrid1.TabIndex = 47;
            this.mvGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mvGrid1_BeforeCellEdit);
            this.mvGrid1.FirstDraw += new System.EventHandler(this.mvGrid1_FirstDraw);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(204, 11);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 46;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(154, 14);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 45;
            this.mBrnTxt.Text = "Branch";
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(168, 563);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 44;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // HostPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 598);
            this.Controls.Add(this.mvGrid1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HostPreferences";
            this.Text = "Hospitality Preferences";
            ((System.ComponentModel.ISupportInitialize)(this.mvGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AxCTGRIDLib.AxctGrid mvGrid1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.Button bUpdate;
    }
}
