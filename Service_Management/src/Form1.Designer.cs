namespace Service_Management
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
            this.ShedService = new System.Windows.Forms.Button();
            this.mServInv = new System.Windows.Forms.Button();
            this.InvCont = new System.Windows.Forms.Button();
            this.ContAdmin = new System.Windows.Forms.Button();
            this.bServTeam = new System.Windows.Forms.Button();
            this.LogCalls = new System.Windows.Forms.Button();
            this.mServHistory = new System.Windows.Forms.Button();
            this.mServSearch = new System.Windows.Forms.Button();
            this.mServPrefs = new System.Windows.Forms.Button();
            this.mServOffered = new System.Windows.Forms.Button();
            this.mServResAdmin = new System.Windows.Forms.Button();
            this.mClienEquipAdmin = new System.Windows.Forms.Button();
            this.mServPeriod = new System.Windows.Forms.Button();
            this.mServClEquipRep = new System.Windows.Forms.Button();
            this.mContractList = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ShedService
            // 
            this.ShedService.Location = new System.Drawing.Point(12, 12);
            this.ShedService.Name = "ShedService";
            this.ShedService.Size = new System.Drawing.Size(186, 40);
            this.ShedService.TabIndex = 0;
            this.ShedService.Text = "Schedule Service";
            this.ShedService.UseVisualStyleBackColor = true;
            this.ShedService.Click += new System.EventHandler(this.ShedService_Click);
            // 
            // mServInv
            // 
            this.mServInv.Location = new System.Drawing.Point(210, 12);
            this.mServInv.Name = "mServInv";
            this.mServInv.Size = new System.Drawing.Size(186, 40);
            this.mServInv.TabIndex = 1;
            this.mServInv.Text = "Invoice";
            this.mServInv.UseVisualStyleBackColor = true;
            this.mServInv.Click += new System.EventHandler(this.mServInv_Click);
            // 
            // InvCont
            // 
            this.InvCont.Location = new System.Drawing.Point(408, 12);
            this.InvCont.Name = "InvCont";
            this.InvCont.Size = new System.Drawing.Size(186, 40);
            this.InvCont.TabIndex = 2;
            this.InvCont.Text = "Invoice Contracts";
            this.InvCont.UseVisualStyleBackColor = true;
            this.InvCont.Click += new System.EventHandler(this.InvCont_Click);
            // 
            // ContAdmin
            // 
            this.ContAdmin.Location = new System.Drawing.Point(12, 64);
            this.ContAdmin.Name = "ContAdmin";
            this.ContAdmin.Size = new System.Drawing.Size(186, 40);
            this.ContAdmin.TabIndex = 3;
            this.ContAdmin.Text = "Contracts Administration";
            this.ContAdmin.UseVisualStyleBackColor = true;
            this.ContAdmin.Click += new System.EventHandler(this.ContAdmin_Click);
            // 
            // bServTeam
            // 
            this.bServTeam.Location = new System.Drawing.Point(210, 64);
            this.bServTeam.Name = "bServTeam";
            this.bServTeam.Size = new System.Drawing.Size(186, 40);
            this.bServTeam.TabIndex = 4;
            this.bServTeam.Text = "Service Team Administration";
            this.bServTeam.UseVisualStyleBackColor = true;
            this.bServTeam.Click += new System.EventHandler(this.bServTeam_Click);
            // 
            // LogCalls
            // 
            this.LogCalls.Location = new System.Drawing.Point(408, 64);
            this.LogCalls.Name = "LogCalls";
            this.LogCalls.Size = new System.Drawing.Size(186, 40);
            this.LogCalls.TabIndex = 5;
            this.LogCalls.Text = "Log Calls";
            this.LogCalls.UseVisualStyleBackColor = true;
            this.LogCalls.Click += new System.EventHandler(this.LogCalls_Click);
            // 
            // mServHistory
            // 
            this.mServHistory.Location = new System.Drawing.Point(12, 116);
            this.mServHistory.Name = "mServHistory";
            this.mServHistory.Size = new System.Drawing.Size(186, 40);
            this.mServHistory.TabIndex = 6;
            this.mServHistory.Text = "Service History";
            this.mServHistory.UseVisualStyleBackColor = true;
            this.mServHistory.Click += new System.EventHandler(this.mServHistory_Click);
            // 
            // mServSearch
            // 
            this.mServSearch.Location = new System.Drawing.Point(210, 116);
            this.mServSearch.Name = "mServSearch";
            this.mServSearch.Size = new System.Drawing.Size(186, 40);
            this.mServSearch.TabIndex = 7;
            this.mServSearch.Text = "Service Search";
            this.mServSearch.UseVisualStyleBackColor = true;
            this.mServSearch.Click += new System.EventHandler(this.mServSearch_Click);
            // 
            // mServPrefs
            // 
            this.mServPrefs.Location = new System.Drawing.Point(408, 116);
            this.mServPrefs.Name = "mServPrefs";
            this.mServPrefs.Size = new System.Drawing.Size(186, 40);
            this.mServPrefs.TabIndex = 8;
            this.mServPrefs.Text = "Preferences";
            this.mServPrefs.UseVisualStyleBackColor = true;
            this.mServPrefs.Click += new System.EventHandler(this.mServPrefs_Click);
            // 
            // mServOffered
            // 
            this.mServOffered.Location = new System.Drawing.Point(12, 168);
            this.mServOffered.Name = "mServOffered";
            this.mServOffered.Size = new System.Drawing.Size(186, 40);
            this.mServOffered.TabIndex = 9;
            this.mServOffered.Text = "Services Offered";
            this.mServOffered.UseVisualStyleBackColor = true;
            this.mServOffered.Click += new System.EventHandler(this.mServOffered_Click);
            // 
            // mServResAdmin
            // 
            this.mServResAdmin.Location = new System.Drawing.Point(210, 168);
            this.mServResAdmin.Name = "mServResAdmin";
            this.mServResAdmin.Size = new System.Drawing.Size(186, 40);
            this.mServResAdmin.TabIndex = 10;
            this.mServResAdmin.Text = "Resource Administration";
            this.mServResAdmin.UseVisualStyleBackColor = true;
            this.mServResAdmin.Click += new System.EventHandler(this.mServResAdmin_Click_1);
            // 
            // mClienEquipAdmin
            // 
            this.mClienEquipAdmin.Location = new System.Drawing.Point(408, 168);
            this.mClienEquipAdmin.Name = "mClienEquipAdmin";
            this.mClienEquipAdmin.Size = new System.Drawing.Size(186, 40);
            this.mClienEquipAdmin.TabIndex = 11;
            this.mClienEquipAdmin.Text = "Client Equipment";
            this.mClienEquipAdmin.UseVisualStyleBackColor = true;
            this.mClienEquipAdmin.Click += new System.EventHandler(this.mServResAdmin_Click);
            // 
            // mServPeriod
            // 
            this.mServPeriod.Location = new System.Drawing.Point(12, 220);
            this.mServPeriod.Name = "mServPeriod";
            this.mServPeriod.Size = new System.Drawing.Size(186, 40);
            this.mServPeriod.TabIndex = 12;
            this.mServPeriod.Text = "Services for a period";
            this.mServPeriod.UseVisualStyleBackColor = true;
            this.mServPeriod.Click += new System.EventHandler(this.mServPeriod_Click);
            // 
            // mServClEquipRep
            // 
            this.mServClEquipRep.Location = new System.Drawing.Point(210, 220);
            this.mServClEquipRep.Name = "mServClEquipRep";
            this.mServClEquipRep.Size = new System.Drawing.Size(186, 40);
            this.mServClEquipRep.TabIndex = 13;
            this.mServClEquipRep.Text = "Cleint Equipmet Report";
            this.mServClEquipRep.UseVisualStyleBackColor = true;
            this.mServClEquipRep.Click += new System.EventHandler(this.mServClEquipRep_Click);
            // 
            // mContractList
            // 
            this.mContractList.Location = new System.Drawing.Point(408, 220);
            this.mContractList.Name = "mContractList";
            this.mContractList.Size = new System.Drawing.Size(186, 40);
            this.mContractList.TabIndex = 14;
            this.mContractList.Text = "List Client Contracts";
            this.mContractList.UseVisualStyleBackColor = true;
            this.mContractList.Click += new System.EventHandler(this.mContractList_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 272);
            this.Controls.Add(this.ShedService);
            this.Controls.Add(this.mServInv);
            this.Controls.Add(this.InvCont);
            this.Controls.Add(this.ContAdmin);
            this.Controls.Add(this.bServTeam);
            this.Controls.Add(this.LogCalls);
            this.Controls.Add(this.mServHistory);
            this.Controls.Add(this.mServSearch);
            this.Controls.Add(this.mServPrefs);
            this.Controls.Add(this.mServOffered);
            this.Controls.Add(this.mServResAdmin);
            this.Controls.Add(this.mClienEquipAdmin);
            this.Controls.Add(this.mServPeriod);
            this.Controls.Add(this.mServClEquipRep);
            this.Controls.Add(this.mContractList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Management";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ShedService;
        private System.Windows.Forms.Button mServInv;
        private System.Windows.Forms.Button InvCont;
        private System.Windows.Forms.Button ContAdmin;
        private System.Windows.Forms.Button bServTeam;
        private System.Windows.Forms.Button LogCalls;
        private System.Windows.Forms.Button mServHistory;
        private System.Windows.Forms.Button mServSearch;
        private System.Windows.Forms.Button mServPrefs;
        private System.Windows.Forms.Button mServOffered;
        private System.Windows.Forms.Button mServResAdmin;
        private System.Windows.Forms.Button mClienEquipAdmin;
        private System.Windows.Forms.Button mServPeriod;
        private System.Windows.Forms.Button mServClEquipRep;
        private System.Windows.Forms.Button mContractList;
    }
}
