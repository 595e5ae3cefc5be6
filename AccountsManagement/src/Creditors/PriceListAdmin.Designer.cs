namespace AccountsManagement.Creditors
{
    partial class PriceListAdmin
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.TextBox mName;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mOurCode;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bDelete;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceListAdmin));
            this.bClient = new System.Windows.Forms.Button();
            this.mName = new System.Windows.Forms.TextBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.mCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mPrice = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mOurCode = new System.Windows.Forms.TextBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(12, 12);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 0;
            this.bClient.Text = "Supplier";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(95, 13);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(315, 20);
            this.mName.TabIndex = 1;
            this.mName.ReadOnly = true;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 45);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(866, 400);
            this.mGrid1.TabIndex = 2;
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 458);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Code";
            // 
            // mCode
            // 
            this.mCode.Location = new System.Drawing.Point(50, 455);
            this.mCode.Name = "mCode";
            this.mCode.Size = new System.Drawing.Size(110, 20);
            this.mCode.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 458);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Description";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(240, 455);
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(250, 20);
            this.mDesc.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(500, 458);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Price";
            // 
            // mPrice
            // 
            this.mPrice.Location = new System.Drawing.Point(540, 455);
            this.mPrice.Name = "mPrice";
            this.mPrice.Size = new System.Drawing.Size(90, 20);
            this.mPrice.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(640, 458);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Our Code";
            // 
            // mOurCode
            // 
            this.mOurCode.Location = new System.Drawing.Point(700, 455);
            this.mOurCode.Name = "mOurCode";
            this.mOurCode.Size = new System.Drawing.Size(110, 20);
            this.mOurCode.TabIndex = 10;
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(615, 503);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(80, 23);
            this.bSave.TabIndex = 11;
            this.bSave.Text = "Save";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(705, 503);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(80, 23);
            this.bDelete.TabIndex = 12;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(798, 503);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(80, 23);
            this.bClose.TabIndex = 13;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // PriceListAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 542);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.mOurCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mPrice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PriceListAdmin";
            this.Text = "Supplier Price List";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
