namespace AccountsManagement.Club
{
	partial class ClubPreferences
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClubPreferences));
			this.bUpdate = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// bUpdate
			// 
			this.bUpdate.Location = new System.Drawing.Point(167, 557);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new System.Drawing.Size(75, 23);
			this.bUpdate.TabIndex = 3;
			this.bUpdate.Text = "Update";
			this.bUpdate.UseVisualStyleBackColor = true;
			this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(13, 13);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(383, 527);
			this.mGrid1.TabIndex = 4;
			this.mGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mGrid1_BeforeCellEdit);
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
			// 
			// ClubPreferences
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(408, 590);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bUpdate);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ClubPreferences";
			this.Text = "Club Preferences";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button bUpdate;
		private AxCTGRIDLib.AxctGrid mGrid1;
	}
}
