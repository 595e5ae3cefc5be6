namespace StationaryDesigner
{
    partial class TableDlg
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.RowsNum = new System.Windows.Forms.NumericUpDown();
            this.ColsNum = new System.Windows.Forms.NumericUpDown();
            this.InsertB = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.RowsNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColsNum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Rows";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Columns";
            // 
            // RowsNum
            // 
            this.RowsNum.Location = new System.Drawing.Point(80, 14);
            this.RowsNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.RowsNum.Name = "RowsNum";
            this.RowsNum.Size = new System.Drawing.Size(60, 20);
            this.RowsNum.TabIndex = 1;
            this.RowsNum.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // ColsNum
            // 
            this.ColsNum.Location = new System.Drawing.Point(80, 42);
            this.ColsNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ColsNum.Name = "ColsNum";
            this.ColsNum.Size = new System.Drawing.Size(60, 20);
            this.ColsNum.TabIndex = 3;
            this.ColsNum.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // InsertB
            // 
            this.InsertB.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.InsertB.Location = new System.Drawing.Point(12, 76);
            this.InsertB.Name = "InsertB";
            this.InsertB.Size = new System.Drawing.Size(75, 23);
            this.InsertB.TabIndex = 4;
            this.InsertB.Text = "Insert";
            this.InsertB.UseVisualStyleBackColor = true;
            // 
            // CancelB
            // 
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Location = new System.Drawing.Point(93, 76);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 23);
            this.CancelB.TabIndex = 5;
            this.CancelB.Text = "Cancel";
            this.CancelB.UseVisualStyleBackColor = true;
            // 
            // TableDlg
            // 
            this.AcceptButton = this.InsertB;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelB;
            this.ClientSize = new System.Drawing.Size(182, 111);
            this.Controls.Add(this.CancelB);
            this.Controls.Add(this.InsertB);
            this.Controls.Add(this.ColsNum);
            this.Controls.Add(this.RowsNum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Table";
            ((System.ComponentModel.ISupportInitialize)(this.RowsNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColsNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown RowsNum;
        private System.Windows.Forms.NumericUpDown ColsNum;
        private System.Windows.Forms.Button InsertB;
        private System.Windows.Forms.Button CancelB;
    }
}
