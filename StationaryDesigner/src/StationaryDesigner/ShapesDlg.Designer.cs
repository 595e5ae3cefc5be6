namespace StationaryDesigner
{
    partial class ShapesDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShapesDlg));
            this.label1 = new System.Windows.Forms.Label();
            this.ManTb = new System.Windows.Forms.Button();
            this.axctButton1 = new AxCTBUTTONLib.AxctButton();
            this.axctButton2 = new AxCTBUTTONLib.AxctButton();
            this.axctButton3 = new AxCTBUTTONLib.AxctButton();
            this.axctButton4 = new AxCTBUTTONLib.AxctButton();
            this.axctButton5 = new AxCTBUTTONLib.AxctButton();
            this.axctButton6 = new AxCTBUTTONLib.AxctButton();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton6)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Insert Shap";
            // 
            // ManTb
            // 
            this.ManTb.Location = new System.Drawing.Point(113, 92);
            this.ManTb.Name = "ManTb";
            this.ManTb.Size = new System.Drawing.Size(75, 23);
            this.ManTb.TabIndex = 7;
            this.ManTb.Text = "OK";
            this.ManTb.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ManTb.UseVisualStyleBackColor = true;
            // 
            // axctButton1
            // 
            this.axctButton1.Location = new System.Drawing.Point(15, 36);
            this.axctButton1.Name = "axctButton1";
            this.axctButton1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctButton1.OcxState")));
            this.axctButton1.Size = new System.Drawing.Size(40, 40);
            this.axctButton1.TabIndex = 8;
            // 
            // axctButton2
            // 
            this.axctButton2.Location = new System.Drawing.Point(61, 36);
            this.axctButton2.Name = "axctButton2";
            this.axctButton2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctButton2.OcxState")));
            this.axctButton2.Size = new System.Drawing.Size(40, 40);
            this.axctButton2.TabIndex = 9;
            // 
            // axctButton3
            // 
            this.axctButton3.Location = new System.Drawing.Point(107, 36);
            this.axctButton3.Name = "axctButton3";
            this.axctButton3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctButton3.OcxState")));
            this.axctButton3.Size = new System.Drawing.Size(40, 40);
            this.axctButton3.TabIndex = 10;
            // 
            // axctButton4
            // 
            this.axctButton4.Location = new System.Drawing.Point(153, 36);
            this.axctButton4.Name = "axctButton4";
            this.axctButton4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctButton4.OcxState")));
            this.axctButton4.Size = new System.Drawing.Size(40, 40);
            this.axctButton4.TabIndex = 11;
            // 
            // axctButton5
            // 
            this.axctButton5.Location = new System.Drawing.Point(199, 36);
            this.axctButton5.Name = "axctButton5";
            this.axctButton5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctButton5.OcxState")));
            this.axctButton5.Size = new System.Drawing.Size(40, 40);
            this.axctButton5.TabIndex = 12;
            // 
            // axctButton6
            // 
            this.axctButton6.Location = new System.Drawing.Point(245, 36);
            this.axctButton6.Name = "axctButton6";
            this.axctButton6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctButton6.OcxState")));
            this.axctButton6.Size = new System.Drawing.Size(40, 40);
            this.axctButton6.TabIndex = 13;
            // 
            // ShapesDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 128);
            this.ControlBox = false;
            this.Controls.Add(this.axctButton6);
            this.Controls.Add(this.axctButton5);
            this.Controls.Add(this.axctButton4);
            this.Controls.Add(this.axctButton3);
            this.Controls.Add(this.axctButton2);
            this.Controls.Add(this.axctButton1);
            this.Controls.Add(this.ManTb);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShapesDlg";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.axctButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axctButton6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ManTb;
        private AxCTBUTTONLib.AxctButton axctButton1;
        private AxCTBUTTONLib.AxctButton axctButton2;
        private AxCTBUTTONLib.AxctButton axctButton3;
        private AxCTBUTTONLib.AxctButton axctButton4;
        private AxCTBUTTONLib.AxctButton axctButton5;
        private AxCTBUTTONLib.AxctButton axctButton6;
    }
}
