/*
 * Client records are kept in this form. A grid lists the clients of the current company, clicking
 * a row fills the fields, and Update either inserts a new client or updates an existing one before
 * the form clears and relists. State is shared through ClKey, CmpKey, RgnKey, BrnKey and the
 * LoadFlg guard. Each combo handler stores its key and, unless LoadFlg is 1, calls Clear. Clear
 * resets the fields and reloads Common.CLN, and LoadList rebuilds the grid from that list, so each
 * save or delete runs Clear and then LoadList.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.Hospitality {
    /// <summary>
    /// Client administration form. The constructor, LoadList and SetClient all read the shared
    /// Common lists (CMP, RGN, BRN, CLN), so what this form shows depends on those lists being
    /// loaded first.
    /// </summary>
    public class HostClientAdmin : global::System.Windows.Forms.Form {
        /// <summary>
        /// Key of the client on screen. The value 0 means none is selected, and bUpdate_Click then
        /// inserts instead of updating. CellClick and a successful insert set it, and Clear puts it
        /// back to 0.
        /// </summary>
        int ClKey;
        /// <summary>
        /// RgnKey and BrnKey hold the keys last stored by the region and branch handlers.
        /// bUpdate_Click passes them to InsertClient only, so an update of an existing client
        /// leaves its region and branch as stored.
        /// </summary>
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// Company key stored by mCmp_SelectedIndexChanged. LoadList filters on it, and new clients
        /// are inserted under it.
        /// </summary>
        int CmpKey;

        /// <summary>
        /// LoadFlg is 1 while the form or a client is being loaded, and 0 otherwise. While it is 1,
        /// the combo SelectedIndexChanged handlers still store their key but skip Clear(), so
        /// filling the form programmatically does not wipe it.
        /// </summary>
        int LoadFlg;

        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public HostClientAdmin() {
            InitializeComponent();

            SyteNix.SetGridCol(this.mGrid1);
            SyteNix.SetGridCol(this.bGrid1);

            // Raised before the combos are bound and lowered at the end of the constructor.
            LoadFlg = 1;

            // An empty GLP text leaves the designer caption on the label.
            if(global::AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "") 
                mRgnTxt.Text = global::AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText;

            if(global::AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "") 
                mBrnTxt.Text = global::AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText;

            // Visibility depends on two settings. PrgUsage 0 hides both selectors, 1 hides the
            // branch selector and 2 hides the region selector. When isBranch is 1, the selector
            // that stays visible is also disabled. For example, with isBranch 1 and PrgUsage 2,
            // region is hidden and branch is shown but cannot be changed. Any other PrgUsage value
            // leaves both selectors shown and enabled.
            if(global::AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 0) {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;
            }

            if(Common.PRG.isBranch == 1) 
                {
                if(global::AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                    { this.mBrnTxt.Visible = false;
                        this.mBrn.Visible = false;

                        this.mRgn.Enabled = false;
                        this.mRgnTxt.Enabled = false;
                    }
                if(global::AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                    { this.mRgnTxt.Visible = false;
                        this.mRgn.Visible = false;

                        this.mBrn.Enabled = false;
                        this.mBrnTxt.Enabled = false;
                    }
                }
            else 
                {
                if(global::AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                    {
                        this.mBrnTxt.Visible = false;
                        this.mBrn.Visible = false;
                    }

                if(global::AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                    {
                        this.mRgnTxt.Visible = false;
                        this.mRgn.Visible = false;
                    }
                }

            // Level[0] == '0' hides Delete for that access level. The button is only hidden;
            // bDelete_Click itself makes no level check.
            if(Common.Level[0] == Convert.ToChar("0"))
                bDelete.Visible = false;
            // The form opens with no client selected, so Update would insert.
            ClKey = 0;

            // The handler parses SelectedValue with Convert.ToInt32, so CurCmpKey values must
            // convert to an int.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Setting DataSource raises SelectedIndexChanged, which stores CmpKey. Because LoadFlg
            // is still 1 at this point, the handler returns before Clear().
            mCmp.DataSource = Common.CMP;

            // FindString returns -1 when no prefix matches. In that case the selection is cleared
            // and CmpKey keeps whatever value was last stored.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);


            // Binding here does not pick a region from Common.PRG. SetClient and Clear pick it
            // later by CurRgnPre.
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            mBrn.ValueMember = "Key";
            // Unlike mRgn, no DisplayMember is set here. mBrn is passed to
            // DispResolution.SetComboDisp before it is bound.
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;

            // LoadFlg must drop back to 0 only after all three combos are bound. Otherwise the
            // binding events would run Clear(), and with it Common.LoadClients(), during
            // construction.
            LoadFlg = 0;

        }


        /// <summary>
        /// Fills the client grid with entries of Type 4 and the mCompany combo with entries of Type
        /// 0, both limited to the current CmpKey and Status 0. Rows with Client_Status 9, which
        /// bDelete_Click writes, therefore do not appear once the list is reloaded.
        /// </summary>
        void LoadList() {
            // Receives the row index returned by AddItem. The following set_Cell calls use it to
            // address that new row.
            int x = 0;
            // Both targets are emptied first, so repeated calls rebuild rather than append.
            mGrid1.ClearItems();
            this.mCompany.ClearList();

            // A client has one Type, so it lands in the grid or in mCompany but never in both.
            foreach(Clients TT in Common.CLN) {
                if(TT.Type == 4 && TT.CmpKey == CmpKey && TT.Status == 0) {
                    x = mGrid1.AddItem(TT.Name);
                    mGrid1.set_CellText(x, 1, TT.AccountNo);
                    // Column 2 holds the client key. mGrid1_FirstDraw sets its width to 0, and
                    // CellClick reads the key back from it.
                    mGrid1.set_CellValue(x, 2, TT.Key);
                }
                if(TT.Type == 0 && TT.CmpKey == CmpKey && TT.Status == 0) {
                    // Each combo item is a single string of name, account number and key separated
                    // by ";". For example: "Acme;A001;42".
                    string abc = TT.Name + ";" + TT.AccountNo + ";" + TT.Key.ToString();
                    this.mCompany.AddItem(abc);
                }

            }
        }


        /// <summary>
        /// Binding and FindString in the constructor raise this while LoadFlg is 1. Only a later
        /// change reaches Clear.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e) {
            // SelectedValue can be null here, for example when no company prefix matches. In that
            // case CmpKey keeps its previous value.
            if((sender as ComboBox).SelectedValue != null) {
                string myVal = (sender as ComboBox).SelectedValue.ToString();
                CmpKey = Convert.ToInt32(myVal);
            }

            if(LoadFlg == 1)
                return;
            Clear();
        }

        /// <summary>
        /// This is one of three callers of LoadList. The other two are bUpdate_Click and
        /// bDelete_Click. A region or branch change runs Clear but leaves the grid as it is.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, System.EventArgs e) {

            // LoadList runs on the grid's first draw rather than in the constructor, presumably
            // because CmpKey must already be set by the time the list is built.
            mGrid1.set_ColumnWidth(2, 0);
            LoadList();
        }

        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e) {

            int iTemp = e.nIndex;
            // The key comes from hidden column 2 of the clicked row, written by LoadList.
            ClKey = (int)mGrid1.get_CellValue(iTemp, 2);
            // LoadFlg is raised so that SetClient's region and branch reselection does not fire
            // Clear(), which would reset ClKey and the fields just filled.
            LoadFlg = 1;
            SetClient();
            // LoadFlg goes back to 0 only after SetClient returns, so later user changes to region
            // or branch clear the form again.
            LoadFlg = 0;

        }

        /// <summary>
        /// Saves the client shown (a new one, type 4, when none is selected) with the fields
        /// SetClient fills, as Client Administration saves a client, and lists it.
        /// </summary>
        private void bUpdate_Click(object sender, System.EventArgs e) {
            // A name is the only required field. Every other text box may be saved empty.
            if(mName.Text == "") {
                Common.mMessageBox("Please enter a name", "Alert", 0);
                return;
            }
            // The insert path runs three calls, and any one returning -1 ends the save with the
            // fields and ClKey unchanged. Because of the short-circuit ||, InsertNewClientBalances
            // runs only when InsertClient did not return -1. For example, key 57 leads to balances
            // for key 57 in GlobalDate.Year.
            if(ClKey == 0) {
                int key = global::AccountsManagement.Client.ClientCommon.InsertClient(mAccNo.Text, mName.Text, mIdNo.Text, 4, CmpKey, BrnKey, RgnKey, 0);
                if(key == -1 || global::AccountsManagement.Client.ClientCommon.InsertNewClientBalances(key, Common.PRG.GlobalDate.Year) == -1)
                    return;
                if(global::AccountsManagement.Client.ClientCommon.InsertClientData(key, mPAdd1.Text, mPAdd2.Text, mPAdd3.Text, mPPcode.Text, mTelNo.Text) == -1)
                    return;
                // The new key is stored so that the clientdata UPDATE below targets the new row.
                // That update fills surname, delivery address, cell number and e-mail, which
                // InsertClientData does not take.
                ClKey = key;
            }
            else if(DbPar.Exec("UPDATE client SET Client_AccountNo=@p0,Client_Name=@p1,Client_IDNumber=@p2 WHERE Client_UKey=@p3",
                mAccNo.Text, mName.Text, mIdNo.Text, ClKey) == -1)
                return;
            // This runs for both new and existing clients. The parameters @p0 to @p12 bind in
            // argument order, and ClKey is last.
            if(DbPar.Exec("UPDATE clientdata SET ClientData_SName=@p0,ClientData_Add1=@p1,ClientData_Add2=@p2,ClientData_Add3=@p3,ClientData_PCode=@p4,ClientData_DAdd1=@p5,ClientData_DAdd2=@p6," +
                "ClientData_DAdd3=@p7,ClientData_DPCode=@p8,ClientData_Tele=@p9,ClientData_Cell=@p10,ClientData_EMail=@p11 WHERE ClientData_ClientKey=@p12",
                mSurName.Text, mPAdd1.Text, mPAdd2.Text, mPAdd3.Text, mPPcode.Text, mDAdd1.Text, mDAdd2.Text, mDAdd3.Text, mPcode.Text, mTelNo.Text, mCellNo.Text, mEmail.Text, ClKey) == -1)
                return;
            // After this, ClKey is 0, so a second Update without clicking a row inserts another
            // client.
            Clear();
            LoadList();
        }

        private void bClose_Click(object sender, System.EventArgs e) {
            Close();

        }

        /// <summary>
        /// Resets ClKey to 0 so the next Update inserts. The grid is not rebuilt here.
        /// </summary>
        private void bNew_Click(object sender, System.EventArgs e) {
            Clear();
        }

        private void bBooking_Click(object sender, System.EventArgs e) {
        }

        private void bDelete_Click(object sender, System.EventArgs e) {
            // The argument 3 is passed to Common.mMessageBox, and only a Yes result proceeds.
            if(Common.mMessageBox("Are you sure you want to delete this client", "Question", 3) == DialogResult.Yes) {
                // This is a soft delete: the status is set to 9 and the row is kept. If nothing
                // has been selected, ClKey is 0 and the statement targets key 0.
                int retval = DbApi.WriteToDBUp("UPDATE client SET  Client_Status = 9 WHERE  Client_UKey=" + ClKey.ToString());
                // A return value of -1 leaves the form and list unchanged.
                if(retval == -1)
                    return;

                // Clear() reloads Common.CLN through LoadClients before LoadList reads it, so the
                // deleted client drops out of the list.
                Clear();
                LoadList();
            }

        }

        /// <summary>
        /// With LoadFlg at 0, a user choice runs Clear, which reselects the region matching
        /// CurRgnPre. If that index differs, this handler fires again and stores that region's key.
        /// For example, picking index 2 while CurRgnPre matches index 0 ends with index 0 selected,
        /// RgnKey taken from index 0, and Clear run twice.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e) {
            if((sender as ComboBox).SelectedValue != null) {
                string myVal = (sender as ComboBox).SelectedValue.ToString();
                RgnKey = Convert.ToInt32(myVal);
            }

            if(LoadFlg == 1)
                return;

            Clear();

        }

        /// <summary>
        /// Behaves like the region handler. Clear reselects the branch by CurBrnPre, or index 0
        /// when the prefix is not found, and that reselection can re-enter here once more.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e) {
            // SelectedValue can be null here, for example while BRN is being rebound. In that case
            // BrnKey keeps its previous value.
            if((sender as ComboBox).SelectedValue != null) {
                string myVal = (sender as ComboBox).SelectedValue.ToString();
                BrnKey = Convert.ToInt32(myVal);
            }
            if(LoadFlg == 1)
                return;

            Clear();
        }

        /// <summary>
        /// Only the first client whose key matches is shown. If no client matches, the fields are
        /// left as they were and no alert note opens.
        /// </summary>
        void SetClient() {
            // Matches on ClKey alone, across every company, type and status in Common.CLN.
            foreach(Clients TT in Common.CLN) {
                if(TT.Key == ClKey) {
                    mAccNo.Text = TT.AccountNo;
                    mName.Text = TT.Name;
                    mSurName.Text = TT.SName;
                    mIdNo.Text = TT.IDNumber;
                    mDAdd1.Text = TT.DAdd1;
                    mDAdd2.Text = TT.DAdd2;
                    mDAdd3.Text = TT.DAdd3;
                    mPcode.Text = TT.DPCode;
                    mPAdd1.Text = TT.Add1;
                    mPAdd2.Text = TT.Add2;
                    mPAdd3.Text = TT.Add3;
                    mPPcode.Text = TT.PCode;
                    mTelNo.Text = TT.Tele;
                    mCellNo.Text = TT.Cell;
                    mEmail.Text = TT.EMail;

                    // The region and branch shown come from Common.PRG's current prefixes, not
                    // from the client record. If the prefix is not found, FindString gives -1, the
                    // selection clears and RgnKey keeps its last value.
                    if(Common.PRG.CurRgnPre != null)
                        mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

                    if(Common.PRG.CurBrnPre != null) {
                        mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                        // If the current branch prefix is not found, the first branch is selected
                        // instead. This throws if the BRN list is empty.
                        if(mBrn.SelectedIndex == -1)
                            mBrn.SelectedIndex = 0;
                    }

                    // Opens the alert notes for every client that is shown. It returns straight
                    // after, so the rest of the list is not scanned.
                    DispResolution.OpenFormCenter(new global::AccountsManagement.Client.AlertNote(ClKey));
                    return;
                }

            }

        }



        /// <summary>
        /// Resets the selection and fields and restores the current region and branch. When LoadFlg
        /// is 0, those restored selections re-enter the combo handlers and call Clear() again.
        /// </summary>
        void Clear() {
            // Setting ClKey to 0 switches bUpdate_Click to the insert path.
            ClKey = 0;
            mAccNo.Text = "";
            mName.Text = "";
            mSurName.Text = "";
            mIdNo.Text = "";
            mDAdd1.Text = "";
            mDAdd2.Text = "";
            mDAdd3.Text = "";
            mPcode.Text = "";
            mPAdd1.Text = "";
            mPAdd2.Text = "";
            mPAdd3.Text = "";
            mPPcode.Text = "";
            mTelNo.Text = "";
            mCellNo.Text = "";
            mEmail.Text = "";
            // Puts the correspondence choice back on the first option.
            radioButton1.Checked = true;

            // Empties the lower grid together with the fields.
            bGrid1.ClearItems();


            if(Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            if(Common.PRG.CurBrnPre != null) {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Same fallback as in SetClient: the first branch is taken when the prefix is
                // missing.
                if(mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            // This reloads Common.CLN but does not refill mGrid1, so callers that need the list
            // updated must call LoadList afterwards.
            Common.LoadClients();
        }


        /// <summary>
        /// Releases the component container when disposing, then lets the base Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// mGrid1 uses three columns: name (from AddItem), account number in column 1, and the
        /// client key in column 2, which is given width 0.
        /// </summary>
        private global::AxCTGRIDLib.AxctGrid mGrid1;

        /// <summary>
        /// Creates and places the controls and wires the events: CellClick and FirstDraw on mGrid1,
        /// Click on the buttons, and SelectedIndexChanged on the three combos. The three ActiveX
        /// controls restore their OcxState from resources between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(global::AccountsManagement.Hospitality.HostClientAdmin));
            this.mGrid1 = new global::AxCTGRIDLib.AxctGrid();
            this.bUpdate = new global::System.Windows.Forms.Button();
            this.bClose = new global::System.Windows.Forms.Button();
            this.bNew = new global::System.Windows.Forms.Button();
            this.bDelete = new global::System.Windows.Forms.Button();
            this.radioButton3 = new global::System.Windows.Forms.RadioButton();
            this.radioButton2 = new global::System.Windows.Forms.RadioButton();
            this.radioButton1 = new global::System.Windows.Forms.RadioButton();
            this.label16 = new global::System.Windows.Forms.Label();
            this.mNotes = new global::System.Windows.Forms.TextBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.label13 = new global::System.Windows.Forms.Label();
            this.mTellH = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.label11 = new global::System.Windows.Forms.Label();
            this.label10 = new global::System.Windows.Forms.Label();
            this.mEmail = new global::System.Windows.Forms.TextBox();
            this.label12 = new global::System.Windows.Forms.Label();
            this.mCellNo = new global::System.Windows.Forms.TextBox();
            this.mTelNo = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.mPcode = new global::System.Windows.Forms.TextBox();
            this.mPPcode = new global::System.Windows.Forms.TextBox();
            this.mDAdd3 = new global::System.Windows.Forms.TextBox();
            this.mDAdd2 = new global::System.Windows.Forms.TextBox();
            this.mPAdd3 = new global::System.Windows.Forms.TextBox();
            this.mPAdd2 = new global::System.Windows.Forms.TextBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.mDAdd1 = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.mPAdd1 = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.mName = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.mIdNo = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.mSurName = new global::System.Windows.Forms.TextBox();
            this.mAccNo = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.mCmp = new global::System.Windows.Forms.ComboBox();
            this.label26 = new global::System.Windows.Forms.Label();
            this.mBrn = new global::System.Windows.Forms.ComboBox();
            this.mBrnTxt = new global::System.Windows.Forms.Label();
            this.mRgn = new global::System.Windows.Forms.ComboBox();
            this.mRgnTxt = new global::System.Windows.Forms.Label();
            this.bGrid1 = new global::AxCTGRIDLib.AxctGrid();
            this.bBooking = new global::System.Windows.Forms.Button();
            this.label17 = new global::System.Windows.Forms.Label();
            this.mCompany = new global::AxCTCOMBOLib.AxctCombo();
            this.mAccPer = new global::System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bGrid1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.mCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new global::System.Drawing.Point(12, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((global::System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new global::System.Drawing.Size(278, 510);
            this.mGrid1.TabIndex = 175;
            this.mGrid1.CellClick += new global::AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            this.mGrid1.FirstDraw += new global::System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new global::System.Drawing.Point(452, 532);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new global::System.Drawing.Size(80, 23);
            this.bUpdate.TabIndex = 170;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new global::System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new global::System.Drawing.Point(368, 532);
            this.bClose.Name = "bClose";
            this.bClose.Size = new global::System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 169;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new global::System.EventHandler(this.bClose_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new global::System.Drawing.Point(284, 532);
            this.bNew.Name = "bNew";
            this.bNew.Size = new global::System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 168;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new global::System.EventHandler(this.bNew_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new global::System.Drawing.Point(12, 537);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new global::System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 167;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new global::System.EventHandler(this.bDelete_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new global::System.Drawing.Point(583, 365);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new global::System.Drawing.Size(48, 17);
            this.radioButton3.TabIndex = 166;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "SMS";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new global::System.Drawing.Point(583, 342);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new global::System.Drawing.Size(93, 17);
            this.radioButton2.TabIndex = 165;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "WHATTSAPP";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new global::System.Drawing.Point(583, 319);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new global::System.Drawing.Size(57, 17);
            this.radioButton1.TabIndex = 164;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "EMAIL";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new global::System.Drawing.Point(583, 297);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(103, 13);
            this.label16.TabIndex = 163;
            this.label16.Text = "Correspondence Via";
            // 
            // mNotes
            // 
            this.mNotes.Location = new global::System.Drawing.Point(303, 313);
            this.mNotes.Multiline = true;
            this.mNotes.Name = "mNotes";
            this.mNotes.Size = new global::System.Drawing.Size(256, 75);
            this.mNotes.TabIndex = 162;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new global::System.Drawing.Point(303, 297);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(64, 13);
            this.label15.TabIndex = 161;
            this.label15.Text = "Client Notes";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(704, 180);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(21, 13);
            this.label13.TabIndex = 160;
            this.label13.Text = "(H)";
            // 
            // mTellH
            // 
            this.mTellH.Location = new global::System.Drawing.Point(610, 183);
            this.mTellH.Name = "mTellH";
            this.mTellH.Size = new global::System.Drawing.Size(90, 20);
            this.mTellH.TabIndex = 159;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new global::System.Drawing.Point(521, 183);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(78, 13);
            this.label14.TabIndex = 158;
            this.label14.Text = "Telephone No.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(488, 183);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(24, 13);
            this.label11.TabIndex = 157;
            this.label11.Text = "(W)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(300, 102);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(45, 13);
            this.label10.TabIndex = 156;
            this.label10.Text = "Address";
            // 
            // mEmail
            // 
            this.mEmail.Location = new global::System.Drawing.Point(391, 264);
            this.mEmail.Name = "mEmail";
            this.mEmail.Size = new global::System.Drawing.Size(331, 20);
            this.mEmail.TabIndex = 155;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(300, 268);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(73, 13);
            this.label12.TabIndex = 154;
            this.label12.Text = "Email Address";
            // 
            // mCellNo
            // 
            this.mCellNo.Location = new global::System.Drawing.Point(391, 207);
            this.mCellNo.Name = "mCellNo";
            this.mCellNo.Size = new global::System.Drawing.Size(90, 20);
            this.mCellNo.TabIndex = 153;
            // 
            // mTelNo
            // 
            this.mTelNo.Location = new global::System.Drawing.Point(391, 183);
            this.mTelNo.Name = "mTelNo";
            this.mTelNo.Size = new global::System.Drawing.Size(90, 20);
            this.mTelNo.TabIndex = 152;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(300, 211);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(78, 13);
            this.label9.TabIndex = 151;
            this.label9.Text = "Cell Phone No.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(300, 187);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(78, 13);
            this.label8.TabIndex = 150;
            this.label8.Text = "Telephone No.";
            // 
            // mPcode
            // 
            this.mPcode.Location = new global::System.Drawing.Point(566, 159);
            this.mPcode.Name = "mPcode";
            this.mPcode.Size = new global::System.Drawing.Size(57, 20);
            this.mPcode.TabIndex = 149;
            // 
            // mPPcode
            // 
            this.mPPcode.Location = new global::System.Drawing.Point(369, 159);
            this.mPPcode.Name = "mPPcode";
            this.mPPcode.Size = new global::System.Drawing.Size(57, 20);
            this.mPPcode.TabIndex = 148;
            // 
            // mDAdd3
            // 
            this.mDAdd3.Location = new global::System.Drawing.Point(566, 135);
            this.mDAdd3.Name = "mDAdd3";
            this.mDAdd3.Size = new global::System.Drawing.Size(156, 20);
            this.mDAdd3.TabIndex = 147;
            // 
            // mDAdd2
            // 
            this.mDAdd2.Location = new global::System.Drawing.Point(566, 111);
            this.mDAdd2.Name = "mDAdd2";
            this.mDAdd2.Size = new global::System.Drawing.Size(156, 20);
            this.mDAdd2.TabIndex = 146;
            // 
            // mPAdd3
            // 
            this.mPAdd3.Location = new global::System.Drawing.Point(369, 135);
            this.mPAdd3.Name = "mPAdd3";
            this.mPAdd3.Size = new global::System.Drawing.Size(112, 20);
            this.mPAdd3.TabIndex = 145;
            // 
            // mPAdd2
            // 
            this.mPAdd2.Location = new global::System.Drawing.Point(369, 111);
            this.mPAdd2.Name = "mPAdd2";
            this.mPAdd2.Size = new global::System.Drawing.Size(112, 20);
            this.mPAdd2.TabIndex = 144;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(497, 102);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(45, 13);
            this.label7.TabIndex = 143;
            this.label7.Text = "Address";
            // 
            // mDAdd1
            // 
            this.mDAdd1.Location = new global::System.Drawing.Point(566, 87);
            this.mDAdd1.Name = "mDAdd1";
            this.mDAdd1.Size = new global::System.Drawing.Size(156, 20);
            this.mDAdd1.TabIndex = 142;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(497, 87);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(45, 13);
            this.label6.TabIndex = 141;
            this.label6.Text = "Delivery";
            // 
            // mPAdd1
            // 
            this.mPAdd1.Location = new global::System.Drawing.Point(369, 87);
            this.mPAdd1.Name = "mPAdd1";
            this.mPAdd1.Size = new global::System.Drawing.Size(112, 20);
            this.mPAdd1.TabIndex = 140;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(300, 87);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(36, 13);
            this.label5.TabIndex = 139;
            this.label5.Text = "Postal";
            // 
            // mName
            // 
            this.mName.Location = new global::System.Drawing.Point(566, 63);
            this.mName.Name = "mName";
            this.mName.Size = new global::System.Drawing.Size(156, 20);
            this.mName.TabIndex = 138;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(497, 63);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(62, 13);
            this.label3.TabIndex = 137;
            this.label3.Text = "First Names";
            // 
            // mIdNo
            // 
            this.mIdNo.Location = new global::System.Drawing.Point(369, 63);
            this.mIdNo.Name = "mIdNo";
            this.mIdNo.Size = new global::System.Drawing.Size(112, 20);
            this.mIdNo.TabIndex = 136;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(300, 63);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(58, 13);
            this.label4.TabIndex = 135;
            this.label4.Text = "ID Number";
            // 
            // mSurName
            // 
            this.mSurName.Location = new global::System.Drawing.Point(566, 39);
            this.mSurName.Name = "mSurName";
            this.mSurName.Size = new global::System.Drawing.Size(156, 20);
            this.mSurName.TabIndex = 134;
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new global::System.Drawing.Point(369, 39);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new global::System.Drawing.Size(112, 20);
            this.mAccNo.TabIndex = 133;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(497, 39);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(49, 13);
            this.label2.TabIndex = 132;
            this.label2.Text = "Surname";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(300, 39);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(67, 13);
            this.label1.TabIndex = 131;
            this.label1.Text = "Account No.";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new global::System.Drawing.Point(673, 534);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new global::System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 130;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new global::System.Drawing.Point(607, 537);
            this.label26.Name = "label26";
            this.label26.Size = new global::System.Drawing.Size(51, 13);
            this.label26.TabIndex = 129;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new global::System.Drawing.Point(591, 11);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new global::System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 128;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new global::System.Drawing.Point(536, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new global::System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 127;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new global::System.Drawing.Point(474, 11);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new global::System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 126;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new global::System.Drawing.Point(419, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new global::System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 125;
            this.mRgnTxt.Text = "Region";
            // 
            // bGrid1
            // 
            this.bGrid1.Location = new global::System.Drawing.Point(306, 394);
            this.bGrid1.Name = "bGrid1";
            this.bGrid1.OcxState = ((global::System.Windows.Forms.AxHost.State)(resources.GetObject("bGrid1.OcxState")));
            this.bGrid1.Size = new global::System.Drawing.Size(416, 128);
            this.bGrid1.TabIndex = 176;
            // 
            // bBooking
            // 
            this.bBooking.Location = new global::System.Drawing.Point(200, 532);
            this.bBooking.Name = "bBooking";
            this.bBooking.Size = new global::System.Drawing.Size(75, 23);
            this.bBooking.TabIndex = 177;
            this.bBooking.Text = "Booking";
            this.bBooking.UseVisualStyleBackColor = true;
            this.bBooking.Click += new global::System.EventHandler(this.bBooking_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new global::System.Drawing.Point(300, 239);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(51, 13);
            this.label17.TabIndex = 178;
            this.label17.Text = "Company";
            // 
            // mCompany
            // 
            this.mCompany.Location = new global::System.Drawing.Point(391, 234);
            this.mCompany.Name = "mCompany";
            this.mCompany.OcxState = ((global::System.Windows.Forms.AxHost.State)(resources.GetObject("mCompany.OcxState")));
            this.mCompany.Size = new global::System.Drawing.Size(121, 23);
            this.mCompany.TabIndex = 179;
            // 
            // mAccPer
            // 
            this.mAccPer.Location = new global::System.Drawing.Point(610, 235);
            this.mAccPer.Name = "mAccPer";
            this.mAccPer.Size = new global::System.Drawing.Size(90, 20);
            this.mAccPer.TabIndex = 181;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new global::System.Drawing.Point(521, 239);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(88, 13);
            this.label18.TabIndex = 180;
            this.label18.Text = "Accounts Person";
            // 
            // HostClientAdmin
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new global::System.Drawing.Size(733, 567);
            this.Controls.Add(this.mAccPer);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mCompany);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.bBooking);
            this.Controls.Add(this.bGrid1);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.mNotes);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mTellH);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mEmail);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mCellNo);
            this.Controls.Add(this.mTelNo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mPcode);
            this.Controls.Add(this.mPPcode);
            this.Controls.Add(this.mDAdd3);
            this.Controls.Add(this.mDAdd2);
            this.Controls.Add(this.mPAdd3);
            this.Controls.Add(this.mPAdd2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mDAdd1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mPAdd1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mIdNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mSurName);
            this.Controls.Add(this.mAccNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HostClientAdmin";
            this.Text = "Client Administration";
            ((global::System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bGrid1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.mCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        System.Windows.Forms.Button bUpdate;
        System.Windows.Forms.Button bClose;
        System.Windows.Forms.Button bNew;
        System.Windows.Forms.Button bDelete;
        System.Windows.Forms.RadioButton radioButton3;
        System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// Clear sets this option checked each time it runs.
        /// </summary>
        System.Windows.Forms.RadioButton radioButton1;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.TextBox mNotes;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.TextBox mTellH;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TextBox mEmail;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.TextBox mCellNo;
        System.Windows.Forms.TextBox mTelNo;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.TextBox mPcode;
        System.Windows.Forms.TextBox mPPcode;
        System.Windows.Forms.TextBox mDAdd3;
        System.Windows.Forms.TextBox mDAdd2;
        System.Windows.Forms.TextBox mPAdd3;
        System.Windows.Forms.TextBox mPAdd2;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.TextBox mDAdd1;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.TextBox mPAdd1;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.TextBox mName;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.TextBox mIdNo;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.TextBox mSurName;
        System.Windows.Forms.TextBox mAccNo;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label1;
        /// <summary>
        /// Hidden by the designer, and no code shows it. The company therefore comes only from the
        /// constructor's CurCmpPre lookup.
        /// </summary>
        System.Windows.Forms.ComboBox mCmp;
        System.Windows.Forms.Label label26;
        /// <summary>
        /// mBrn and mRgn may be hidden or disabled by the constructor according to PrgUsage and
        /// isBranch.
        /// </summary>
        System.Windows.Forms.ComboBox mBrn;
        System.Windows.Forms.Label mBrnTxt;
        System.Windows.Forms.ComboBox mRgn;
        System.Windows.Forms.Label mRgnTxt;
        /// <summary>
        /// Clear empties this grid.
        /// </summary>
        private global::AxCTGRIDLib.AxctGrid bGrid1;
        private global::System.Windows.Forms.Button bBooking;
        private global::System.Windows.Forms.Label label17;
        /// <summary>
        /// LoadList fills this with one "name;account;key" string per Type 0 client of the current
        /// company, after ClearList.
        /// </summary>
        private global::AxCTCOMBOLib.AxctCombo mCompany;
        private global::System.Windows.Forms.TextBox mAccPer;
        private System.Windows.Forms.Label label18;
        #endregion
    }
}
