namespace AccountsManagement.Client
{
    partial class ArchiveClients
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bArchive = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.Size = new System.Drawing.Size(396, 400);
            this.mGrid1.TabIndex = 0;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // bArchive
            // 
            this.bArchive.Location = new System.Drawing.Point(12, 425);
            this.bArchive.Name = "bArchive";
            this.bArchive.Size = new System.Drawing.Size(75, 23);
            this.bArchive.TabIndex = 1;
            this.bArchive.Text = "Archive";
            this.bArchive.UseVisualStyleBackColor = true;
            this.bArchive.Click += new System.EventHandler(this.bArchive_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(97, 425);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 2;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // ArchiveClients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bArchive);
            this.Controls.Add(this.mGrid1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArchiveClients";
            this.Text = "Archive Clients";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bArchive;
        private System.Windows.Forms.Button bClose;
    }
}
