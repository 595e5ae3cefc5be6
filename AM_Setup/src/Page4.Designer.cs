namespace AM_Setup
{
    partial class Page4
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.mFrameWorkTxt = new System.Windows.Forms.TextBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.MySqlTxt = new System.Windows.Forms.TextBox();
            this.PrgTxt = new System.Windows.Forms.TextBox();
            this.RegPrgTxt = new System.Windows.Forms.TextBox();
            this.CrDbTxt = new System.Windows.Forms.TextBox();
            this.DoDefTxt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Installing the Application";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 86);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(97, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "Installing Mysql";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(12, 125);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(127, 17);
            this.checkBox2.TabIndex = 3;
            this.checkBox2.Text = "Installing the Program";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(12, 164);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(141, 17);
            this.checkBox3.TabIndex = 5;
            this.checkBox3.Text = "Registering the Controls ";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(12, 203);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(132, 17);
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "Creating the Database";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(12, 242);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(146, 17);
            this.checkBox5.TabIndex = 9;
            this.checkBox5.Text = "Setting the default values";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // mFrameWorkTxt
            // 
            this.mFrameWorkTxt.Location = new System.Drawing.Point(191, 47);
            this.mFrameWorkTxt.Name = "mFrameWorkTxt";
            this.mFrameWorkTxt.ReadOnly = true;
            this.mFrameWorkTxt.Size = new System.Drawing.Size(352, 20);
            this.mFrameWorkTxt.TabIndex = 13;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(12, 47);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(162, 17);
            this.checkBox6.TabIndex = 12;
            this.checkBox6.Text = "Installing Dot Net Framework";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // MySqlTxt
            // 
            this.MySqlTxt.Location = new System.Drawing.Point(191, 86);
            this.MySqlTxt.Name = "MySqlTxt";
            this.MySqlTxt.ReadOnly = true;
            this.MySqlTxt.Size = new System.Drawing.Size(352, 20);
            this.MySqlTxt.TabIndex = 14;
            // 
            // PrgTxt
            // 
            this.PrgTxt.Location = new System.Drawing.Point(191, 125);
            this.PrgTxt.Name = "PrgTxt";
            this.PrgTxt.ReadOnly = true;
            this.PrgTxt.Size = new System.Drawing.Size(352, 20);
            this.PrgTxt.TabIndex = 15;
            // 
            // RegPrgTxt
            // 
            this.RegPrgTxt.Location = new System.Drawing.Point(191, 164);
            this.RegPrgTxt.Name = "RegPrgTxt";
            this.RegPrgTxt.ReadOnly = true;
            this.RegPrgTxt.Size = new System.Drawing.Size(352, 20);
            this.RegPrgTxt.TabIndex = 16;
            // 
            // CrDbTxt
            // 
            this.CrDbTxt.Location = new System.Drawing.Point(191, 201);
            this.CrDbTxt.Name = "CrDbTxt";
            this.CrDbTxt.ReadOnly = true;
            this.CrDbTxt.Size = new System.Drawing.Size(352, 20);
            this.CrDbTxt.TabIndex = 17;
            // 
            // DoDefTxt
            // 
            this.DoDefTxt.Location = new System.Drawing.Point(191, 242);
            this.DoDefTxt.Name = "DoDefTxt";
            this.DoDefTxt.ReadOnly = true;
            this.DoDefTxt.Size = new System.Drawing.Size(352, 20);
            this.DoDefTxt.TabIndex = 18;
            // 
            // Page4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 357);
            this.ControlBox = false;
            this.Controls.Add(this.DoDefTxt);
            this.Controls.Add(this.CrDbTxt);
            this.Controls.Add(this.RegPrgTxt);
            this.Controls.Add(this.PrgTxt);
            this.Controls.Add(this.MySqlTxt);
            this.Controls.Add(this.mFrameWorkTxt);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Page4";
            this.VisibleChanged += new System.EventHandler(this.Page4_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.TextBox mFrameWorkTxt;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.TextBox MySqlTxt;
        private System.Windows.Forms.TextBox PrgTxt;
        private System.Windows.Forms.TextBox RegPrgTxt;
        private System.Windows.Forms.TextBox CrDbTxt;
        private System.Windows.Forms.TextBox DoDefTxt;
    }
}
