namespace AccountsManagement.Debtors
{
    partial class DebtorSearch
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mSearch;
        private System.Windows.Forms.ComboBox mHow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker mDateFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker mDateTo;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bSearch;
        private System.Windows.Forms.Button bView;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebtorSearch));
            this.label3 = new System.Windows.Forms.Label();
            this.mSearch = new System.Windows.Forms.TextBox();
            this.mHow = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mDateTo = new System.Windows.Forms.DateTimePicker();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bSearch = new System.Windows.Forms.Button();
            this.bView = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Search";
            // 
            // mSearch
            // 
            this.mSearch.Location = new System.Drawing.Point(60, 13);
            this.mSearch.Name = "mSearch";
            this.mSearch.Size = new System.Drawing.Size(200, 20);
            this.mSearch.TabIndex = 1;
            // 
            // mHow
            // 
            this.mHow.FormattingEnabled = true;
            this.mHow.Location = new System.Drawing.Point(270, 13);
            this.mHow.Name = "mHow";
            this.mHow.Size = new System.Drawing.Size(150, 21);
            this.mHow.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(430, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "From";
            // 
            // mDateFrom
            // 
            this.mDateFrom.CustomFormat = "dd/MM/yyyy";
            this.mDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateFrom.Location = new System.Drawing.Point(465, 13);
            this.mDateFrom.Name = "mDateFrom";
            this.mDateFrom.Size = new System.Drawing.Size(110, 20);
            this.mDateFrom.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(585, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "To";
            // 
            // mDateTo
            // 
            this.mDateTo.CustomFormat = "dd/MM/yyyy";
            this.mDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTo.Location = new System.Drawing.Point(610, 13);
            this.mDateTo.Name = "mDateTo";
            this.mDateTo.Size = new System.Drawing.Size(110, 20);
            this.mDateTo.TabIndex = 6;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 49);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(866, 440);
            this.mGrid1.TabIndex = 7;
            // 
            // bSearch
            // 
            this.bSearch.Location = new System.Drawing.Point(550, 503);
            this.bSearch.Name = "bSearch";
            this.bSearch.Size = new System.Drawing.Size(75, 23);
            this.bSearch.TabIndex = 8;
            this.bSearch.Text = "Search";
            this.bSearch.UseVisualStyleBackColor = true;
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // bView
            // 
            this.bView.Location = new System.Drawing.Point(455, 503);
            this.bView.Name = "bView";
            this.bView.Size = new System.Drawing.Size(75, 23);
            this.bView.TabIndex = 9;
            this.bView.Text = "Reprint";
            this.bView.UseVisualStyleBackColor = true;
            this.bView.Click += new System.EventHandler(this.bView_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(265, 503);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 10;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // DebtorSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 542);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bView);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mDateTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDateFrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mHow);
            this.Controls.Add(this.mSearch);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DebtorSearch";
            this.Text = "Search Sales";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
