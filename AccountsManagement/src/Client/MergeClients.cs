/*
 * A Windows form that folds several client records into one final client. The final client's key
 * is kept in ClientKey, which either the combo selection or the selection dialog sets. Every
 * client whose type matches ClType appears both in the combo and as a checkable row in the grid.
 * On Merge, each checked row other than the final client is passed to Combine. Combine repoints
 * the client key column of a fixed series of tables to the final client and then sets the old
 * client's status to 9.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.Client
{
    public class MergeClients : Form
    {
        /// <summary>
        /// Key of the final client. A value of 0 means none is chosen, and bMerge_Click refuses to
        /// run in that case.
        /// </summary>
        private int ClientKey;
        /// <summary>
        /// Client type shown in both lists. It stays 0 unless the program type is PAWN or GOLD, in
        /// which case it is 3, and LoadClients skips every client whose Type differs.
        /// </summary>
        private int ClType;
        private IContainer components;
        private AxCTCOMBOLib.AxctCombo mCList;
        private Button bClient;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private TextBox textBox1;
        private Button bMerge;
        private Button bClose;
        private AxMeterLib.AxctMeter mProgress;

        public MergeClients()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // The type is read once at construction, so every later reload of the lists uses the
            // same filter.
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
            {
                ClType = 3;
            }
        }

        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            // Columns are cleared first so that a repeated FirstDraw does not stack extra columns.
            // The third column, 10 wide, holds the client key that every item carries as its last
            // ';' field.
            mCList.ClearColumns();
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                mCList.AddColumn(" ", 120);
                mCList.AddColumn(" ", 200);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                mCList.AddColumn(" ", 200);
                mCList.AddColumn(" ", 120);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 1;
            }
            // The lists are filled only after the columns exist, because each item's ';' fields
            // map onto these columns.
            LoadClients();
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                mGrid1.set_ColumnText(0, "Name");
                mGrid1.set_ColumnText(1, "Account No.");
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                mGrid1.set_ColumnText(0, "Name");
                mGrid1.set_ColumnText(1, "ID Number");
            }
            // Column 3 holds the client key with zero width, so it stays hidden while bMerge_Click
            // and mGrid1_CheckClick still read it.
            mGrid1.set_ColumnWidth(3, 0);
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            SelClient selClient = new SelClient(0, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            // The key is read from the dialog after OpenFormCenter returns, so this relies on that
            // call waiting until the dialog closes.
            DispResolution.OpenFormCenter(selClient);
            ClientKey = selClient.ClientKey;
            SetClient();
        }

        private void SetClient()
        {
            // The third ';' field of each combo item is matched against ClientKey. If ClientKey is
            // 0, the placeholder "  ;  ;0" at index 0 matches and becomes the selection.
            for (short nIndex = 0; nIndex < mCList.ListCount(); nIndex++)
            {
                if (Convert.ToInt32(mCList.get_ListText(nIndex).Split(';')[2]) == ClientKey)
                {
                    mCList.ListIndex = nIndex;
                    DispResolution.OpenFormCenter(new AlertNote(ClientKey));
                    break;
                }
            }
            mGrid1.Append();
        }

        private void bMerge_Click(object sender, EventArgs e)
        {
            // A guard placed before any database work, because Combine would otherwise write key 0
            // into every table.
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select the Final Client\rThis is the client where all transactions will reside.", "", 0);
                return;
            }
            int num = mGrid1.ItemCount();
            if (num == 0)
            {
                Common.mMessageBox("Please select the Clients to Merge.", "", 0);
                return;
            }
            // The meter counts rows, not merges. With 3 rows it steps through 1, 2, 3, including
            // rows that are skipped.
            mProgress.MaxValue = num;
            for (int nIndex = 0; nIndex < num; nIndex++)
            {
                mProgress.Value = nIndex + 1;
                int num2 = (int)mGrid1.get_CellValue(nIndex, 2);
                int num3 = (int)mGrid1.get_CellValue(nIndex, 3);
                // Cell 2 is the check state, and only a value of 1 counts as checked. A key of 0
                // or the final client's own key is skipped, so a client never merges into itself.
                if (num2 == 1 && num3 > 0 && num3 != ClientKey)
                {
                    Combine(num3);
                }
            }
            Common.mMessageBox("Clients Merged", "", 0);
            // The shared client cache is reloaded before the local lists, because LoadClients
            // rebuilds both lists from Common.CLN.
            Common.LoadClients();
            LoadClients();
        }

        /// <summary>
        /// Moves every row that points at Key over to ClientKey, one table at a time. The first
        /// update that returns -1 ends the method, so the client's status is set to 9 only after
        /// every table update has returned something other than -1.
        /// </summary>
        private void Combine(int Key)
        {
            if (DbApi.WriteToDBUp("UPDATE clientnotes SET ClientNotes_ClientKey=" + ClientKey + " WHERE ClientNotes_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE purchases SET Purchases_ClientKey=" + ClientKey + " WHERE Purchases_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE sales SET Sales_ClientKey=" + ClientKey + " WHERE Sales_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE journalpost SET JournalPost_ClientKey=" + ClientKey + " WHERE JournalPost_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE salescredit SET SalesCredit_ClientKey=" + ClientKey + " WHERE SalesCredit_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE recurringcharge SET RecurringCharge_ClientKey=" + ClientKey + " WHERE RecurringCharge_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE laybuy SET Laybuy_ClientKey=" + ClientKey + " WHERE Laybuy_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE purchaseorders SET PurchaseOrders_ClientKey=" + ClientKey + " WHERE PurchaseOrders_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE pawngoods SET PawnGoods_ClientKey=" + ClientKey + " WHERE PawnGoods_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE pawncredit SET PawnCredit_ClientKey=" + ClientKey + " WHERE PawnCredit_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE pawnpurchases SET PawnPurchases_ClientKey=" + ClientKey + " WHERE PawnPurchases_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE meterreadingdata SET MeterReadingData_ClientKey=" + ClientKey + " WHERE MeterReadingData_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE clientsservcont SET ClientsServCont_ClientKey=" + ClientKey + " WHERE ClientsServCont_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE servteam SET ServTeam_ClientKey=" + ClientKey + " WHERE ServTeam_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE callmanagement SET CallManagement_ClientKey=" + ClientKey + " WHERE CallManagement_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE clientsequip SET ClientsEquip_ClientKey=" + ClientKey + " WHERE ClientsEquip_ClientKey=" + Key) == -1)
            {
                return;
            }
            if (DbApi.WriteToDBUp("UPDATE pquote SET PQuote_ClientKey=" + ClientKey + " WHERE PQuote_ClientKey=" + Key) == -1)
            {
                return;
            }
            // Status 9 is set here only after all the reassignments. The source client row itself
            // is kept rather than deleted.
            DbApi.WriteToDBUp("UPDATE client SET Client_Status=9 WHERE Client_UKey=" + Key);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mGrid1_CheckClick(object sender, AxCTGRIDLib._DctGridEvents_CheckClickEvent e)
        {
            // This handler acts only when a box is being ticked. If the row is the final client,
            // the tick is reversed by writing 0 to cell 2, which bMerge_Click then treats as
            // unchecked.
            if (e.bStatus && (int)mGrid1.get_CellValue(e.nIndex, 3) == ClientKey)
            {
                Common.mMessageBox("You cannot select the same client as the final client", "", 0);
                mGrid1.set_CellValue(e.nIndex, 2, 0.0);
            }
        }

        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short listIndex = mCList.ListIndex;
            string[] array = mCList.get_ListText(listIndex).Split(';');
            // Choosing the placeholder item gives a key of 0, which clears the final-client
            // choice.
            ClientKey = Convert.ToInt32(array[2]);
        }

        private void LoadClients()
        {
            ((Control)(object)mCList).Text = "Clients";
            // Both lists are emptied before they are refilled, so a reload after a merge does not
            // duplicate rows.
            mGrid1.ClearItems();
            mCList.ClearList();
            // The leading blank item with key 0 gives the combo an empty choice.
            string listText = "  ;  ;0";
            mCList.AddItem(listText);
            foreach (Clients cLN in Common.CLN)
            {
                if (cLN.Type != ClType)
                {
                    continue;
                }
                // The grid row and its hidden key are written before the format switch, so for a
                // CListFormat outside 0 to 3 the client still gets a grid row but has no combo
                // item and no column 1 text.
                int nRow = mGrid1.AddItem(cLN.Name);
                mGrid1.set_CellValue(nRow, 3, cLN.Key);
                switch (Common.GLD.CListFormat)
                {
                    case 0:
                    {
                        // The item fields follow the column order set in mCList_FirstDraw, and the
                        // key stays last in every format so that its index 2 holds throughout.
                        listText = cLN.AccountNo + ";" + cLN.Name + ";" + cLN.Key;
                        mCList.AddItem(listText);
                        mGrid1.set_CellText(nRow, 1, cLN.AccountNo);
                        break;
                    }
                    case 1:
                    {
                        listText = cLN.Name + ";" + cLN.AccountNo + ";" + cLN.Key;
                        mCList.AddItem(listText);
                        mGrid1.set_CellText(nRow, 1, cLN.AccountNo);
                        break;
                    }
                    case 2:
                    {
                        listText = cLN.Name + ";" + cLN.IDNumber + ";" + cLN.Key;
                        mCList.AddItem(listText);
                        mGrid1.set_CellText(nRow, 1, cLN.IDNumber);
                        break;
                    }
                    case 3:
                    {
                        listText = cLN.IDNumber + ";" + cLN.Name + ";" + cLN.Key;
                        mCList.AddItem(listText);
                        mGrid1.set_CellText(nRow, 1, cLN.IDNumber);
                        break;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-tracked components before the base form disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, restores the ActiveX controls' saved state from
        /// resources, and wires FirstDraw, SelectEvent, CheckClick and Click to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsManagement.Client.MergeClients));
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bMerge = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(102, 43);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(303, 23);
            this.mCList.TabIndex = 5;
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(12, 43);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 6;
            this.bClient.Text = "Final Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 76);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(393, 290);
            this.mGrid1.TabIndex = 8;
            this.mGrid1.CheckClick += new AxCTGRIDLib._DctGridEvents_CheckClickEventHandler(this.mGrid1_CheckClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(13, 13);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(392, 20);
            this.textBox1.TabIndex = 9;
            this.textBox1.Text = "Final Client";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bMerge
            // 
            this.bMerge.Location = new System.Drawing.Point(223, 404);
            this.bMerge.Name = "bMerge";
            this.bMerge.Size = new System.Drawing.Size(75, 23);
            this.bMerge.TabIndex = 10;
            this.bMerge.Text = "Merge";
            this.bMerge.UseVisualStyleBackColor = true;
            this.bMerge.Click += new System.EventHandler(this.bMerge_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(124, 404);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 11;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(12, 376);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(393, 18);
            this.mProgress.TabIndex = 12;
            // 
            // MergeClients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(419, 442);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bMerge);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MergeClients";
            this.Text = "Merge Clients";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
