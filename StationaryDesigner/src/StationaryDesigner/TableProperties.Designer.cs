namespace StationaryDesigner
{
    partial class TableProperties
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.BoarderCb = new System.Windows.Forms.ComboBox();
            this.LineWidthNum = new System.Windows.Forms.NumericUpDown();
            this.TopNum = new System.Windows.Forms.NumericUpDown();
            this.BottomNum = new System.Windows.Forms.NumericUpDown();
            this.LeftNum = new System.Windows.Forms.NumericUpDown();
            this.RightNum = new System.Windows.Forms.NumericUpDown();
            this.BordColB = new System.Windows.Forms.Button();
            this.BackColB = new System.Windows.Forms.Button();
            this.OkB = new System.Windows.Forms.Button();
            this.CancelB = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.LineWidthNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightNum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Borders";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Line width";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Border colour";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Back colour";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Top";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Bottom";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "Left";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.TabIndex = 14;
            this.label8.Text = "Right";
            // 
            // BoarderCb
            // 
            this.BoarderCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoarderCb.Items.AddRange(new object[] {
            "None",
            "Frame",
            "All cells",
            "This cell"});
            this.BoarderCb.Location = new System.Drawing.Point(100, 12);
            this.BoarderCb.Name = "BoarderCb";
            this.BoarderCb.Size = new System.Drawing.Size(100, 21);
            this.BoarderCb.TabIndex = 1;
            // 
            // LineWidthNum
            // 
            this.LineWidthNum.Location = new System.Drawing.Point(100, 41);
            this.LineWidthNum.Name = "LineWidthNum";
            this.LineWidthNum.Size = new System.Drawing.Size(60, 20);
            this.LineWidthNum.TabIndex = 3;
            this.LineWidthNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // TopNum
            // 
            this.TopNum.Location = new System.Drawing.Point(100, 125);
            this.TopNum.Name = "TopNum";
            this.TopNum.Size = new System.Drawing.Size(60, 20);
            this.TopNum.TabIndex = 9;
            this.TopNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // BottomNum
            // 
            this.BottomNum.Location = new System.Drawing.Point(100, 153);
            this.BottomNum.Name = "BottomNum";
            this.BottomNum.Size = new System.Drawing.Size(60, 20);
            this.BottomNum.TabIndex = 11;
            this.BottomNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // LeftNum
            // 
            this.LeftNum.Location = new System.Drawing.Point(100, 181);
            this.LeftNum.Name = "LeftNum";
            this.LeftNum.Size = new System.Drawing.Size(60, 20);
            this.LeftNum.TabIndex = 13;
            this.LeftNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // RightNum
            // 
            this.RightNum.Location = new System.Drawing.Point(100, 209);
            this.RightNum.Name = "RightNum";
            this.RightNum.Size = new System.Drawing.Size(60, 20);
            this.RightNum.TabIndex = 15;
            this.RightNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // BordColB
            // 
            this.BordColB.BackColor = System.Drawing.Color.Black;
            this.BordColB.Location = new System.Drawing.Point(100, 66);
            this.BordColB.Name = "BordColB";
            this.BordColB.Size = new System.Drawing.Size(75, 23);
            this.BordColB.TabIndex = 5;
            this.BordColB.Text = "";
            this.BordColB.UseVisualStyleBackColor = false;
            // 
            // BackColB
            // 
            this.BackColB.BackColor = System.Drawing.Color.White;
            this.BackColB.Location = new System.Drawing.Point(100, 94);
            this.BackColB.Name = "BackColB";
            this.BackColB.Size = new System.Drawing.Size(75, 23);
            this.BackColB.TabIndex = 7;
            this.BackColB.Text = "";
            this.BackColB.UseVisualStyleBackColor = false;
            // 
            // OkB
            // 
            this.OkB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkB.Location = new System.Drawing.Point(12, 244);
            this.OkB.Name = "OkB";
            this.OkB.Size = new System.Drawing.Size(75, 23);
            this.OkB.TabIndex = 16;
            this.OkB.Text = "OK";
            this.OkB.UseVisualStyleBackColor = true;
            // 
            // CancelB
            // 
            this.CancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelB.Location = new System.Drawing.Point(100, 244);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new System.Drawing.Size(75, 23);
            this.CancelB.TabIndex = 17;
            this.CancelB.Text = "Cancel";
            this.CancelB.UseVisualStyleBackColor = true;
            this.BordColB.Click += new System.EventHandler(this.ColB_Click);
            this.BackColB.Click += new System.EventHandler(this.ColB_Click);
            // 
            // TableProperties
            // 
            this.AcceptButton = this.OkB;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelB;
            this.ClientSize = new System.Drawing.Size(214, 279);
            this.Controls.Add(this.CancelB);
            this.Controls.Add(this.OkB);
            this.Controls.Add(this.BackColB);
            this.Controls.Add(this.BordColB);
            this.Controls.Add(this.RightNum);
            this.Controls.Add(this.LeftNum);
            this.Controls.Add(this.BottomNum);
            this.Controls.Add(this.TopNum);
            this.Controls.Add(this.LineWidthNum);
            this.Controls.Add(this.BoarderCb);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Table Properties";
            ((System.ComponentModel.ISupportInitialize)(this.LineWidthNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox BoarderCb;
        private System.Windows.Forms.NumericUpDown LineWidthNum;
        private System.Windows.Forms.NumericUpDown TopNum;
        private System.Windows.Forms.NumericUpDown BottomNum;
        private System.Windows.Forms.NumericUpDown LeftNum;
        private System.Windows.Forms.NumericUpDown RightNum;
        private System.Windows.Forms.Button BordColB;
        private System.Windows.Forms.Button BackColB;
        private System.Windows.Forms.Button OkB;
        private System.Windows.Forms.Button CancelB;
    }
}
