namespace AccountsManagement.Pawn.Reports
{
	partial class AgeDistrobution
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgeDistrobution));
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.bExport = new System.Windows.Forms.Button();
			this.bPrint = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mProgress = new AxMeterLib.AxctMeter();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
			this.SuspendLayout();
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(13, 45);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(755, 331);
			this.mGrid1.TabIndex = 0;
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(466, 415);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 124;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(363, 414);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 125;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(260, 414);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 126;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mProgress
			// 
			this.mProgress.Location = new System.Drawing.Point(12, 391);
			this.mProgress.Name = "mProgress";
			this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
			this.mProgress.Size = new System.Drawing.Size(756, 20);
			this.mProgress.TabIndex = 127;
			// 
			// AgeDistrobution
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.mProgress);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.mGrid1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AgeDistrobution";
			this.Text = "Pledge Age Distribution";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
			this.ResumeLayout(false);
		}

		private AxCTGRIDLib.AxctGrid mGrid1;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bClose;
		private AxMeterLib.AxctMeter mProgress;
	}
}
