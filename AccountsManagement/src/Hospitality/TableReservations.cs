/*
 * Shows and edits table reservations for one date, restaurant and table, as a grid of half-hour
 * time slots. The constructor fills the company, region, branch and restaurant pickers while
 * LoadFlg is 1, so their change handlers only record keys and do not touch the grid. When the grid
 * first draws, SetGrid builds the time rows for restaurant 0 and LoadGrid fills them from the
 * cached list HostCommon.HTR, filtered by date, keys, table and restaurant. Later picker changes
 * clear and reload the grid. Update writes rows through SQL text and Delete sets a row's status to
 * 9; both then reload the cache for the company.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Drawing.Printing;

namespace AccountsManagement.Hospitality
{
	public class TableReservations : System.Windows.Forms.Form
	{
		/// <summary>
		/// Company, region and branch keys taken from the pickers; used to filter the cache and
		/// written into every saved reservation.
		/// </summary>
		private int CmpKey;
		private int RgnKey;
		private int BrnKey;
		/// <summary>
		/// While 1, the selection handlers store their key or index but return before clearing or
		/// loading the grid.
		/// </summary>
		private int LoadFlg = 0;
		/// <summary>
		/// Zero-based index of mRest (0 to 2), stored as the reservation's restaurant.
		/// </summary>
		private int CurRest;
		/// <summary>
		/// Zero-based index of mTables, so "Table 1" is stored as 0.
		/// </summary>
		private int CurTable;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.DateTimePicker mDate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button bUpdate;
		private System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox mTables;
		private System.Windows.Forms.ComboBox mRest;
		private System.Windows.Forms.Label label5;
		private AxCTGRIDLib.AxctGrid mGrid1;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bDelete;
		public TableReservations()
		{
			this.InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            this.LoadFlg = 1;

            if (GeneralLedger.GlCommon.GLP.RgnText != "") mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            if (GeneralLedger.GlCommon.GLP.BrnText != "") mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            // PrgUsage 0 hides region and branch, 1 hides branch and 2 hides region; when isBranch
            // is 1 the picker left showing is also disabled.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                switch (GeneralLedger.GlCommon.GLP.PrgUsage)
                {
                    case 1:
                        mBrnTxt.Visible = false;
                        mBrn.Visible = false;
                        mRgn.Enabled = false;
                        mRgnTxt.Enabled = false;
                        break;
                    case 2:
                        mRgnTxt.Visible = false;
                        mRgn.Visible = false;
                        mBrn.Enabled = false;
                        mBrnTxt.Enabled = false;
                        break;
                }
            }
            else
            {
                switch (GeneralLedger.GlCommon.GLP.PrgUsage)
                {
                    case 1:
                        mBrnTxt.Visible = false;
                        mBrn.Visible = false;
                        break;
                    case 2:
                        mRgnTxt.Visible = false;
                        mRgn.Visible = false;
                        break;
                }
            }

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // An unmatched branch prefix falls back to the first branch; the region picker has
                // no such fallback.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }

            mDate.Value = Common.PRG.GlobalDate;
            mRest.Items.Add(HostCommon.HDF.ResturantName1);
            mRest.Items.Add(HostCommon.HDF.ResturantName2);
            mRest.Items.Add(HostCommon.HDF.ResturantName3);
            // This fires mRest_SelectedIndexChanged, which sets CurRest but returns on LoadFlg;
            // the rows are built later in mGrid1_FirstDraw.
            mRest.SelectedIndex = 0;
            CurTable = 0;
            CurRest = 0;
            this.LoadFlg = 0;
        }
		/// <summary>
		/// Blanks the name, cell number, people and key columns of every row but keeps the time
		/// rows and their styles, for changes that keep the same slot layout.
		/// </summary>
		private void Clear()
		{
			int	d, e = mGrid1.ItemCount();
			for (d = 0; d < e; d++)
			{
				mGrid1.set_CellText(d, (short)1, "");
				mGrid1.set_CellText(d, (short)2, "");
				mGrid1.set_CellValue(d, (short)3, 0);
				mGrid1.set_CellValue(d, (short)4, 0);
			}
		}
		/// <summary>
		/// Rebuilds the time rows and table list for restaurant index rest; 1 and 2 pick the second
		/// and third settings, and any other value uses the first.
		/// </summary>
		private void SetGrid(int rest)
		{
			int d,e, f;
			string txt;
			DateTime Start = HostCommon.HDF.ResOpen1;
			DateTime End = HostCommon.HDF.ResClose1;
			mGrid1.ClearItems();
			e = HostCommon.HDF.NoTables1;
			Start = HostCommon.HDF.ResOpen1;
			End = HostCommon.HDF.ResClose1;
			if (rest == 1)
			{
				e = HostCommon.HDF.NoTables2;
				Start = HostCommon.HDF.ResOpen2;
				End = HostCommon.HDF.ResClose2;
			}
			if (rest == 2)
			{
				e = HostCommon.HDF.NoTables3;
				Start = HostCommon.HDF.ResOpen3;
				End = HostCommon.HDF.ResClose3;
			}
			// A close earlier than the open, e.g. open 18:00 and close 02:00, moves the close to
			// the next day so the loop crosses midnight.
			if (Start > End) End = End.AddDays(1);
			mTables.Items.Clear();
			for (d = 1; d <= e; d++)
			{
				txt = "Table " + d.ToString();
				mTables.Items.Add(txt);
			}
			// Left unselected if the restaurant has no tables, because the list is then empty.
			if (mTables.Items.Count > 0) mTables.SelectedIndex = 0;
			// Rows run from one hour before opening to one hour after closing in 30-minute steps;
			// open 12:00 and close 14:00 give 11:00 to 15:00, nine rows.
			for (DateTime tim = Start.AddHours(-1); tim <= End.AddHours(1); tim = tim.AddMinutes(30))
			{
				txt = tim.ToString("HH:mm");
				d = mGrid1.AddItem(txt);
				mGrid1.set_CellStyle(d, (short)1, (short)2);
				mGrid1.set_CellStyle(d, (short)2, (short)2);
				mGrid1.set_CellStyle(d, (short)3, (short)2);
				// Only slots strictly within 30 minutes of the open and close get style 3; with
				// 12:00 to 14:00, 11:30 and 14:30 keep style 2.
				if (tim > Start.AddMinutes(-30) && tim < End.AddMinutes(30))
				{
					mGrid1.set_CellStyle(d, (short)1, (short)3);
					mGrid1.set_CellStyle(d, (short)2, (short)3);
					mGrid1.set_CellStyle(d, (short)3, (short)3);
				}
			}
			DateTime dat = DateTime.Now;
			// Picks the row for the current time: minutes since midnight, plus 60 for the hour
			// before opening, less the opening minutes, over 30. At 13:10 with open 12:00: (790 +
			// 60 - 720) / 30 = 4, the 13:00 row.
			f = (dat.Hour * 60) + dat.Minute + 60;
			f = (f - (Start.Hour * 60)) / 30;
			mGrid1.Selected = f;
		}
		private void mDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.LoadFlg == 1) return;
			Clear();
			LoadGrid();
		}
		/// <summary>
		/// Does not clear first, so callers run Clear or SetGrid before it. A reservation whose
		/// HH:mm has no row, such as 12:15, is skipped, and of two in one slot the later in the
		/// list wins.
		/// </summary>
		private void LoadGrid()
		{
			string Time;
			int d;
			foreach(HostTableRes row in HostCommon.HTR)
			{
				if (row.RevDateTime.Date==mDate.Value.Date && row.CmpKey==CmpKey && row.RgnKey==RgnKey && row.BrnKey==BrnKey && row.Table== CurTable && row.Resturant== CurRest)
				{
					Time = row.RevDateTime.ToString("HH:mm");
					d = GetTimeRow(Time);
					if (d > -1)
					{
						mGrid1.set_CellText(d, (short)1, row.Name);
						mGrid1.set_CellText(d, (short)2, row.CellNo);
						mGrid1.set_CellValue(d, (short)3, row.NoPeople);
						mGrid1.set_CellValue(d, (short)4, row.Key);
					}
				}
			}
		}
		/// <summary>
		/// Returns the first row whose time label in column 0 equals Time, or -1.
		/// </summary>
		private int GetTimeRow(string Time)
		{
			int d, e = mGrid1.ItemCount();
			for (d = 0; d < e; d++)
			{
				if (mGrid1.get_CellText(d, (short)0) == Time) return d;
			}
			return -1;
		}
		private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The key is stored even during loading so the filter is set before the first draw.
			if ((sender as System.Windows.Forms.ComboBox).SelectedValue == null) return;
			var val = (sender as System.Windows.Forms.ComboBox).SelectedValue.ToString();
			RgnKey = Convert.ToInt32(val);

			if (this.LoadFlg == 1) return;
			
			Clear();
			LoadGrid();
		}
		
		private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			var Gb = sender as System.Windows.Forms.ComboBox;
			if (Gb.SelectedValue != null)
			{
				var val = Gb.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(val);

				if (this.LoadFlg == 1) return;

				Clear();
				LoadGrid();
			}
		}
		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			var val = (sender as System.Windows.Forms.ComboBox).SelectedValue.ToString();
			CmpKey = Convert.ToInt32(val);

			if (this.LoadFlg == 1) return;

			Clear();
			LoadGrid();
		}
		private void mGrid1_FirstDraw(object sender, System.EventArgs e)
		{
			// A zero width hides column 4, which holds each row's reservation key for Update and
			// Delete.
			mGrid1.set_ColumnWidth((short)4, (short)0);
			SetGrid(0);
			LoadGrid();
		}
		private void bDelete_Click(object sender, System.EventArgs e)
		{
			int Sel = mGrid1.Selected;
			// Key 0 means the slot was never saved, so only the cells are cleared.
			int key = (int)mGrid1.get_CellValue(Sel, (short)4);
			if (key > 0)
			{
                // On a failed write (-1) the method returns and the row keeps showing.
                if (DbApi.WriteToDBUp("UPDATE hosttableres SET HostTableRes_Status=9 WHERE HostTableRes_UKey=" + key.ToString()) == -1) return;
                HostCommon.LoadTabelReservations(CmpKey);
			}
			mGrid1.set_CellText(Sel, (short)1, "");
			mGrid1.set_CellText(Sel, (short)2, "");
			mGrid1.set_CellValue(Sel, (short)3, 0);
			mGrid1.set_CellValue(Sel, (short)4, 0);
		}
		private void mRest_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurRest = mRest.SelectedIndex;
			if (this.LoadFlg == 1) return;
			// Restaurants differ in hours and tables, so the rows and table list are rebuilt, not
			// just cleared.
			SetGrid(CurRest);
			LoadGrid();
		}
		private void mTables_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurTable = mTables.SelectedIndex;
			if (this.LoadFlg == 1) return;
			Clear();
			LoadGrid();
		}
		/// <summary>
		/// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal,
		/// e.g. O'Neil becomes O''Neil; null passes through.
		/// </summary>
		private static string SqlText(string s)
		{
			if (s == null) return s;
			return s.Replace("\\", "\\\\").Replace("'", "''");
		}
		private void bUpdate_Click(object sender, System.EventArgs e)
		{
			int d, f, n;
			string Time, txtDate, txtName, txtCell;
			// Commits the cell being edited so its value is read below.
			mGrid1.CommitEdit();
			int np = mGrid1.ItemCount();
			for (d = 0; d < np; d++)
			{
				Time = mGrid1.get_CellText(d, (short)0);
				// Hours come from characters 0-1 and minutes from 3-4 of the HH:mm label, joined
				// with the picked date.
				int h = Convert.ToInt32(Time.Substring(0, 2));
				int m = Convert.ToInt32(Time.Substring(3, 2));
				txtDate = MyTime.GetStringFullDate(new System.DateTime(mDate.Value.Year, mDate.Value.Month, mDate.Value.Day, h, m, 0));
				txtName = mGrid1.get_CellText(d, (short)1);
				txtCell = mGrid1.get_CellText(d, (short)2);
				f = (int)mGrid1.get_CellValue(d, (short)3);
				n = (int)mGrid1.get_CellValue(d, (short)4);
				// Key 0 with a name inserts and a key above 0 with a name updates every column;
				// rows with an empty name are skipped. A failed write stops the loop, leaving
				// earlier rows written and the cache not reloaded.
				if (n == 0 && txtName != "" && DbApi.WriteToDBIns("INSERT INTO hosttableres (HostTableRes_Name,HostTableRes_CellNo,HostTableRes_DateTime,HostTableRes_NoPeople,HostTableRes_Resturant,HostTableRes_Table,HostTableRes_CmpKey, HostTableRes_RgnKey,HostTableRes_BrnKey) VALUES ('" + SqlText(txtName) + "','" + SqlText(txtCell) + "','" + txtDate + "'," + f.ToString() + "," + CurRest.ToString() + "," + CurTable.ToString() + "," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ")", "hosttableres") == 0) return;
				if (n > 0 && txtName != "" && DbApi.WriteToDBUp("UPDATE hosttableres SET HostTableRes_Name='" + SqlText(txtName) + "',HostTableRes_CellNo='" + SqlText(txtCell) + "',HostTableRes_DateTime='" + txtDate + "',HostTableRes_NoPeople=" + f.ToString() + ",HostTableRes_Resturant=" + CurRest.ToString() + ",HostTableRes_Table=" + CurTable.ToString() + ",HostTableRes_CmpKey=" + CmpKey.ToString() + ",HostTableRes_RgnKey=" + RgnKey.ToString() + ",HostTableRes_BrnKey=" + BrnKey.ToString() + " WHERE HostTableRes_UKey=" + n.ToString()) == -1) return;
			}
			// Reloading gives new rows their keys in column 4; without it a second Update would
			// insert them again.
			HostCommon.LoadTabelReservations(CmpKey);
			Clear();
			LoadGrid();
		}
		private void bPrint_Click(object sender, System.EventArgs e)
		{
			// The title uses the picker texts and the date as dd/MM/yyyy; the button is labelled
			// Export.
			string txt = "Table Reservations For Table " + mTables.Text + " in Resturant " + mRest.Text + " for " + mDate.Value.ToString("dd/MM/yyyy");
			Common.PrintGrid(mGrid1, txt);
		}
		private void bClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Lays out the controls and wires their handlers; mCmp and its label are hidden, so the
		/// company comes from the current program setting.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableReservations));
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mDate = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.bUpdate = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.mTables = new System.Windows.Forms.ComboBox();
			this.mRest = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.bPrint = new System.Windows.Forms.Button();
			this.bDelete = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(97, 5);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 121;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(30, 9);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(51, 13);
			this.label26.TabIndex = 120;
			this.label26.Text = "Company";
			this.label26.Visible = false;
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(210, 5);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 125;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(162, 9);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 124;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(333, 5);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 123;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(275, 9);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 122;
			this.mRgnTxt.Text = "Region";
			// 
			// mDate
			// 
			this.mDate.CustomFormat = "dd/MM/yyyy";
			this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mDate.Location = new System.Drawing.Point(180, 65);
			this.mDate.Name = "mDate";
			this.mDate.Size = new System.Drawing.Size(114, 20);
			this.mDate.TabIndex = 127;
			this.mDate.ValueChanged += new System.EventHandler(this.mDate_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(127, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 132;
			this.label3.Text = "Date";
			// 
			// bUpdate
			// 
			this.bUpdate.Location = new System.Drawing.Point(339, 484);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new System.Drawing.Size(69, 23);
			this.bUpdate.TabIndex = 133;
			this.bUpdate.Text = "Update";
			this.bUpdate.UseVisualStyleBackColor = true;
			this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(175, 484);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(69, 23);
			this.bClose.TabIndex = 134;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(224, 39);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 13);
			this.label4.TabIndex = 135;
			this.label4.Text = "Table";
			// 
			// mTables
			// 
			this.mTables.FormattingEnabled = true;
			this.mTables.Location = new System.Drawing.Point(277, 35);
			this.mTables.Name = "mTables";
			this.mTables.Size = new System.Drawing.Size(121, 21);
			this.mTables.TabIndex = 136;
			this.mTables.SelectedIndexChanged += new System.EventHandler(this.mTables_SelectedIndexChanged);
			// 
			// mRest
			// 
			this.mRest.FormattingEnabled = true;
			this.mRest.Location = new System.Drawing.Point(85, 35);
			this.mRest.Name = "mRest";
			this.mRest.Size = new System.Drawing.Size(121, 21);
			this.mRest.TabIndex = 138;
			this.mRest.SelectedIndexChanged += new System.EventHandler(this.mRest_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(22, 39);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 13);
			this.label5.TabIndex = 137;
			this.label5.Text = "Resturant";
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(12, 94);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(396, 375);
			this.mGrid1.TabIndex = 139;
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(257, 484);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(69, 23);
			this.bPrint.TabIndex = 140;
			this.bPrint.Text = "Export";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bDelete
			// 
			this.bDelete.Location = new System.Drawing.Point(12, 484);
			this.bDelete.Name = "bDelete";
			this.bDelete.Size = new System.Drawing.Size(69, 23);
			this.bDelete.TabIndex = 141;
			this.bDelete.Text = "Delete";
			this.bDelete.UseVisualStyleBackColor = true;
			this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
			// 
			// TableReservations
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(421, 517);
			this.Controls.Add(this.bDelete);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.mRest);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.mTables);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bUpdate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mDate);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label26);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TableReservations";
			this.Text = "Table Reservations";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
