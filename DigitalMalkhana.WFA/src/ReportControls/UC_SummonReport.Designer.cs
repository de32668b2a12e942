namespace DigitalMalkhana.WFA.ReportControls
{
    partial class UC_SummonReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SummonReport));
            this.gvSummonReport = new System.Windows.Forms.DataGridView();
            this.chkChoose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerFatherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsRegistrationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SummonDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SummonTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Place = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PastDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UptoReleaseDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCTNSSLNoOrGDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MudNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIRNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnShow = new System.Windows.Forms.Button();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.dtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.chkSelectall = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPoliceStation = new System.Windows.Forms.Label();
            this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
            this.txtNoOfRecords = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.lblNoOfRecords = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gvSummonReport)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvSummonReport
            // 
            this.gvSummonReport.AllowUserToAddRows = false;
            this.gvSummonReport.AllowUserToDeleteRows = false;
            this.gvSummonReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvSummonReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkChoose,
            this.Id,
            this.EntryId,
            this.StationName,
            this.OwnerName,
            this.OwnerFatherName,
            this.OwnerAddress,
            this.GoodsRegistrationNo,
            this.SummonDate,
            this.SummonTime,
            this.Place,
            this.PastDay,
            this.UptoReleaseDay,
            this.CCTNSSLNoOrGDNo,
            this.UnderSection,
            this.MudNo,
            this.FIRNo,
            this.EntryType});
            resources.ApplyResources(this.gvSummonReport, "gvSummonReport");
            this.gvSummonReport.Name = "gvSummonReport";
            this.gvSummonReport.RowTemplate.Height = 29;
            this.gvSummonReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSummonReport.DoubleClick += new System.EventHandler(this.gvSummonReport_DoubleClick);
            // 
            // chkChoose
            // 
            resources.ApplyResources(this.chkChoose, "chkChoose");
            this.chkChoose.Name = "chkChoose";
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            // 
            // EntryId
            // 
            this.EntryId.DataPropertyName = "EntryId";
            resources.ApplyResources(this.EntryId, "EntryId");
            this.EntryId.Name = "EntryId";
            this.EntryId.ReadOnly = true;
            // 
            // StationName
            // 
            this.StationName.DataPropertyName = "StationName";
            resources.ApplyResources(this.StationName, "StationName");
            this.StationName.Name = "StationName";
            this.StationName.ReadOnly = true;
            // 
            // OwnerName
            // 
            this.OwnerName.DataPropertyName = "OwnerName";
            resources.ApplyResources(this.OwnerName, "OwnerName");
            this.OwnerName.Name = "OwnerName";
            // 
            // OwnerFatherName
            // 
            this.OwnerFatherName.DataPropertyName = "OwnerFatherName";
            resources.ApplyResources(this.OwnerFatherName, "OwnerFatherName");
            this.OwnerFatherName.Name = "OwnerFatherName";
            // 
            // OwnerAddress
            // 
            this.OwnerAddress.DataPropertyName = "OwnerAddress";
            resources.ApplyResources(this.OwnerAddress, "OwnerAddress");
            this.OwnerAddress.Name = "OwnerAddress";
            // 
            // GoodsRegistrationNo
            // 
            this.GoodsRegistrationNo.DataPropertyName = "GoodsRegistrationNo";
            resources.ApplyResources(this.GoodsRegistrationNo, "GoodsRegistrationNo");
            this.GoodsRegistrationNo.Name = "GoodsRegistrationNo";
            // 
            // SummonDate
            // 
            this.SummonDate.DataPropertyName = "SummonDate";
            resources.ApplyResources(this.SummonDate, "SummonDate");
            this.SummonDate.Name = "SummonDate";
            // 
            // SummonTime
            // 
            this.SummonTime.DataPropertyName = "SummonTime";
            resources.ApplyResources(this.SummonTime, "SummonTime");
            this.SummonTime.Name = "SummonTime";
            // 
            // Place
            // 
            this.Place.DataPropertyName = "Place";
            resources.ApplyResources(this.Place, "Place");
            this.Place.Name = "Place";
            // 
            // PastDay
            // 
            this.PastDay.DataPropertyName = "PastDay";
            resources.ApplyResources(this.PastDay, "PastDay");
            this.PastDay.Name = "PastDay";
            // 
            // UptoReleaseDay
            // 
            this.UptoReleaseDay.DataPropertyName = "UptoReleaseDay";
            resources.ApplyResources(this.UptoReleaseDay, "UptoReleaseDay");
            this.UptoReleaseDay.Name = "UptoReleaseDay";
            // 
            // CCTNSSLNoOrGDNo
            // 
            this.CCTNSSLNoOrGDNo.DataPropertyName = "CCTNSSLNoOrGDNo";
            resources.ApplyResources(this.CCTNSSLNoOrGDNo, "CCTNSSLNoOrGDNo");
            this.CCTNSSLNoOrGDNo.Name = "CCTNSSLNoOrGDNo";
            // 
            // UnderSection
            // 
            this.UnderSection.DataPropertyName = "UnderSection";
            resources.ApplyResources(this.UnderSection, "UnderSection");
            this.UnderSection.Name = "UnderSection";
            // 
            // MudNo
            // 
            this.MudNo.DataPropertyName = "MudNo";
            resources.ApplyResources(this.MudNo, "MudNo");
            this.MudNo.Name = "MudNo";
            // 
            // FIRNo
            // 
            this.FIRNo.DataPropertyName = "FIRNo";
            resources.ApplyResources(this.FIRNo, "FIRNo");
            this.FIRNo.Name = "FIRNo";
            // 
            // EntryType
            // 
            this.EntryType.DataPropertyName = "EntryType";
            resources.ApplyResources(this.EntryType, "EntryType");
            this.EntryType.Name = "EntryType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.picSearch);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.dtEndDate);
            this.panel1.Controls.Add(this.lblEndDate);
            this.panel1.Controls.Add(this.dtStartDate);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.chkSelectall);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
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
            // picSearch
            // 
            this.picSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.picSearch, "picSearch");
            this.picSearch.Name = "picSearch";
            this.picSearch.TabStop = false;
            this.picSearch.Click += new System.EventHandler(this.picSearch_Click);
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // dtEndDate
            // 
            resources.ApplyResources(this.dtEndDate, "dtEndDate");
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndDate.Name = "dtEndDate";
            // 
            // lblEndDate
            // 
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            this.lblEndDate.Name = "lblEndDate";
            // 
            // dtStartDate
            // 
            resources.ApplyResources(this.dtStartDate, "dtStartDate");
            this.dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartDate.Name = "dtStartDate";
            // 
            // lblFromDate
            // 
            resources.ApplyResources(this.lblFromDate, "lblFromDate");
            this.lblFromDate.Name = "lblFromDate";
            // 
            // chkSelectall
            // 
            resources.ApplyResources(this.chkSelectall, "chkSelectall");
            this.chkSelectall.Name = "chkSelectall";
            this.chkSelectall.UseVisualStyleBackColor = true;
            this.chkSelectall.CheckedChanged += new System.EventHandler(this.chkSelectall_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblPoliceStation);
            this.panel2.Controls.Add(this.cmbPoliceStation);
            this.panel2.Controls.Add(this.txtNoOfRecords);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.btnExportToExcel);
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
            // txtNoOfRecords
            // 
            resources.ApplyResources(this.txtNoOfRecords, "txtNoOfRecords");
            this.txtNoOfRecords.Name = "txtNoOfRecords";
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
            // lblNoOfRecords
            // 
            resources.ApplyResources(this.lblNoOfRecords, "lblNoOfRecords");
            this.lblNoOfRecords.Name = "lblNoOfRecords";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gvSummonReport);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // UC_SummonReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Name = "UC_SummonReport";
            this.Load += new System.EventHandler(this.UC_SummonReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvSummonReport)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkSelectall;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lblNoOfRecords;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView gvSummonReport;
        private System.Windows.Forms.TextBox txtNoOfRecords;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerFatherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsRegistrationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SummonDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SummonTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Place;
        private System.Windows.Forms.DataGridViewTextBoxColumn PastDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn UptoReleaseDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCTNSSLNoOrGDNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn MudNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIRNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryType;
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
    }
}
