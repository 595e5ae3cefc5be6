namespace StationaryDesigner
{
    partial class TestPrint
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
            this.TxtCnt = new TXTextControl.TextControl();
            this.PrintB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TxtCnt
            // 
            this.TxtCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCnt.Font = new System.Drawing.Font("Arial", 10F);
            this.TxtCnt.FormattingPrinter = "Standard";
            this.TxtCnt.Location = new System.Drawing.Point(0, 0);
            this.TxtCnt.Name = "TxtCnt";
            this.TxtCnt.ReadOnly = true;
            this.TxtCnt.Size = new System.Drawing.Size(794, 520);
            this.TxtCnt.TabIndex = 0;
            // 
            // PrintB
            // 
            this.PrintB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintB.Location = new System.Drawing.Point(707, 526);
            this.PrintB.Name = "PrintB";
            this.PrintB.Size = new System.Drawing.Size(75, 23);
            this.PrintB.TabIndex = 1;
            this.PrintB.Text = "Print";
            this.PrintB.UseVisualStyleBackColor = true;
            this.PrintB.Click += new System.EventHandler(this.PrintB_Click);
            // 
            // TestPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 561);
            this.Controls.Add(this.PrintB);
            this.Controls.Add(this.TxtCnt);
            this.Name = "TestPrint";
            this.Text = "Test Print";
            this.ResumeLayout(false);

        }

        #endregion

        private TXTextControl.TextControl TxtCnt;
        private System.Windows.Forms.Button PrintB;
    }
}
