namespace DigitalMalkhana.WFA.ReportControls
{
    partial class UC_Nilami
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Nilami));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSeizureVehicle = new System.Windows.Forms.CheckBox();
            this.chkUnclaimedVehicle = new System.Windows.Forms.CheckBox();
            this.chkAbkaariVehicle = new System.Windows.Forms.CheckBox();
            this.chkIPCVehicle = new System.Windows.Forms.CheckBox();
            this.chkARTOVehicle = new System.Windows.Forms.CheckBox();
            this.chkMVActVehicle = new System.Windows.Forms.CheckBox();
            this.chkUnclaimedEntry = new System.Windows.Forms.CheckBox();
            this.chkOthersEntry = new System.Windows.Forms.CheckBox();
            this.chkKurkiEntry = new System.Windows.Forms.CheckBox();
            this.chkFSLEntry = new System.Windows.Forms.CheckBox();
            this.chkMalkhanaEntry = new System.Windows.Forms.CheckBox();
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
            this.gvMalkhana = new System.Windows.Forms.DataGridView();
            this.ChkChoose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIRNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MudNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeizedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CctnsSlNoOrGDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderSectionOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaseTypeOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderSectionTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaseTypeTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderSectionThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaseTypeThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Banam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PoliceStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Court = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsCaseDecided = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaseDecidedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Owner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMalkhana)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkSeizureVehicle);
            this.panel1.Controls.Add(this.chkUnclaimedVehicle);
            this.panel1.Controls.Add(this.chkAbkaariVehicle);
            this.panel1.Controls.Add(this.chkIPCVehicle);
            this.panel1.Controls.Add(this.chkARTOVehicle);
            this.panel1.Controls.Add(this.chkMVActVehicle);
            this.panel1.Controls.Add(this.chkUnclaimedEntry);
            this.panel1.Controls.Add(this.chkOthersEntry);
            this.panel1.Controls.Add(this.chkKurkiEntry);
            this.panel1.Controls.Add(this.chkFSLEntry);
            this.panel1.Controls.Add(this.chkMalkhanaEntry);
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
            // chkSeizureVehicle
            // 
            resources.ApplyResources(this.chkSeizureVehicle, "chkSeizureVehicle");
            this.chkSeizureVehicle.Name = "chkSeizureVehicle";
            this.chkSeizureVehicle.UseVisualStyleBackColor = true;
            this.chkSeizureVehicle.CheckedChanged += new System.EventHandler(this.chkSeizureVehicle_CheckedChanged);
            // 
            // chkUnclaimedVehicle
            // 
            resources.ApplyResources(this.chkUnclaimedVehicle, "chkUnclaimedVehicle");
            this.chkUnclaimedVehicle.Name = "chkUnclaimedVehicle";
            this.chkUnclaimedVehicle.UseVisualStyleBackColor = true;
            this.chkUnclaimedVehicle.CheckedChanged += new System.EventHandler(this.chkUnclaimedVehicle_CheckedChanged);
            // 
            // chkAbkaariVehicle
            // 
            resources.ApplyResources(this.chkAbkaariVehicle, "chkAbkaariVehicle");
            this.chkAbkaariVehicle.Name = "chkAbkaariVehicle";
            this.chkAbkaariVehicle.UseVisualStyleBackColor = true;
            this.chkAbkaariVehicle.CheckedChanged += new System.EventHandler(this.chkAbkaariVehicle_CheckedChanged);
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
            // chkMVActVehicle
            // 
            resources.ApplyResources(this.chkMVActVehicle, "chkMVActVehicle");
            this.chkMVActVehicle.Name = "chkMVActVehicle";
            this.chkMVActVehicle.UseVisualStyleBackColor = true;
            this.chkMVActVehicle.CheckedChanged += new System.EventHandler(this.chkMVActVehicle_CheckedChanged);
            // 
            // chkUnclaimedEntry
            // 
            resources.ApplyResources(this.chkUnclaimedEntry, "chkUnclaimedEntry");
            this.chkUnclaimedEntry.Name = "chkUnclaimedEntry";
            this.chkUnclaimedEntry.UseVisualStyleBackColor = true;
            this.chkUnclaimedEntry.CheckedChanged += new System.EventHandler(this.chkUnclaimedEntry_CheckedChanged);
            // 
            // chkOthersEntry
            // 
            resources.ApplyResources(this.chkOthersEntry, "chkOthersEntry");
            this.chkOthersEntry.Name = "chkOthersEntry";
            this.chkOthersEntry.UseVisualStyleBackColor = true;
            this.chkOthersEntry.CheckedChanged += new System.EventHandler(this.chkOthersEntry_CheckedChanged);
            // 
            // chkKurkiEntry
            // 
            resources.ApplyResources(this.chkKurkiEntry, "chkKurkiEntry");
            this.chkKurkiEntry.Name = "chkKurkiEntry";
            this.chkKurkiEntry.UseVisualStyleBackColor = true;
            this.chkKurkiEntry.CheckedChanged += new System.EventHandler(this.chkKurkiEntry_CheckedChanged);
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
            this.chkMalkhanaEntry.CheckedChanged += new System.EventHandler(this.chkMalkhanaEntry_CheckedChanged);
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
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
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
            this.dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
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
            this.cmbPoliceStation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPoliceStation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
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
            this.panel3.Controls.Add(this.gvMalkhana);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // gvMalkhana
            // 
            this.gvMalkhana.AllowUserToAddRows = false;
            this.gvMalkhana.AllowUserToDeleteRows = false;
            this.gvMalkhana.AllowUserToOrderColumns = true;
            this.gvMalkhana.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMalkhana.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChkChoose,
            this.Id,
            this.EntryTypeId,
            this.EntryType,
            this.FIRNo,
            this.Year,
            this.MudNo,
            this.SeizedDate,
            this.CctnsSlNoOrGDNo,
            this.IOName,
            this.EntryPerson,
            this.UnderSectionOne,
            this.CaseTypeOne,
            this.UnderSectionTwo,
            this.CaseTypeTwo,
            this.UnderSectionThree,
            this.CaseTypeThree,
            this.Description,
            this.Banam,
            this.DestOrderDate,
            this.DestDate,
            this.PoliceStation,
            this.Head,
            this.Location,
            this.Status,
            this.Court,
            this.IsCaseDecided,
            this.CaseDecidedDate,
            this.Owner});
            resources.ApplyResources(this.gvMalkhana, "gvMalkhana");
            this.gvMalkhana.Name = "gvMalkhana";
            this.gvMalkhana.RowTemplate.Height = 29;
            this.gvMalkhana.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // ChkChoose
            // 
            resources.ApplyResources(this.ChkChoose, "ChkChoose");
            this.ChkChoose.Name = "ChkChoose";
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            // 
            // EntryTypeId
            // 
            this.EntryTypeId.DataPropertyName = "EntryTypeId";
            resources.ApplyResources(this.EntryTypeId, "EntryTypeId");
            this.EntryTypeId.Name = "EntryTypeId";
            // 
            // EntryType
            // 
            this.EntryType.DataPropertyName = "EntryType";
            resources.ApplyResources(this.EntryType, "EntryType");
            this.EntryType.Name = "EntryType";
            // 
            // FIRNo
            // 
            this.FIRNo.DataPropertyName = "FIRNo";
            resources.ApplyResources(this.FIRNo, "FIRNo");
            this.FIRNo.Name = "FIRNo";
            // 
            // Year
            // 
            this.Year.DataPropertyName = "Year";
            resources.ApplyResources(this.Year, "Year");
            this.Year.Name = "Year";
            // 
            // MudNo
            // 
            this.MudNo.DataPropertyName = "MudNo";
            resources.ApplyResources(this.MudNo, "MudNo");
            this.MudNo.Name = "MudNo";
            // 
            // SeizedDate
            // 
            this.SeizedDate.DataPropertyName = "SeizedDate";
            resources.ApplyResources(this.SeizedDate, "SeizedDate");
            this.SeizedDate.Name = "SeizedDate";
            // 
            // CctnsSlNoOrGDNo
            // 
            this.CctnsSlNoOrGDNo.DataPropertyName = "CctnsSlNoOrGDNo";
            resources.ApplyResources(this.CctnsSlNoOrGDNo, "CctnsSlNoOrGDNo");
            this.CctnsSlNoOrGDNo.Name = "CctnsSlNoOrGDNo";
            // 
            // IOName
            // 
            this.IOName.DataPropertyName = "IOName";
            resources.ApplyResources(this.IOName, "IOName");
            this.IOName.Name = "IOName";
            // 
            // EntryPerson
            // 
            this.EntryPerson.DataPropertyName = "EntryPerson";
            resources.ApplyResources(this.EntryPerson, "EntryPerson");
            this.EntryPerson.Name = "EntryPerson";
            // 
            // UnderSectionOne
            // 
            this.UnderSectionOne.DataPropertyName = "UnderSectionOne";
            resources.ApplyResources(this.UnderSectionOne, "UnderSectionOne");
            this.UnderSectionOne.Name = "UnderSectionOne";
            // 
            // CaseTypeOne
            // 
            this.CaseTypeOne.DataPropertyName = "CaseTypeOne";
            resources.ApplyResources(this.CaseTypeOne, "CaseTypeOne");
            this.CaseTypeOne.Name = "CaseTypeOne";
            // 
            // UnderSectionTwo
            // 
            this.UnderSectionTwo.DataPropertyName = "UnderSectionTwo";
            resources.ApplyResources(this.UnderSectionTwo, "UnderSectionTwo");
            this.UnderSectionTwo.Name = "UnderSectionTwo";
            // 
            // CaseTypeTwo
            // 
            this.CaseTypeTwo.DataPropertyName = "CaseTypeTwo";
            resources.ApplyResources(this.CaseTypeTwo, "CaseTypeTwo");
            this.CaseTypeTwo.Name = "CaseTypeTwo";
            // 
            // UnderSectionThree
            // 
            this.UnderSectionThree.DataPropertyName = "UnderSectionThree";
            resources.ApplyResources(this.UnderSectionThree, "UnderSectionThree");
            this.UnderSectionThree.Name = "UnderSectionThree";
            // 
            // CaseTypeThree
            // 
            this.CaseTypeThree.DataPropertyName = "CaseTypeThree";
            resources.ApplyResources(this.CaseTypeThree, "CaseTypeThree");
            this.CaseTypeThree.Name = "CaseTypeThree";
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            // 
            // Banam
            // 
            this.Banam.DataPropertyName = "Banam";
            resources.ApplyResources(this.Banam, "Banam");
            this.Banam.Name = "Banam";
            // 
            // DestOrderDate
            // 
            this.DestOrderDate.DataPropertyName = "DestOrderDate";
            resources.ApplyResources(this.DestOrderDate, "DestOrderDate");
            this.DestOrderDate.Name = "DestOrderDate";
            // 
            // DestDate
            // 
            this.DestDate.DataPropertyName = "DestDate";
            resources.ApplyResources(this.DestDate, "DestDate");
            this.DestDate.Name = "DestDate";
            // 
            // PoliceStation
            // 
            this.PoliceStation.DataPropertyName = "PoliceStation";
            resources.ApplyResources(this.PoliceStation, "PoliceStation");
            this.PoliceStation.Name = "PoliceStation";
            // 
            // Head
            // 
            this.Head.DataPropertyName = "Head";
            resources.ApplyResources(this.Head, "Head");
            this.Head.Name = "Head";
            // 
            // Location
            // 
            this.Location.DataPropertyName = "Location";
            resources.ApplyResources(this.Location, "Location");
            this.Location.Name = "Location";
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            resources.ApplyResources(this.Status, "Status");
            this.Status.Name = "Status";
            // 
            // Court
            // 
            this.Court.DataPropertyName = "Court";
            resources.ApplyResources(this.Court, "Court");
            this.Court.Name = "Court";
            // 
            // IsCaseDecided
            // 
            this.IsCaseDecided.DataPropertyName = "IsCaseDecided";
            resources.ApplyResources(this.IsCaseDecided, "IsCaseDecided");
            this.IsCaseDecided.Name = "IsCaseDecided";
            // 
            // CaseDecidedDate
            // 
            this.CaseDecidedDate.DataPropertyName = "CaseDecidedDate";
            resources.ApplyResources(this.CaseDecidedDate, "CaseDecidedDate");
            this.CaseDecidedDate.Name = "CaseDecidedDate";
            // 
            // Owner
            // 
            this.Owner.DataPropertyName = "Owner";
            resources.ApplyResources(this.Owner, "Owner");
            this.Owner.Name = "Owner";
            // 
            // UC_Nilami
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Name = "UC_Nilami";
            this.Load += new System.EventHandler(this.UC_Nilami_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMalkhana)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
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
        private System.Windows.Forms.TextBox txtNoOfRecords;
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
        private System.Windows.Forms.DataGridView gvMalkhana;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChkChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryType;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIRNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Year;
        private System.Windows.Forms.DataGridViewTextBoxColumn MudNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeizedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CctnsSlNoOrGDNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderSectionOne;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaseTypeOne;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderSectionTwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaseTypeTwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderSectionThree;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaseTypeThree;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Banam;
        private System.Windows.Forms.DataGridViewTextBoxColumn DestOrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DestDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PoliceStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Head;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Court;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCaseDecided;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaseDecidedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Owner;
        private System.Windows.Forms.CheckBox chkUnclaimedEntry;
        private System.Windows.Forms.CheckBox chkOthersEntry;
        private System.Windows.Forms.CheckBox chkKurkiEntry;
        private System.Windows.Forms.CheckBox chkFSLEntry;
        private System.Windows.Forms.CheckBox chkMalkhanaEntry;
        private System.Windows.Forms.CheckBox chkSeizureVehicle;
        private System.Windows.Forms.CheckBox chkUnclaimedVehicle;
        private System.Windows.Forms.CheckBox chkAbkaariVehicle;
        private System.Windows.Forms.CheckBox chkIPCVehicle;
        private System.Windows.Forms.CheckBox chkARTOVehicle;
        private System.Windows.Forms.CheckBox chkMVActVehicle;
    }
}
