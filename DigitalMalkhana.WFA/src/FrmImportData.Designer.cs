namespace DigitalMalkhana.WFA
{
    partial class FrmImportData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportData));
            this.lblTitle = new System.Windows.Forms.Label();
            this.panelHead = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.groupDatabase = new System.Windows.Forms.GroupBox();
            this.panelEntryList = new System.Windows.Forms.Panel();
            this.chkSeizureVehicle = new System.Windows.Forms.CheckBox();
            this.chkUnclaimedVehicle = new System.Windows.Forms.CheckBox();
            this.chkAbkaariVehicle = new System.Windows.Forms.CheckBox();
            this.chkIPCVehicle = new System.Windows.Forms.CheckBox();
            this.chkARTO = new System.Windows.Forms.CheckBox();
            this.chkMVAct = new System.Windows.Forms.CheckBox();
            this.chkUnclaimedEntry = new System.Windows.Forms.CheckBox();
            this.chkOthersEntry = new System.Windows.Forms.CheckBox();
            this.chkKurkiEntry = new System.Windows.Forms.CheckBox();
            this.chkFSLEntry = new System.Windows.Forms.CheckBox();
            this.chkMalkhanaEntry = new System.Windows.Forms.CheckBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnImportData = new System.Windows.Forms.Button();
            this.txtBrowse = new System.Windows.Forms.TextBox();
            this.OfdAccessDb = new System.Windows.Forms.OpenFileDialog();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.groupDatabase.SuspendLayout();
            this.panelEntryList.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.lblTitle.Name = "lblTitle";
            // 
            // panelHead
            // 
            this.panelHead.BackColor = System.Drawing.SystemColors.Control;
            this.panelHead.Controls.Add(this.btnClose);
            this.panelHead.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.panelHead, "panelHead");
            this.panelHead.Name = "panelHead";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::DigitalMalkhana.WFA.Properties.Resources.cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupDatabase
            // 
            this.groupDatabase.Controls.Add(this.panelEntryList);
            this.groupDatabase.Controls.Add(this.btnBrowse);
            this.groupDatabase.Controls.Add(this.btnImportData);
            this.groupDatabase.Controls.Add(this.txtBrowse);
            resources.ApplyResources(this.groupDatabase, "groupDatabase");
            this.groupDatabase.Name = "groupDatabase";
            this.groupDatabase.TabStop = false;
            // 
            // panelEntryList
            // 
            this.panelEntryList.Controls.Add(this.chkSeizureVehicle);
            this.panelEntryList.Controls.Add(this.chkUnclaimedVehicle);
            this.panelEntryList.Controls.Add(this.chkAbkaariVehicle);
            this.panelEntryList.Controls.Add(this.chkIPCVehicle);
            this.panelEntryList.Controls.Add(this.chkARTO);
            this.panelEntryList.Controls.Add(this.chkMVAct);
            this.panelEntryList.Controls.Add(this.chkUnclaimedEntry);
            this.panelEntryList.Controls.Add(this.chkOthersEntry);
            this.panelEntryList.Controls.Add(this.chkKurkiEntry);
            this.panelEntryList.Controls.Add(this.chkFSLEntry);
            this.panelEntryList.Controls.Add(this.chkMalkhanaEntry);
            resources.ApplyResources(this.panelEntryList, "panelEntryList");
            this.panelEntryList.Name = "panelEntryList";
            // 
            // chkSeizureVehicle
            // 
            resources.ApplyResources(this.chkSeizureVehicle, "chkSeizureVehicle");
            this.chkSeizureVehicle.Name = "chkSeizureVehicle";
            this.chkSeizureVehicle.UseVisualStyleBackColor = true;
            this.chkSeizureVehicle.Click += new System.EventHandler(this.chkSeizureVehicle_Click);
            // 
            // chkUnclaimedVehicle
            // 
            resources.ApplyResources(this.chkUnclaimedVehicle, "chkUnclaimedVehicle");
            this.chkUnclaimedVehicle.Name = "chkUnclaimedVehicle";
            this.chkUnclaimedVehicle.UseVisualStyleBackColor = true;
            this.chkUnclaimedVehicle.Click += new System.EventHandler(this.chkUnclaimedVehicle_Click);
            // 
            // chkAbkaariVehicle
            // 
            resources.ApplyResources(this.chkAbkaariVehicle, "chkAbkaariVehicle");
            this.chkAbkaariVehicle.Name = "chkAbkaariVehicle";
            this.chkAbkaariVehicle.UseVisualStyleBackColor = true;
            this.chkAbkaariVehicle.Click += new System.EventHandler(this.chkAbkaariVehicle_Click);
            // 
            // chkIPCVehicle
            // 
            resources.ApplyResources(this.chkIPCVehicle, "chkIPCVehicle");
            this.chkIPCVehicle.Name = "chkIPCVehicle";
            this.chkIPCVehicle.UseVisualStyleBackColor = true;
            this.chkIPCVehicle.Click += new System.EventHandler(this.chkIPCVehicle_Click);
            // 
            // chkARTO
            // 
            resources.ApplyResources(this.chkARTO, "chkARTO");
            this.chkARTO.Name = "chkARTO";
            this.chkARTO.UseVisualStyleBackColor = true;
            this.chkARTO.Click += new System.EventHandler(this.chkARTO_Click);
            // 
            // chkMVAct
            // 
            resources.ApplyResources(this.chkMVAct, "chkMVAct");
            this.chkMVAct.Name = "chkMVAct";
            this.chkMVAct.UseVisualStyleBackColor = true;
            this.chkMVAct.Click += new System.EventHandler(this.chkMVAct_Click);
            // 
            // chkUnclaimedEntry
            // 
            resources.ApplyResources(this.chkUnclaimedEntry, "chkUnclaimedEntry");
            this.chkUnclaimedEntry.Name = "chkUnclaimedEntry";
            this.chkUnclaimedEntry.UseVisualStyleBackColor = true;
            this.chkUnclaimedEntry.Click += new System.EventHandler(this.chkUnclaimedEntry_Click);
            // 
            // chkOthersEntry
            // 
            resources.ApplyResources(this.chkOthersEntry, "chkOthersEntry");
            this.chkOthersEntry.Name = "chkOthersEntry";
            this.chkOthersEntry.UseVisualStyleBackColor = true;
            this.chkOthersEntry.Click += new System.EventHandler(this.chkOthersEntry_Click);
            // 
            // chkKurkiEntry
            // 
            resources.ApplyResources(this.chkKurkiEntry, "chkKurkiEntry");
            this.chkKurkiEntry.Name = "chkKurkiEntry";
            this.chkKurkiEntry.UseVisualStyleBackColor = true;
            this.chkKurkiEntry.Click += new System.EventHandler(this.chkKurkiEntry_Click);
            // 
            // chkFSLEntry
            // 
            resources.ApplyResources(this.chkFSLEntry, "chkFSLEntry");
            this.chkFSLEntry.Name = "chkFSLEntry";
            this.chkFSLEntry.UseVisualStyleBackColor = true;
            this.chkFSLEntry.Click += new System.EventHandler(this.chkFSLEntry_Click);
            // 
            // chkMalkhanaEntry
            // 
            resources.ApplyResources(this.chkMalkhanaEntry, "chkMalkhanaEntry");
            this.chkMalkhanaEntry.Name = "chkMalkhanaEntry";
            this.chkMalkhanaEntry.UseVisualStyleBackColor = true;
            this.chkMalkhanaEntry.Click += new System.EventHandler(this.chkMalkhanaEntry_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.ForeColor = System.Drawing.Color.White;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnImportData
            // 
            this.btnImportData.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnImportData.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnImportData, "btnImportData");
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.UseVisualStyleBackColor = false;
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // txtBrowse
            // 
            resources.ApplyResources(this.txtBrowse, "txtBrowse");
            this.txtBrowse.Name = "txtBrowse";
            this.txtBrowse.ReadOnly = true;
            // 
            // OfdAccessDb
            // 
            this.OfdAccessDb.FileName = "OfdAccessDb";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // FrmImportData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.groupDatabase);
            this.Controls.Add(this.panelHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmImportData";
            this.Load += new System.EventHandler(this.FrmImportData_Load);
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.groupDatabase.ResumeLayout(false);
            this.groupDatabase.PerformLayout();
            this.panelEntryList.ResumeLayout(false);
            this.panelEntryList.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panelHead;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.GroupBox groupDatabase;
        private System.Windows.Forms.Button btnImportData;
        private System.Windows.Forms.TextBox txtBrowse;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.OpenFileDialog OfdAccessDb;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel panelEntryList;
        private System.Windows.Forms.CheckBox chkUnclaimedEntry;
        private System.Windows.Forms.CheckBox chkOthersEntry;
        private System.Windows.Forms.CheckBox chkKurkiEntry;
        private System.Windows.Forms.CheckBox chkFSLEntry;
        private System.Windows.Forms.CheckBox chkMalkhanaEntry;
        private System.Windows.Forms.CheckBox chkSeizureVehicle;
        private System.Windows.Forms.CheckBox chkUnclaimedVehicle;
        private System.Windows.Forms.CheckBox chkAbkaariVehicle;
        private System.Windows.Forms.CheckBox chkIPCVehicle;
        private System.Windows.Forms.CheckBox chkARTO;
        private System.Windows.Forms.CheckBox chkMVAct;
    }
}
