namespace AccountsManagement.Stock
{
    partial class StockSpecialsAdmin
    {
        private System.ComponentModel.IContainer components = null;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bClose;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockSpecialsAdmin));
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(866, 480);
            this.mGrid1.TabIndex = 0;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(803, 503);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 1;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // StockSpecialsAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 542);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mGrid1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockSpecialsAdmin";
            this.Text = "Capture Stock Specials";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
