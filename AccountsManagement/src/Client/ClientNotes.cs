/*
 * Records dated notes against a client or creditor account and lets them be edited or deleted. An
 * account is picked from the mClient combo, which is filled from the cached Common.CLN, or by
 * typing its number into mAccNo. Either way, ClientKey is set and the pawned items and the active
 * notes of that account are reloaded. Clicking a note copies its key into ItemKey and loads its
 * fields, which turns the next Update from an insert into an update. PawnGoodKey carries the
 * chosen pawned item into ClientNotes_ItemKey. A save resets the whole form, while a delete keeps
 * the account and refreshes only its note list.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace AccountsManagement.Client
{
    public class ClientNotes : System.Windows.Forms.Form
	{
        /// <summary>
        /// The account type that LoadClients and mAccNo_Leave filter on; both must use the same
        /// filter so combo indexes line up.
        /// </summary>
        int ClType;
        /// <summary>
        /// Key of the chosen account; 0 means none, and bUpdate refuses to save until one is
        /// picked.
        /// </summary>
        int ClientKey;
        int PawnGoodKey;
        /// <summary>
        /// Key of the note loaded from mNList; 0 means the next save inserts a new note.
        /// </summary>
        int ItemKey;
        /// <summary>
        /// 1 only while the constructor runs, so mClient_FirstDraw skips loading during that time.
        /// </summary>
        int LoadFlg;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label mClientTxt;
		private AxCTCOMBOLib.AxctCombo mClient;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox mAccNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker mDate;
		private System.Windows.Forms.DateTimePicker mRevDate;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker mTime;
		private System.Windows.Forms.Label mItemTxt;
		private AxCTCOMBOLib.AxctCombo mItem;
		private System.Windows.Forms.TextBox mDesc;
		private System.Windows.Forms.CheckBox mIncStat;
		private System.Windows.Forms.CheckBox mAlert;
		private System.Windows.Forms.Button bUpdate;
		public System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Button bDelete;
		private AxCTLISTLib.AxctList mNList;
		private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DateTimePicker mExpDate;
        private System.Windows.Forms.Label label5;
        public ClientNotes(int Type) { 
			InitializeComponent();
            LoadFlg = 1;
            SyteNix.SetTextCol(mClient);
            SyteNix.SetTextCol(mNList);
            SyteNix.SetTextCol(mItem);
            // When the first character of the access level is '0', Delete is hidden.
            if (Common.Level[0] == '0')
			{ 
				bDelete.Visible = false;
			}
			ClType = Type;
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
            {
                // In PAWN and GOLD programs the account list is always filtered to type 3,
                // whatever Type was passed. The captions below still follow Type.
                ClType = 3;
            }

            // All three keys start at 0, so the form opens ready for a new note with no account
            // chosen.
            ClientKey = 0;
			PawnGoodKey = 0;
            ItemKey = 0;
            mDate.Value = Common.PRG.GlobalDate;
            mRevDate.Value = Common.PRG.GlobalDate;  
			// Type 1 always hides the item picker; other types show it only in PAWN and GOLD
			// programs.
			if(Type == 1)
			{
				this.Text = "Creditor Notes";
				mClientTxt.Text = "Creditors";
				mClient.Text = "Creditors";
				mItem.Visible = false;
				mItemTxt.Visible = false;
			}
			else
			{
				this.Text = "Client Notes";
				mClientTxt.Text = "Clients";
                if (Common.PRG.PrgType != "PAWN" && Common.PRG.PrgType != "GOLD")
                {
                    mItem.Visible = false;
                    mItemTxt.Visible = false;
                }
			}
			mDate.Value = Common.PRG.GlobalDate;
			mRevDate.Value = Common.PRG.GlobalDate;
            // From here on, a FirstDraw of mClient fills the list with the final ClType.
            LoadFlg = 0;
		}
		/// <summary>
		/// how 0 also drops the chosen account, reloads the account combo and empties the item
		/// list; any other value keeps the account and its lists. mTime and mExpDate are left as
		/// they are in both cases.
		/// </summary>
		public void Clear(int how)
		{
			PawnGoodKey = 0;
            ItemKey = 0;
			mDate.Value = Common.PRG.GlobalDate;
			mRevDate.Value = Common.PRG.GlobalDate;
			mDesc.Text = "";
			mAlert.Checked = false;
			// After a reset, "Include in Statement" is checked and "Alert" is cleared, although
			// the designer starts Alert as checked.
			mIncStat.Checked = true;
			if(how == 0)
			{
				mClient.Text = "Clients";
				mNList.ClearList();
				ClientKey = 0;
				mAccNo.Text = "";
				LoadClients();
				mItem.ClearList();
			}
		}
		/// <summary>
		/// Filters Common.CLN as it stands, so the list shows accounts only as fresh as that cache.
		/// </summary>
		void LoadClients()
		{
			string Recordset="";
			mClient.ClearList();
			
			foreach(var Rec in Common.CLN)
			{
				// Shows only active accounts of the current type in the current company. Keys 1
				// and 2 are always left out.
				if(Rec.Type == ClType &&Rec.CmpKey == Common.PRG.CurCmpKey && Rec.Status == 0 && Rec.Key > 2)
				{
					// Each entry is "Name;AccountNo;Key". mClient_SelectEvent reads the key from
					// index 2 and the account number from index 1, so the field order must stay as
					// it is.
					Recordset = Rec.Name + ";"+Rec.AccountNo +";"+Rec.Key.ToString();
					mClient.AddItem(Recordset);
				}
			}
        }
		private void mClient_FirstDraw(System.Object sender, System.EventArgs e)
		{
			mClient.AddColumn("Name",180);
			mClient.AddColumn("AccNo",80);
			// The Key column has width 0, so it stays hidden but still travels with each row for
			// the select handler to parse.
			mClient.AddColumn("Key",0);
            // While the constructor is still running, LoadFlg is 1 and ClType may not yet hold its
            // final value, so loading here would filter on the wrong type.
            if (LoadFlg == 1)
            {
                return;
            }
            LoadClients();
		}
		private void mItem_FirstDraw(System.Object sender, System.EventArgs e)
		{
			LoadItems();
		}
		/// <summary>
		/// Runs on the item combo's first draw and again whenever the account changes, so the list
		/// always follows ClientKey.
		/// </summary>
		void LoadItems()
		{
			string Recordset;
			DataTable LoadTable= new System.Data.DataTable();
			
			mItem.ClearList();
			// Lists every pawned item recorded against the selected client. With ClientKey 0 it
			// runs before any client is picked. Each entry is "ItemCode;Key", and
			// mItem_SelectEvent and SetPawnItem read the key from index 1.
			LoadTable = DbApi.LoadDbResultsDt("SELECT PawnGoodsData_ItemCode,PawnGoodsData_Key FROM pawngoods,pawngoodsdata WHERE PawnGoodsData_PawnKey=PawnGoods_UKey AND PawnGoods_ClientKey="+ClientKey.ToString());
			foreach(DataRow Row in LoadTable.Rows)
			{
				Recordset = Row["PawnGoodsData_ItemCode"].ToString();
				Recordset = Recordset +";"+Row["PawnGoodsData_Key"].ToString();
				mItem.AddItem(Recordset);
			}
		}
		/// <summary>
		/// Notes come out oldest first. Column 1 holds the date and column 2 the time; for example,
		/// a time of 14:05 shows as "14:05".
		/// </summary>
		void LoadNotes()
		{
			mNList.ClearList();
			string Dte, Tim, Key;
			int ItmIdx;
			DateTime myDate;
			DataTable LoadTable= new System.Data.DataTable();
			// Only notes with status 0 are listed. Deleting sets status 9, so deleted notes drop
			// out of the list but stay in the table.
			LoadTable = DbApi.LoadDbResultsDt("SELECT ClientNotes_Date,ClientNotes_Time,ClientNotes_Key FROM clientnotes WHERE ClientNotes_Status=0 AND ClientNotes_ClientKey="+ClientKey.ToString() + " ORDER BY ClientNotes_Date,ClientNotes_Time");
			foreach(DataRow Row in LoadTable.Rows)
			{
				myDate = Convert.ToDateTime(Row["ClientNotes_Date"]);
                // Dates appear as sortable text, for example 2024-03-05 becomes "20240305". Column
                // 3 keeps the note key that mNList_ItemClick reads back.
                Dte = string.Format("{0:yyyyMMdd}", myDate);
				myDate = Convert.ToDateTime(Row["ClientNotes_Time"]);
                Tim = string.Format("{0:HH:mm}", myDate);
				Key = Row["ClientNotes_Key"].ToString();
				ItmIdx = mNList.AddItem(Dte);
				mNList.set_CellText(ItmIdx,2,Tim);
				mNList.set_CellText(ItmIdx,3, Key);
			}
		}
		private void mClient_SelectEvent(object sender, System.EventArgs e)
		{
			// Clear(1) resets the note fields but keeps the client list, so the user can pick
			// again.
			Clear(1);
			// Given a row "Smith;A100;57", ClientKey becomes 57 and mAccNo shows A100.
			short Index = mClient.ListIndex;
			string[] Recordset = mClient.get_ListText(Index).Split(';');
			ClientKey = Convert.ToInt32(Recordset[2]);
			mAccNo.Text = Recordset[1];
			LoadItems();
			LoadNotes();
		}

		/// <summary>
		/// Only records the chosen item; the note list is not reloaded, since notes are listed per
		/// account, not per item.
		/// </summary>
		private void mItem_SelectEvent(object sender, System.EventArgs e)
		{
			short Index = mItem.ListIndex;
			string[] Recordset = mItem.get_ListText(Index).Split(';');
			PawnGoodKey = Convert.ToInt32(Recordset[1]);
		}
		/// <summary>
		/// Validates the note, turns the two check boxes into 1/0 flags and writes one clientnotes
		/// row. A blank note is checked before a missing account, so an empty note is reported
		/// first.
		/// </summary>
		private void bUpdate_Click(object sender, System.EventArgs e)
		{
			string SvDate;
			string SvTime;
			string SvRDate;
            string SvEDate;
            string SvDesc;
            int Flg1 = 0;
			int Flg2 = 0;
			if(mAlert.Checked)
			{
				Flg1 = 1;
			}
			if(mIncStat.Checked)
			{
				Flg2 = 1;
			}
			if(mDesc.Text == "")
			{
				Common.mMessageBox("Please enter a note to save","Exclamation",1);
				return;
			}
			if(ClientKey == 0)
			{ 
				Common.mMessageBox("Please select the Client","Exclamation",1);
				return;
			}
			// The date, time, review and expiry pickers all go through the same full-date
			// formatter; for the time column, the whole DateTime value of mTime is passed.
			SvDate = MyTime.GetStringFullDate(mDate.Value);
			SvTime = MyTime.GetStringFullDate(mTime.Value);
			SvRDate = MyTime.GetStringFullDate(mRevDate.Value);
            SvEDate = MyTime.GetStringFullDate(mExpDate.Value);
			// Non-printing characters are stripped before escaping, and the cleaned text is
			// written back to the box, so the user sees what was saved.
			mDesc.Text = Common.ClearNonPrn(mDesc.Text,1);
			// The text is escaped for the single-quoted SQL literals it is built into below.
			SvDesc = MySql.Data.MySqlClient.MySqlHelper.EscapeString(mDesc.Text);

			// ItemKey holds the key of the note loaded from the list. When it is 0 a new note is
			// inserted, and when it is above 0 that note is updated. ClientNotes_ItemKey stores
			// the pawned item's key, PawnGoodKey, not ItemKey.
			if(ItemKey == 0)
			{
				if(DbApi.WriteToDBUp("INSERT INTO clientnotes (ClientNotes_Desc,ClientNotes_Date,ClientNotes_Time,ClientNotes_ReviseDate,ClientNotes_ClientKey,ClientNotes_Alert,ClientNotes_IncStatement,ClientNotes_ItemKey,ClientNotes_DateExpire) VALUES ('"
					+SvDesc+"','"+SvDate+"','"+SvTime+"','"+SvRDate+"',"+ClientKey.ToString()+","+Flg1.ToString()+","+Flg2.ToString()+","+PawnGoodKey.ToString()+",'"+SvEDate+"')") == -1)
				{ 
					return;
				}
			}
			if(ItemKey > 0)
			{
                if (DbApi.WriteToDBUp("UPDATE clientnotes SET ClientNotes_Desc='" + SvDesc + "',ClientNotes_Date='" + SvDate + "',ClientNotes_Time='" + SvTime + "',ClientNotes_DateExpire='" + SvEDate
					+"',ClientNotes_ReviseDate='"+SvRDate+"',ClientNotes_ClientKey="+ClientKey.ToString()+",ClientNotes_Alert="+Flg1.ToString()+",ClientNotes_IncStatement="+Flg2.ToString()
					+",ClientNotes_ItemKey="+PawnGoodKey.ToString()+" WHERE ClientNotes_Key="+ItemKey.ToString()) == -1)
				{ 
					return;
				}
			}
			// A successful save resets the whole form, including the client and note list. A
			// failed write returns early and leaves the entries in place.
			Clear(0);
		}

		/// <summary>
		/// Column 3 carries the note key that LoadNotes stored, so this handler must read that same
		/// column.
		/// </summary>
		private void mNList_ItemClick(object sender, AxCTLISTLib._DctListEvents_ItemClickEvent e)
		{
			int Index = e.nIndex;
			string Key = mNList.get_CellText(Index,3);
			ItemKey = Convert.ToInt32(Key);
			SetNotes();
		}
		private void bClose_Click(object sender, System.EventArgs e)
		{
			this.Close();        
		}
		/// <summary>
		/// Expects one row for ItemKey; when none comes back, every field keeps its current value.
		/// </summary>
		void SetNotes()
		{
			string Recordset;
            var LoadTable = new DataTable();
            LoadTable = DbApi.LoadDbResultsDt("SELECT ClientNotes_Date,ClientNotes_Time,ClientNotes_ReviseDate,ClientNotes_DateExpire,ClientNotes_Desc,ClientNotes_ItemKey,ClientNotes_ClientKey,ClientNotes_Alert,ClientNotes_IncStatement FROM clientnotes WHERE ClientNotes_Key=" + ItemKey.ToString());
			foreach(DataRow Row in LoadTable.Rows)
			{
				mDate.Value = Convert.ToDateTime(Row["ClientNotes_Date"]);
				mTime.Value = Convert.ToDateTime(Row["ClientNotes_Time"]);
                mRevDate.Value = Convert.ToDateTime(Row["ClientNotes_ReviseDate"]);
                mExpDate.Value = Convert.ToDateTime(Row["ClientNotes_DateExpire"]);
                mDesc.Text = Row["ClientNotes_Desc"].ToString();
				Recordset = Row["ClientNotes_ItemKey"].ToString();
				// PawnGoodKey must be set before SetPawnItem runs, because that method matches the
				// item list against it. An item key not found in mItem leaves the current
				// selection unchanged.
				PawnGoodKey = Convert.ToInt32(Recordset);
				Recordset = Row["ClientNotes_ClientKey"].ToString();
				// The client key comes from the stored note and replaces the one chosen in the
				// combo.
				ClientKey = Convert.ToInt32(Recordset);
				Recordset = Row["ClientNotes_Alert"].ToString();
				// The flags are compared as text, so only a stored value of exactly 1 ticks the
				// box; 0 or any other value clears it.
				if(Recordset == "1")
				{
					mAlert.Checked = true;
				}
				else
				{
					mAlert.Checked = false;
				}
				Recordset = Row["ClientNotes_IncStatement"].ToString();
				if(Recordset == "1")
				{ 
					mIncStat.Checked = true;
				}
				else
				{
					mIncStat.Checked = false;
				}
				SetPawnItem();
			}
		}
		/// <summary>
		/// Scans mItem top to bottom and selects the first entry whose key, at index 1 of
		/// "ItemCode;Key", equals PawnGoodKey.
		/// </summary>
		void SetPawnItem()
		{
			
			string Recordset;
			string[] Data;
			int Key;
			short X;
			short NoItms = mItem.ListCount();
			for(X=0;X<NoItms;X++)
			{
				Recordset = mItem.get_ListText(X);
				Data = Recordset.Split(';');
				Key = Convert.ToInt32(Data[1]);
				if(Key == PawnGoodKey)
				{
					mItem.ListIndex = X;
					break;
				}
			}
		}
		/// <summary>
		/// After the soft delete, the note fields are reset by hand instead of by Clear, so the
		/// chosen account stays and only its note list is reloaded.
		/// </summary>
		private void bDelete_Click(object sender, System.EventArgs e)
		{
			// The delete applies to whatever note ItemKey refers to. With ItemKey 0 the update
			// matches no row.
			if(Common.mMessageBox("Are you sure you want to delete this note","Question",3) == DialogResult.Yes)
			{
				if(DbApi.WriteToDBUp("UPDATE clientnotes SET ClientNotes_Status = 9 WHERE ClientNotes_Key="+ItemKey.ToString()) == -1)
				{ 
					return;
				}
				PawnGoodKey = 0;
				ItemKey = 0;
				mDate.Value = Common.PRG.GlobalDate;
				mRevDate.Value = Common.PRG.GlobalDate;
				mDesc.Text = "";
				mAlert.Checked = false;
				mIncStat.Checked = true;
				LoadNotes();
			}
		}
		/// <summary>
		/// Resolves the typed account number to a key with GetClKey (how 1), which gives 0 when no
		/// active account in this company has it. It then moves the combo to that account and
		/// reloads its items and notes.
		/// </summary>
		private void mAccNo_Leave(object sender, System.EventArgs e)
		{
			short i = 0;
            // GetClKey does not filter by type, so a number held by an account of another type
            // yields a key this loop never meets.
            ClientKey = ClientCommon.GetClKey(mAccNo.Text,1);
			// This loop counts the accounts LoadClients lists until it reaches the key, so the
			// result is the combo index. If the key is not listed, i ends at the count listed and
			// the combo shows no client.
			foreach (Clients Rec in Common.CLN)
			{
				if (Rec.Type == ClType && Rec.CmpKey == Common.PRG.CurCmpKey && Rec.Status == 0 && Rec.Key > 2)
				{
					if (Rec.Key == ClientKey)
					{
						break;
					}
					else
					{
						i++;
					}
				}
			}
			// If the listed accounts have keys 5, 9 and 12 and the key is 9, i ends at 1 and the
			// second row is selected. If the key is not listed, i reaches 3, which is not below
			// the count, so ListIndex becomes -1.
			mClient.ListIndex = i < mClient.ListCount() ? i : (short)-1;
			// With ClientKey 0, both reloads query account key 0.
			LoadItems();
			LoadNotes();
		}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientNotes));
			this.mClientTxt = new System.Windows.Forms.Label();
			this.mClient = new AxCTCOMBOLib.AxctCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.mAccNo = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.mDate = new System.Windows.Forms.DateTimePicker();
			this.mRevDate = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.mTime = new System.Windows.Forms.DateTimePicker();
			this.mItemTxt = new System.Windows.Forms.Label();
			this.mItem = new AxCTCOMBOLib.AxctCombo();
			this.mDesc = new System.Windows.Forms.TextBox();
			this.mIncStat = new System.Windows.Forms.CheckBox();
			this.mAlert = new System.Windows.Forms.CheckBox();
			this.bUpdate = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.bDelete = new System.Windows.Forms.Button();
			this.mNList = new AxCTLISTLib.AxctList();
			this.textBox1 = new System.Windows.Forms.TextBox();
            this.mExpDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNList)).BeginInit();
            this.SuspendLayout();
            // 
            // mClientTxt
            // 
            this.mClientTxt.AutoSize = true;
            this.mClientTxt.Location = new System.Drawing.Point(16, 18);
            this.mClientTxt.Name = "mClientTxt";
            this.mClientTxt.Size = new System.Drawing.Size(33, 13);
            this.mClientTxt.TabIndex = 0;
            this.mClientTxt.Text = "Client";
            // 
            // mClient
            // 
            this.mClient.Location = new System.Drawing.Point(75, 13);
            this.mClient.Name = "mClient";
            this.mClient.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mClient.OcxState")));
            this.mClient.Size = new System.Drawing.Size(359, 23);
            this.mClient.TabIndex = 1;
            this.mClient.SelectEvent += new System.EventHandler(this.mClient_SelectEvent);
            this.mClient.FirstDraw += new System.EventHandler(this.mClient_FirstDraw);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(449, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Account No.";
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(529, 15);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(100, 20);
            this.mAccNo.TabIndex = 3;
            this.mAccNo.Leave += new System.EventHandler(this.mAccNo_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Review Date";
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(92, 44);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 6;
            // 
            // mRevDate
            // 
            this.mRevDate.Location = new System.Drawing.Point(92, 72);
            this.mRevDate.Name = "mRevDate";
            this.mRevDate.Size = new System.Drawing.Size(200, 20);
            this.mRevDate.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(308, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Time";
            // 
            // mTime
            // 
            this.mTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.mTime.Location = new System.Drawing.Point(347, 44);
            this.mTime.Name = "mTime";
            this.mTime.ShowUpDown = true;
            this.mTime.Size = new System.Drawing.Size(103, 20);
            this.mTime.TabIndex = 9;
            // 
            // mItemTxt
            // 
            this.mItemTxt.AutoSize = true;
            this.mItemTxt.Location = new System.Drawing.Point(16, 133);
            this.mItemTxt.Name = "mItemTxt";
            this.mItemTxt.Size = new System.Drawing.Size(67, 13);
            this.mItemTxt.TabIndex = 10;
            this.mItemTxt.Text = "Item Number";
            // 
            // mItem
            // 
            this.mItem.Location = new System.Drawing.Point(92, 128);
            this.mItem.Name = "mItem";
            this.mItem.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mItem.OcxState")));
            this.mItem.Size = new System.Drawing.Size(200, 23);
            this.mItem.TabIndex = 11;
            this.mItem.SelectEvent += new System.EventHandler(this.mItem_SelectEvent);
            this.mItem.FirstDraw += new System.EventHandler(this.mItem_FirstDraw);
            // 
            // mDesc
            // 
            this.mDesc.AcceptsReturn = true;
            this.mDesc.AcceptsTab = true;
            this.mDesc.Location = new System.Drawing.Point(206, 188);
            this.mDesc.Multiline = true;
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(424, 211);
            this.mDesc.TabIndex = 14;
            // 
            // mIncStat
            // 
            this.mIncStat.AutoSize = true;
            this.mIncStat.Location = new System.Drawing.Point(311, 74);
            this.mIncStat.Name = "mIncStat";
            this.mIncStat.Size = new System.Drawing.Size(123, 17);
            this.mIncStat.TabIndex = 15;
            this.mIncStat.Text = "Include in Statement";
            this.mIncStat.UseVisualStyleBackColor = true;
            // 
            // mAlert
            // 
            this.mAlert.AutoSize = true;
            this.mAlert.Checked = true;
            this.mAlert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mAlert.Location = new System.Drawing.Point(445, 74);
            this.mAlert.Name = "mAlert";
            this.mAlert.Size = new System.Drawing.Size(73, 17);
            this.mAlert.TabIndex = 16;
            this.mAlert.Text = "Alert Note";
            this.mAlert.UseVisualStyleBackColor = true;
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(553, 128);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 17;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(464, 128);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 18;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(375, 128);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 19;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mNList
            // 
            this.mNList.Location = new System.Drawing.Point(19, 162);
            this.mNList.Name = "mNList";
            this.mNList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mNList.OcxState")));
            this.mNList.Size = new System.Drawing.Size(180, 237);
            this.mNList.TabIndex = 21;
            this.mNList.ItemClick += new AxCTLISTLib._DctListEvents_ItemClickEventHandler(this.mNList_ItemClick);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(206, 162);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(423, 20);
            this.textBox1.TabIndex = 22;
            this.textBox1.Text = "Description";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mExpDate
            // 
            this.mExpDate.Location = new System.Drawing.Point(92, 100);
            this.mExpDate.Name = "mExpDate";
            this.mExpDate.Size = new System.Drawing.Size(200, 20);
            this.mExpDate.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Date Expires";
            // 
            // ClientNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(649, 419);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mExpDate);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.mNList);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mAlert);
            this.Controls.Add(this.mIncStat);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.mItem);
            this.Controls.Add(this.mItemTxt);
            this.Controls.Add(this.mTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mRevDate);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mAccNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mClient);
            this.Controls.Add(this.mClientTxt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientNotes";
            this.Text = "Client Notes";
            ((System.ComponentModel.ISupportInitialize)(this.mClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
