/*
 * Shows client or supplier accounts from Common.CLN in a grid, one of three reports: active
 * accounts, active accounts with a positive current balance, or archived accounts. The constructor
 * picks client or supplier wording from its argument, shows or hides the region and branch pickers
 * from the ledger settings, and binds the company, region and branch combos. Every combo handler
 * stores its key and reruns the loader that CurRep picks; each loader clears the grid and refills
 * it. The grid's first draw sets the first two column headers from GLD.CListFormat and then loads
 * the plain list; Print and Export pass the grid with a title that follows CurRep.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Debtors.Reports
{
	public class ClientList : Form
	{
		///<summary> 
		///Required designer variable.
		///</summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// typ 0 gives client wording and any other value gives supplier wording; it is also kept
		/// as ClientType, which every loader compares with each account's Type.
		/// </summary>
		public ClientList(int typ)
		{
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
			SyteNix.SetProgress(mProgress);
			ClientType = typ;
			PawnCl = ClientType;
			// The loaders accept an account whose Type matches either ClientType or PawnCl, so
			// PawnCl is always set here.
			if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
			{
				PawnCl = 3;
			}
			
			// Non-empty captions from the ledger settings replace the designer's "Region" and
			// "Branch" label text.
			if (GeneralLedger.GlCommon.GLP.RgnText != "") { mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText; }
			if (GeneralLedger.GlCommon.GLP.BrnText != "") { mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText; }

			// PrgUsage 0 hides region and branch, 1 hides branch, 2 hides region. When isBranch is
			// 1, the picker still shown is also disabled, so it stays on the entry preselected
			// from the current prefix further down.
			if(GeneralLedger.GlCommon.GLP.PrgUsage == 0)
			{
				mRgnTxt.Visible = false; mRgn.Visible = false;
				mBrnTxt.Visible = false; mBrn.Visible = false;
			}
			if(Common.PRG.isBranch == 1)
			{
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false; mBrn.Visible = false;
					mRgn.Enabled = false; mRgnTxt.Enabled = false;
				}
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false; mRgn.Visible = false;
					mBrn.Enabled = false; mBrnTxt.Enabled = false;
				}
			}
			else
			{
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false; mBrn.Visible = false;
				}
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false; mRgn.Visible = false;
				}
			}

			// ValueMember is set before DataSource, so SelectedValue is the CurCmpKey that
			// mCmp_SelectedIndexChanged turns into CmpKey. FindString matches the start of the
			// display text and returns -1 when nothing matches, which clears the selection.
			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;
			if (Common.PRG.CurRgnPre != null)
			{
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
			}

			mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(mBrn);
			mBrn.DataSource = Common.BRN;
			if (Common.PRG.CurBrnPre != null)
			{
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				// With no branch matching CurBrnPre, the first branch is selected rather than
				// none.
				if (mBrn.SelectedIndex == -1) { mBrn.SelectedIndex = 0; }
			}

			// The three items are added in the order 0, 1, 2 that CurRep uses to pick
			// LoadClientList, LoadClientSalesList and LoadArchiveClients.
			if (ClientType == 0)
			{
				mReport.Text = "List Clients";
				mReport.Items.Add("List Clients");
				mReport.Items.Add("Active Clients by Sales");
				mReport.Items.Add("List Archived Clients");
			}
			else
			{
				Text = "Supplier List";
				mReport.Text = "List Suppliers";
				mReport.Items.Add("List Suppliers");
				mReport.Items.Add("Active Suppliers by Purchases");
				mReport.Items.Add("List Archived Suppliers");
			}
		}

		#region VARIABLES 
		/// <summary>
		/// CmpKey holds the company combo's CurCmpKey; each loader keeps only accounts whose CmpKey
		/// equals it, so it is 0 until the company combo reports a selection.
		/// </summary>
		int CmpKey;
		int RgnKey;
		int BrnKey;
		/// <summary>
		/// CurRep is the report combo's SelectedIndex; it starts at 0 and picks both the loader and
		/// the print or export title.
		/// </summary>
		int CurRep;
		int ClientType;
		int PawnCl;
		#endregion

		#region CONTROLS 

		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label mCmpTxt;
		/// <summary>
		/// AddItem returns the new row's index, which the loaders pass to set_CellText for columns
		/// 1 to 6.
		/// </summary>
		private AxCTGRIDLib.AxctGrid mGrid1;
		private System.Windows.Forms.ComboBox mReport;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bClose;
		private AxMeterLib.AxctMeter mProgress;
		#endregion

		/// <summary>
		/// An index outside 0 to 2, such as -1 for no selection, loads nothing and leaves the grid
		/// as it was.
		/// </summary>
		private void mReport_SelectedIndexChanged(object sender, EventArgs e)
		{
			CurRep = mReport.SelectedIndex;
			if (CurRep == 0)
			{
				LoadClientList();
			}

			if (CurRep == 1)
			{
				LoadClientSalesList();
			}
			if (CurRep == 2)
			{
				LoadArchiveClients();
			}

		}

		/// <summary>
		/// The company key is converted from the SelectedValue's text, then the current report is
		/// reloaded so the grid matches the new company.
		/// </summary>
		private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			string kyz;
			ComboBox tb = (sender as ComboBox);
			kyz = tb.SelectedValue.ToString();
			CmpKey = Convert.ToInt32(kyz);

			if (CurRep == 0)
			{
				LoadClientList();
			}

			if (CurRep == 1)
			{
				LoadClientSalesList();
			}
			if (CurRep == 2)
			{
				LoadArchiveClients();
			}
		}

		/// <summary>
		/// Any CurRep other than 1 or 2 keeps the "Client List" title; bExport_Click uses the same
		/// mapping, so the two should change together.
		/// </summary>
		private void bPrint_Click(object sender, EventArgs e)
		{
			string RepHed;
			RepHed = "Client List";
			if (CurRep == 1) { RepHed = "Client List by Sales"; }
			if (CurRep == 2) { RepHed = "Archived Client List"; }
			Common.PrintGrid(mGrid1, RepHed);
		}

		private void bExport_Click(object sender, EventArgs e)
		{
			string RepHed;
			RepHed = "Client List";
			if (CurRep == 1) { RepHed = "Client List by Sales"; }
			if (CurRep == 2) { RepHed = "Archived Client List"; }
			Common.ExportGrid(mGrid1, RepHed);
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// CListFormat 0 and 3 put the code (account number or ID number) in column 0 and the name
		/// in column 1; formats 1 and 2 swap them. The code column is always 100 wide and the name
		/// column 120.
		/// </summary>
		private void mGrid1_FirstDraw_1(object sender, EventArgs e)
		{
			if (AccountsManagement.Common.GLD.CListFormat == 0)
			{
				mGrid1.set_ColumnText(0, "Account No.");
				mGrid1.set_ColumnText(1, "Name");
				mGrid1.set_ColumnWidth(0, 100);
				mGrid1.set_ColumnWidth(1, 120);
			}

			if (AccountsManagement.Common.GLD.CListFormat == 1)
			{
				mGrid1.set_ColumnText(1, "Account No.");
				mGrid1.set_ColumnText(0, "Name");
				mGrid1.set_ColumnWidth(0, 120);
				mGrid1.set_ColumnWidth(1, 100);
			}

			if (AccountsManagement.Common.GLD.CListFormat == 3)
			{
				mGrid1.set_ColumnText(0, "ID Number");
				mGrid1.set_ColumnText(1, "Name");
				mGrid1.set_ColumnWidth(0, 100);
				mGrid1.set_ColumnWidth(1, 120);
			}

			if (AccountsManagement.Common.GLD.CListFormat == 2)
			{
				mGrid1.set_ColumnText(1, "ID Number");
				mGrid1.set_ColumnText(0, "Name");
				mGrid1.set_ColumnWidth(0, 120);
				mGrid1.set_ColumnWidth(1, 100);
			}
			// Only the plain list is loaded here, which matches CurRep's starting value of 0.
			LoadClientList();
		}

		private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
		{
			string kyz;
			ComboBox tb = (sender as ComboBox);
			// An unmatched region prefix leaves no selection and a null SelectedValue.
			if (tb.SelectedValue == null) return;
			kyz = tb.SelectedValue.ToString();
			RgnKey = Convert.ToInt32(kyz);
			if (CurRep == 0)
			{
				LoadClientList();
			}

			if (CurRep == 1)
			{
				LoadClientSalesList();
			}
			if (CurRep == 2)
			{
				LoadArchiveClients();
			}
		}

		/// <summary>
		/// The current report is reloaded even when SelectedValue is null, using the BrnKey already
		/// held.
		/// </summary>
		private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox tb = (sender as ComboBox);
			// SelectedValue can be null while the branch DataSource is being bound, so BrnKey is
			// set only when a value exists. The company handler has no such guard.
			if (tb.SelectedValue != null)
			{
				string kyz;
				kyz = tb.SelectedValue.ToString();

				BrnKey = Convert.ToInt32(kyz);
			}
			if (CurRep == 0)
			{
				LoadClientList();
			}

			if (CurRep == 1)
			{
				LoadClientSalesList();
			}
			if (CurRep == 2)
			{
				LoadArchiveClients();
			}
		}

		/// <summary>
		/// An account is listed when its Type matches, its CmpKey equals CmpKey and its Status is 0
		/// or 1. Archived accounts (Status 4) are left to LoadArchiveClients.
		/// </summary>
		private void LoadClientList()
		{
			int cnt;
			cnt = 0;
			mGrid1.ClearItems();

			foreach (Clients tCln in Common.CLN)
			{
				// PawnCl is 3 only for the PAWN and GOLD program types and ClientType otherwise, so in
				// those programs type-3 accounts appear in both the client and the supplier list;
				// elsewhere it repeats ClientType.
				if (tCln.Type == ClientType || tCln.Type == PawnCl)
				{
					if (tCln.CmpKey == CmpKey)
					{
						if (tCln.Status == 0 || tCln.Status == 1)
						{
							if (AccountsManagement.Common.GLD.CListFormat == 0)
							{
								// Keep the headers in mGrid1_FirstDraw_1 and the cell order here
								// in step when changing a format.
								cnt = mGrid1.AddItem(tCln.AccountNo);
								mGrid1.set_CellText(cnt, 1, tCln.Name);
							}

							if (AccountsManagement.Common.GLD.CListFormat == 1)
							{
								cnt = mGrid1.AddItem(tCln.Name);
								mGrid1.set_CellText(cnt, 1, tCln.AccountNo);
							}

							if (AccountsManagement.Common.GLD.CListFormat == 2)
							{
								cnt = mGrid1.AddItem(tCln.Name);
								mGrid1.set_CellText(cnt, 1, tCln.IDNumber);
							}

							if (AccountsManagement.Common.GLD.CListFormat == 3)
							{
								cnt = mGrid1.AddItem(tCln.IDNumber);
								mGrid1.set_CellText(cnt, 1, tCln.Name);
							}

							// Add2 and Add3 are added only when non-empty, but PCode always
							// follows a space: Add1 "1 Main St", Add2 "", Add3 "Town", PCode
							// "1234" gives "1 Main St Town 1234".
							string Add;
							Add = tCln.Add1;
							if (tCln.Add2 != "") { Add = Add + " " + tCln.Add2; }
							if (tCln.Add3 != "") { Add = Add + " " + tCln.Add3; }
							Add = Add + " " + tCln.PCode;
							mGrid1.set_CellText(cnt, 2, Add);
							mGrid1.set_CellText(cnt, 3, tCln.Tele);
							mGrid1.set_CellText(cnt, 4, tCln.Contact);
							mGrid1.set_CellText(cnt, 5, tCln.AccPer);
							int _tmpTerms;
							_tmpTerms = tCln.Terms;
							// "Cash" is written first and then overwritten for Terms 1 to 4 (30,
							// 60, 90 and 120 days), so 0 and any other value show "Cash".
							mGrid1.set_CellText(cnt, 6, "Cash");
							if (_tmpTerms == 1)
							{
								mGrid1.set_CellText(cnt, 6, "30 Days");
							}
							if (_tmpTerms == 2)
							{
								mGrid1.set_CellText(cnt, 6, "60 Days");
							}
							if (_tmpTerms == 3)
							{
								mGrid1.set_CellText(cnt, 6, "90 Days");
							}
							if (_tmpTerms == 4)
							{
								mGrid1.set_CellText(cnt, 6, "120 Days");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// It uses the same account filter as LoadClientList, but each account's balance is loaded
		/// for the ledger's current account month and year. Only accounts whose current amount is
		/// above zero get a row.
		/// </summary>
		private void LoadClientSalesList()
		{
			int cnt;
			cnt = 0;
			mGrid1.ClearItems();
			foreach (Clients tCln in Common.CLN)
			{
				if (tCln.Type == ClientType || tCln.Type == PawnCl)
				{
					if (tCln.CmpKey == CmpKey)
					{
						if (tCln.Status == 0 || tCln.Status == 1)
						{
							// LoadClientBal fills the shared ClientCommon.CBL, so Current must be
							// read before the next account's call replaces it; a zero or negative
							// current amount skips the account.
							Client.ClientCommon.LoadClientBal(tCln.Key, GeneralLedger.GlCommon.GLP.CurAccountMonth, GeneralLedger.GlCommon.GLP.CurAccountYear);
							if (Client.ClientCommon.CBL.Current > 0)
							{
								if (AccountsManagement.Common.GLD.CListFormat == 0)
								{
									cnt = mGrid1.AddItem(tCln.AccountNo);
									mGrid1.set_CellText(cnt, 1, tCln.Name);
								}

								if (AccountsManagement.Common.GLD.CListFormat == 1)
								{
									cnt = mGrid1.AddItem(tCln.Name);
									mGrid1.set_CellText(cnt, 1, tCln.AccountNo);
								}

								if (AccountsManagement.Common.GLD.CListFormat == 2)
								{
									cnt = mGrid1.AddItem(tCln.Name);
									mGrid1.set_CellText(cnt, 1, tCln.IDNumber);
								}

								if (AccountsManagement.Common.GLD.CListFormat == 3)
								{
									cnt = mGrid1.AddItem(tCln.IDNumber);
									mGrid1.set_CellText(cnt, 1, tCln.Name);
								}

								string Add;
								Add = tCln.Add1;
								if (tCln.Add2 != "") { Add = Add + " " + tCln.Add2; }
								if (tCln.Add3 != "") { Add = Add + " " + tCln.Add3; }
								Add = Add + " " + tCln.PCode;
								mGrid1.set_CellText(cnt, 2, Add);
								mGrid1.set_CellText(cnt, 3, tCln.Tele);
								mGrid1.set_CellText(cnt, 4, tCln.Contact);
								mGrid1.set_CellText(cnt, 5, tCln.AccPer);
								int _tmpTerms;
								_tmpTerms = tCln.Terms;
								mGrid1.set_CellText(cnt, 6, "Cash");
								if (_tmpTerms == 1)
								{
									mGrid1.set_CellText(cnt, 6, "30 Days");
								}
								if (_tmpTerms == 2)
								{
									mGrid1.set_CellText(cnt, 6, "60 Days");
								}
								if (_tmpTerms == 3)
								{
									mGrid1.set_CellText(cnt, 6, "90 Days");
								}
								if (_tmpTerms == 4)
								{
									mGrid1.set_CellText(cnt, 6, "120 Days");
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only accounts with Status 4 are listed, with no balance check; the row layout, address
		/// and terms text match the other two loaders.
		/// </summary>
		private void LoadArchiveClients()
		{
			int cnt;
			cnt = 0;
			mGrid1.ClearItems();

			foreach (Clients tCln in Common.CLN)
			{
				if (tCln.Type == ClientType || tCln.Type == PawnCl)
				{
					if (tCln.CmpKey == CmpKey && tCln.Status == 4)
					{
						if (AccountsManagement.Common.GLD.CListFormat == 0)
						{
							cnt = mGrid1.AddItem(tCln.AccountNo);
							mGrid1.set_CellText(cnt, 1, tCln.Name);
						}

						if (AccountsManagement.Common.GLD.CListFormat == 1)
						{
							cnt = mGrid1.AddItem(tCln.Name);
							mGrid1.set_CellText(cnt, 1, tCln.AccountNo);
						}

						if (AccountsManagement.Common.GLD.CListFormat == 2)
						{
							cnt = mGrid1.AddItem(tCln.Name);
							mGrid1.set_CellText(cnt, 1, tCln.IDNumber);
						}

						if (AccountsManagement.Common.GLD.CListFormat == 3)
						{
							cnt = mGrid1.AddItem(tCln.IDNumber);
							mGrid1.set_CellText(cnt, 1, tCln.Name);
						}

						string Add;
						Add = tCln.Add1;
						if (tCln.Add2 != "") { Add = Add + " " + tCln.Add2; }
						if (tCln.Add3 != "") { Add = Add + " " + tCln.Add3; }
						Add = Add + " " + tCln.PCode;
						mGrid1.set_CellText(cnt, 2, Add);
						mGrid1.set_CellText(cnt, 3, tCln.Tele);
						mGrid1.set_CellText(cnt, 4, tCln.Contact);
						mGrid1.set_CellText(cnt, 5, tCln.AccPer);
						int _tmpTerms;
						_tmpTerms = tCln.Terms;
						mGrid1.set_CellText(cnt, 6, "Cash");
						if (_tmpTerms == 1)
						{
							mGrid1.set_CellText(cnt, 6, "30 Days");
						}
						if (_tmpTerms == 2)
						{
							mGrid1.set_CellText(cnt, 6, "60 Days");
						}
						if (_tmpTerms == 3)
						{
							mGrid1.set_CellText(cnt, 6, "90 Days");
						}
						if (_tmpTerms == 4)
						{
							mGrid1.set_CellText(cnt, 6, "120 Days");
						}
					}
				}
			}
		}

		/// <summary>
		/// The designer container is disposed only on an explicit dispose, not during finalization,
		/// before the base form releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientList));
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.mCmpTxt = new System.Windows.Forms.Label();
			this.mReport = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.bPrint = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.mProgress = new AxMeterLib.AxctMeter();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
			this.SuspendLayout();
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(489, 16);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 96;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(434, 20);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 95;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(602, 16);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 94;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(551, 20);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 93;
			this.mRgnTxt.Text = "Region";
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(622, 415);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 92;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// mCmpTxt
			// 
			this.mCmpTxt.AutoSize = true;
			this.mCmpTxt.Location = new System.Drawing.Point(561, 420);
			this.mCmpTxt.Name = "mCmpTxt";
			this.mCmpTxt.Size = new System.Drawing.Size(51, 13);
			this.mCmpTxt.TabIndex = 91;
			this.mCmpTxt.Text = "Company";
			this.mCmpTxt.Visible = false;
			// 
			// mReport
			// 
			this.mReport.FormattingEnabled = true;
			this.mReport.Location = new System.Drawing.Point(267, 16);
			this.mReport.Name = "mReport";
			this.mReport.Size = new System.Drawing.Size(154, 21);
			this.mReport.TabIndex = 105;
			this.mReport.Text = "List Clients";
			this.mReport.SelectedIndexChanged += new System.EventHandler(this.mReport_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(208, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 13);
			this.label4.TabIndex = 104;
			this.label4.Text = "Report";
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(433, 415);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 108;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(335, 415);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 109;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(237, 414);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 24);
			this.bClose.TabIndex = 110;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(13, 46);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(720, 320);
			this.mGrid1.TabIndex = 111;
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
			// 
			// mProgress
			// 
			this.mProgress.Location = new System.Drawing.Point(13, 381);
			this.mProgress.Name = "mProgress";
			this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
			this.mProgress.Size = new System.Drawing.Size(720, 20);
			this.mProgress.TabIndex = 112;
			// 
			// ClientList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(745, 450);
			this.Controls.Add(this.mProgress);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.mReport);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.mCmpTxt);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ClientList";
			this.Text = "Client List";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
