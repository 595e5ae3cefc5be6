/*
 * Shows a modal list of database rows and hands back codes from the row the user picks. The
 * constructor stores the mode and sets the title. When the list first draws, LoadManuItem or
 * LoadStockReq builds the columns and rows for that mode, and each row is a ";"-joined string
 * split across the columns. A single click stores the row in objItem for OK, while a double click
 * reads its row straight from the event. Both copy column 0 into MnCode and, in mode 1, column 1
 * into StCode, then close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dbi.WinControl.List;
using Dbi.WinControl;
using System.Drawing;
using System.Windows.Forms;

using AccountsManagement.GeneralLedger;

namespace AccountsManagement.CommFunctions
{
    /// <summary>
    /// Picker for a manufactured item (SelWhat 1) or a stock request (SelWhat 2). The caller reads
    /// MnCode and StCode after close; they stay null if closed without a pick.
    /// </summary>
    public class SelectFromDB : Form
    {
        /// <summary>
        /// Set once in the constructor; each branch below tests only for 1 or 2, so any other value
        /// loads no rows and keeps the title "SelectFromDB".
        /// </summary>
        private int SelWhat;

        /// <summary>
        /// Null until a row is chosen by OK or double click; a caller must check for null before
        /// use.
        /// </summary>
        public string StCode;
        public string MnCode;
        public int StKey;

        /// <summary>
        /// Last clicked row; OK reads from it, so it must be set by a click first.
        /// </summary>
        dbiNodeItem objItem;

        private System.ComponentModel.IContainer components;
        private dbiList mList1;
        private Button bOK;
        private Button bClose;

        public SelectFromDB(int selwhat)
        {
            // Must run before the title is set, because it assigns Text "SelectFromDB", which the
            // lines below then replace.
            InitializeComponent();

            SelWhat = selwhat;

            if (SelWhat == 1)
            {
                Text = "Select a Manufactured Item";
            }

            if (SelWhat == 2)
            {
                Text = "Select a Stock Request";
            }
        }

        /// <summary>
        /// Loading waits for the list's first draw rather than the constructor, so the query runs
        /// once, when the form is shown.
        /// </summary>
        private void dbiList1_FirstDraw(object sender, EventArgs e)
        {
            if (SelWhat == 1)
            {
                LoadManuItem();
            }
            if (SelWhat == 2)
            {
                LoadStockReq();
            }
            // The load loops reuse objItem for every row they add, so it holds the last row added
            // at this point.
            objItem = null;
        }

        private void LoadManuItem()
        {
            // The order of AddColumn calls must match the order of fields in each row string
            // below.
            DbiListCls.AddColumn(mList1, "Manufacture\r\nCode", 60, 0);
            DbiListCls.AddColumn(mList1, "Stock\r\nCode", 60, 0);
            // The configured label names the column if set, otherwise a default is used.
            if (Common.GLD.mDesc != "")
            {
                DbiListCls.AddColumn(mList1, Common.GLD.mDesc, 100, 0);
            }
            else
            {
                DbiListCls.AddColumn(mList1, "Name", 100, 5);
            }
            if (Common.GLD.mDesc1 != "")
            {
                DbiListCls.AddColumn(mList1, Common.GLD.mDesc1, 80, 0);
            }
            else
            {
                DbiListCls.AddColumn(mList1, "Description 1", 80, 0);
            }
            if (Common.GLD.mDesc2 != "")
            {
                DbiListCls.AddColumn(mList1, Common.GLD.mDesc2, 80, 0);
            }
            else
            {
                DbiListCls.AddColumn(mList1, "Description 2", 80, 0);
            }
            // Width 0 carries the keys without showing them; for a row "M1;S1;Head;Desc;User;7;9;"
            // ManKey is 7 and StKey is 9.
            DbiListCls.AddColumn(mList1, "ManKey", 0, 1);
            DbiListCls.AddColumn(mList1, "StKey", 0, 1);
            // A narrow trailing column, matching the trailing ";" on each row.
            DbiListCls.AddColumn(mList1, "", 16, 1);

            
            string Str;
            DataTable DT = new DataTable();
            // No WHERE clause, so every manufactured item is listed, in whatever order the
            // database returns them.
            DT = DbApi.LoadDbResultsDt("SELECT Manufact_Number,Manufact_UKey,Manufact_StockKey, Manufact_Heading,Manufact_Desc,Manufact_UserDesc1,Manufact_StockCode, Manufact_Number FROM manufact");
            foreach (DataRow Row in DT.Rows)
            {
                // Each row is one ";"-separated string, split into the columns above.
                Str = Row["Manufact_Number"].ToString() + ";";
                Str = Str + Row["Manufact_StockCode"].ToString() + ";";
                Str = Str + Row["Manufact_Heading"].ToString() + ";";
                Str = Str + Row["Manufact_Desc"].ToString() + ";";
                Str = Str + Row["Manufact_UserDesc1"].ToString() + ";";
                Str = Str + Row["Manufact_UKey"].ToString() + ";";
                Str = Str + Row["Manufact_StockKey"].ToString() + ";";
                objItem = new dbiNodeItem(Str);
                mList1.Items.Add(objItem);
            }
        }

        private void LoadStockReq()
        {
            DbiListCls.AddColumn(mList1, "Document No", 60, 0);
            DbiListCls.AddColumn(mList1, "Date", 80, 0);

            // With a branch label set an extra column is added, so the header count differs from
            // the three fields in each row.
            if (GlCommon.GLP.BrnText != "")
            {
                DbiListCls.AddColumn(mList1, GlCommon.GLP.BrnText, 100, 5);
            }

            DbiListCls.AddColumn(mList1, "Branch", 100, 0);
            DbiListCls.AddColumn(mList1, "Key", 0, 1);
            DbiListCls.AddColumn(mList1, "", 16, 1);

            string Str;
            DataTable DT = new DataTable();
            // The join on StockRequest_BrnKey lists only requests whose branch key matches a
            // branch row.
            DT = DbApi.LoadDbResultsDt("SELECT StockRequest_DocNo,StockRequest_Date,Branch_Name FROM stockRequest,branch WHERE StockRequest_BrnKey=Branch_UKey");
            foreach (DataRow Row in DT.Rows)
            {
                Str = Row["StockRequest_DocNo"].ToString() + ";";
                // Dates are formatted by MyTime.GetStringDate rather than shown raw.
                Str = Str + MyTime.GetStringDate(Convert.ToDateTime(Row["StockRequest_Date"])) + ";";
                Str = Str + Row["Branch_Name"].ToString() + ";";

                objItem = new dbiNodeItem(Str);
                mList1.Items.Add(objItem);
            }
        }

        /// <summary>
        /// Reads from objItem, the last clicked row, so a click must come before OK.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            if (objItem == null)
            {
                return;
            }

            if (SelWhat == 1)
            {
                // objItem is cleared after loading, so OK only returns a clicked row.
                MnCode = DbiListCls.GetCellText(objItem.FullPath, 0);
                // Column 1 holds Manufact_StockCode, following the column order set in
                // LoadManuItem.
                StCode = DbiListCls.GetCellText(objItem.FullPath, 1);
            }

            if (SelWhat == 2)
            {
                // Column 0 of a stock request row is its document number, so in this mode MnCode
                // carries StockRequest_DocNo.
                MnCode = DbiListCls.GetCellText(objItem.FullPath, 0);
                // A stock request has no stock code, so StCode is set empty.
                StCode = "";
            }

            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            // Closes without touching MnCode or StCode, so they stay null.
            Close();
        }

        private void mList1_NodeClick(object sender, NodeClickEventArgs e)
        {
            // Stores the clicked row for OK.
            objItem = e.NodeItem;
        }

        /// <summary>
        /// Reads the row from the event rather than objItem, so it works without a prior single
        /// click and leaves objItem as it was.
        /// </summary>
        private void mList1_NodeDoubleClick(object sender, NodeDoubleClickEventArgs e)
        {
            if (SelWhat == 1)
            {
                MnCode = DbiListCls.GetCellText(e.NodeItem.FullPath, 0);
                StCode = DbiListCls.GetCellText(e.NodeItem.FullPath, 1);
            }

            if (SelWhat == 2)
            {
                MnCode = DbiListCls.GetCellText(e.NodeItem.FullPath, 0);
                StCode = "";
            }

             // Double click sets its results the same way OK does, so both paths must be changed
             // together.
             Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called explicitly and the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFromDB));
            mList1 = new Dbi.WinControl.List.dbiList();
            this.bOK = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // mList1
            //
            mList1.ListType = Dbi.WinControl.enumListType.Detail;
            mList1.Location = new System.Drawing.Point(13,13);
            mList1.Name = "mList1";
            mList1.Size = new System.Drawing.Size(412, 352);
            mList1.TabIndex = 0;
            mList1.FirstDraw += new System.EventHandler(this.dbiList1_FirstDraw);
            mList1.NodeClick += new Dbi.WinControl.DbiListControl.EventNodeClickEventHandler(this.mList1_NodeClick);
            mList1.NodeDoubleClick += new Dbi.WinControl.DbiListControl.EventNodeDoubleClickEventHandler(this.mList1_NodeDoubleClick);
            //
            // bOK
            //
            this.bOK.Location = new System.Drawing.Point(235, 381);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            //
            // bClose
            //
            this.bClose.Location = new System.Drawing.Point(129, 381);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 2;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            //
            // SelectFromDB
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(438, 422);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bOK);
            this.Controls.Add(mList1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectFromDB";
            this.Text = "SelectFromDB";
            this.ResumeLayout(false);
        }
    }
}
