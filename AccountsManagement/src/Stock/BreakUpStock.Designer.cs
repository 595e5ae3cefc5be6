namespace AccountsManagement.Stock
{
    partial class BreakUpStock
    {
        private System.ComponentModel.IContainer components = null;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bStock;
        private System.Windows.Forms.TextBox mCode;
        private System.Windows.Forms.Label mName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mQty;
        private System.Windows.Forms.Label label2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BreakUpStock));
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bClose = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bStock = new System.Windows.Forms.Button();
            this.mCode = new System.Windows.Forms.TextBox();
            this.mName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mQty = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bStock
            // 
            this.bStock.Location = new System.Drawing.Point(12, 12);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(75, 23);
            this.bStock.TabIndex = 0;
            this.bStock.Text = "Stock";
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // mCode
            // 
            this.mCode.Location = new System.Drawing.Point(93, 14);
            this.mCode.Name = "mCode";
            this.mCode.Size = new System.Drawing.Size(121, 20);
            this.mCode.TabIndex = 1;
            this.mCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCode_KeyDown);
            // 
            // mName
            // 
            this.mName.AutoSize = true;
            this.mName.Location = new System.Drawing.Point(225, 17);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(0, 13);
            this.mName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Quantity";
            // 
            // mQty
            // 
            this.mQty.Location = new System.Drawing.Point(93, 44);
            this.mQty.Name = "mQty";
            this.mQty.Size = new System.Drawing.Size(75, 20);
            this.mQty.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Breaks up into (F2 picks a stock item)";
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 96);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(560, 300);
            this.mGrid1.TabIndex = 6;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            this.mGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(416, 407);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 7;
            this.bSave.Text = "Save";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(497, 407);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 8;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // BreakUpStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(584, 442);
            this.Controls.Add(this.bStock);
            this.Controls.Add(this.mCode);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mQty);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BreakUpStock";
            this.Text = "Breakup Stock";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
