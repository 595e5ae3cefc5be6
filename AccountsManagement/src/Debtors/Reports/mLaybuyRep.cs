/*
 * Shows laybys for a chosen date range, company, region and branch in a tree control. Each client
 * gets a header node, with that client's laybys under it, and each layby is followed by its
 * payment lines and a running balance. The constructor fills the filter combos from the shared
 * lists in Common and shows, hides or disables the region and branch pickers depending on the
 * usage mode. Changing any filter clears the tree. List rebuilds it through LoadReport, which
 * calls LoadPayments for each layby row, and Print sends the tree's nodes to the control's print
 * routine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using AccountsManagement;

namespace AccountsManagement.Debtors.Reports {
	public class mLaybuyRep : System.Windows.Forms.Form {
		int CmpKey,RgnKey,BrnKey,RepTyp;
		/// <summary>
		/// Held at 1 while the constructor binds and selects combo items, so the selection handlers
		/// only record keys and don't clear the tree.
		/// </summary>
		int LoadFlg;
		private System.Windows.Forms.DateTimePicker mDateTo;
		private System.Windows.Forms.DateTimePicker mDateFrom;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label mCmpTxt;
		private System.Windows.Forms.Button bList;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bClose;
		private AxMeterLib.AxctMeter mProgress;
		private AxTreeViewLib.AxctTree mTree;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public mLaybuyRep(int typ) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			LoadFlg = 1;

            SyteNix.SetTextCol (mTree);
			SyteNix.SetProgress (mProgress);
			RepTyp = typ;
			// Type 1 is the history variant: besides the title, LoadReport drops its
			// Laybuy_Status=0 condition.
			if (typ == 1) {
				this.Text = "Layby History Report";
			
			}
    		if (AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "") {
	    		mRgnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText;
		    }
      		if (AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "") {
	    		mBrnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText;
		    }
		    // Usage 0 hides both pickers, 1 hides branch and 2 hides region. In branch mode the
		    // remaining picker is also disabled, so its preselected value can't be changed.
		    if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 0) {
		    	mRgnTxt.Visible = false;
    			mRgn.Visible = false;
		    	mBrnTxt.Visible = false;
    			mBrn.Visible = false;
		    }
		    if (Common.PRG.isBranch == 1) {
		      if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1) {
		       	  mBrnTxt.Visible = false;
		       	  mBrn.Visible = false;
			      mRgn.Enabled = false;
		    	  mRgnTxt.Enabled = false;
			    }
    		  if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2) {
    		       mRgnTxt.Visible = false;
    			   mRgn.Visible = false;
	       	       mBrn.Enabled = false;
		    	   mBrnTxt.Enabled = false;
     		    }
  		   } else {
		      if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1) {
    			  mBrnTxt.Visible = false;
    			  mBrn.Visible = false;
			    }
   			  if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2) {
      			  mRgnTxt.Visible = false;
      			  mRgn.Visible = false;
      		    }
		  }          
      
		   mCmp.ValueMember = "CurCmpKey";
		   mCmp.DisplayMember = "CurCmpPre";
           // Setting DataSource can fire SelectedIndexChanged while LoadFlg is still 1, which
           // stores the key without clearing anything.
           mCmp.DataSource =  Common.CMP;
		   mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

           mRgn.ValueMember = "Key";
		   mRgn.DisplayMember = "Prefix";
   		   mRgn.DataSource = Common.RGN;
		   // The current region is selected only if its prefix is found; otherwise the binding's
		   // default selection stands.
		   if (Common.PRG.CurRgnPre != null) {
		   	  int rgnIdx = mRgn.FindString(Common.PRG.CurRgnPre);
		   	  if (rgnIdx != -1) {
		   	  	 mRgn.SelectedIndex = rgnIdx;
		   	  }
		   }
   		   mBrn.ValueMember = "Key";
     	   DispResolution.SetComboDisp(mBrn);
		   mBrn.DataSource = Common.BRN;
		   // An unmatched branch prefix falls back to the first item, so BrnKey still gets set.
		   if (Common.PRG.CurBrnPre != null) {
		   	  mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
		   	  if (mBrn.SelectedIndex == -1) {
		   	  	 mBrn.SelectedIndex = 0;
		   	  }
		   }
           mDateFrom.Value = Common.PRG.GlobalDate;
		   mDateTo.Value = Common.PRG.GlobalDate;

           // From here on any filter change clears the tree, so stale results are never shown
           // against new filters.
           LoadFlg = 0;
           
   		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
            base.Dispose (disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mLaybuyRep));
			this.mDateTo = new System.Windows.Forms.DateTimePicker();
			this.mDateFrom = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.mCmpTxt = new System.Windows.Forms.Label();
			this.bList = new System.Windows.Forms.Button();
			this.bPrint = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mProgress = new AxMeterLib.AxctMeter();
			this.mTree = new AxTreeViewLib.AxctTree();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTree)).BeginInit();
			this.SuspendLayout();
			// 
			// mDateTo
			// 
			this.mDateTo.Location = new System.Drawing.Point(299, 12);
			this.mDateTo.Name = "mDateTo";
			this.mDateTo.Size = new System.Drawing.Size(200, 20);
			this.mDateTo.TabIndex = 105;
			this.mDateTo.ValueChanged += new System.EventHandler(this.mDateTo_ValueChanged);
			// 
			// mDateFrom
			// 
			this.mDateFrom.Location = new System.Drawing.Point(65, 12);
			this.mDateFrom.Name = "mDateFrom";
			this.mDateFrom.Size = new System.Drawing.Size(200, 20);
			this.mDateFrom.TabIndex = 104;
			this.mDateFrom.ValueChanged += new System.EventHandler(this.mDateFrom_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(272, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 13);
			this.label2.TabIndex = 103;
			this.label2.Text = "To";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 102;
			this.label1.Text = "List From";
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(556, 12);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 101;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(505, 16);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 100;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(672, 12);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 99;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(620, 16);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 98;
			this.mRgnTxt.Text = "Region";
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(630, 514);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 97;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// mCmpTxt
			// 
			this.mCmpTxt.AutoSize = true;
			this.mCmpTxt.Location = new System.Drawing.Point(566, 518);
			this.mCmpTxt.Name = "mCmpTxt";
			this.mCmpTxt.Size = new System.Drawing.Size(51, 13);
			this.mCmpTxt.TabIndex = 96;
			this.mCmpTxt.Text = "Company";
			this.mCmpTxt.Visible = false;
			// 
			// bList
			// 
			this.bList.Location = new System.Drawing.Point(447, 512);
			this.bList.Name = "bList";
			this.bList.Size = new System.Drawing.Size(75, 23);
			this.bList.TabIndex = 108;
			this.bList.Text = "List";
			this.bList.UseVisualStyleBackColor = true;
			this.bList.Click += new System.EventHandler(this.bList_Click);
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(350, 512);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 109;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(107, 512);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 110;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Visible = false;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(253, 512);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 111;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mProgress
			// 
			this.mProgress.Location = new System.Drawing.Point(12, 482);
			this.mProgress.Name = "mProgress";
			this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
			this.mProgress.Size = new System.Drawing.Size(750, 20);
			this.mProgress.TabIndex = 113;
			// 
			// mTree
			// 
			this.mTree.Location = new System.Drawing.Point(13, 50);
			this.mTree.Name = "mTree";
			this.mTree.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mTree.OcxState")));
			this.mTree.Size = new System.Drawing.Size(749, 413);
			this.mTree.TabIndex = 114;
			// 
			// mLaybuyRep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(774, 547);
			this.Controls.Add(this.mTree);
			this.Controls.Add(this.mProgress);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.bList);
			this.Controls.Add(this.mDateTo);
			this.Controls.Add(this.mDateFrom);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.mCmpTxt);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "mLaybuyRep";
			this.Text = "Layby Report";
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTree)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private void mDateFrom_ValueChanged(object sender, EventArgs e) {
			mTree.ClearNodes();
		}		
		
		private void mDateTo_ValueChanged(object sender, EventArgs e) {
			mTree.ClearNodes();
		}		

       	private void  mCmp_SelectedIndexChanged(object sender, EventArgs e) {
			// SelectedValue is the bound CurCmpKey column, converted to an int through its string
			// form.
			string s = (sender as System.Windows.Forms.ComboBox).SelectedValue.ToString();
		   		CmpKey = Convert.ToInt32(s);
				if (LoadFlg == 1) {
					return;
				}
				mTree.ClearNodes();			   
		}

	    private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e) {
		   string s = (sender as System.Windows.Forms.ComboBox).SelectedValue.ToString();
		   RgnKey = Convert.ToInt32(s);
			if (LoadFlg == 1) {
				return;
			}
			mTree.ClearNodes();			   
		}
		
       	private void  mBrn_SelectedIndexChanged(object sender, EventArgs e) {
       		ComboBox cmb = sender as ComboBox;
       		// Only the branch handler guards against a null SelectedValue; in that case BrnKey
       		// keeps its previous value.
       		if (cmb.SelectedValue != null) {
       		   string s = cmb.SelectedValue.ToString();
		   		BrnKey = Convert.ToInt32(s);
       		}
				if (LoadFlg == 1) {
					return;
				}
				mTree.ClearNodes();			   
		}

		private void bList_Click(object sender, EventArgs e) {
			this.LoadReport();
		}
		
		private void bPrint_Click(object sender, EventArgs e) {
			string prtTxt;
		    DateTime now = DateTime.Now;
		    // The print timestamp becomes the subtitle; the title carries the chosen date range.
		    string format = "dd/MM/yyyy HH:mm";
			prtTxt = now.ToString(format);		    

	        mTree.PrintAllNodes = true;
	        mTree.PrintTitle = "Layby for the Period " + mDateFrom.Value.ToString("dd/MM/yyyy") + " To " + mDateTo.Value.ToString("dd/MM/yyyy");
	        mTree.PrintSubTitle = prtTxt;
	        mTree.PrintTree();
		}
		
		
		private void bExport_Click(object sender, EventArgs e) {
			string path = Common.PRG.m_PrgRegPath + "Images\\Export.txt";
		}
		
		private void bClose_Click(object sender, EventArgs e) {
			this.Close();
		}
		
		/// <summary>
		/// Builds the layby query, fetches it with the five filter parameters, and writes client
		/// header nodes and layby lines into a cleared tree.
		/// </summary>
		private void LoadReport() {
			string str,prf = "";
			// DATE() compares only the day part, so both end dates are inclusive. @p0..@p4 bind in
			// the order the values are passed to DbPar.Dt.
			string flt = "AND DATE(Laybuy_Date) >= @p0 AND DATE(Laybuy_Date) <= @p1 AND Laybuy_CmpKey = @p2 AND Laybuy_RgnKey = @p3 AND Laybuy_BrnKey = @p4";
				DataTable oDs = new DataTable();
				mTree.ClearNodes();
			str = "SELECT Client_Name,Client_AccountNo,Client_IDNumber,LayBuy_Number,Laybuy_Date,Laybuy_Code,";
    		str += "Laybuy_Desc1,Laybuy_Total,Laybuy_StockKey,Laybuy_UKey,Laybuy_Sell ";
    		// The default report only includes laybys with status 0.
    		str += "FROM client,laybuy WHERE Client_UKey=Laybuy_ClientKey AND Laybuy_Status=0 ";
	    	str += flt + " ORDER BY Client_Name";
		    	
		    // The history query is the same apart from having no status condition, so laybys of
		    // every status are listed.
		    if (RepTyp == 1) {
				str = "SELECT Client_Name,Client_AccountNo,Client_IDNumber,LayBuy_Number,Laybuy_Date,Laybuy_Code,";
	    		str += "Laybuy_Desc1,Laybuy_Total,Laybuy_StockKey,Laybuy_UKey,Laybuy_Sell ";
	    		str += "FROM client,laybuy WHERE Client_UKey=Laybuy_ClientKey ";
		    	str += flt + " ORDER BY Client_Name";
		    }
		    DataTable dt = DbPar.Dt(str, mDateFrom.Value.Date, mDateTo.Value.Date, CmpKey, RgnKey, BrnKey);
		    
    		string clAcc = "";
    		string clNme = "";
    		string clAll = "";
    		string ln;
    		int x,ky;
    		double tt;
			
			foreach (DataRow dr in dt.Rows) {
							
    		  clNme = dr["Client_Name"].ToString();
    		  clAcc = dr["Client_AccountNo"].ToString();
    		  clAll = dr["Client_IDNumber"].ToString();
			  ky = Convert.ToInt32(dr["Laybuy_UKey"].ToString());
    		  // A header is added whenever the account number differs from the previous row's.
    		  // Grouping therefore relies on the name ordering keeping each client's rows
    		  // adjacent.
    		  if (prf != clAcc) {
    		  	 ln = clNme + " " + clAcc;
    		     x = mTree.AddNode(ln,0,1);
		         mTree.set_NodeHeader(x,true);
		         mTree.set_NodeExpanded(x,true);
		         prf = clAcc;
    		  }
		      ln = dr["LayBuy_Number"].ToString();
		      // Lines are semicolon-separated columns: number, code, description, date, two blank
		      // columns, then the sell amount in the seventh column, where payment lines put the
		      // balance.
		      ln += ";" + dr["Laybuy_Code"].ToString();
		      ln += ";" + dr["Laybuy_Desc1"].ToString();
		      DateTime lb = Convert.ToDateTime(dr["Laybuy_Date"]);
		      ln += ";" + lb.ToString("dd/MM/yyyy");
		      tt = Convert.ToDouble(dr["Laybuy_Sell"].ToString());
		      ln += "; ; ;" + tt.ToString("#0.00");
		      x = mTree.AddNode(ln,0,2);
		      // The sell amount is passed as the opening balance that the payment lines adjust.
		      LoadPayments(ky,tt);
			}
		}
		
		/// <summary>
		/// Adds one node per payment of the layby with this key, in date order. Total is a local
		/// copy, so the running balance doesn't flow back to LoadReport.
		/// </summary>
		private void LoadPayments(int key,double Total) {
		    DataTable dt = new DataTable();
			string str;
			DateTime lb;
			double amt;
		    str = "SELECT LaybuyPayments_Date,LaybuyPayments_Amount,LaybuyPayments_DebCrd FROM laybuypayments WHERE LaybuyPayments_LaybuyKey=";
		    str += key.ToString() + " ORDER BY LaybuyPayments_Date";
		    dt = DbApi.LoadDbResultsDt(str);
		    foreach (DataRow dr in dt.Rows) {
		      lb = Convert.ToDateTime(dr["LaybuyPayments_Date"]);
		      str = "; ; ;" + lb.ToString("dd/MM/yyyy");
			  amt = Convert.ToDouble(dr["LaybuyPayments_Amount"].ToString());
		      // DebCrd 1 puts the amount in column five and adds it to the balance. Any other
		      // value puts the amount in column six and subtracts it. For example, a sell of
		      // 100.00 followed by a 30.00 non-debit payment gives "; ; ;date; ;30.00;70.00".
		      if (Convert.ToInt32(dr["LaybuyPayments_DebCrd"].ToString()) == 1 ) {
		      	 str += ";" + amt.ToString("#0.00");
		      	 Total += amt;
   		         str += "; ;" + Total.ToString("#0.00");
    		     mTree.AddNode(str,0,2);
		      } else {
		      	str += "; ;" + amt.ToString("#0.00");
				Total -= amt;
    		    str += ";" + Total.ToString("#0.00");
    		    mTree.AddNode(str,0,2);
		      }
		    }
		}		

	}
	
}
