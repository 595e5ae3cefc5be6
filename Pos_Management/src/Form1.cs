using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.GeneralLedger;
using AccountsManagement.POS;
using AccountsManagement.Stock;

namespace Pos_Management
{
    /// <summary>
    /// The till's main window. Start-up reads the settings files, logs the cashier in and loads the
    /// lists the POS screens read; each button opens one of those screens and takes back its result.
    /// The till holds one sale at a time, written to postrans (status 0 open, 4 held, 2 paid) with
    /// its lines in postransdata and its menu order in posmeal, which the kitchen ticket reads.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The till's branch from the settings file. Login lists only the staff of this branch's
        /// workstations, and sets PRG.CurBrnKey itself, so the branch is kept here.
        /// </summary>
        public static int DefBrnKey;
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        /// <summary>
        /// The sale's lines: Key is the stock or menu item key, SalesPrice the price of one, Type -1
        /// for a stock item, else the meal's type (1 a dish, 0 what goes with it). TransKey is the
        /// sale's postrans key, 0 until it is first written; the first Saved lines are written.
        /// </summary>
        List<PosMeal> Lines = new List<PosMeal>();
        int TransKey;
        int Saved;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            t.Interval = 500;
            t.Tick += new System.EventHandler(this.timer_Tick);
            t.Start();
        }

        /// <summary>
        /// Does all start-up work once, after the main window has appeared.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            t.Stop();
            Common.LoadReg(1);
            // The trial and registration check each program makes at start (AccountsManagement's Form1): a DEMO
            // install runs 30 days from its install date; any other must pass MyRegister's check.
            bool demo = Common.PRG.m_Registration == "DEMO";
            if (demo ? Convert.ToInt32(MyTime.GetDaysLeft(Common.PRG.m_Date)) > 30 : MyRegister.CheckProgramLegal() == 1)
            {
                Common.mMessageBox(demo ? "Your trail period has expired. Please contact Contoso Systems." : "The program has not been registered correcty.", "Information", 0);
                Common.ExitPrg();
                return;
            }
            Common.LoadWorkStationConf();
            DefBrnKey = Common.PRG.CurBrnKey;
            DispResolution.OpenFormCenter(new Login(0));
            mCashier.Text = Common.PRG.CurUser;
            // The terminal's row (printer, supervisor override) for the company, region and branch
            // the cashier logged in to.
            Common.LoadPosPrefs(Common.PRG.DefTerm, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            // The company's ledger preferences: WriteSale takes the VAT rate from them.
            Common.LoadGLPrefs();
            PosCommon.LoadPosMenuNames(Common.PRG.CurCmpKey);
            PosCommon.LoadPosMenu();
            PosCommon.LoadPosMenuSwop(Common.PRG.CurCmpKey);
            PosCommon.LoadPosMenuAdd();
            StockCommon.LoadStockList(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
            mSearch Sr = new mSearch();
            DispResolution.OpenFormCenter(Sr);
            // An empty code means the search was cancelled.
            if (Sr.StockCode != "")
            {
                mCode.Text = Sr.StockCode;
                AddCode(mCode.Text);
            }
        }

        private void bKeyBoard_Click(object sender, EventArgs e)
        {
            mKeyBoard Kb = new mKeyBoard();
            DispResolution.OpenFormCenter(Kb);
            mCode.Text = Kb.InputStr;
            AddCode(mCode.Text);
        }

        private void mCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                AddCode(mCode.Text);
        }

        /// <summary>
        /// Rings up one of the stock item with this code at its retail price from the stock list.
        /// </summary>
        void AddCode(string code)
        {
            if (code == "")
                return;
            StockItem stk = StockCommon.STL.Find(S => string.Compare(S.Code, code, true) == 0);
            if (stk == null)
            {
                Common.mMessageBox("Item not found.", "Information", 0);
                return;
            }
            AddLine(new PosMeal { Key = stk.Key, Code = stk.Code, Name = stk.Name, SalesPrice = stk.RetailPrice, Type = -1 });
            mCode.SelectAll();
        }

        void AddLine(PosMeal L)
        {
            Lines.Add(L);
            mItems.Items.Add(L.Code + "  " + L.Name + "  " + L.SalesPrice.ToString("#0.00"));
            mTotal.Text = "Total " + Lines.Sum(M => M.SalesPrice).ToString("#0.00");
        }

        void ClearSale()
        {
            Lines.Clear();
            mItems.Items.Clear();
            mTotal.Text = "Total 0.00";
            TransKey = 0;
            Saved = 0;
        }

        /// <summary>
        /// Lists the company's menus under the Menu button; the one chosen opens SellMenuItem.
        /// </summary>
        private void bMenu_Click(object sender, EventArgs e)
        {
            mMenus.Items.Clear();
            foreach (PosMenuNames M in PosCommon.PMN)
                if (M.CmpKey == Common.PRG.CurCmpKey)
                {
                    int key = M.Key;
                    mMenus.Items.Add(M.Name, null, (s, a) => SellMenu(key));
                }
            mMenus.Show(bMenu, 0, bMenu.Height);
        }

        /// <summary>
        /// SellMenuItem lists a menu of type 0 only when it is opened with its key. PML holds the
        /// order only when it was placed, so it is emptied first; a placed order joins the sale,
        /// which is written as open, and goes to the kitchen.
        /// </summary>
        void SellMenu(int key)
        {
            PosCommon.PML.Clear();
            DispResolution.OpenFormCenter(new SellMenuItem(key, 0));
            if (PosCommon.PML.Count == 0)
                return;
            foreach (PosMeal M in PosCommon.PML)
                AddLine(M);
            if (WriteSale(0, 0))
                PosPrinter.PrintKitchen(TransKey);
        }

        /// <summary>
        /// Writes the sale with this status: the header the first time (its batch number is the
        /// terminal's prefix and next document number), then the lines not yet written, one of each
        /// at its price, the menu lines also to posmeal under their line's key, then the totals. A
        /// paid sale also gets the cash given, the change and its closing date. The prices include
        /// VAT: at the company's rate of 15 a total of 115 is a subtotal of 100 and VAT of 15.
        /// </summary>
        bool WriteSale(int status, double cash)
        {
            DateTime now = DateTime.Now;
            double total = Lines.Sum(M => M.SalesPrice);
            double vat = Math.Round(total * GlCommon.GLP.VatRate1 / (100 + GlCommon.GLP.VatRate1), 2);
            if (TransKey == 0)
            {
                Common.POS.DocNo++;
                if (DbPar.Exec("UPDATE posterminal SET PosTerminal_DocNo=@p0 WHERE PosTerminal_UKey=@p1", Common.POS.DocNo, Common.POS.Key) == -1)
                    return false;
                TransKey = DbPar.Ins("postrans", "INSERT INTO postrans (PosTrans_BatchID,PosTrans_TerminalID,PosTrans_SalesPersonKey,PosTrans_DateOpen,PosTrans_TermKey,PosTrans_Status,PosTrans_Type,PosTrans_CmpKey,PosTrans_RgnKey,PosTrans_BrnKey) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,0,@p6,@p7,@p8)",
                    Common.POS.Prefix + Common.POS.DocNo, Common.POS.ID, Common.PRG.CurUserKey, now, Common.POS.Key, status, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
                if (TransKey == -1)
                {
                    TransKey = 0;
                    return false;
                }
            }
            for (; Saved < Lines.Count; Saved++)
            {
                PosMeal L = Lines[Saved];
                int key = DbPar.Ins("", "INSERT INTO postransdata (PosTransData_TransKey,PosTransData_StockCode,PosTransData_StockName,PosTransData_StockKey,PosTransData_Qty,PosTransData_Price,PosTransData_Status,PosTransData_Type,PosTransData_Pos,PosTransData_SalesKey,PosTransData_StationKey,PosTransData_Date) VALUES (@p0,@p1,@p2,@p3,1,@p4,0,0,@p5,@p6,@p7,@p8)",
                    TransKey, L.Code, L.Name, L.Key, L.SalesPrice, Saved, Common.PRG.CurUserKey, Common.POS.StationKey, now);
                if (key == -1)
                    return false;
                if (L.Type >= 0 && DbPar.Exec("INSERT INTO posmeal (PosMeal_Code,PosMeal_Name,PosMeal_Status,PosMeal_TransKey,PosMeal_Type,PosMeal_UKey) VALUES (@p0,@p1,0,@p2,@p3,@p4)", L.Code, L.Name, TransKey, L.Type, key) == -1)
                    return false;
            }
            return DbPar.Exec("UPDATE postrans SET PosTrans_Status=@p0,PosTrans_SubTotal=@p6,PosTrans_Vat=@p7,PosTrans_Total=@p1,PosTrans_CashGiven=@p2,PosTrans_Change=@p3" + (status == 2 ? ",PosTrans_DateClose=@p5" : "") + " WHERE PosTrans_UKey=@p4",
                status, total, cash, status == 2 ? cash - total : 0, TransKey, now, Math.Round(total - vat, 2), vat) != -1;
        }

        private void bHold_Click(object sender, EventArgs e)
        {
            if (Lines.Count == 0)
            {
                Common.mMessageBox("There are no items to hold.", "Information", 0);
                return;
            }
            if (WriteSale(4, 0))
                ClearSale();
        }

        /// <summary>
        /// Takes the cash given on the keyboard, writes the sale as paid and prints the receipt;
        /// the change stays on the till.
        /// </summary>
        private void bPay_Click(object sender, EventArgs e)
        {
            if (Lines.Count == 0)
            {
                Common.mMessageBox("There are no items to pay for.", "Information", 0);
                return;
            }
            double total = Lines.Sum(M => M.SalesPrice);
            mKeyBoard Kb = new mKeyBoard();
            DispResolution.OpenFormCenter(Kb);
            double cash;
            if (!double.TryParse(Kb.InputStr, out cash) || cash < total)
            {
                Common.mMessageBox("The cash given must cover the total.", "Information", 0);
                return;
            }
            if (!WriteSale(2, cash))
                return;
            PosPrinter.PrintRetail(TransKey, Common.PRG.CurBrnKey);
            ClearSale();
            mTotal.Text = "Change " + (cash - total).ToString("#0.00");
        }

        /// <summary>
        /// mReCallItems sets the held sale chosen back to open; the till then loads this cashier's
        /// open sale and its lines. The till must be empty, as it holds one sale at a time.
        /// </summary>
        private void bReCall_Click(object sender, EventArgs e)
        {
            if (Lines.Count > 0)
            {
                Common.mMessageBox("Please pay or hold the current sale first.", "Information", 0);
                return;
            }
            DispResolution.OpenFormCenter(new mReCallItems());
            foreach (DataRow dr in DbPar.Dt("SELECT PosTrans_UKey FROM postrans WHERE PosTrans_Status=0 AND PosTrans_SalesPersonKey=@p0 ORDER BY PosTrans_UKey DESC LIMIT 1", Common.PRG.CurUserKey).Rows)
                TransKey = Convert.ToInt32(dr["PosTrans_UKey"]);
            foreach (DataRow dr in DbPar.Dt("SELECT PosTransData_StockCode,PosTransData_StockName,PosTransData_StockKey,PosTransData_Price FROM postransdata WHERE PosTransData_Status=0 AND PosTransData_TransKey=@p0 ORDER BY PosTransData_Pos", TransKey).Rows)
                AddLine(new PosMeal { Code = dr["PosTransData_StockCode"].ToString(), Name = dr["PosTransData_StockName"].ToString(), Key = Convert.ToInt32(dr["PosTransData_StockKey"]), SalesPrice = Convert.ToDouble(dr["PosTransData_Price"]), Type = -1 });
            Saved = Lines.Count;
        }

        /// <summary>
        /// A terminal set to supervisor override asks for a supervisor before a receipt is printed
        /// again.
        /// </summary>
        private void bRePrint_Click(object sender, EventArgs e)
        {
            if (Common.POS.SuperOver == 1)
            {
                DispResolution.OpenFormCenter(new Login(1));
                if (Common.PRG.SuperUserKey == 0)
                    return;
            }
            DispResolution.OpenFormCenter(new RePrintReceipt());
        }

        private void bInfo_Click(object sender, EventArgs e)
        {
            DispResolution.OpenFormCenter(new ShowPrgInfo());
        }
    }
}
