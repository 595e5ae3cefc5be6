namespace AccountsManagement.Stock
{
    partial class LoadStockSerialNo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadStockSerialNo));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mStCode = new System.Windows.Forms.TextBox();
            this.mStName = new System.Windows.Forms.TextBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mQty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stock Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "StockName";
            // 
            // mStCode
            // 
            this.mStCode.Location = new System.Drawing.Point(88, 13);
            this.mStCode.Name = "mStCode";
            this.mStCode.Size = new System.Drawing.Size(100, 20);
            this.mStCode.TabIndex = 2;
            this.mStCode.Leave += new System.EventHandler(this.mStCode_Leave);
            // 
            // mStName
            // 
            this.mStName.Location = new System.Drawing.Point(93, 38);
            this.mStName.Name = "mStName";
            this.mStName.ReadOnly = true;
            this.mStName.Size = new System.Drawing.Size(224, 20);
            this.mStName.TabIndex = 3;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(15, 78);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(302, 338);
            this.mGrid1.TabIndex = 4;
            this.mGrid1.FirstDraw += new System.EventHandler(this.axctGrid1_FirstDraw);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(176, 422);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 5;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(83, 422);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 6;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mQty
            // 
            this.mQty.Location = new System.Drawing.Point(260, 13);
            this.mQty.Name = "mQty";
            this.mQty.ReadOnly = true;
            this.mQty.Size = new System.Drawing.Size(57, 20);
            this.mQty.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Quantity";
            // 
            // LoadStockSerialNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(335, 455);
            this.Controls.Add(this.mQty);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mStName);
            this.Controls.Add(this.mStCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadStockSerialNo";
            this.Text = "Load Stock Serial Numbers";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mStCode;
        private System.Windows.Forms.TextBox mStName;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.TextBox mQty;
        private System.Windows.Forms.Label label3;
    }
}
