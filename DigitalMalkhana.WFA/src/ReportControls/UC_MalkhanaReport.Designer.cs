namespace DigitalMalkhana.WFA.ReportControls
{
    partial class UC_MalkhanaReport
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_MalkhanaReport));
            this.panelHeader = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCaseProperty = new System.Windows.Forms.ComboBox();
            this.cmbActType = new System.Windows.Forms.ComboBox();
            this.cmbUnderSection = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkUnclaimedEntry = new System.Windows.Forms.CheckBox();
            this.ChkSelectAll = new System.Windows.Forms.CheckBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.chkOthersEntry = new System.Windows.Forms.CheckBox();
            this.chkKurkiEntry = new System.Windows.Forms.CheckBox();
            this.chkFSLEntry = new System.Windows.Forms.CheckBox();
            this.chkMalkhanaEntry = new System.Windows.Forms.CheckBox();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtStartDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPoliceStation = new System.Windows.Forms.Label();
            this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
            this.btnMoveToUnclaimedEntry = new System.Windows.Forms.Button();
            this.btnGenerateBarcode = new System.Windows.Forms.Button();
            this.btnMoveToMalkhana = new System.Windows.Forms.Button();
            this.btnMoveToFSLEntry = new System.Windows.Forms.Button();
            this.btnMoveToKurkiEntry = new System.Windows.Forms.Button();
            this.btnMoveToOtherEntry = new System.Windows.Forms.Button();
            this.txtNoOfRecords = new System.Windows.Forms.TextBox();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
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
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMalkhana)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.label7);
            this.panelHeader.Controls.Add(this.txtCaseProperty);
            this.panelHeader.Controls.Add(this.cmbActType);
            this.panelHeader.Controls.Add(this.cmbUnderSection);
            this.panelHeader.Controls.Add(this.label6);
            this.panelHeader.Controls.Add(this.label5);
            this.panelHeader.Controls.Add(this.label4);
            this.panelHeader.Controls.Add(this.chkUnclaimedEntry);
            this.panelHeader.Controls.Add(this.ChkSelectAll);
            this.panelHeader.Controls.Add(this.picSearch);
            this.panelHeader.Controls.Add(this.txtSearch);
            this.panelHeader.Controls.Add(this.btnShow);
            this.panelHeader.Controls.Add(this.chkOthersEntry);
            this.panelHeader.Controls.Add(this.chkKurkiEntry);
            this.panelHeader.Controls.Add(this.chkFSLEntry);
            this.panelHeader.Controls.Add(this.chkMalkhanaEntry);
            this.panelHeader.Controls.Add(this.dtEndDate);
            this.panelHeader.Controls.Add(this.dtStartDate);
            this.panelHeader.Controls.Add(this.label2);
            this.panelHeader.Controls.Add(this.label1);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtCaseProperty
            // 
            this.txtCaseProperty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtCaseProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtCaseProperty.FormattingEnabled = true;
            resources.ApplyResources(this.txtCaseProperty, "txtCaseProperty");
            this.txtCaseProperty.Name = "txtCaseProperty";
            this.txtCaseProperty.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.txtCaseProperty_DrawItem);
            this.txtCaseProperty.SelectedIndexChanged += new System.EventHandler(this.txtCaseProperty_SelectedIndexChanged);
            // 
            // cmbActType
            // 
            this.cmbActType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbActType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbActType, "cmbActType");
            this.cmbActType.Name = "cmbActType";
            this.cmbActType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbActType_DrawItem);
            this.cmbActType.SelectedIndexChanged += new System.EventHandler(this.cmbActType_SelectedIndexChanged);
            // 
            // cmbUnderSection
            // 
            this.cmbUnderSection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnderSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnderSection.FormattingEnabled = true;
            resources.ApplyResources(this.cmbUnderSection, "cmbUnderSection");
            this.cmbUnderSection.Name = "cmbUnderSection";
            this.cmbUnderSection.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbUnderSection_DrawItem);
            this.cmbUnderSection.SelectedIndexChanged += new System.EventHandler(this.cmbUnderSection_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // chkUnclaimedEntry
            // 
            resources.ApplyResources(this.chkUnclaimedEntry, "chkUnclaimedEntry");
            this.chkUnclaimedEntry.Name = "chkUnclaimedEntry";
            this.chkUnclaimedEntry.UseVisualStyleBackColor = true;
            this.chkUnclaimedEntry.CheckedChanged += new System.EventHandler(this.chkUnclaimedEntry_CheckedChanged);
            // 
            // ChkSelectAll
            // 
            resources.ApplyResources(this.ChkSelectAll, "ChkSelectAll");
            this.ChkSelectAll.Name = "ChkSelectAll";
            this.ChkSelectAll.UseVisualStyleBackColor = true;
            this.ChkSelectAll.CheckedChanged += new System.EventHandler(this.ChkSelectAll_CheckedChanged);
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
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnShow.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnShow, "btnShow");
            this.btnShow.Name = "btnShow";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
            this.chkMalkhanaEntry.Click += new System.EventHandler(this.chkMalkhanaEntry_Click);
            // 
            // dtEndDate
            // 
            resources.ApplyResources(this.dtEndDate, "dtEndDate");
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndDate.Name = "dtEndDate";
            // 
            // dtStartDate
            // 
            resources.ApplyResources(this.dtStartDate, "dtStartDate");
            this.dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartDate.Name = "dtStartDate";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblPoliceStation);
            this.panel2.Controls.Add(this.cmbPoliceStation);
            this.panel2.Controls.Add(this.btnMoveToUnclaimedEntry);
            this.panel2.Controls.Add(this.btnGenerateBarcode);
            this.panel2.Controls.Add(this.btnMoveToMalkhana);
            this.panel2.Controls.Add(this.btnMoveToFSLEntry);
            this.panel2.Controls.Add(this.btnMoveToKurkiEntry);
            this.panel2.Controls.Add(this.btnMoveToOtherEntry);
            this.panel2.Controls.Add(this.txtNoOfRecords);
            this.panel2.Controls.Add(this.btnExportToExcel);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.label3);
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
            this.cmbPoliceStation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.cmbPoliceStation, "cmbPoliceStation");
            this.cmbPoliceStation.FormattingEnabled = true;
            this.cmbPoliceStation.Name = "cmbPoliceStation";
            this.cmbPoliceStation.SelectedIndexChanged += new System.EventHandler(this.cmbPoliceStation_SelectedIndexChanged);
            // 
            // btnMoveToUnclaimedEntry
            // 
            resources.ApplyResources(this.btnMoveToUnclaimedEntry, "btnMoveToUnclaimedEntry");
            this.btnMoveToUnclaimedEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnMoveToUnclaimedEntry.ForeColor = System.Drawing.SystemColors.Control;
            this.btnMoveToUnclaimedEntry.Name = "btnMoveToUnclaimedEntry";
            this.btnMoveToUnclaimedEntry.UseVisualStyleBackColor = false;
            this.btnMoveToUnclaimedEntry.Click += new System.EventHandler(this.btnMoveToUnclaimedEntry_Click);
            // 
            // btnGenerateBarcode
            // 
            resources.ApplyResources(this.btnGenerateBarcode, "btnGenerateBarcode");
            this.btnGenerateBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnGenerateBarcode.ForeColor = System.Drawing.SystemColors.Control;
            this.btnGenerateBarcode.Name = "btnGenerateBarcode";
            this.btnGenerateBarcode.UseVisualStyleBackColor = false;
            this.btnGenerateBarcode.Click += new System.EventHandler(this.btnGenerateBarcode_Click);
            // 
            // btnMoveToMalkhana
            // 
            resources.ApplyResources(this.btnMoveToMalkhana, "btnMoveToMalkhana");
            this.btnMoveToMalkhana.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnMoveToMalkhana.ForeColor = System.Drawing.SystemColors.Control;
            this.btnMoveToMalkhana.Name = "btnMoveToMalkhana";
            this.btnMoveToMalkhana.UseVisualStyleBackColor = false;
            this.btnMoveToMalkhana.Click += new System.EventHandler(this.btnMoveToMalkhana_Click);
            // 
            // btnMoveToFSLEntry
            // 
            resources.ApplyResources(this.btnMoveToFSLEntry, "btnMoveToFSLEntry");
            this.btnMoveToFSLEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnMoveToFSLEntry.ForeColor = System.Drawing.SystemColors.Control;
            this.btnMoveToFSLEntry.Name = "btnMoveToFSLEntry";
            this.btnMoveToFSLEntry.UseVisualStyleBackColor = false;
            this.btnMoveToFSLEntry.Click += new System.EventHandler(this.btnMoveToFSLEntry_Click);
            // 
            // btnMoveToKurkiEntry
            // 
            resources.ApplyResources(this.btnMoveToKurkiEntry, "btnMoveToKurkiEntry");
            this.btnMoveToKurkiEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnMoveToKurkiEntry.ForeColor = System.Drawing.SystemColors.Control;
            this.btnMoveToKurkiEntry.Name = "btnMoveToKurkiEntry";
            this.btnMoveToKurkiEntry.UseVisualStyleBackColor = false;
            this.btnMoveToKurkiEntry.Click += new System.EventHandler(this.BtnMoveToKurkiEntry_Click);
            // 
            // btnMoveToOtherEntry
            // 
            resources.ApplyResources(this.btnMoveToOtherEntry, "btnMoveToOtherEntry");
            this.btnMoveToOtherEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnMoveToOtherEntry.ForeColor = System.Drawing.SystemColors.Control;
            this.btnMoveToOtherEntry.Name = "btnMoveToOtherEntry";
            this.btnMoveToOtherEntry.UseVisualStyleBackColor = false;
            this.btnMoveToOtherEntry.Click += new System.EventHandler(this.btnMoveToOtherEntry_Click);
            // 
            // txtNoOfRecords
            // 
            this.txtNoOfRecords.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtNoOfRecords, "txtNoOfRecords");
            this.txtNoOfRecords.Name = "txtNoOfRecords";
            this.txtNoOfRecords.ReadOnly = true;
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
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Control;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.gvMalkhana);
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
            this.gvMalkhana.DoubleClick += new System.EventHandler(this.gvMalkhana_DoubleClick);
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
            // UC_MalkhanaReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelHeader);
            this.Name = "UC_MalkhanaReport";
            this.Load += new System.EventHandler(this.UC_MalkhanaReport_Load);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMalkhana)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkOthersEntry;
        private System.Windows.Forms.CheckBox chkKurkiEntry;
        private System.Windows.Forms.CheckBox chkFSLEntry;
        private System.Windows.Forms.CheckBox chkMalkhanaEntry;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ListBox listBoxMalkhana;
        private System.Windows.Forms.TextBox txtNoOfRecords;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.DateTimePicker dtStartDate;
        private System.Windows.Forms.CheckBox ChkSelectAll;
        private System.Windows.Forms.DataGridView gvMalkhana;
        private System.Windows.Forms.Button btnMoveToMalkhana;
        private System.Windows.Forms.Button btnMoveToFSLEntry;
        private System.Windows.Forms.Button btnMoveToKurkiEntry;
        private System.Windows.Forms.Button btnMoveToOtherEntry;
        private System.Windows.Forms.Button btnGenerateBarcode;
        private System.Windows.Forms.Button btnMoveToUnclaimedEntry;
        private System.Windows.Forms.CheckBox chkUnclaimedEntry;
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
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbUnderSection;
        private System.Windows.Forms.ComboBox cmbActType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox txtCaseProperty;
    }
}
