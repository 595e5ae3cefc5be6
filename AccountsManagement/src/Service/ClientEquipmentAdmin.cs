/*
 * A Windows Forms screen for viewing and saving the equipment recorded against one client. The
 * constructor fills the company, region and branch combos from global settings while LoadFlg holds
 * back their change handlers. After that, a combo change stores its key and calls Clear(1), which
 * empties the grid and rebuilds the client list for CmpKey. Choosing a client in the list sets
 * ClientKey and fills the grid from the ServiceCommon.CLQ cache. Update writes the rows that have
 * a sales price as INSERT or UPDATE statements, depending on the record key in hidden column 8,
 * and then reloads the cache; Delete sets a status on saved rows instead of deleting them from the
 * table.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock;
using AccountsManagement.Client;

namespace AccountsManagement.Service
{
	public class ClientEquipmentAdmin : Form
	{
		/// <summary>
		/// Key of the selected client. 0 means none, and bUpdate_Click refuses to save in that
		/// case.
		/// </summary>
		private int ClientKey;
		private int CmpKey;
		private int RgnKey;
		private int BrnKey;
		/// <summary>
		/// Result of the last database write. A zero result stops bUpdate_Click partway through its
		/// rows.
		/// </summary>
		private int CurRec;
		/// <summary>
		/// Set to 1 while the constructor fills the combos, so their SelectedIndexChanged handlers
		/// only record keys and skip Clear. It is reset to 0 at the end of the constructor.
		/// </summary>
		private int LoadFlg;
        private System.ComponentModel.IContainer components;
		private ComboBox mCmp;
		private Label label18;
		private ComboBox mBrn;
		private Label mBrnTxt;
		private ComboBox mRgn;
		private Label mRgnTxt;
		private AxCTCOMBOLib.AxctCombo mCList;
		private Button bClient;
		private Button bUpdate;
		private Button bClose;
		private Button bExport;
		private Button bPrint;
		private Button bDelete;
        private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// One-shot timer started in the Load handler to hide grid columns 7 and 8 shortly after
        /// the form appears.
        /// </summary>
        Timer t = new Timer();

		public ClientEquipmentAdmin()
		{
			InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);
            this.mGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);

            LoadFlg = 1;
			// When the first character of Common.Level is '0', the Delete button is hidden.
			if(Common.Level[0] == Convert.ToChar("0"))
			{
				bDelete.Visible  = false;
			}
			if(GlCommon.GLP.RgnText != "")
			{
				mRgnTxt.Text = GlCommon.GLP.RgnText;
			}
			if(GlCommon.GLP.BrnText != "")
			{
				mBrnTxt.Text = GlCommon.GLP.BrnText;
			}
			// PrgUsage 0 hides both the region and the branch selectors, 1 hides branch and 2
			// hides region. The isBranch branch below also disables whichever selector stays
			// visible, so its value cannot be changed.
			if(GlCommon.GLP.PrgUsage == 0)
			{
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false; 
			}
			if(Common.PRG.isBranch == 1)
			{
				if(GlCommon.GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
					mRgn.Enabled = false;
					mRgnTxt.Enabled = false;
				}
				if(GlCommon.GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
					mBrn.Enabled = false;
					mBrnTxt.Enabled = false;
				}
			}
			else
			{
				if(GlCommon.GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
				}
				if(GlCommon.GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
				}
			}
			
			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			// Setting DataSource can raise SelectedIndexChanged. Because LoadFlg is still 1, the
			// handler only stores CmpKey.
			mCmp.DataSource =Common.CMP;
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;
			if(Common.PRG.CurRgnPre != null)
			{
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
			}
			mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn); 
			mBrn.DataSource = Common.BRN;
			if(Common.PRG.CurBrnPre != null)
			{
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				// If the saved branch prefix is not in the list, the first branch is selected, so
				// the combo is never left without a selection.
				if(mBrn.SelectedIndex == -1)
				{
					mBrn.SelectedIndex = 0;
				}
			}
			LoadFlg = 0;
		}

        /// <summary>
        /// Pressing F2 opens the stock picker and fills the current row from the chosen item: code
        /// in column 0, name and the two user descriptions in columns 1–3, cost in 5, retail in 6
        /// and the stock key in hidden column 7. Column 8 is left unset, so the row is saved as an
        /// insert. A blank row is then appended.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int CurGridRow = mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                mSelStock StkList = new mSelStock(CmpKey, BrnKey, RgnKey, 0);
                DispResolution.OpenFormCenter(StkList);
                mGrid1.set_CellText(CurGridRow, 0, StkList.StockCode);

                // Fills StockCommon.STC, which the following lines read.
                StockCommon.LoadStockItem(StkList.StockCode, CmpKey, RgnKey, BrnKey);
                mGrid1.set_CellText(CurGridRow, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(CurGridRow, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(CurGridRow, 3, StockCommon.STC.UserDesc2);
                mGrid1.set_CellValue(CurGridRow, 7, StockCommon.STC.Key);
                mGrid1.set_CellValue(CurGridRow, 5, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(CurGridRow, 6, StockCommon.STC.RetailPrice);
                mGrid1.Append();
            }
        }

		/// <summary>
		/// Resets the client selection and the grid, then rebuilds the client list. how 0 also puts
		/// the combos back to the PRG prefixes. The combo handlers pass 1, so they do not change
		/// the combos again.
		/// </summary>
		private void Clear(int how)
		{
			ClientKey = 0;
			CurRec = 0;
			mCList.ListIndex =0;
				
			if(how == 0)
			{
				mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
				if(Common.PRG.CurRgnPre != null)
				{
					mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
				}
				if(Common.PRG.CurBrnPre != null)
				{
					mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
					if(mBrn.SelectedIndex == -1)
					{
						mBrn.SelectedIndex = 0;
					}
				}
			}
			mGrid1.ClearItems();

			LoadClients();
		}

		/// <summary>
		/// The list holds semicolon-separated entries. The third field is always the client key,
		/// and SetClient and mCList_SelectEvent parse it from index 2. Only clients with Type 0,
		/// Status 0 and the current CmpKey are added. CListFormat sets the order of the two visible
		/// fields, and a format outside 0–3 adds no clients at all.
		/// </summary>
		private void LoadClients()
		{
            ((Control)mCList).Text = "Clients";
			mCList.ClearList();
			string stc;
			// Blank first entry whose key parses to 0, so list index 0 means no client.
			stc = "  ;  ;0";
			mCList.AddItem(stc);
			foreach(Clients lst in Common.CLN)
			{
				if(lst.Type == 0 && lst.CmpKey== CmpKey && lst.Status == 0)
				{
					if(Common.GLD.CListFormat == 0)
					{
						stc = lst.AccountNo + ";" + lst.Name + ";" + lst.Key.ToString();
						mCList.AddItem(stc);
					}
                    else if (Common.GLD.CListFormat == 1)
					{
						stc = lst.Name + ";" + lst.AccountNo + ";" + lst.Key.ToString();
						mCList.AddItem(stc);
					}
                    else if (Common.GLD.CListFormat == 2)
					{
						stc = lst.Name + ";" + lst.IDNumber + ";" + lst.Key.ToString();
						mCList.AddItem(stc);
					}
                    else if (Common.GLD.CListFormat == 3)
                    {
                        stc = lst.IDNumber + ";" + lst.Name + ";" + lst.Key.ToString();
                        mCList.AddItem(stc);
                    }
                }
            }
		}
		/// <summary>
		/// The dialog's ClientKey is matched against the list entries. SetClient only moves the
		/// list selection.
		/// </summary>
		private void bClient_Click(object sender, EventArgs e)
		{
			SelClient SelClnt = new SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(SelClnt);
			ClientKey = SelClnt.ClientKey;
			SetClient();
		}
		/// <summary>
		/// Scans the entries in order and selects the first one whose third field equals ClientKey.
		/// If nothing matches, the selection is unchanged. A ClientKey of 0 matches the blank entry
		/// at index 0.
		/// </summary>
		private void SetClient() 
		{
			short XCnt,YCnt;
			string [] lis;
			YCnt = mCList.ListCount();
			for(XCnt=0;XCnt<YCnt;XCnt++)
			{
				lis  = mCList.get_ListText(XCnt).Split(new char[] { ';' });
				if(Convert.ToInt32(lis[2]) == ClientKey)
				{
					mCList.ListIndex = XCnt;
					return;
				}
			}
		}
		/// <summary>
		/// The column widths follow the field order used by LoadClients for each format. The narrow
		/// 10-wide third column holds the key.
		/// </summary>
		private void mCList_FirstDraw(object sender, EventArgs e)
		{
			mCList.ClearColumns();
			if(Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3 )
			{
				mCList.AddColumn(" ", 100);
				mCList.AddColumn(" ", 350);
				mCList.AddColumn(" ", 10);
				mCList.DataColumn = 2;
			}
			if(Common.GLD.CListFormat == 1	|| Common.GLD.CListFormat == 2)
			{
				mCList.AddColumn(" ", 350);
				mCList.AddColumn(" ", 100);
				mCList.AddColumn(" ", 10);
				mCList.DataColumn = 1;
			}
			LoadClients();
		}

		/// <summary>
		/// Choosing the blank entry gives ClientKey 0, and the grid then lists equipment whose
		/// ClientKey is 0.
		/// </summary>
		private void mCList_SelectEvent(object sender, EventArgs e)
		{
			short indx;
			string[] lis;
			indx = mCList.ListIndex;
			lis = mCList.get_ListText(indx).Split(new char[] { ';' });
			ClientKey = Convert.ToInt32(lis[2]);
            SetClient();
			LoadClientEquip();

		}
		/// <summary>
		/// Records the region key. After construction it also calls Clear(1), which drops the
		/// client selection and any unsaved grid rows. The branch and company handlers below follow
		/// the same pattern.
		/// </summary>
		private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			if(cmb.SelectedValue !=null)
			{
				string val = cmb.SelectedValue.ToString();
				RgnKey = Convert.ToInt32(val);
				
			}
			if(LoadFlg == 1)
			{
				return;
			}
			Clear(1);
		}

		private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			if(cmb.SelectedValue !=null)
			{
				string val = cmb.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(val);
			}
			
			if(LoadFlg == 1)
			{
				return;
			}
			Clear(1);
		}

		private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			if(cmb.SelectedValue !=null)
			{
				string val = cmb.SelectedValue.ToString();
				CmpKey = Convert.ToInt32(val);
				
			}
			if(LoadFlg == 1)
			{
				return;
			}
			Clear(1);
		}

		/// <summary>
		/// Rows come from the in-memory ServiceCommon.CLQ list, not from a query. Columns: 0 code,
		/// 1 name, 2 model, 3 serial, 4 install date, 5 purchase price, 6 sales price, 7 stock key,
		/// 8 record key. The final Append adds a blank row for new entries.
		/// </summary>
		private void LoadClientEquip()
		{
			mGrid1.ClearItems();
			int I;

			foreach(ClientEquipment rsp in ServiceCommon.CLQ)
			{
				if(rsp.ClientKey == ClientKey)
				{
					I = mGrid1.AddItem(rsp.Code);
					mGrid1.set_CellText(I,1,rsp.Name);
					mGrid1.set_CellText(I,2,rsp.Model);
					mGrid1.set_CellText(I,3,rsp.SerialNo);
					mGrid1.set_CellDate(I,4,rsp.DateInst);
					mGrid1.set_CellValue(I,5,rsp.PurchasePrice);
					mGrid1.set_CellValue(I,6,rsp.SalesPrice);
					mGrid1.set_CellValue(I,7,rsp.StockKey);
					mGrid1.set_CellValue(I,8,rsp.Key);
				}
			}
			mGrid1.Append();
		}

		/// <summary>
		/// On leaving the sales price column of a row with no stock key, a code is taken from the
		/// "ManuCode" counter. It is prefixed by SVP.Prefix and a space when a prefix is set, so
		/// prefix "EQ" and number 15 give "EQ 15". The counter is called on every exit from column
		/// 6 of such a row.
		/// </summary>
		private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
		{
            if (e.nColumn == 6)
			{
				if((int)mGrid1.get_CellValue(e.nIndex, 7) == 0)
				{
					string CodeText;
					int SmpCod =  DbApi.GetNextNumberMysql("ManuCode", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                    if (ServiceCommon.SVP.Prefix != "")
					{
						CodeText = ServiceCommon.SVP.Prefix + " " + Convert.ToString(SmpCod);
					}
					else
					{
						CodeText =  Convert.ToString(SmpCod);
					}
					mGrid1.set_CellText(e.nIndex, 0, CodeText);
				}
			}
		}

		private void mGrid1_FirstDraw_1(object sender, EventArgs e)
		{

		}

		private void ClientEquipmentAdmin_Load(object sender, EventArgs e)
		{
            t.Interval = (500);
            t.Tick += new System.EventHandler(this.timer_Tick);
            t.Start();
		}

        /// <summary>
        /// A zero width hides the stock key and record key columns. The timer stops first, so this
        /// runs only once.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            t.Stop();
            mGrid1.set_ColumnWidth(7, 0);
            mGrid1.set_ColumnWidth(8, 0);
            return;
        }

		/// <summary>
		/// A null value becomes "", and any other value goes through MySqlHelper.EscapeString, so
		/// quotes typed into grid text cannot end the SQL string literal.
		/// </summary>
		private static string SqlText(string value)
		{
			if(value == null)
			{
				return "";
			}
			return MySqlHelper.EscapeString(value);
		}

   		/// <summary>
   		/// CommitEdit comes first so the cell being edited is included in the save.
   		/// </summary>
   		private void bUpdate_Click(object sender, EventArgs e)
		{
			int Cnt,XCnt;
			int StkKey =0,Key = 0;

			mGrid1.CommitEdit();
			if(ClientKey ==0)
			{
				Common.mMessageBox("Please select a client.","Information",MessageBoxButtons.OK);
				return;
			}
			Cnt = mGrid1.ItemCount();
			if(Cnt == 0)
			{
				Common.mMessageBox("Please add clients equipment first.","Information",MessageBoxButtons.OK);
				return;
			}

			XCnt = 0;
			while(XCnt < Cnt)
			{
                DateTime AGrdDt = mGrid1.get_CellDate(XCnt, 4);
                double EquipPrice = mGrid1.get_CellValue(XCnt, 6);
                // Every row is checked before anything is written, so a missing date aborts the
                // save with no partial writes. A year before 1900 counts as an empty date, but
                // only on rows that have a sales price.
                if( (EquipPrice > 0) && AGrdDt.Year < 1900)
				{ 
					Common.mMessageBox("Please add all the equipment install dates first.","Information",MessageBoxButtons.OK);
					return;
				}
				XCnt++;
			}

			// Rows whose sales price is 0 or less are skipped without a message.
			XCnt = 0;
			string code,name,model,serno,stnst;
			double PurPrice,SalPrice;

			while(XCnt < Cnt)
			{
				
				code = SqlText(mGrid1.get_CellText(XCnt,0));
				name = SqlText(mGrid1.get_CellText(XCnt,1));
				model= SqlText(mGrid1.get_CellText(XCnt,2));
				serno =SqlText(mGrid1.get_CellText(XCnt,3));
				DateTime vDt = mGrid1.get_CellDate(XCnt,4);
				stnst  = MyTime.GetStringFullDateCurTime(vDt);
				PurPrice = mGrid1.get_CellValue(XCnt,5);
				SalPrice = mGrid1.get_CellValue(XCnt,6);
				StkKey = (int)mGrid1.get_CellValue(XCnt,7);
				Key = (int)mGrid1.get_CellValue(XCnt,8);
				if(SalPrice > 0) //IF INSTALLED
				{
					string sSql;
					if(Key == 0)
					{
						// InvariantCulture keeps '.' as the decimal separator in the prices
						// whatever the user's locale is.
						sSql = "INSERT INTO clientsequip "+
							"(ClientsEquip_ClientKey,"+
							"ClientsEquip_StockKey,"+
							"ClientsEquip_Code,"+
							"ClientsEquip_Name,"+ 
							"ClientsEquip_Model,"+
							"ClientsEquip_SerialNo,"+
							"ClientsEquip_DateInst,"+
							"ClientsEquip_PurchasePrice,"+
							"ClientsEquip_SalesPrice," +
							"ClientsEquip_CmpKey," +
							"ClientsEquip_BrnKey," +
							"ClientsEquip_RgnKey) VALUES (" +
							ClientKey.ToString() + "," + 
							StkKey.ToString() + ",'" + 
							code + "','" + 
							name + "','" +
							model + "','" +
							serno + "','" +
							stnst + "'," +
							PurPrice.ToString(CultureInfo.InvariantCulture) + "," +
							SalPrice.ToString(CultureInfo.InvariantCulture) + "," +
							CmpKey.ToString() + "," +
							BrnKey.ToString() + "," +
							RgnKey.ToString() + ")";
						// A zero result ends the save. Rows written before this one stay in the
						// table, and the grid is not reloaded.
						CurRec = DbApi.WriteToDBIns(sSql, "clientsequip");
						if(CurRec == 0)
						{
							return;
						}
					}
					else
					{
						sSql = "UPDATE clientsequip " + "SET " +
							"ClientsEquip_ClientKey = " + ClientKey.ToString() + "," +
							"ClientsEquip_StockKey = " + StkKey.ToString() + "," +
							"ClientsEquip_Code = '" + code + "'," +
							"ClientsEquip_Name = '" + name + "'," +
							"ClientsEquip_Model = '" + model + "'," +
							"ClientsEquip_SerialNo = '" + serno + "'," +
							"ClientsEquip_DateInst = '" + stnst + "'," +
							"ClientsEquip_PurchasePrice = " + PurPrice.ToString(CultureInfo.InvariantCulture) + "," + 
							"ClientsEquip_SalesPrice = " +SalPrice.ToString(CultureInfo.InvariantCulture) + "," +
							"ClientsEquip_CmpKey = " + CmpKey.ToString() + "," +
							"ClientsEquip_BrnKey = " + BrnKey.ToString() + "," +
							"ClientsEquip_RgnKey = " + RgnKey.ToString() + " " +
							"WHERE ClientsEquip_UKey = " + Key.ToString();
						CurRec = DbApi.WriteToDBUp(sSql);
						if(CurRec == 0)
						{
							return;
						}
					}
				}
				XCnt++;
			}
			// Clears the form and then reloads the equipment cache for CmpKey, so later grid loads
			// show the saved rows.
			Clear(1);
			ServiceCommon.LoadClientquipment(CmpKey);
		}
		

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void bExport_Click(object sender, EventArgs e)
		{
			// The report heading is the client list's current text followed by " Equipment".
			string RepHead = ((Control)mCList).Text + " Equipment";
			Common.ExportGrid(mGrid1,RepHead);
		}

		private void bPrint_Click(object sender, EventArgs e)
		{
			string RepHead = ((Control)mCList).Text + " Equipment"; 
			Common.PrintGrid(mGrid1,RepHead);
		}

		/// <summary>
		/// Unsaved rows (key 0) are only removed from the grid. A saved row first gets
		/// ClientsEquip_Status 9, and if that write returns -1 the row stays in the grid. Answering
		/// No or Cancel does nothing.
		/// </summary>
		private void bDelete_Click(object sender, EventArgs e)
		{
			int Indx = mGrid1.Selected;
			if(Indx == -1)
			{
				Common.mMessageBox("Please select a client  equipment first.","",MessageBoxButtons.OK);
				return;
			}
			DialogResult Mp = new DialogResult();
			Mp = Common.mMessageBox("Are you sure you want to delete this Item.","",MessageBoxButtons.YesNoCancel);
			if(Mp == DialogResult.Yes)
			{
				int Key = (int)mGrid1.get_CellValue(Indx,8);
				if(Key > 0)
				{
					string sSql = "UPDATE ClientsEquip SET ClientsEquip_Status= 9 WHERE ClientsEquip_UKey=" + Key.ToString();
					if(DbApi.WriteToDBUp(sSql) == -1)
					{	
						return;
					}
				}
				mGrid1.RemoveItem(Indx);
				mGrid1.ReDraw(true);
			}
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Designer layout. Besides the buttons, it wires the grid and client list events and the
        /// form's Load event, which starts the column-hiding timer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientEquipmentAdmin));
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(670, 13);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 53;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(610, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 52;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(537, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 51;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(484, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 50;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(420, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 49;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(367, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 48;
            this.mRgnTxt.Text = "Region";
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(97, 12);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(259, 23);
            this.mCList.TabIndex = 47;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(13, 12);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 54;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(465, 420);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 56;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(376, 420);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 57;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(287, 419);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 58;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(198, 418);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 59;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(13, 418);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 60;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 53);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(710, 350);
            this.mGrid1.TabIndex = 61;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // ClientEquipmentAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(739, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientEquipmentAdmin";
            this.Text = "Client Equipment Administration";
            this.Load += new System.EventHandler(this.ClientEquipmentAdmin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
