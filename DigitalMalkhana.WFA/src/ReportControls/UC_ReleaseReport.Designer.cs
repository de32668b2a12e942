namespace DigitalMalkhana.WFA.ReportControls
{
    partial class UC_ReleaseReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ReleaseReport));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkUnclaimedEntry = new System.Windows.Forms.CheckBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.chkSeizureVehicle = new System.Windows.Forms.CheckBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.chkUnclaimedVehicle = new System.Windows.Forms.CheckBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.chkAbkaariVehicle = new System.Windows.Forms.CheckBox();
            this.ChkSelectAll = new System.Windows.Forms.CheckBox();
            this.chkIPCVehicle = new System.Windows.Forms.CheckBox();
            this.chkARTOVehicle = new System.Windows.Forms.CheckBox();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.chkMVActVehicle = new System.Windows.Forms.CheckBox();
            this.dtStartDate = new System.Windows.Forms.DateTimePicker();
            this.chkOthersEntry = new System.Windows.Forms.CheckBox();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.chkKurkiEntry = new System.Windows.Forms.CheckBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.chkFSLEntry = new System.Windows.Forms.CheckBox();
            this.chkMalkhanaEntry = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPoliceStation = new System.Windows.Forms.Label();
            this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.txtNoOfRecords = new System.Windows.Forms.TextBox();
            this.lblNoOfRecords = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gvRelease = new System.Windows.Forms.DataGridView();
            this.chkChoose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EntryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIRNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MudNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCTNSSlNoOrGDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReleaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReleaseTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiverFatherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiverAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiverMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReleaseItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSeizedGoods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvRelease)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkUnclaimedEntry);
            this.panel1.Controls.Add(this.picSearch);
            this.panel1.Controls.Add(this.chkSeizureVehicle);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.chkUnclaimedVehicle);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.chkAbkaariVehicle);
            this.panel1.Controls.Add(this.ChkSelectAll);
            this.panel1.Controls.Add(this.chkIPCVehicle);
            this.panel1.Controls.Add(this.chkARTOVehicle);
            this.panel1.Controls.Add(this.lblStartDate);
            this.panel1.Controls.Add(this.chkMVActVehicle);
            this.panel1.Controls.Add(this.dtStartDate);
            this.panel1.Controls.Add(this.chkOthersEntry);
            this.panel1.Controls.Add(this.dtToDate);
            this.panel1.Controls.Add(this.chkKurkiEntry);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.chkFSLEntry);
            this.panel1.Controls.Add(this.chkMalkhanaEntry);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // chkUnclaimedEntry
            // 
            resources.ApplyResources(this.chkUnclaimedEntry, "chkUnclaimedEntry");
            this.chkUnclaimedEntry.Name = "chkUnclaimedEntry";
            this.chkUnclaimedEntry.UseVisualStyleBackColor = true;
            this.chkUnclaimedEntry.CheckedChanged += new System.EventHandler(this.chkUnclaimedEntry_CheckedChanged);
            // 
            // picSearch
            // 
            this.picSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.picSearch, "picSearch");
            this.picSearch.Name = "picSearch";
            this.picSearch.TabStop = false;
            this.picSearch.Click += new System.EventHandler(this.picSearch_Click);
            // 
            // chkSeizureVehicle
            // 
            resources.ApplyResources(this.chkSeizureVehicle, "chkSeizureVehicle");
            this.chkSeizureVehicle.Name = "chkSeizureVehicle";
            this.chkSeizureVehicle.UseVisualStyleBackColor = true;
            this.chkSeizureVehicle.CheckedChanged += new System.EventHandler(this.chkSeizureVehicle_CheckedChanged);
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnShow.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnShow, "btnShow");
            this.btnShow.Name = "btnShow";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkUnclaimedVehicle
            // 
            resources.ApplyResources(this.chkUnclaimedVehicle, "chkUnclaimedVehicle");
            this.chkUnclaimedVehicle.Name = "chkUnclaimedVehicle";
            this.chkUnclaimedVehicle.UseVisualStyleBackColor = true;
            this.chkUnclaimedVehicle.CheckedChanged += new System.EventHandler(this.chkUnclaimedVehicle_CheckedChanged);
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.Name = "txtSearch";
            // 
            // chkAbkaariVehicle
            // 
            resources.ApplyResources(this.chkAbkaariVehicle, "chkAbkaariVehicle");
            this.chkAbkaariVehicle.Name = "chkAbkaariVehicle";
            this.chkAbkaariVehicle.UseVisualStyleBackColor = true;
            this.chkAbkaariVehicle.CheckedChanged += new System.EventHandler(this.chkAbkaariVehicle_CheckedChanged);
            // 
            // ChkSelectAll
            // 
            resources.ApplyResources(this.ChkSelectAll, "ChkSelectAll");
            this.ChkSelectAll.Name = "ChkSelectAll";
            this.ChkSelectAll.UseVisualStyleBackColor = true;
            this.ChkSelectAll.CheckedChanged += new System.EventHandler(this.ChkSelectAll_CheckedChanged);
            // 
            // chkIPCVehicle
            // 
            resources.ApplyResources(this.chkIPCVehicle, "chkIPCVehicle");
            this.chkIPCVehicle.Name = "chkIPCVehicle";
            this.chkIPCVehicle.UseVisualStyleBackColor = true;
            this.chkIPCVehicle.CheckedChanged += new System.EventHandler(this.chkIPCVehicle_CheckedChanged);
            // 
            // chkARTOVehicle
            // 
            resources.ApplyResources(this.chkARTOVehicle, "chkARTOVehicle");
            this.chkARTOVehicle.Name = "chkARTOVehicle";
            this.chkARTOVehicle.UseVisualStyleBackColor = true;
            this.chkARTOVehicle.CheckedChanged += new System.EventHandler(this.chkARTOVehicle_CheckedChanged);
            // 
            // lblStartDate
            // 
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.Name = "lblStartDate";
            // 
            // chkMVActVehicle
            // 
            resources.ApplyResources(this.chkMVActVehicle, "chkMVActVehicle");
            this.chkMVActVehicle.Name = "chkMVActVehicle";
            this.chkMVActVehicle.UseVisualStyleBackColor = true;
            this.chkMVActVehicle.CheckedChanged += new System.EventHandler(this.chkMVActVehicle_CheckedChanged);
            // 
            // dtStartDate
            // 
            resources.ApplyResources(this.dtStartDate, "dtStartDate");
            this.dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartDate.Name = "dtStartDate";
            // 
            // chkOthersEntry
            // 
            resources.ApplyResources(this.chkOthersEntry, "chkOthersEntry");
            this.chkOthersEntry.Name = "chkOthersEntry";
            this.chkOthersEntry.UseVisualStyleBackColor = true;
            this.chkOthersEntry.CheckedChanged += new System.EventHandler(this.chkOthersEntry_CheckedChanged);
            // 
            // dtToDate
            // 
            resources.ApplyResources(this.dtToDate, "dtToDate");
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Name = "dtToDate";
            // 
            // chkKurkiEntry
            // 
            resources.ApplyResources(this.chkKurkiEntry, "chkKurkiEntry");
            this.chkKurkiEntry.Name = "chkKurkiEntry";
            this.chkKurkiEntry.UseVisualStyleBackColor = true;
            this.chkKurkiEntry.CheckedChanged += new System.EventHandler(this.chkKurkiEntry_CheckedChanged);
            // 
            // lblToDate
            // 
            resources.ApplyResources(this.lblToDate, "lblToDate");
            this.lblToDate.Name = "lblToDate";
            // 
            // chkFSLEntry
            // 
            resources.ApplyResources(this.chkFSLEntry, "chkFSLEntry");
            this.chkFSLEntry.Name = "chkFSLEntry";
            this.chkFSLEntry.UseVisualStyleBackColor = true;
            this.chkFSLEntry.CheckedChanged += new System.EventHandler(this.chkFSLEntry_CheckedChanged);
            // 
            // chkMalkhanaEntry
            // 
            resources.ApplyResources(this.chkMalkhanaEntry, "chkMalkhanaEntry");
            this.chkMalkhanaEntry.Checked = true;
            this.chkMalkhanaEntry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMalkhanaEntry.Name = "chkMalkhanaEntry";
            this.chkMalkhanaEntry.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblPoliceStation);
            this.panel2.Controls.Add(this.cmbPoliceStation);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.btnExportToExcel);
            this.panel2.Controls.Add(this.txtNoOfRecords);
            this.panel2.Controls.Add(this.lblNoOfRecords);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // lblPoliceStation
            // 
            resources.ApplyResources(this.lblPoliceStation, "lblPoliceStation");
            this.lblPoliceStation.Name = "lblPoliceStation";
            // 
            // cmbPoliceStation
            // 
            this.cmbPoliceStation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPoliceStation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.cmbPoliceStation, "cmbPoliceStation");
            this.cmbPoliceStation.FormattingEnabled = true;
            this.cmbPoliceStation.Name = "cmbPoliceStation";
            this.cmbPoliceStation.SelectedIndexChanged += new System.EventHandler(this.cmbPoliceStation_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Control;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExportToExcel
            // 
            resources.ApplyResources(this.btnExportToExcel, "btnExportToExcel");
            this.btnExportToExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnExportToExcel.ForeColor = System.Drawing.SystemColors.Control;
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.UseVisualStyleBackColor = false;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // txtNoOfRecords
            // 
            resources.ApplyResources(this.txtNoOfRecords, "txtNoOfRecords");
            this.txtNoOfRecords.Name = "txtNoOfRecords";
            // 
            // lblNoOfRecords
            // 
            resources.ApplyResources(this.lblNoOfRecords, "lblNoOfRecords");
            this.lblNoOfRecords.Name = "lblNoOfRecords";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gvRelease);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // gvRelease
            // 
            this.gvRelease.AllowUserToAddRows = false;
            this.gvRelease.AllowUserToDeleteRows = false;
            this.gvRelease.AllowUserToOrderColumns = true;
            this.gvRelease.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvRelease.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkChoose,
            this.EntryId,
            this.FIRNo,
            this.MudNo,
            this.CCTNSSlNoOrGDNo,
            this.ReleaseDate,
            this.ReleaseTime,
            this.ReceiverName,
            this.ReceiverFatherName,
            this.ReceiverAddress,
            this.ReceiverMobile,
            this.ReleaseItems,
            this.Id,
            this.dataGridViewTextBoxColumn1,
            this.IsSeizedGoods});
            resources.ApplyResources(this.gvRelease, "gvRelease");
            this.gvRelease.Name = "gvRelease";
            this.gvRelease.RowTemplate.Height = 29;
            this.gvRelease.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvRelease.DoubleClick += new System.EventHandler(this.UC_ReleaseReport_DoubleClick);
            // 
            // chkChoose
            // 
            resources.ApplyResources(this.chkChoose, "chkChoose");
            this.chkChoose.Name = "chkChoose";
            // 
            // EntryId
            // 
            this.EntryId.DataPropertyName = "EntryId";
            resources.ApplyResources(this.EntryId, "EntryId");
            this.EntryId.Name = "EntryId";
            // 
            // FIRNo
            // 
            this.FIRNo.DataPropertyName = "FIRNo";
            resources.ApplyResources(this.FIRNo, "FIRNo");
            this.FIRNo.Name = "FIRNo";
            // 
            // MudNo
            // 
            this.MudNo.DataPropertyName = "MudNo";
            resources.ApplyResources(this.MudNo, "MudNo");
            this.MudNo.Name = "MudNo";
            // 
            // CCTNSSlNoOrGDNo
            // 
            this.CCTNSSlNoOrGDNo.DataPropertyName = "CCTNSSlNoOrGDNo";
            resources.ApplyResources(this.CCTNSSlNoOrGDNo, "CCTNSSlNoOrGDNo");
            this.CCTNSSlNoOrGDNo.Name = "CCTNSSlNoOrGDNo";
            // 
            // ReleaseDate
            // 
            this.ReleaseDate.DataPropertyName = "ReleaseDate";
            resources.ApplyResources(this.ReleaseDate, "ReleaseDate");
            this.ReleaseDate.Name = "ReleaseDate";
            // 
            // ReleaseTime
            // 
            this.ReleaseTime.DataPropertyName = "ReleaseTime";
            resources.ApplyResources(this.ReleaseTime, "ReleaseTime");
            this.ReleaseTime.Name = "ReleaseTime";
            // 
            // ReceiverName
            // 
            this.ReceiverName.DataPropertyName = "ReceiverName";
            resources.ApplyResources(this.ReceiverName, "ReceiverName");
            this.ReceiverName.Name = "ReceiverName";
            // 
            // ReceiverFatherName
            // 
            this.ReceiverFatherName.DataPropertyName = "ReceiverFatherName";
            resources.ApplyResources(this.ReceiverFatherName, "ReceiverFatherName");
            this.ReceiverFatherName.Name = "ReceiverFatherName";
            // 
            // ReceiverAddress
            // 
            this.ReceiverAddress.DataPropertyName = "ReceiverAddress";
            resources.ApplyResources(this.ReceiverAddress, "ReceiverAddress");
            this.ReceiverAddress.Name = "ReceiverAddress";
            // 
            // ReceiverMobile
            // 
            this.ReceiverMobile.DataPropertyName = "ReceiverMobile";
            resources.ApplyResources(this.ReceiverMobile, "ReceiverMobile");
            this.ReceiverMobile.Name = "ReceiverMobile";
            // 
            // ReleaseItems
            // 
            this.ReleaseItems.DataPropertyName = "ReleaseItems";
            resources.ApplyResources(this.ReleaseItems, "ReleaseItems");
            this.ReleaseItems.Name = "ReleaseItems";
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "EntryId";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // IsSeizedGoods
            // 
            this.IsSeizedGoods.DataPropertyName = "IsSeizedGoods";
            resources.ApplyResources(this.IsSeizedGoods, "IsSeizedGoods");
            this.IsSeizedGoods.Name = "IsSeizedGoods";
            // 
            // UC_ReleaseReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UC_ReleaseReport";
            this.Load += new System.EventHandler(this.UC_ReleaseReport_Load);
            this.DoubleClick += new System.EventHandler(this.UC_ReleaseReport_DoubleClick);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvRelease)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ChkSelectAll;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.DateTimePicker dtStartDate;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView gvRelease;
        private System.Windows.Forms.TextBox txtNoOfRecords;
        private System.Windows.Forms.Label lblNoOfRecords;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.CheckBox chkUnclaimedEntry;
        private System.Windows.Forms.CheckBox chkSeizureVehicle;
        private System.Windows.Forms.CheckBox chkUnclaimedVehicle;
        private System.Windows.Forms.CheckBox chkAbkaariVehicle;
        private System.Windows.Forms.CheckBox chkIPCVehicle;
        private System.Windows.Forms.CheckBox chkARTOVehicle;
        private System.Windows.Forms.CheckBox chkMVActVehicle;
        private System.Windows.Forms.CheckBox chkOthersEntry;
        private System.Windows.Forms.CheckBox chkKurkiEntry;
        private System.Windows.Forms.CheckBox chkFSLEntry;
        private System.Windows.Forms.CheckBox chkMalkhanaEntry;
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIRNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MudNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCTNSSlNoOrGDNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReleaseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReleaseTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiverFatherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiverAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiverMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReleaseItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSeizedGoods;
    }
}
