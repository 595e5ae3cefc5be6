namespace StationaryDesigner
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.newOrbMenuItem = new System.Windows.Forms.RibbonOrbMenuItem();
            this.openOrbMenuItem = new System.Windows.Forms.RibbonOrbMenuItem();
            this.saveOrbMenuItem = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem4 = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonOrbMenuItem5 = new System.Windows.Forms.RibbonOrbMenuItem();
            this.homeTab = new System.Windows.Forms.RibbonTab();
            this.clipPanel = new System.Windows.Forms.RibbonPanel();
            this.pasteButton = new System.Windows.Forms.RibbonButton();
            this.ribbonItemGroup1 = new System.Windows.Forms.RibbonItemGroup();
            this.cutButton1 = new System.Windows.Forms.RibbonButton();
            this.ribbonItemGroup2 = new System.Windows.Forms.RibbonItemGroup();
            this.copyButton1 = new System.Windows.Forms.RibbonButton();
            this.FontPanel = new System.Windows.Forms.RibbonPanel();
            this.ribbonItemGroup3 = new System.Windows.Forms.RibbonItemGroup();
            this.fontComboBox = new System.Windows.Forms.RibbonComboBox();
            this.sizeComboBox = new System.Windows.Forms.RibbonComboBox();
            this.ribbonLabel1 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel2 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel3 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel4 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel5 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel6 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel7 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel8 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel9 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel10 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel11 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel12 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel13 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel14 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel15 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel16 = new System.Windows.Forms.RibbonLabel();
            this.ribbonItemGroup4 = new System.Windows.Forms.RibbonItemGroup();
            this.boldButton = new System.Windows.Forms.RibbonButton();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
            this.bUnNone = new System.Windows.Forms.RibbonButton();
            this.bUnSingle = new System.Windows.Forms.RibbonButton();
            this.bUnDouble = new System.Windows.Forms.RibbonButton();
            this.bColourChooser = new System.Windows.Forms.RibbonColorChooser();
            this.ParagraphPanel = new System.Windows.Forms.RibbonPanel();
            this.ribbonItemGroup5 = new System.Windows.Forms.RibbonItemGroup();
            this.listButton = new System.Windows.Forms.RibbonButton();
            this.nlistButton = new System.Windows.Forms.RibbonButton();
            this.indentButton = new System.Windows.Forms.RibbonButton();
            this.decButton = new System.Windows.Forms.RibbonButton();
            this.incButton = new System.Windows.Forms.RibbonButton();
            this.ribbonItemGroup6 = new System.Windows.Forms.RibbonItemGroup();
            this.leftButton = new System.Windows.Forms.RibbonButton();
            this.centerButton = new System.Windows.Forms.RibbonButton();
            this.rightButton = new System.Windows.Forms.RibbonButton();
            this.justButton = new System.Windows.Forms.RibbonButton();
            this.lnspcButton = new System.Windows.Forms.RibbonButton();
            this.ribbonItemGroup9 = new System.Windows.Forms.RibbonItemGroup();
            this.bBullNumber = new System.Windows.Forms.RibbonLabel();
            this.insertPanel = new System.Windows.Forms.RibbonPanel();
            this.pictButton = new System.Windows.Forms.RibbonButton();
            this.LinesButton = new System.Windows.Forms.RibbonButton();
            this.dataPanel = new System.Windows.Forms.RibbonPanel();
            this.dCompData = new System.Windows.Forms.RibbonComboBox();
            this.dClientData = new System.Windows.Forms.RibbonComboBox();
            this.dStaData = new System.Windows.Forms.RibbonComboBox();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.StaType = new System.Windows.Forms.RibbonComboBox();
            this.pageSizeComboBox = new System.Windows.Forms.RibbonComboBox();
            this.ribbonLabel17 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel18 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel19 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel20 = new System.Windows.Forms.RibbonLabel();
            this.ortComboBox = new System.Windows.Forms.RibbonComboBox();
            this.ribbonLabel21 = new System.Windows.Forms.RibbonLabel();
            this.ribbonLabel22 = new System.Windows.Forms.RibbonLabel();
            this.TableTab = new System.Windows.Forms.RibbonTab();
            this.InsertP = new System.Windows.Forms.RibbonPanel();
            this.bTblInsTable = new System.Windows.Forms.RibbonButton();
            this.bTblColToLeft = new System.Windows.Forms.RibbonButton();
            this.bTblColRight = new System.Windows.Forms.RibbonButton();
            this.bTblRowAbove = new System.Windows.Forms.RibbonButton();
            this.bTblRowBelow = new System.Windows.Forms.RibbonButton();
            this.TblDeleteTab = new System.Windows.Forms.RibbonPanel();
            this.TblDeleteTable = new System.Windows.Forms.RibbonButton();
            this.TblDeleteCol = new System.Windows.Forms.RibbonButton();
            this.TblDeleteRow = new System.Windows.Forms.RibbonButton();
            this.TblDeleteCell = new System.Windows.Forms.RibbonButton();
            this.TblSelTab = new System.Windows.Forms.RibbonPanel();
            this.TblSelTableB = new System.Windows.Forms.RibbonButton();
            this.TblSelColB = new System.Windows.Forms.RibbonButton();
            this.TblSelRowB = new System.Windows.Forms.RibbonButton();
            this.TblSelCelB = new System.Windows.Forms.RibbonButton();
            this.TblSplitTab = new System.Windows.Forms.RibbonPanel();
            this.TblSplitCellsB = new System.Windows.Forms.RibbonButton();
            this.TblMergeCellsB = new System.Windows.Forms.RibbonButton();
            this.TblSplitTableAboveB = new System.Windows.Forms.RibbonButton();
            this.TblSplitTableBelowB = new System.Windows.Forms.RibbonButton();
            this.TbFrameTab = new System.Windows.Forms.RibbonPanel();
            this.TblPrefs = new System.Windows.Forms.RibbonButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TxtCnt = new TXTextControl.TextControl();
            this.rulerBar1 = new TXTextControl.RulerBar();
            this.statusBar1 = new TXTextControl.StatusBar();
            this.InsertTab = new System.Windows.Forms.RibbonTab();
            this.iPicture = new System.Windows.Forms.RibbonPanel();
            this.iShapes = new System.Windows.Forms.RibbonPanel();
            this.SuspendLayout();
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Text = "ribbonPanel2";
            // 
            // ribbon1
            // 
            this.ribbon1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // ribbon1.OrbDropDown
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbon1.OrbDropDown.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.newOrbMenuItem);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.openOrbMenuItem);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.saveOrbMenuItem);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem4);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem5);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 292);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.ribbon1.OrbText = "File";
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(1192, 153);
            this.ribbon1.TabIndex = 0;
            this.ribbon1.Tabs.Add(this.homeTab);
            this.ribbon1.Tabs.Add(this.InsertTab);
            this.ribbon1.Tabs.Add(this.TableTab);
            this.ribbon1.TabSpacing = 3;
            this.ribbon1.Text = "ribbon1";
            // 
            // newOrbMenuItem
            // 
            this.newOrbMenuItem.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.newOrbMenuItem.Image = global::StationaryDesigner.Properties.Resources.new_icon;
            this.newOrbMenuItem.LargeImage = global::StationaryDesigner.Properties.Resources.new_icon;
            this.newOrbMenuItem.Name = "newOrbMenuItem";
            this.newOrbMenuItem.SmallImage = global::StationaryDesigner.Properties.Resources.new_icon;
            this.newOrbMenuItem.Text = "New";
            this.newOrbMenuItem.Click += new System.EventHandler(this.newOrbMenuItem_Click);
            // 
            // openOrbMenuItem
            // 
            this.openOrbMenuItem.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.openOrbMenuItem.Image = global::StationaryDesigner.Properties.Resources.open32;
            this.openOrbMenuItem.LargeImage = global::StationaryDesigner.Properties.Resources.open32;
            this.openOrbMenuItem.Name = "openOrbMenuItem";
            this.openOrbMenuItem.SmallImage = global::StationaryDesigner.Properties.Resources.open32;
            this.openOrbMenuItem.Text = "Open";
            this.openOrbMenuItem.Click += new System.EventHandler(this.openOrbMenuItem_Click);
            // 
            // saveOrbMenuItem
            // 
            this.saveOrbMenuItem.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.saveOrbMenuItem.Image = global::StationaryDesigner.Properties.Resources.save32;
            this.saveOrbMenuItem.LargeImage = global::StationaryDesigner.Properties.Resources.save32;
            this.saveOrbMenuItem.Name = "saveOrbMenuItem";
            this.saveOrbMenuItem.SmallImage = global::StationaryDesigner.Properties.Resources.save32;
            this.saveOrbMenuItem.Text = "Save";
            this.saveOrbMenuItem.Click += new System.EventHandler(this.saveOrbMenuItem_Click);
            // 
            // ribbonOrbMenuItem4
            // 
            this.ribbonOrbMenuItem4.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem4.Image = global::StationaryDesigner.Properties.Resources.printpreview32;
            this.ribbonOrbMenuItem4.LargeImage = global::StationaryDesigner.Properties.Resources.printpreview32;
            this.ribbonOrbMenuItem4.Name = "ribbonOrbMenuItem4";
            this.ribbonOrbMenuItem4.SmallImage = global::StationaryDesigner.Properties.Resources.printpreview32;
            this.ribbonOrbMenuItem4.Text = "Print Preview";
            this.ribbonOrbMenuItem4.Click += new System.EventHandler(this.ribbonOrbMenuItem4_Click);
            // 
            // ribbonOrbMenuItem5
            // 
            this.ribbonOrbMenuItem5.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonOrbMenuItem5.Image = global::StationaryDesigner.Properties.Resources.printquick32;
            this.ribbonOrbMenuItem5.LargeImage = global::StationaryDesigner.Properties.Resources.printquick32;
            this.ribbonOrbMenuItem5.Name = "ribbonOrbMenuItem5";
            this.ribbonOrbMenuItem5.SmallImage = global::StationaryDesigner.Properties.Resources.printquick32;
            this.ribbonOrbMenuItem5.Text = "Print";
            this.ribbonOrbMenuItem5.Click += new System.EventHandler(this.ribbonOrbMenuItem5_Click);
            // 
            // homeTab
            // 
            this.homeTab.Name = "homeTab";
            this.homeTab.Panels.Add(this.clipPanel);
            this.homeTab.Panels.Add(this.FontPanel);
            this.homeTab.Panels.Add(this.ParagraphPanel);
            this.homeTab.Panels.Add(this.insertPanel);
            this.homeTab.Panels.Add(this.dataPanel);
            this.homeTab.Panels.Add(this.ribbonPanel1);
            this.homeTab.Text = "Home";
            // 
            // clipPanel
            // 
            this.clipPanel.Items.Add(this.pasteButton);
            this.clipPanel.Items.Add(this.ribbonItemGroup1);
            this.clipPanel.Items.Add(this.ribbonItemGroup2);
            this.clipPanel.Name = "clipPanel";
            this.clipPanel.Text = "Clipboard";
            // 
            // pasteButton
            // 
            this.pasteButton.Image = global::StationaryDesigner.Properties.Resources.paste32;
            this.pasteButton.LargeImage = global::StationaryDesigner.Properties.Resources.paste32;
            this.pasteButton.Name = "pasteButton";
            this.pasteButton.SmallImage = global::StationaryDesigner.Properties.Resources.paste32;
            this.pasteButton.Text = "Paste";
            this.pasteButton.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.pasteButton.Click += new System.EventHandler(this.pasteButton_Click);
            // 
            // ribbonItemGroup1
            // 
            this.ribbonItemGroup1.Items.Add(this.cutButton1);
            this.ribbonItemGroup1.Name = "ribbonItemGroup1";
            this.ribbonItemGroup1.Text = "";
            this.ribbonItemGroup1.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            // 
            // cutButton1
            // 
            this.cutButton1.Image = global::StationaryDesigner.Properties.Resources.cut1;
            this.cutButton1.LargeImage = global::StationaryDesigner.Properties.Resources.cut1;
            this.cutButton1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.cutButton1.Name = "cutButton1";
            this.cutButton1.SmallImage = global::StationaryDesigner.Properties.Resources.cut1;
            this.cutButton1.Text = "Cut";
            this.cutButton1.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Right;
            this.cutButton1.Click += new System.EventHandler(this.cutButton1_Click);
            // 
            // ribbonItemGroup2
            // 
            this.ribbonItemGroup2.Items.Add(this.copyButton1);
            this.ribbonItemGroup2.Name = "ribbonItemGroup2";
            this.ribbonItemGroup2.Text = "ribbonItemGroup2";
            // 
            // copyButton1
            // 
            this.copyButton1.Image = global::StationaryDesigner.Properties.Resources.copy;
            this.copyButton1.LargeImage = global::StationaryDesigner.Properties.Resources.copy;
            this.copyButton1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.copyButton1.Name = "copyButton1";
            this.copyButton1.SmallImage = global::StationaryDesigner.Properties.Resources.copy;
            this.copyButton1.Click += new System.EventHandler(this.copyButton1_Click);
            // 
            // FontPanel
            // 
            this.FontPanel.Items.Add(this.ribbonItemGroup3);
            this.FontPanel.Items.Add(this.ribbonItemGroup4);
            this.FontPanel.Name = "FontPanel";
            this.FontPanel.Text = "Font";
            // 
            // ribbonItemGroup3
            // 
            this.ribbonItemGroup3.Items.Add(this.fontComboBox);
            this.ribbonItemGroup3.Items.Add(this.sizeComboBox);
            this.ribbonItemGroup3.Name = "ribbonItemGroup3";
            this.ribbonItemGroup3.Text = "ribbonItemGroup3";
            // 
            // fontComboBox
            // 
            this.fontComboBox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.fontComboBox.Name = "fontComboBox";
            this.fontComboBox.SelectedIndex = -1;
            this.fontComboBox.Text = "ribbonComboBox1";
            this.fontComboBox.TextBoxText = "Arial";
            this.fontComboBox.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.fontComboBox_DropDownItemClicked);
            // 
            // sizeComboBox
            // 
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel1);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel2);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel3);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel4);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel5);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel6);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel7);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel8);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel9);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel10);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel11);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel12);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel13);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel14);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel15);
            this.sizeComboBox.DropDownItems.Add(this.ribbonLabel16);
            this.sizeComboBox.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.sizeComboBox.Name = "sizeComboBox";
            this.sizeComboBox.SelectedIndex = 3;
            this.sizeComboBox.Text = "ribbonComboBox1";
            this.sizeComboBox.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.sizeComboBox.TextBoxText = "11";
            this.sizeComboBox.TextBoxWidth = 40;
            this.sizeComboBox.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.sizeComboBox_DropDownItemClicked);
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Name = "ribbonLabel1";
            this.ribbonLabel1.Text = "8";
            // 
            // ribbonLabel2
            // 
            this.ribbonLabel2.Name = "ribbonLabel2";
            this.ribbonLabel2.Text = "9";
            // 
            // ribbonLabel3
            // 
            this.ribbonLabel3.Name = "ribbonLabel3";
            this.ribbonLabel3.Text = "10";
            // 
            // ribbonLabel4
            // 
            this.ribbonLabel4.Name = "ribbonLabel4";
            this.ribbonLabel4.Text = "11";
            // 
            // ribbonLabel5
            // 
            this.ribbonLabel5.Name = "ribbonLabel5";
            this.ribbonLabel5.Text = "12";
            // 
            // ribbonLabel6
            // 
            this.ribbonLabel6.Name = "ribbonLabel6";
            this.ribbonLabel6.Text = "14";
            // 
            // ribbonLabel7
            // 
            this.ribbonLabel7.Name = "ribbonLabel7";
            this.ribbonLabel7.Text = "16";
            // 
            // ribbonLabel8
            // 
            this.ribbonLabel8.Name = "ribbonLabel8";
            this.ribbonLabel8.Text = "18";
            // 
            // ribbonLabel9
            // 
            this.ribbonLabel9.Name = "ribbonLabel9";
            this.ribbonLabel9.Text = "20";
            // 
            // ribbonLabel10
            // 
            this.ribbonLabel10.Name = "ribbonLabel10";
            this.ribbonLabel10.Text = "22";
            // 
            // ribbonLabel11
            // 
            this.ribbonLabel11.Name = "ribbonLabel11";
            this.ribbonLabel11.Text = "24";
            // 
            // ribbonLabel12
            // 
            this.ribbonLabel12.Name = "ribbonLabel12";
            this.ribbonLabel12.Text = "26";
            // 
            // ribbonLabel13
            // 
            this.ribbonLabel13.Name = "ribbonLabel13";
            this.ribbonLabel13.Text = "28";
            // 
            // ribbonLabel14
            // 
            this.ribbonLabel14.Name = "ribbonLabel14";
            this.ribbonLabel14.Text = "36";
            // 
            // ribbonLabel15
            // 
            this.ribbonLabel15.Name = "ribbonLabel15";
            this.ribbonLabel15.Text = "48";
            // 
            // ribbonLabel16
            // 
            this.ribbonLabel16.Name = "ribbonLabel16";
            this.ribbonLabel16.Text = "72";
            // 
            // ribbonItemGroup4
            // 
            this.ribbonItemGroup4.Items.Add(this.boldButton);
            this.ribbonItemGroup4.Items.Add(this.ribbonButton2);
            this.ribbonItemGroup4.Items.Add(this.ribbonButton3);
            this.ribbonItemGroup4.Items.Add(this.bColourChooser);
            this.ribbonItemGroup4.Name = "ribbonItemGroup4";
            this.ribbonItemGroup4.Text = "ribbonItemGroup4";
            // 
            // boldButton
            // 
            this.boldButton.Image = global::StationaryDesigner.Properties.Resources.bold;
            this.boldButton.LargeImage = global::StationaryDesigner.Properties.Resources.bold;
            this.boldButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.boldButton.Name = "boldButton";
            this.boldButton.SmallImage = global::StationaryDesigner.Properties.Resources.bold;
            this.boldButton.Text = "ribbonButton1";
            this.boldButton.Click += new System.EventHandler(this.boldButton_Click);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = global::StationaryDesigner.Properties.Resources.italic;
            this.ribbonButton2.LargeImage = global::StationaryDesigner.Properties.Resources.italic;
            this.ribbonButton2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.SmallImage = global::StationaryDesigner.Properties.Resources.italic;
            this.ribbonButton2.Text = "ribbonButton2";
            this.ribbonButton2.Click += new System.EventHandler(this.ribbonButton2_Click);
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.DropDownItems.Add(this.bUnNone);
            this.ribbonButton3.DropDownItems.Add(this.bUnSingle);
            this.ribbonButton3.DropDownItems.Add(this.bUnDouble);
            this.ribbonButton3.DropDownResizable = true;
            this.ribbonButton3.Image = global::StationaryDesigner.Properties.Resources.underlin;
            this.ribbonButton3.LargeImage = global::StationaryDesigner.Properties.Resources.underlin;
            this.ribbonButton3.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton3.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonButton3.Name = "ribbonButton3";
            this.ribbonButton3.SmallImage = global::StationaryDesigner.Properties.Resources.underlin;
            this.ribbonButton3.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.ribbonButton3.Text = "";
            this.ribbonButton3.DropDownItemClicked += new System.Windows.Forms.RibbonButton.RibbonItemEventHandler(this.ribbonButton3_DropDownItemClicked);
            // 
            // bUnNone
            // 
            this.bUnNone.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.bUnNone.Image = ((System.Drawing.Image)(resources.GetObject("bUnNone.Image")));
            this.bUnNone.LargeImage = ((System.Drawing.Image)(resources.GetObject("bUnNone.LargeImage")));
            this.bUnNone.Name = "bUnNone";
            this.bUnNone.SmallImage = ((System.Drawing.Image)(resources.GetObject("bUnNone.SmallImage")));
            // 
            // bUnSingle
            // 
            this.bUnSingle.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.bUnSingle.Image = ((System.Drawing.Image)(resources.GetObject("bUnSingle.Image")));
            this.bUnSingle.LargeImage = ((System.Drawing.Image)(resources.GetObject("bUnSingle.LargeImage")));
            this.bUnSingle.Name = "bUnSingle";
            this.bUnSingle.SmallImage = ((System.Drawing.Image)(resources.GetObject("bUnSingle.SmallImage")));
            // 
            // bUnDouble
            // 
            this.bUnDouble.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.bUnDouble.Image = ((System.Drawing.Image)(resources.GetObject("bUnDouble.Image")));
            this.bUnDouble.LargeImage = ((System.Drawing.Image)(resources.GetObject("bUnDouble.LargeImage")));
            this.bUnDouble.Name = "bUnDouble";
            this.bUnDouble.SmallImage = ((System.Drawing.Image)(resources.GetObject("bUnDouble.SmallImage")));
            // 
            // bColourChooser
            // 
            this.bColourChooser.Color = System.Drawing.Color.Transparent;
            this.bColourChooser.Image = ((System.Drawing.Image)(resources.GetObject("bColourChooser.Image")));
            this.bColourChooser.LargeImage = ((System.Drawing.Image)(resources.GetObject("bColourChooser.LargeImage")));
            this.bColourChooser.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.bColourChooser.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.bColourChooser.Name = "bColourChooser";
            this.bColourChooser.SmallImage = global::StationaryDesigner.Properties.Resources.font;
            this.bColourChooser.Text = "";
            this.bColourChooser.Click += new System.EventHandler(this.bColourChooser_Click);
            // 
            // ParagraphPanel
            // 
            this.ParagraphPanel.Items.Add(this.ribbonItemGroup5);
            this.ParagraphPanel.Items.Add(this.ribbonItemGroup6);
            this.ParagraphPanel.Items.Add(this.ribbonItemGroup9);
            this.ParagraphPanel.Name = "ParagraphPanel";
            this.ParagraphPanel.Text = "Paragraph";
            // 
            // ribbonItemGroup5
            // 
            this.ribbonItemGroup5.Items.Add(this.listButton);
            this.ribbonItemGroup5.Items.Add(this.nlistButton);
            this.ribbonItemGroup5.Items.Add(this.indentButton);
            this.ribbonItemGroup5.Items.Add(this.decButton);
            this.ribbonItemGroup5.Items.Add(this.incButton);
            this.ribbonItemGroup5.Name = "ribbonItemGroup5";
            this.ribbonItemGroup5.Text = "ribbonItemGroup5";
            // 
            // listButton
            // 
            this.listButton.Image = global::StationaryDesigner.Properties.Resources.list;
            this.listButton.LargeImage = global::StationaryDesigner.Properties.Resources.list;
            this.listButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.listButton.Name = "listButton";
            this.listButton.SmallImage = global::StationaryDesigner.Properties.Resources.list;
            this.listButton.Text = "";
            this.listButton.Click += new System.EventHandler(this.listButton_Click);
            // 
            // nlistButton
            // 
            this.nlistButton.Image = global::StationaryDesigner.Properties.Resources.list_2;
            this.nlistButton.LargeImage = global::StationaryDesigner.Properties.Resources.list_2;
            this.nlistButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.nlistButton.Name = "nlistButton";
            this.nlistButton.SmallImage = global::StationaryDesigner.Properties.Resources.list_2;
            this.nlistButton.Text = "";
            this.nlistButton.Click += new System.EventHandler(this.nlistButton_Click);
            // 
            // indentButton
            // 
            this.indentButton.Image = global::StationaryDesigner.Properties.Resources.multilevellist16;
            this.indentButton.LargeImage = global::StationaryDesigner.Properties.Resources.multilevellist16;
            this.indentButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.indentButton.Name = "indentButton";
            this.indentButton.SmallImage = global::StationaryDesigner.Properties.Resources.multilevellist16;
            this.indentButton.Text = "";
            this.indentButton.Click += new System.EventHandler(this.indentButton_Click);
            // 
            // decButton
            // 
            this.decButton.Image = global::StationaryDesigner.Properties.Resources.indentdecrease16;
            this.decButton.LargeImage = global::StationaryDesigner.Properties.Resources.indentdecrease16;
            this.decButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.decButton.Name = "decButton";
            this.decButton.SmallImage = global::StationaryDesigner.Properties.Resources.indentdecrease16;
            this.decButton.Text = "";
            // 
            // incButton
            // 
            this.incButton.Image = global::StationaryDesigner.Properties.Resources.indentincrease16;
            this.incButton.LargeImage = global::StationaryDesigner.Properties.Resources.indentincrease16;
            this.incButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.incButton.Name = "incButton";
            this.incButton.SmallImage = global::StationaryDesigner.Properties.Resources.indentincrease16;
            this.incButton.Text = "";
            // 
            // ribbonItemGroup6
            // 
            this.ribbonItemGroup6.Items.Add(this.leftButton);
            this.ribbonItemGroup6.Items.Add(this.centerButton);
            this.ribbonItemGroup6.Items.Add(this.rightButton);
            this.ribbonItemGroup6.Items.Add(this.justButton);
            this.ribbonItemGroup6.Items.Add(this.lnspcButton);
            this.ribbonItemGroup6.Name = "ribbonItemGroup6";
            this.ribbonItemGroup6.Text = "ribbonItemGroup6";
            // 
            // leftButton
            // 
            this.leftButton.Image = global::StationaryDesigner.Properties.Resources.textalignleft16;
            this.leftButton.LargeImage = global::StationaryDesigner.Properties.Resources.textalignleft16;
            this.leftButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.leftButton.Name = "leftButton";
            this.leftButton.SmallImage = global::StationaryDesigner.Properties.Resources.textalignleft16;
            this.leftButton.Text = "ribbonButton9";
            this.leftButton.Click += new System.EventHandler(this.leftButton_Click);
            // 
            // centerButton
            // 
            this.centerButton.Image = global::StationaryDesigner.Properties.Resources.textaligncenter16;
            this.centerButton.LargeImage = global::StationaryDesigner.Properties.Resources.textaligncenter16;
            this.centerButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.centerButton.Name = "centerButton";
            this.centerButton.SmallImage = global::StationaryDesigner.Properties.Resources.textaligncenter16;
            this.centerButton.Text = "ribbonButton10";
            this.centerButton.Click += new System.EventHandler(this.centerButton_Click);
            // 
            // rightButton
            // 
            this.rightButton.Image = global::StationaryDesigner.Properties.Resources.textalignright16;
            this.rightButton.LargeImage = global::StationaryDesigner.Properties.Resources.textalignright16;
            this.rightButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rightButton.Name = "rightButton";
            this.rightButton.SmallImage = global::StationaryDesigner.Properties.Resources.textalignright16;
            this.rightButton.Text = "ribbonButton11";
            this.rightButton.Click += new System.EventHandler(this.rightButton_Click);
            // 
            // justButton
            // 
            this.justButton.Image = global::StationaryDesigner.Properties.Resources.textalignjustify16;
            this.justButton.LargeImage = global::StationaryDesigner.Properties.Resources.textalignjustify16;
            this.justButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.justButton.Name = "justButton";
            this.justButton.SmallImage = global::StationaryDesigner.Properties.Resources.textalignjustify16;
            this.justButton.Text = "ribbonButton12";
            this.justButton.Click += new System.EventHandler(this.justButton_Click);
            // 
            // lnspcButton
            // 
            this.lnspcButton.Image = global::StationaryDesigner.Properties.Resources.paragraphspacing16;
            this.lnspcButton.LargeImage = global::StationaryDesigner.Properties.Resources.paragraphspacing16;
            this.lnspcButton.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.lnspcButton.Name = "lnspcButton";
            this.lnspcButton.SmallImage = global::StationaryDesigner.Properties.Resources.paragraphspacing16;
            this.lnspcButton.Text = "ribbonButton13";
            // 
            // ribbonItemGroup9
            // 
            this.ribbonItemGroup9.Items.Add(this.bBullNumber);
            this.ribbonItemGroup9.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.ribbonItemGroup9.Name = "ribbonItemGroup9";
            this.ribbonItemGroup9.Text = "";
            // 
            // bBullNumber
            // 
            this.bBullNumber.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.bBullNumber.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.bBullNumber.Name = "bBullNumber";
            this.bBullNumber.Text = "Bullets & Numbering";
            this.bBullNumber.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.bBullNumber.Click += new System.EventHandler(this.bBullNumber_Click);
            // 
            // insertPanel
            // 
            this.insertPanel.Items.Add(this.pictButton);
            this.insertPanel.Items.Add(this.LinesButton);
            this.insertPanel.Name = "insertPanel";
            this.insertPanel.Text = "Insert";
            // 
            // pictButton
            // 
            this.pictButton.Image = global::StationaryDesigner.Properties.Resources.Picture;
            this.pictButton.LargeImage = global::StationaryDesigner.Properties.Resources.Picture;
            this.pictButton.Name = "pictButton";
            this.pictButton.SmallImage = global::StationaryDesigner.Properties.Resources.Picture;
            this.pictButton.Text = "Picture";
            this.pictButton.Click += new System.EventHandler(this.pictButton_Click);
            // 
            // LinesButton
            // 
            this.LinesButton.Image = ((System.Drawing.Image)(resources.GetObject("LinesButton.Image")));
            this.LinesButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("LinesButton.LargeImage")));
            this.LinesButton.Name = "LinesButton";
            this.LinesButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("LinesButton.SmallImage")));
            this.LinesButton.Text = "Shapes";
            this.LinesButton.Click += new System.EventHandler(this.LinesButton_Click);
            // 
            // dataPanel
            // 
            this.dataPanel.Items.Add(this.dCompData);
            this.dataPanel.Items.Add(this.dClientData);
            this.dataPanel.Items.Add(this.dStaData);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Text = "Data";
            // 
            // dCompData
            // 
            this.dCompData.LabelWidth = 90;
            this.dCompData.Name = "dCompData";
            this.dCompData.SelectedIndex = -1;
            this.dCompData.Text = "Company";
            this.dCompData.TextBoxText = "Company Name";
            this.dCompData.TextBoxWidth = 120;
            this.dCompData.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.dCompData_DropDownItemClicked);
            // 
            // dClientData
            // 
            this.dClientData.LabelWidth = 90;
            this.dClientData.Name = "dClientData";
            this.dClientData.SelectedIndex = -1;
            this.dClientData.Text = "Client";
            this.dClientData.TextBoxText = "Client Name";
            this.dClientData.TextBoxWidth = 120;
            this.dClientData.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.dClientData_DropDownItemClicked);
            // 
            // dStaData
            // 
            this.dStaData.LabelWidth = 90;
            this.dStaData.Name = "dStaData";
            this.dStaData.SelectedIndex = -1;
            this.dStaData.Text = "Stationary Data";
            this.dStaData.TextBoxText = "Sales Number";
            this.dStaData.TextBoxWidth = 120;
            this.dStaData.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.dStaData_DropDownItemClicked);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Items.Add(this.StaType);
            this.ribbonPanel1.Items.Add(this.pageSizeComboBox);
            this.ribbonPanel1.Items.Add(this.ortComboBox);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Text = "Format";
            // 
            // StaType
            // 
            this.StaType.LabelWidth = 80;
            this.StaType.Name = "StaType";
            this.StaType.SelectedIndex = -1;
            this.StaType.Text = "Stationary";
            this.StaType.TextBoxText = "Invoice 1";
            this.StaType.TextBoxWidth = 120;
            // 
            // pageSizeComboBox
            // 
            this.pageSizeComboBox.DropDownItems.Add(this.ribbonLabel17);
            this.pageSizeComboBox.DropDownItems.Add(this.ribbonLabel18);
            this.pageSizeComboBox.DropDownItems.Add(this.ribbonLabel19);
            this.pageSizeComboBox.DropDownItems.Add(this.ribbonLabel20);
            this.pageSizeComboBox.LabelWidth = 80;
            this.pageSizeComboBox.Name = "pageSizeComboBox";
            this.pageSizeComboBox.SelectedIndex = 0;
            this.pageSizeComboBox.Text = "Size";
            this.pageSizeComboBox.TextBoxText = "A4 (21 x 29.7 cm)";
            this.pageSizeComboBox.TextBoxWidth = 120;
            this.pageSizeComboBox.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.pageSizeComboBox_DropDownItemClicked);
            // 
            // ribbonLabel17
            // 
            this.ribbonLabel17.Name = "ribbonLabel17";
            this.ribbonLabel17.Text = "A4 (21 x 29.7 cm)";
            // 
            // ribbonLabel18
            // 
            this.ribbonLabel18.Name = "ribbonLabel18";
            this.ribbonLabel18.Text = "A5 (14.8 x 21 cm) ";
            // 
            // ribbonLabel19
            // 
            this.ribbonLabel19.Name = "ribbonLabel19";
            this.ribbonLabel19.Text = "80 cm (POS)";
            // 
            // ribbonLabel20
            // 
            this.ribbonLabel20.Name = "ribbonLabel20";
            this.ribbonLabel20.Text = "67 cm (POS)";
            // 
            // ortComboBox
            // 
            this.ortComboBox.DropDownItems.Add(this.ribbonLabel21);
            this.ortComboBox.DropDownItems.Add(this.ribbonLabel22);
            this.ortComboBox.LabelWidth = 80;
            this.ortComboBox.Name = "ortComboBox";
            this.ortComboBox.SelectedIndex = 0;
            this.ortComboBox.Text = "Orientation";
            this.ortComboBox.TextBoxText = "Portrait";
            this.ortComboBox.TextBoxWidth = 120;
            this.ortComboBox.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.ortComboBox_DropDownItemClicked);
            // 
            // ribbonLabel21
            // 
            this.ribbonLabel21.Name = "ribbonLabel21";
            this.ribbonLabel21.Text = "Portrait";
            // 
            // ribbonLabel22
            // 
            this.ribbonLabel22.Name = "ribbonLabel22";
            this.ribbonLabel22.Text = "Landscape";
            // 
            // TableTab
            // 
            this.TableTab.Name = "TableTab";
            this.TableTab.Panels.Add(this.InsertP);
            this.TableTab.Panels.Add(this.TblDeleteTab);
            this.TableTab.Panels.Add(this.TblSelTab);
            this.TableTab.Panels.Add(this.TblSplitTab);
            this.TableTab.Panels.Add(this.TbFrameTab);
            this.TableTab.Text = "Table";
            // 
            // InsertP
            // 
            this.InsertP.Items.Add(this.bTblInsTable);
            this.InsertP.Items.Add(this.bTblColToLeft);
            this.InsertP.Items.Add(this.bTblColRight);
            this.InsertP.Items.Add(this.bTblRowAbove);
            this.InsertP.Items.Add(this.bTblRowBelow);
            this.InsertP.Name = "InsertP";
            this.InsertP.Text = "Insert";
            // 
            // bTblInsTable
            // 
            this.bTblInsTable.Image = ((System.Drawing.Image)(resources.GetObject("bTblInsTable.Image")));
            this.bTblInsTable.LargeImage = ((System.Drawing.Image)(resources.GetObject("bTblInsTable.LargeImage")));
            this.bTblInsTable.Name = "bTblInsTable";
            this.bTblInsTable.SmallImage = ((System.Drawing.Image)(resources.GetObject("bTblInsTable.SmallImage")));
            this.bTblInsTable.Text = "Table";
            this.bTblInsTable.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.bTblInsTable.Click += new System.EventHandler(this.InsTable_Click);
            // 
            // bTblColToLeft
            // 
            this.bTblColToLeft.Image = ((System.Drawing.Image)(resources.GetObject("bTblColToLeft.Image")));
            this.bTblColToLeft.LargeImage = ((System.Drawing.Image)(resources.GetObject("bTblColToLeft.LargeImage")));
            this.bTblColToLeft.Name = "bTblColToLeft";
            this.bTblColToLeft.SmallImage = ((System.Drawing.Image)(resources.GetObject("bTblColToLeft.SmallImage")));
            this.bTblColToLeft.Text = "Column To The Left";
            this.bTblColToLeft.Click += new System.EventHandler(this.bTblColToLeft_Click);
            // 
            // bTblColRight
            // 
            this.bTblColRight.Image = ((System.Drawing.Image)(resources.GetObject("bTblColRight.Image")));
            this.bTblColRight.LargeImage = ((System.Drawing.Image)(resources.GetObject("bTblColRight.LargeImage")));
            this.bTblColRight.Name = "bTblColRight";
            this.bTblColRight.SmallImage = ((System.Drawing.Image)(resources.GetObject("bTblColRight.SmallImage")));
            this.bTblColRight.Text = "Column ToThe Right";
            this.bTblColRight.Click += new System.EventHandler(this.bTblColRight_Click);
            // 
            // bTblRowAbove
            // 
            this.bTblRowAbove.Image = ((System.Drawing.Image)(resources.GetObject("bTblRowAbove.Image")));
            this.bTblRowAbove.LargeImage = ((System.Drawing.Image)(resources.GetObject("bTblRowAbove.LargeImage")));
            this.bTblRowAbove.Name = "bTblRowAbove";
            this.bTblRowAbove.SmallImage = ((System.Drawing.Image)(resources.GetObject("bTblRowAbove.SmallImage")));
            this.bTblRowAbove.Text = "Row Above";
            this.bTblRowAbove.Click += new System.EventHandler(this.bTblRowAbove_Click);
            // 
            // bTblRowBelow
            // 
            this.bTblRowBelow.Image = ((System.Drawing.Image)(resources.GetObject("bTblRowBelow.Image")));
            this.bTblRowBelow.LargeImage = ((System.Drawing.Image)(resources.GetObject("bTblRowBelow.LargeImage")));
            this.bTblRowBelow.Name = "bTblRowBelow";
            this.bTblRowBelow.SmallImage = ((System.Drawing.Image)(resources.GetObject("bTblRowBelow.SmallImage")));
            this.bTblRowBelow.Text = "Row Below";
            this.bTblRowBelow.Click += new System.EventHandler(this.bTblRowBelow_Click);
            // 
            // TblDeleteTab
            // 
            this.TblDeleteTab.Items.Add(this.TblDeleteTable);
            this.TblDeleteTab.Items.Add(this.TblDeleteCol);
            this.TblDeleteTab.Items.Add(this.TblDeleteRow);
            this.TblDeleteTab.Items.Add(this.TblDeleteCell);
            this.TblDeleteTab.Name = "TblDeleteTab";
            this.TblDeleteTab.Text = "Delete";
            // 
            // TblDeleteTable
            // 
            this.TblDeleteTable.Image = ((System.Drawing.Image)(resources.GetObject("TblDeleteTable.Image")));
            this.TblDeleteTable.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblDeleteTable.LargeImage")));
            this.TblDeleteTable.MinimumSize = new System.Drawing.Size(50, 0);
            this.TblDeleteTable.Name = "TblDeleteTable";
            this.TblDeleteTable.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblDeleteTable.SmallImage")));
            this.TblDeleteTable.Text = "Delete Table";
            this.TblDeleteTable.Click += new System.EventHandler(this.TblDeleteTableb_Click);
            // 
            // TblDeleteCol
            // 
            this.TblDeleteCol.Image = ((System.Drawing.Image)(resources.GetObject("TblDeleteCol.Image")));
            this.TblDeleteCol.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblDeleteCol.LargeImage")));
            this.TblDeleteCol.MinimumSize = new System.Drawing.Size(50, 0);
            this.TblDeleteCol.Name = "TblDeleteCol";
            this.TblDeleteCol.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblDeleteCol.SmallImage")));
            this.TblDeleteCol.Text = "Delete Column";
            this.TblDeleteCol.Click += new System.EventHandler(this.TblDeleteColb_Click);
            // 
            // TblDeleteRow
            // 
            this.TblDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("TblDeleteRow.Image")));
            this.TblDeleteRow.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblDeleteRow.LargeImage")));
            this.TblDeleteRow.MinimumSize = new System.Drawing.Size(50, 0);
            this.TblDeleteRow.Name = "TblDeleteRow";
            this.TblDeleteRow.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblDeleteRow.SmallImage")));
            this.TblDeleteRow.Text = "Delete Row";
            this.TblDeleteRow.Click += new System.EventHandler(this.TblDeleteRowb_Click);
            // 
            // TblDeleteCell
            // 
            this.TblDeleteCell.Image = ((System.Drawing.Image)(resources.GetObject("TblDeleteCell.Image")));
            this.TblDeleteCell.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblDeleteCell.LargeImage")));
            this.TblDeleteCell.MinimumSize = new System.Drawing.Size(50, 0);
            this.TblDeleteCell.Name = "TblDeleteCell";
            this.TblDeleteCell.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblDeleteCell.SmallImage")));
            this.TblDeleteCell.Text = "Delete Cell";
            this.TblDeleteCell.Click += new System.EventHandler(this.TblDeleteCellb_Click);
            // 
            // TblSelTab
            // 
            this.TblSelTab.Items.Add(this.TblSelTableB);
            this.TblSelTab.Items.Add(this.TblSelColB);
            this.TblSelTab.Items.Add(this.TblSelRowB);
            this.TblSelTab.Items.Add(this.TblSelCelB);
            this.TblSelTab.Name = "TblSelTab";
            this.TblSelTab.Text = "Select";
            // 
            // TblSelTableB
            // 
            this.TblSelTableB.Image = ((System.Drawing.Image)(resources.GetObject("TblSelTableB.Image")));
            this.TblSelTableB.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblSelTableB.LargeImage")));
            this.TblSelTableB.MinimumSize = new System.Drawing.Size(50, 0);
            this.TblSelTableB.Name = "TblSelTableB";
            this.TblSelTableB.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblSelTableB.SmallImage")));
            this.TblSelTableB.Text = "Select Table";
            this.TblSelTableB.Click += new System.EventHandler(this.TblSelTableB_Click);
            // 
            // TblSelColB
            // 
            this.TblSelColB.Image = ((System.Drawing.Image)(resources.GetObject("TblSelColB.Image")));
            this.TblSelColB.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblSelColB.LargeImage")));
            this.TblSelColB.MinimumSize = new System.Drawing.Size(50, 0);
            this.TblSelColB.Name = "TblSelColB";
            this.TblSelColB.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblSelColB.SmallImage")));
            this.TblSelColB.Text = "Select Column";
            this.TblSelColB.Click += new System.EventHandler(this.TblSelColB_Click);
            // 
            // TblSelRowB
            // 
            this.TblSelRowB.Image = ((System.Drawing.Image)(resources.GetObject("TblSelRowB.Image")));
            this.TblSelRowB.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblSelRowB.LargeImage")));
            this.TblSelRowB.Name = "TblSelRowB";
            this.TblSelRowB.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblSelRowB.SmallImage")));
            this.TblSelRowB.Text = "Select Row";
            this.TblSelRowB.Click += new System.EventHandler(this.TblSelRowB_Click);
            // 
            // TblSelCelB
            // 
            this.TblSelCelB.Image = ((System.Drawing.Image)(resources.GetObject("TblSelCelB.Image")));
            this.TblSelCelB.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblSelCelB.LargeImage")));
            this.TblSelCelB.Name = "TblSelCelB";
            this.TblSelCelB.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblSelCelB.SmallImage")));
            this.TblSelCelB.Text = "Select Cell";
            this.TblSelCelB.Click += new System.EventHandler(this.TblSelCelB_Click);
            // 
            // TblSplitTab
            // 
            this.TblSplitTab.Items.Add(this.TblSplitCellsB);
            this.TblSplitTab.Items.Add(this.TblMergeCellsB);
            this.TblSplitTab.Items.Add(this.TblSplitTableAboveB);
            this.TblSplitTab.Items.Add(this.TblSplitTableBelowB);
            this.TblSplitTab.Name = "TblSplitTab";
            this.TblSplitTab.Text = "Split Merge";
            // 
            // TblSplitCellsB
            // 
            this.TblSplitCellsB.Image = ((System.Drawing.Image)(resources.GetObject("TblSplitCellsB.Image")));
            this.TblSplitCellsB.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblSplitCellsB.LargeImage")));
            this.TblSplitCellsB.Name = "TblSplitCellsB";
            this.TblSplitCellsB.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblSplitCellsB.SmallImage")));
            this.TblSplitCellsB.Text = "Split Cells";
            this.TblSplitCellsB.Click += new System.EventHandler(this.TblSplitCellsB_Click);
            // 
            // TblMergeCellsB
            // 
            this.TblMergeCellsB.Image = ((System.Drawing.Image)(resources.GetObject("TblMergeCellsB.Image")));
            this.TblMergeCellsB.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblMergeCellsB.LargeImage")));
            this.TblMergeCellsB.Name = "TblMergeCellsB";
            this.TblMergeCellsB.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblMergeCellsB.SmallImage")));
            this.TblMergeCellsB.Text = "Merge Cells";
            this.TblMergeCellsB.Click += new System.EventHandler(this.TblMergeCellsB_Click);
            // 
            // TblSplitTableAboveB
            // 
            this.TblSplitTableAboveB.Image = ((System.Drawing.Image)(resources.GetObject("TblSplitTableAboveB.Image")));
            this.TblSplitTableAboveB.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblSplitTableAboveB.LargeImage")));
            this.TblSplitTableAboveB.Name = "TblSplitTableAboveB";
            this.TblSplitTableAboveB.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblSplitTableAboveB.SmallImage")));
            this.TblSplitTableAboveB.Text = "Split Table Above";
            this.TblSplitTableAboveB.Click += new System.EventHandler(this.TblSplitTableAboveB_Click);
            // 
            // TblSplitTableBelowB
            // 
            this.TblSplitTableBelowB.Image = ((System.Drawing.Image)(resources.GetObject("TblSplitTableBelowB.Image")));
            this.TblSplitTableBelowB.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblSplitTableBelowB.LargeImage")));
            this.TblSplitTableBelowB.Name = "TblSplitTableBelowB";
            this.TblSplitTableBelowB.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblSplitTableBelowB.SmallImage")));
            this.TblSplitTableBelowB.Text = "Split Table Below";
            this.TblSplitTableBelowB.Click += new System.EventHandler(this.TblSplitTableBelowB_Click);
            // 
            // TbFrameTab
            // 
            this.TbFrameTab.Items.Add(this.TblPrefs);
            this.TbFrameTab.Name = "TbFrameTab";
            this.TbFrameTab.Text = "Properties";
            // 
            // TblPrefs
            // 
            this.TblPrefs.Image = ((System.Drawing.Image)(resources.GetObject("TblPrefs.Image")));
            this.TblPrefs.LargeImage = ((System.Drawing.Image)(resources.GetObject("TblPrefs.LargeImage")));
            this.TblPrefs.Name = "TblPrefs";
            this.TblPrefs.SmallImage = ((System.Drawing.Image)(resources.GetObject("TblPrefs.SmallImage")));
            this.TblPrefs.Text = "Table Properties";
            this.TblPrefs.Click += new System.EventHandler(this.TblPrefs_Click);
            // 
            // TxtCnt
            // 
            this.TxtCnt.Font = new System.Drawing.Font("Arial", 10F);
            this.TxtCnt.FormattingPrinter = "Standard";
            this.TxtCnt.Location = new System.Drawing.Point(0, 179);
            this.TxtCnt.Name = "TxtCnt";
            this.TxtCnt.RulerBar = this.rulerBar1;
            this.TxtCnt.Size = new System.Drawing.Size(1192, 535);
            this.TxtCnt.StatusBar = this.statusBar1;
            this.TxtCnt.TabIndex = 1;
            this.TxtCnt.UserNames = null;
            // 
            // rulerBar1
            // 
            this.rulerBar1.Location = new System.Drawing.Point(0, 157);
            this.rulerBar1.Name = "rulerBar1";
            this.rulerBar1.Size = new System.Drawing.Size(1192, 25);
            this.rulerBar1.TabIndex = 2;
            this.rulerBar1.Text = "rulerBar1";
            // 
            // statusBar1
            // 
            this.statusBar1.BackColor = System.Drawing.SystemColors.Control;
            this.statusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.statusBar1.Location = new System.Drawing.Point(0, 692);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(1192, 22);
            this.statusBar1.TabIndex = 3;
            // 
            // InsertTab
            // 
            this.InsertTab.Name = "InsertTab";
            this.InsertTab.Panels.Add(this.iPicture);
            this.InsertTab.Panels.Add(this.iShapes);
            this.InsertTab.Text = "Insert";
            // 
            // iPicture
            // 
            this.iPicture.Name = "iPicture";
            this.iPicture.Text = null;
            // 
            // iShapes
            // 
            this.iShapes.Name = "iShapes";
            this.iShapes.Text = null;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 714);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.rulerBar1);
            this.Controls.Add(this.TxtCnt);
            this.Controls.Add(this.ribbon1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "Stationary Designer";
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonTab homeTab;
        private System.Windows.Forms.RibbonPanel clipPanel;
        private System.Windows.Forms.RibbonButton pasteButton;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup1;
        private System.Windows.Forms.RibbonButton cutButton1;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup2;
        private System.Windows.Forms.RibbonButton copyButton1;
        private System.Windows.Forms.RibbonPanel FontPanel;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup3;
        private System.Windows.Forms.RibbonComboBox fontComboBox;
        private System.Windows.Forms.RibbonComboBox sizeComboBox;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup4;
        private System.Windows.Forms.RibbonButton boldButton;
        private System.Windows.Forms.RibbonButton ribbonButton2;
        private System.Windows.Forms.RibbonButton ribbonButton3;
        private System.Windows.Forms.RibbonPanel ParagraphPanel;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup5;
        private System.Windows.Forms.RibbonColorChooser bColourChooser;
        private System.Windows.Forms.RibbonButton listButton;
        private System.Windows.Forms.RibbonButton nlistButton;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup6;
        private System.Windows.Forms.RibbonButton leftButton;
        private System.Windows.Forms.RibbonButton centerButton;
        private System.Windows.Forms.RibbonButton rightButton;
        private System.Windows.Forms.RibbonButton justButton;
        private System.Windows.Forms.RibbonButton lnspcButton;
        private System.Windows.Forms.RibbonPanel insertPanel;
        private System.Windows.Forms.RibbonButton pictButton;
        private System.Windows.Forms.RibbonButton indentButton;
        private System.Windows.Forms.RibbonButton decButton;
        private System.Windows.Forms.RibbonButton incButton;
        private System.Windows.Forms.RibbonLabel ribbonLabel1;
        private System.Windows.Forms.RibbonLabel ribbonLabel2;
        private System.Windows.Forms.RibbonLabel ribbonLabel3;
        private System.Windows.Forms.RibbonLabel ribbonLabel4;
        private System.Windows.Forms.RibbonLabel ribbonLabel5;
        private System.Windows.Forms.RibbonLabel ribbonLabel6;
        private System.Windows.Forms.RibbonLabel ribbonLabel7;
        private System.Windows.Forms.RibbonLabel ribbonLabel8;
        private System.Windows.Forms.RibbonLabel ribbonLabel9;
        private System.Windows.Forms.RibbonLabel ribbonLabel10;
        private System.Windows.Forms.RibbonLabel ribbonLabel11;
        private System.Windows.Forms.RibbonLabel ribbonLabel12;
        private System.Windows.Forms.RibbonLabel ribbonLabel13;
        private System.Windows.Forms.RibbonLabel ribbonLabel14;
        private System.Windows.Forms.RibbonLabel ribbonLabel15;
        private System.Windows.Forms.RibbonLabel ribbonLabel16;
        private System.Windows.Forms.RibbonPanel dataPanel;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonComboBox pageSizeComboBox;
        private System.Windows.Forms.RibbonLabel ribbonLabel17;
        private System.Windows.Forms.RibbonLabel ribbonLabel18;
        private System.Windows.Forms.RibbonLabel ribbonLabel19;
        private System.Windows.Forms.RibbonLabel ribbonLabel20;
        private System.Windows.Forms.RibbonComboBox ortComboBox;
        private System.Windows.Forms.RibbonLabel ribbonLabel21;
        private System.Windows.Forms.RibbonLabel ribbonLabel22;
        private System.Windows.Forms.RibbonOrbMenuItem newOrbMenuItem;
        private System.Windows.Forms.RibbonOrbMenuItem openOrbMenuItem;
        private System.Windows.Forms.RibbonOrbMenuItem saveOrbMenuItem;
        private System.Windows.Forms.RibbonOrbMenuItem ribbonOrbMenuItem4;
        private System.Windows.Forms.RibbonOrbMenuItem ribbonOrbMenuItem5;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RibbonButton LinesButton;
        private TXTextControl.TextControl TxtCnt;
        private TXTextControl.RulerBar rulerBar1;
        private TXTextControl.StatusBar statusBar1;
        private System.Windows.Forms.RibbonTab TableTab;
        private System.Windows.Forms.RibbonPanel InsertP;
        private System.Windows.Forms.RibbonButton bTblInsTable;
        private System.Windows.Forms.RibbonButton bTblColToLeft;
        private System.Windows.Forms.RibbonButton bTblColRight;
        private System.Windows.Forms.RibbonButton bTblRowAbove;
        private System.Windows.Forms.RibbonButton bTblRowBelow;
        private System.Windows.Forms.RibbonPanel TblDeleteTab;
        private System.Windows.Forms.RibbonButton TblDeleteTable;
        private System.Windows.Forms.RibbonButton TblDeleteCol;
        private System.Windows.Forms.RibbonButton TblDeleteRow;
        private System.Windows.Forms.RibbonButton TblDeleteCell;
        private System.Windows.Forms.RibbonPanel TblSelTab;
        private System.Windows.Forms.RibbonPanel TblSplitTab;
        private System.Windows.Forms.RibbonButton TblSelTableB;
        private System.Windows.Forms.RibbonButton TblSelColB;
        private System.Windows.Forms.RibbonButton TblSelRowB;
        private System.Windows.Forms.RibbonButton TblSelCelB;
        private System.Windows.Forms.RibbonButton TblSplitCellsB;
        private System.Windows.Forms.RibbonButton TblMergeCellsB;
        private System.Windows.Forms.RibbonButton TblSplitTableAboveB;
        private System.Windows.Forms.RibbonButton TblSplitTableBelowB;
        private System.Windows.Forms.RibbonPanel TbFrameTab;
        private System.Windows.Forms.RibbonButton TblPrefs;
        private System.Windows.Forms.RibbonButton bUnSingle;
        private System.Windows.Forms.RibbonButton bUnDouble;
        private System.Windows.Forms.RibbonButton bUnNone;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup9;
        private System.Windows.Forms.RibbonLabel bBullNumber;
        private System.Windows.Forms.RibbonComboBox StaType;
        private System.Windows.Forms.RibbonComboBox dCompData;
        private System.Windows.Forms.RibbonComboBox dClientData;
        private System.Windows.Forms.RibbonComboBox dStaData;
        private System.Windows.Forms.RibbonTab InsertTab;
        private System.Windows.Forms.RibbonPanel iPicture;
        private System.Windows.Forms.RibbonPanel iShapes;
    }
}
