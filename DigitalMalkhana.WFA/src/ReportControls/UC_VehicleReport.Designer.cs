namespace DigitalMalkhana.WFA.ReportControls
{
    partial class UC_VehicleReport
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalMalkhana.WFA.ReportControls.UC_VehicleReport));
			this.panel5 = new System.Windows.Forms.Panel();
			this.lblPoliceStation = new System.Windows.Forms.Label();
			this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
			this.btnGenerateBarcode = new System.Windows.Forms.Button();
			this.btnMovetoSeizure = new System.Windows.Forms.Button();
			this.btnMovetoUnclaimed = new System.Windows.Forms.Button();
			this.btnMoveToMVAct = new System.Windows.Forms.Button();
			this.btnMoveToARTO = new System.Windows.Forms.Button();
			this.btnMoveToIPCVehicle = new System.Windows.Forms.Button();
			this.btnMoveToAbkaari = new System.Windows.Forms.Button();
			this.txtNoOfRecords = new System.Windows.Forms.TextBox();
			this.btnExportToExcel = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.chkSeizureVehicle = new System.Windows.Forms.CheckBox();
			this.chkUnclaimed = new System.Windows.Forms.CheckBox();
			this.ChkSelectAll = new System.Windows.Forms.CheckBox();
			this.picSearch = new System.Windows.Forms.PictureBox();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.btnShow = new System.Windows.Forms.Button();
			this.chkAbkaari = new System.Windows.Forms.CheckBox();
			this.chkIPCVehicle = new System.Windows.Forms.CheckBox();
			this.chkARTO = new System.Windows.Forms.CheckBox();
			this.chkMVAct = new System.Windows.Forms.CheckBox();
			this.dtEndDate = new System.Windows.Forms.DateTimePicker();
			this.dtStartDate = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.gridViewVehicle = new System.Windows.Forms.DataGridView();
			this.chkChoose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.EntryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MudNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FIRNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CctnsSlNoOrGDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SeizedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnderSectionOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CaseTypeOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VehicleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VehicleColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VehicleRegistrationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VehicleEngineNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VehicleChasisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Banam = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VehicleOwner = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vivechak = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EntryTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel5.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewVehicle)).BeginInit();
			this.SuspendLayout();
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.lblPoliceStation);
			this.panel5.Controls.Add(this.cmbPoliceStation);
			this.panel5.Controls.Add(this.btnGenerateBarcode);
			this.panel5.Controls.Add(this.btnMovetoSeizure);
			this.panel5.Controls.Add(this.btnMovetoUnclaimed);
			this.panel5.Controls.Add(this.btnMoveToMVAct);
			this.panel5.Controls.Add(this.btnMoveToARTO);
			this.panel5.Controls.Add(this.btnMoveToIPCVehicle);
			this.panel5.Controls.Add(this.btnMoveToAbkaari);
			this.panel5.Controls.Add(this.txtNoOfRecords);
			this.panel5.Controls.Add(this.btnExportToExcel);
			this.panel5.Controls.Add(this.btnPrint);
			this.panel5.Controls.Add(this.label3);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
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
			// btnGenerateBarcode
			// 
			this.btnGenerateBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnGenerateBarcode.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnGenerateBarcode, "btnGenerateBarcode");
			this.btnGenerateBarcode.Name = "btnGenerateBarcode";
			this.btnGenerateBarcode.UseVisualStyleBackColor = false;
			this.btnGenerateBarcode.Click += new System.EventHandler(this.btnGenerateBarcode_Click);
			// 
			// btnMovetoSeizure
			// 
			this.btnMovetoSeizure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnMovetoSeizure.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnMovetoSeizure, "btnMovetoSeizure");
			this.btnMovetoSeizure.Name = "btnMovetoSeizure";
			this.btnMovetoSeizure.UseVisualStyleBackColor = false;
			this.btnMovetoSeizure.Click += new System.EventHandler(this.btnMovetoSeizure_Click);
			// 
			// btnMovetoUnclaimed
			// 
			this.btnMovetoUnclaimed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnMovetoUnclaimed.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnMovetoUnclaimed, "btnMovetoUnclaimed");
			this.btnMovetoUnclaimed.Name = "btnMovetoUnclaimed";
			this.btnMovetoUnclaimed.UseVisualStyleBackColor = false;
			this.btnMovetoUnclaimed.Click += new System.EventHandler(this.btnMovetoUnclaimed_Click);
			// 
			// btnMoveToMVAct
			// 
			this.btnMoveToMVAct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnMoveToMVAct.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnMoveToMVAct, "btnMoveToMVAct");
			this.btnMoveToMVAct.Name = "btnMoveToMVAct";
			this.btnMoveToMVAct.UseVisualStyleBackColor = false;
			this.btnMoveToMVAct.Click += new System.EventHandler(this.btnMoveToMVAct_Click);
			// 
			// btnMoveToARTO
			// 
			this.btnMoveToARTO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnMoveToARTO.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnMoveToARTO, "btnMoveToARTO");
			this.btnMoveToARTO.Name = "btnMoveToARTO";
			this.btnMoveToARTO.UseVisualStyleBackColor = false;
			this.btnMoveToARTO.Click += new System.EventHandler(this.btnMoveToARTO_Click);
			// 
			// btnMoveToIPCVehicle
			// 
			this.btnMoveToIPCVehicle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnMoveToIPCVehicle.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnMoveToIPCVehicle, "btnMoveToIPCVehicle");
			this.btnMoveToIPCVehicle.Name = "btnMoveToIPCVehicle";
			this.btnMoveToIPCVehicle.UseVisualStyleBackColor = false;
			this.btnMoveToIPCVehicle.Click += new System.EventHandler(this.btnMoveToIPCVehicle_Click);
			// 
			// btnMoveToAbkaari
			// 
			this.btnMoveToAbkaari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnMoveToAbkaari.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnMoveToAbkaari, "btnMoveToAbkaari");
			this.btnMoveToAbkaari.Name = "btnMoveToAbkaari";
			this.btnMoveToAbkaari.UseVisualStyleBackColor = false;
			this.btnMoveToAbkaari.Click += new System.EventHandler(this.btnMoveToAbkaari_Click);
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
			this.btnExportToExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnExportToExcel.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnExportToExcel, "btnExportToExcel");
			this.btnExportToExcel.Name = "btnExportToExcel";
			this.btnExportToExcel.UseVisualStyleBackColor = false;
			this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
			this.btnPrint.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.btnPrint, "btnPrint");
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.chkSeizureVehicle);
			this.panel2.Controls.Add(this.chkUnclaimed);
			this.panel2.Controls.Add(this.ChkSelectAll);
			this.panel2.Controls.Add(this.picSearch);
			this.panel2.Controls.Add(this.txtSearch);
			this.panel2.Controls.Add(this.btnShow);
			this.panel2.Controls.Add(this.chkAbkaari);
			this.panel2.Controls.Add(this.chkIPCVehicle);
			this.panel2.Controls.Add(this.chkARTO);
			this.panel2.Controls.Add(this.chkMVAct);
			this.panel2.Controls.Add(this.dtEndDate);
			this.panel2.Controls.Add(this.dtStartDate);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// chkSeizureVehicle
			// 
			resources.ApplyResources(this.chkSeizureVehicle, "chkSeizureVehicle");
			this.chkSeizureVehicle.Name = "chkSeizureVehicle";
			this.chkSeizureVehicle.UseVisualStyleBackColor = true;
			this.chkSeizureVehicle.CheckedChanged += new System.EventHandler(this.chkSeizureVehicle_CheckedChanged);
			// 
			// chkUnclaimed
			// 
			resources.ApplyResources(this.chkUnclaimed, "chkUnclaimed");
			this.chkUnclaimed.Name = "chkUnclaimed";
			this.chkUnclaimed.UseVisualStyleBackColor = true;
			this.chkUnclaimed.CheckedChanged += new System.EventHandler(this.chkUnclaimed_CheckedChanged);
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
			// chkAbkaari
			// 
			resources.ApplyResources(this.chkAbkaari, "chkAbkaari");
			this.chkAbkaari.Name = "chkAbkaari";
			this.chkAbkaari.UseVisualStyleBackColor = true;
			this.chkAbkaari.CheckedChanged += new System.EventHandler(this.chkAbkaari_CheckedChanged);
			// 
			// chkIPCVehicle
			// 
			resources.ApplyResources(this.chkIPCVehicle, "chkIPCVehicle");
			this.chkIPCVehicle.Name = "chkIPCVehicle";
			this.chkIPCVehicle.UseVisualStyleBackColor = true;
			this.chkIPCVehicle.CheckedChanged += new System.EventHandler(this.chkIPCVehicle_CheckedChanged);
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
			this.chkMVAct.Checked = true;
			this.chkMVAct.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMVAct.Name = "chkMVAct";
			this.chkMVAct.UseVisualStyleBackColor = true;
			this.chkMVAct.CheckedChanged += new System.EventHandler(this.chkMVAct_CheckedChanged);
			// 
			// dtEndDate
			// 
			resources.ApplyResources(this.dtEndDate, "dtEndDate");
			this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEndDate.Name = "dtEndDate";
			// 
			// dtStartDate
			// 
			resources.ApplyResources(this.dtStartDate, "dtStartDate");
			this.dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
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
			// gridViewVehicle
			// 
			this.gridViewVehicle.AllowUserToAddRows = false;
			this.gridViewVehicle.AllowUserToDeleteRows = false;
			this.gridViewVehicle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridViewVehicle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkChoose,
            this.EntryType,
            this.MudNo,
            this.FIRNo,
            this.CctnsSlNoOrGDNo,
            this.SeizedDate,
            this.UnderSectionOne,
            this.CaseTypeOne,
            this.VehicleType,
            this.VehicleColor,
            this.VehicleRegistrationNo,
            this.VehicleEngineNo,
            this.VehicleChasisNo,
            this.Result,
            this.Banam,
            this.VehicleOwner,
            this.Vivechak,
            this.EntryTypeId});
			resources.ApplyResources(this.gridViewVehicle, "gridViewVehicle");
			this.gridViewVehicle.Name = "gridViewVehicle";
			this.gridViewVehicle.RowTemplate.Height = 29;
			this.gridViewVehicle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridViewVehicle.DoubleClick += new System.EventHandler(this.gridViewVehicle_DoubleClick);
			// 
			// chkChoose
			// 
			resources.ApplyResources(this.chkChoose, "chkChoose");
			this.chkChoose.Name = "chkChoose";
			this.chkChoose.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.chkChoose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// EntryType
			// 
			this.EntryType.DataPropertyName = "EntryType";
			resources.ApplyResources(this.EntryType, "EntryType");
			this.EntryType.Name = "EntryType";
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
			// CctnsSlNoOrGDNo
			// 
			this.CctnsSlNoOrGDNo.DataPropertyName = "CctnsSlNoOrGDNo";
			resources.ApplyResources(this.CctnsSlNoOrGDNo, "CctnsSlNoOrGDNo");
			this.CctnsSlNoOrGDNo.Name = "CctnsSlNoOrGDNo";
			// 
			// SeizedDate
			// 
			this.SeizedDate.DataPropertyName = "SeizedDate";
			resources.ApplyResources(this.SeizedDate, "SeizedDate");
			this.SeizedDate.Name = "SeizedDate";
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
			// VehicleType
			// 
			this.VehicleType.DataPropertyName = "VehicleType";
			resources.ApplyResources(this.VehicleType, "VehicleType");
			this.VehicleType.Name = "VehicleType";
			// 
			// VehicleColor
			// 
			this.VehicleColor.DataPropertyName = "VehicleColor";
			resources.ApplyResources(this.VehicleColor, "VehicleColor");
			this.VehicleColor.Name = "VehicleColor";
			// 
			// VehicleRegistrationNo
			// 
			this.VehicleRegistrationNo.DataPropertyName = "VehicleRegistrationNo";
			resources.ApplyResources(this.VehicleRegistrationNo, "VehicleRegistrationNo");
			this.VehicleRegistrationNo.Name = "VehicleRegistrationNo";
			// 
			// VehicleEngineNo
			// 
			this.VehicleEngineNo.DataPropertyName = "VehicleEngineNo";
			resources.ApplyResources(this.VehicleEngineNo, "VehicleEngineNo");
			this.VehicleEngineNo.Name = "VehicleEngineNo";
			// 
			// VehicleChasisNo
			// 
			this.VehicleChasisNo.DataPropertyName = "VehicleChasisNo";
			resources.ApplyResources(this.VehicleChasisNo, "VehicleChasisNo");
			this.VehicleChasisNo.Name = "VehicleChasisNo";
			// 
			// Result
			// 
			this.Result.DataPropertyName = "Result";
			resources.ApplyResources(this.Result, "Result");
			this.Result.Name = "Result";
			// 
			// Banam
			// 
			this.Banam.DataPropertyName = "Banam";
			resources.ApplyResources(this.Banam, "Banam");
			this.Banam.Name = "Banam";
			// 
			// VehicleOwner
			// 
			this.VehicleOwner.DataPropertyName = "VehicleOwner";
			resources.ApplyResources(this.VehicleOwner, "VehicleOwner");
			this.VehicleOwner.Name = "VehicleOwner";
			// 
			// Vivechak
			// 
			this.Vivechak.DataPropertyName = "Vivechak";
			resources.ApplyResources(this.Vivechak, "Vivechak");
			this.Vivechak.Name = "Vivechak";
			// 
			// EntryTypeId
			// 
			this.EntryTypeId.DataPropertyName = "EntryTypeId";
			resources.ApplyResources(this.EntryTypeId, "EntryTypeId");
			this.EntryTypeId.Name = "EntryTypeId";
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// UC_VehicleReport
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridViewVehicle);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Name = "UC_VehicleReport";
			this.Load += new System.EventHandler(this.UC_VehicleReport_Load);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewVehicle)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
