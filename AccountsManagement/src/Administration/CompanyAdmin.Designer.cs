using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Administration
{
	public partial class CompanyAdmin
	{
		/// <summary>
		/// Lists the companies: column 0 the name, 1 the prefix, 2 the hidden GLCompany_UKey; the
		/// trailing blank row takes a new company. The current company shows as head office.
		/// </summary>
		private void mGrid1_FirstDraw(object sender, EventArgs e)
		{
			int x;
			mGrid1.set_ColumnWidth(2, 0);
			DataTable r = DbApi.LoadDbResultsDt("SELECT GLCompany_UKey,GLCompany_Name,GLCompany_Prefix FROM glcompany ORDER BY GLCompany_Key");
			foreach (DataRow row in r.Rows)
			{
				int key = Convert.ToInt32(row["GLCompany_UKey"].ToString());
				if (key == Common.PRG.CurCmpKey)
				{
					HOKey = key;
					mCompHO.Text = row["GLCompany_Name"].ToString();
					mPrefix.Text = row["GLCompany_Prefix"].ToString();
				}
				x = mGrid1.AddItem(row["GLCompany_Name"].ToString());
				mGrid1.set_CellText(x, 1, row["GLCompany_Prefix"].ToString());
				mGrid1.set_CellValue(x, 2, key);
			}
			mGrid1.Append();
		}

		/// <summary>
		/// Gives a new company its own gldefaults, pawnpref, servpref and clubpref rows, which
		/// bUpdate_Click then fills from the preferences loaded for the current company.
		/// </summary>
		private void Update_DefData(int CmpKey)
		{
			try
			{
				using (MySqlConnection conn = new MySqlConnection(Common.ConStr))
				{
					conn.Open();
					foreach (string sql in new[] { "INSERT INTO gldefaults (GLDefaults_CmpKey) VALUES (@CmpKey)", "INSERT INTO pawnpref (PawnPref_CmpKey) VALUES (@CmpKey)",
						"INSERT INTO servpref (ServPref_CmpKey) VALUES (@CmpKey)", "INSERT INTO clubpref (ClubPref_CmpKey) VALUES (@CmpKey)" })
					{
						MySqlCommand cmd = new MySqlCommand(sql, conn);
						cmd.Parameters.AddWithValue("@CmpKey", CmpKey);
						cmd.ExecuteNonQuery();
					}
				}
			}
			catch (MySqlException ex)
			{
				Common.mMessageBox(ex.Message, "ERROR", 2);
			}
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
			this.bUpdate = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.mCompHO = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.mPrefix = new System.Windows.Forms.TextBox();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 20);
			this.label1.Text = "Head Office";
			// 
			// mCompHO
			// 
			this.mCompHO.Location = new System.Drawing.Point(90, 12);
			this.mCompHO.Name = "mCompHO";
			this.mCompHO.ReadOnly = true;
			this.mCompHO.Size = new System.Drawing.Size(255, 20);
			this.mCompHO.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 20);
			this.label2.Text = "Prefix";
			// 
			// mPrefix
			// 
			this.mPrefix.Location = new System.Drawing.Point(90, 38);
			this.mPrefix.Name = "mPrefix";
			this.mPrefix.ReadOnly = true;
			this.mPrefix.Size = new System.Drawing.Size(60, 20);
			this.mPrefix.TabIndex = 2;
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(12, 70);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.Size = new System.Drawing.Size(333, 330);
			this.mGrid1.TabIndex = 3;
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
			// 
			// bUpdate
			// 
			this.bUpdate.Location = new System.Drawing.Point(270, 414);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new System.Drawing.Size(75, 23);
			this.bUpdate.TabIndex = 4;
			this.bUpdate.Text = "Update";
			this.bUpdate.UseVisualStyleBackColor = true;
			this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
			// 
			// CompanyAdmin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(360, 450);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.mPrefix);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mCompHO);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bUpdate);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CompanyAdmin";
			this.Text = "Company Administration";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
