namespace Pos_Management
{
    partial class SellMenuItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellMenuItem));
            this.mMenus = new AxCTCOMBOLib.AxctCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mItems = new AxTreeViewLib.AxctTree();
            this.bPlace = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mMenus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItems)).BeginInit();
            this.SuspendLayout();
            // 
            // mMenus
            // 
            this.mMenus.Location = new System.Drawing.Point(145, 12);
            this.mMenus.Name = "mMenus";
            this.mMenus.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mMenus.OcxState")));
            this.mMenus.Size = new System.Drawing.Size(164, 23);
            this.mMenus.TabIndex = 0;
            this.mMenus.SelectEvent += new System.EventHandler(this.mMenus_SelectEvent);
            this.mMenus.FirstDraw += new System.EventHandler(this.mMenus_FirstDraw);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Menu";
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(16, 47);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(380, 167);
            this.mGrid1.TabIndex = 2;
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkGreen;
            this.label2.Location = new System.Drawing.Point(16, 221);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Double Click Item to Select";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkGreen;
            this.label3.Location = new System.Drawing.Point(16, 399);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Double Click Item to Remove";
            // 
            // mItems
            // 
            this.mItems.Location = new System.Drawing.Point(16, 243);
            this.mItems.Name = "mItems";
            this.mItems.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mItems.OcxState")));
            this.mItems.Size = new System.Drawing.Size(380, 148);
            this.mItems.TabIndex = 5;
            this.mItems.DblClick += new System.EventHandler(this.mItems_DblClick);
            this.mItems.FirstDraw += new System.EventHandler(this.mItems_FirstDraw);
            // 
            // bPlace
            // 
            this.bPlace.Location = new System.Drawing.Point(211, 431);
            this.bPlace.Name = "bPlace";
            this.bPlace.Size = new System.Drawing.Size(75, 23);
            this.bPlace.TabIndex = 6;
            this.bPlace.Text = "Place";
            this.bPlace.UseVisualStyleBackColor = true;
            this.bPlace.Click += new System.EventHandler(this.bPlace_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(122, 431);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 7;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // SellMenuItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 466);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPlace);
            this.Controls.Add(this.mItems);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mMenus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SellMenuItem";
            this.Text = "SellMenuItem";
            ((System.ComponentModel.ISupportInitialize)(this.mMenus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private AxCTCOMBOLib.AxctCombo mMenus;
        private System.Windows.Forms.Label label1;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private AxTreeViewLib.AxctTree mItems;
        private System.Windows.Forms.Button bPlace;
        private System.Windows.Forms.Button bClose;
    }
}
