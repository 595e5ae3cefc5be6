/*
 * Edits the three system messages held in Common.GLD for the current company. The constructor
 * copies them into the text boxes. Update copies the text back, saves it to that company's pref
 * row, reloads the preferences and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using MimeKit;
using MailKit.Net.Smtp;
using MailKit.Net.Pop3;

namespace AccountsManagement.Administration
{
    //========================== System Messages ==================================
    public class SystemMessages : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mMess1;
        private System.Windows.Forms.TextBox mMess2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mMess3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bUpdate;

        public SystemMessages()
        {
            InitializeComponent();
           
            mMess1.Text = Common.GLD.SysMsg1;
            mMess2.Text = Common.GLD.SysMsg2;
            mMess3.Text = Common.GLD.SysMsg3;
          
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
                // The globals are set first because the SQL below is built from them.
                Common.GLD.SysMsg1 = mMess1.Text;
                Common.GLD.SysMsg2 = mMess2.Text;
                Common.GLD.SysMsg3 = mMess3.Text;

                // Each message is escaped with MySqlHelper.EscapeString before it goes between the
                // quotes.
                string sqlstr = ("UPDATE pref SET Pref_SysMsg1='" + MySqlHelper.EscapeString(Common.GLD.SysMsg1) + "',Pref_SysMsg2='" + MySqlHelper.EscapeString(Common.GLD.SysMsg2) +
                    "',Pref_SysMsg3='" + MySqlHelper.EscapeString(Common.GLD.SysMsg3) + "' WHERE Pref_CmpKey = " + Common.PRG.CurCmpKey.ToString());
                // The write result is not checked, so the reload and close follow whatever it
                // returns.
                DbApi.WriteToDBUp(sqlstr);
                Common.LoadPrgPrefs();
                this.Close();

        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemMessages));
            this.label1 = new System.Windows.Forms.Label();
            this.mMess1 = new System.Windows.Forms.TextBox();
            this.mMess2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mMess3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Message 1";
            // 
            // mMess1
            // 
            this.mMess1.Location = new System.Drawing.Point(16, 36);
            this.mMess1.Multiline = true;
            this.mMess1.Name = "mMess1";
            this.mMess1.Size = new System.Drawing.Size(327, 136);
            this.mMess1.TabIndex = 1;
            // 
            // mMess2
            // 
            this.mMess2.Location = new System.Drawing.Point(16, 201);
            this.mMess2.Multiline = true;
            this.mMess2.Name = "mMess2";
            this.mMess2.Size = new System.Drawing.Size(327, 136);
            this.mMess2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Message 1";
            // 
            // mMess3
            // 
            this.mMess3.Location = new System.Drawing.Point(16, 366);
            this.mMess3.Multiline = true;
            this.mMess3.Name = "mMess3";
            this.mMess3.Size = new System.Drawing.Size(327, 136);
            this.mMess3.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 343);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Message 1";
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(141, 511);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 6;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // SystemMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(356, 546);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mMess3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mMess2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mMess1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemMessages";
            this.Text = "System Messages";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
