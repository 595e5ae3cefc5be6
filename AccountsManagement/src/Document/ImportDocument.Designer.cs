namespace AccountsManagement.Document
{
    partial class ImportDocument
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDocument));
            this.mFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.mFileTxt = new System.Windows.Forms.Label();
            this.bSelect = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.mgroupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bImport = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.mMenu1 = new AxCTDROPMENULib.AxctDropMenu();
            this.bSave = new System.Windows.Forms.Button();
            this.bLoad = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.mgroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // mFileDlg
            // 
            this.mFileDlg.FileName = "openFileDialog1";
            // 
            // mFileTxt
            // 
            this.mFileTxt.AutoSize = true;
            this.mFileTxt.Location = new System.Drawing.Point(81, 20);
            this.mFileTxt.Name = "mFileTxt";
            this.mFileTxt.Size = new System.Drawing.Size(147, 13);
            this.mFileTxt.TabIndex = 0;
            this.mFileTxt.Text = "Select the Suppliers Price List";
            // 
            // bSelect
            // 
            this.bSelect.Location = new System.Drawing.Point(251, 16);
            this.bSelect.Name = "bSelect";
            this.bSelect.Size = new System.Drawing.Size(65, 23);
            this.bSelect.TabIndex = 2;
            this.bSelect.Text = "Select";
            this.bSelect.UseVisualStyleBackColor = true;
            this.bSelect.Click += new System.EventHandler(this.bSelect_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 53);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(972, 341);
            this.mGrid1.TabIndex = 10;
            this.mGrid1.MouseDownEvent += new AxCTGRIDLib._DctGridEvents_MouseDownEventHandler(this.mGrid1_MouseDownEvent);
            this.mGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mGrid1_BeforeCellEdit);
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            this.mGrid1.HeaderClick += new AxCTGRIDLib._DctGridEvents_HeaderClickEventHandler(this.mGrid1_HeaderClick);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(339, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(81, 17);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Fixed Width";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(443, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(68, 17);
            this.radioButton2.TabIndex = 12;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Delimited";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // mgroupBox1
            // 
            this.mgroupBox1.Controls.Add(this.label1);
            this.mgroupBox1.Controls.Add(this.textBox1);
            this.mgroupBox1.Controls.Add(this.checkBox4);
            this.mgroupBox1.Controls.Add(this.checkBox3);
            this.mgroupBox1.Controls.Add(this.checkBox2);
            this.mgroupBox1.Controls.Add(this.checkBox1);
            this.mgroupBox1.Location = new System.Drawing.Point(534, 9);
            this.mgroupBox1.Name = "mgroupBox1";
            this.mgroupBox1.Size = new System.Drawing.Size(381, 35);
            this.mgroupBox1.TabIndex = 13;
            this.mgroupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(334, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Other";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(281, 11);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(45, 20);
            this.textBox1.TabIndex = 4;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(216, 13);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(57, 17);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "Space";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(147, 13);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(61, 17);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "Comma";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(60, 13);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(79, 17);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Semi Colon";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(7, 13);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(45, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Tab";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // bImport
            // 
            this.bImport.Location = new System.Drawing.Point(606, 415);
            this.bImport.Name = "bImport";
            this.bImport.Size = new System.Drawing.Size(75, 23);
            this.bImport.TabIndex = 14;
            this.bImport.Text = "Import";
            this.bImport.UseVisualStyleBackColor = true;
            this.bImport.Click += new System.EventHandler(this.bImport_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(315, 415);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 15;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // mMenu1
            // 
            this.mMenu1.Location = new System.Drawing.Point(957, 415);
            this.mMenu1.Name = "mMenu1";
            this.mMenu1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mMenu1.OcxState")));
            this.mMenu1.Size = new System.Drawing.Size(28, 28);
            this.mMenu1.TabIndex = 16;
            this.mMenu1.ItemClick += new AxCTDROPMENULib._DctDropMenuEvents_ItemClickEventHandler(this.mMenu1_ItemClick);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(509, 415);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 17;
            this.bSave.Text = "Save File";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bLoad
            // 
            this.bLoad.Location = new System.Drawing.Point(412, 415);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(75, 23);
            this.bLoad.TabIndex = 18;
            this.bLoad.Text = "Load File";
            this.bLoad.UseVisualStyleBackColor = true;
            this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // ImportDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(997, 450);
            this.Controls.Add(this.bLoad);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.mMenu1);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bImport);
            this.Controls.Add(this.mgroupBox1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bSelect);
            this.Controls.Add(this.mFileTxt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDocument";
            this.Text = "Import a Document";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.mgroupBox1.ResumeLayout(false);
            this.mgroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog mFileDlg;
        private System.Windows.Forms.Label mFileTxt;
        private System.Windows.Forms.Button bSelect;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox mgroupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button bImport;
        private System.Windows.Forms.Button bCancel;
        private AxCTDROPMENULib.AxctDropMenu mMenu1;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bLoad;
    }
}
