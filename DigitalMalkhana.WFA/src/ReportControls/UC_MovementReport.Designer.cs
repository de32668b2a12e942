namespace DigitalMalkhana.WFA.ReportControls
{
    partial class UC_MovementReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_MovementReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPoliceStation = new System.Windows.Forms.Label();
            this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.txtNoOfRecords = new System.Windows.Forms.TextBox();
            this.lblNoOfRecords = new System.Windows.Forms.Label();
            this.chkUnclaimedVehicle = new System.Windows.Forms.CheckBox();
            this.chkAbkaariVehicle = new System.Windows.Forms.CheckBox();
            this.lblMoveToDate = new System.Windows.Forms.Label();
            this.lblReturnStartDate = new System.Windows.Forms.Label();
            this.dtReturnStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnReturnShow = new System.Windows.Forms.Button();
            this.txtReturnSearch = new System.Windows.Forms.TextBox();
            this.chkSeizureVehicle = new System.Windows.Forms.CheckBox();
            this.picReturnSearch = new System.Windows.Forms.PictureBox();
            this.lblReturnTODate = new System.Windows.Forms.Label();
            this.lblMoveSartDate = new System.Windows.Forms.Label();
            this.dtMoveStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnMoveShow = new System.Windows.Forms.Button();
            this.picMoveSearch = new System.Windows.Forms.PictureBox();
            this.dtMoveToDate = new System.Windows.Forms.DateTimePicker();
            this.txtMoveSearch = new System.Windows.Forms.TextBox();
            this.dtReturnToDate = new System.Windows.Forms.DateTimePicker();
            this.chkIPCVehicle = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ChkSelectAll = new System.Windows.Forms.CheckBox();
            this.chkUnclaimedEntry = new System.Windows.Forms.CheckBox();
            this.chkARTOVehicle = new System.Windows.Forms.CheckBox();
            this.chkMVActVehicle = new System.Windows.Forms.CheckBox();
            this.chkOthersEntry = new System.Windows.Forms.CheckBox();
            this.chkKurkiEntry = new System.Windows.Forms.CheckBox();
            this.chkFSLEntry = new System.Windows.Forms.CheckBox();
            this.chkMalkhanaEntry = new System.Windows.Forms.CheckBox();
            this.gbReturnDate = new System.Windows.Forms.GroupBox();
            this.gbMoveDate = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gvMovement = new System.Windows.Forms.DataGridView();
            this.chkChoose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PoliceStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MudNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIRNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CctnSINoOrGDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MovementDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MovementTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GivenBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoveTrackingBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MovePurpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReturnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReturnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceivedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrackingOfMR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Purpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSeizedGoods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReturnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbReturnDate.SuspendLayout();
            this.gbMoveDate.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMovement)).BeginInit();
            this.SuspendLayout();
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
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Control;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExportToExcel
            // 
            resources.ApplyResources(this.btnExportToExcel, "btnExportToExcel");
            this.btnExportToExcel.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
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
            // lblMoveToDate
            // 
            resources.ApplyResources(this.lblMoveToDate, "lblMoveToDate");
            this.lblMoveToDate.Name = "lblMoveToDate";
            // 
            // lblReturnStartDate
            // 
            resources.ApplyResources(this.lblReturnStartDate, "lblReturnStartDate");
            this.lblReturnStartDate.Name = "lblReturnStartDate";
            // 
            // dtReturnStartDate
            // 
            resources.ApplyResources(this.dtReturnStartDate, "dtReturnStartDate");
            this.dtReturnStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtReturnStartDate.Name = "dtReturnStartDate";
            // 
            // btnReturnShow
            // 
            this.btnReturnShow.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnReturnShow.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnReturnShow, "btnReturnShow");
            this.btnReturnShow.Name = "btnReturnShow";
            this.btnReturnShow.UseVisualStyleBackColor = false;
            this.btnReturnShow.Click += new System.EventHandler(this.btnReturnShow_Click);
            // 
            // txtReturnSearch
            // 
            resources.ApplyResources(this.txtReturnSearch, "txtReturnSearch");
            this.txtReturnSearch.Name = "txtReturnSearch";
            this.txtReturnSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReturnSearch_KeyDown);
            // 
            // chkSeizureVehicle
            // 
            resources.ApplyResources(this.chkSeizureVehicle, "chkSeizureVehicle");
            this.chkSeizureVehicle.Name = "chkSeizureVehicle";
            this.chkSeizureVehicle.UseVisualStyleBackColor = true;
            this.chkSeizureVehicle.CheckedChanged += new System.EventHandler(this.chkSeizureVehicle_CheckedChanged);
            // 
            // picReturnSearch
            // 
            this.picReturnSearch.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.picReturnSearch, "picReturnSearch");
            this.picReturnSearch.Name = "picReturnSearch";
            this.picReturnSearch.TabStop = false;
            this.picReturnSearch.Click += new System.EventHandler(this.picReturnSearch_Click);
            // 
            // lblReturnTODate
            // 
            resources.ApplyResources(this.lblReturnTODate, "lblReturnTODate");
            this.lblReturnTODate.Name = "lblReturnTODate";
            // 
            // lblMoveSartDate
            // 
            resources.ApplyResources(this.lblMoveSartDate, "lblMoveSartDate");
            this.lblMoveSartDate.Name = "lblMoveSartDate";
            // 
            // dtMoveStartDate
            // 
            resources.ApplyResources(this.dtMoveStartDate, "dtMoveStartDate");
            this.dtMoveStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtMoveStartDate.Name = "dtMoveStartDate";
            // 
            // btnMoveShow
            // 
            this.btnMoveShow.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnMoveShow.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnMoveShow, "btnMoveShow");
            this.btnMoveShow.Name = "btnMoveShow";
            this.btnMoveShow.UseVisualStyleBackColor = false;
            this.btnMoveShow.Click += new System.EventHandler(this.btnMoveShow_Click);
            // 
            // picMoveSearch
            // 
            this.picMoveSearch.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.picMoveSearch, "picMoveSearch");
            this.picMoveSearch.Name = "picMoveSearch";
            this.picMoveSearch.TabStop = false;
            this.picMoveSearch.Click += new System.EventHandler(this.picMoveSearch_Click);
            // 
            // dtMoveToDate
            // 
            resources.ApplyResources(this.dtMoveToDate, "dtMoveToDate");
            this.dtMoveToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtMoveToDate.Name = "dtMoveToDate";
            // 
            // txtMoveSearch
            // 
            resources.ApplyResources(this.txtMoveSearch, "txtMoveSearch");
            this.txtMoveSearch.Name = "txtMoveSearch";
            this.txtMoveSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoveSearch_KeyDown);
            // 
            // dtReturnToDate
            // 
            resources.ApplyResources(this.dtReturnToDate, "dtReturnToDate");
            this.dtReturnToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtReturnToDate.Name = "dtReturnToDate";
            // 
            // chkIPCVehicle
            // 
            resources.ApplyResources(this.chkIPCVehicle, "chkIPCVehicle");
            this.chkIPCVehicle.Name = "chkIPCVehicle";
            this.chkIPCVehicle.UseVisualStyleBackColor = true;
            this.chkIPCVehicle.CheckedChanged += new System.EventHandler(this.chkIPCVehicle_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ChkSelectAll);
            this.panel1.Controls.Add(this.chkUnclaimedEntry);
            this.panel1.Controls.Add(this.chkSeizureVehicle);
            this.panel1.Controls.Add(this.chkUnclaimedVehicle);
            this.panel1.Controls.Add(this.chkAbkaariVehicle);
            this.panel1.Controls.Add(this.chkIPCVehicle);
            this.panel1.Controls.Add(this.chkARTOVehicle);
            this.panel1.Controls.Add(this.chkMVActVehicle);
            this.panel1.Controls.Add(this.chkOthersEntry);
            this.panel1.Controls.Add(this.chkKurkiEntry);
            this.panel1.Controls.Add(this.chkFSLEntry);
            this.panel1.Controls.Add(this.chkMalkhanaEntry);
            this.panel1.Controls.Add(this.gbReturnDate);
            this.panel1.Controls.Add(this.gbMoveDate);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ChkSelectAll
            // 
            resources.ApplyResources(this.ChkSelectAll, "ChkSelectAll");
            this.ChkSelectAll.Name = "ChkSelectAll";
            this.ChkSelectAll.UseVisualStyleBackColor = true;
            this.ChkSelectAll.CheckedChanged += new System.EventHandler(this.ChkSelectAll_CheckedChanged);
            // 
            // chkUnclaimedEntry
            // 
            resources.ApplyResources(this.chkUnclaimedEntry, "chkUnclaimedEntry");
            this.chkUnclaimedEntry.Name = "chkUnclaimedEntry";
            this.chkUnclaimedEntry.UseVisualStyleBackColor = true;
            this.chkUnclaimedEntry.CheckedChanged += new System.EventHandler(this.chkUnclaimedEntry_CheckedChanged);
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
            // gbReturnDate
            // 
            this.gbReturnDate.Controls.Add(this.lblReturnStartDate);
            this.gbReturnDate.Controls.Add(this.dtReturnStartDate);
            this.gbReturnDate.Controls.Add(this.btnReturnShow);
            this.gbReturnDate.Controls.Add(this.txtReturnSearch);
            this.gbReturnDate.Controls.Add(this.picReturnSearch);
            this.gbReturnDate.Controls.Add(this.dtReturnToDate);
            this.gbReturnDate.Controls.Add(this.lblReturnTODate);
            resources.ApplyResources(this.gbReturnDate, "gbReturnDate");
            this.gbReturnDate.Name = "gbReturnDate";
            this.gbReturnDate.TabStop = false;
            // 
            // gbMoveDate
            // 
            this.gbMoveDate.Controls.Add(this.lblMoveSartDate);
            this.gbMoveDate.Controls.Add(this.dtMoveStartDate);
            this.gbMoveDate.Controls.Add(this.btnMoveShow);
            this.gbMoveDate.Controls.Add(this.picMoveSearch);
            this.gbMoveDate.Controls.Add(this.dtMoveToDate);
            this.gbMoveDate.Controls.Add(this.txtMoveSearch);
            this.gbMoveDate.Controls.Add(this.lblMoveToDate);
            resources.ApplyResources(this.gbMoveDate, "gbMoveDate");
            this.gbMoveDate.Name = "gbMoveDate";
            this.gbMoveDate.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gvMovement);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // gvMovement
            // 
            this.gvMovement.AllowUserToAddRows = false;
            this.gvMovement.AllowUserToDeleteRows = false;
            this.gvMovement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMovement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkChoose,
            this.PoliceStation,
            this.EntryType,
            this.MudNo,
            this.FIRNo,
            this.CctnSINoOrGDNo,
            this.MovementDate,
            this.MovementTime,
            this.GivenBy,
            this.MoveTrackingBy,
            this.MovePurpose,
            this.ReturnDate,
            this.ReturnTime,
            this.ReceivedBy,
            this.TrackingOfMR,
            this.Purpose,
            this.Id,
            this.EntryId,
            this.IsSeizedGoods});
            resources.ApplyResources(this.gvMovement, "gvMovement");
            this.gvMovement.Name = "gvMovement";
            this.gvMovement.DoubleClick += new System.EventHandler(this.gvMovement_DoubleClick);
            // 
            // chkChoose
            // 
            resources.ApplyResources(this.chkChoose, "chkChoose");
            this.chkChoose.Name = "chkChoose";
            // 
            // PoliceStation
            // 
            this.PoliceStation.DataPropertyName = "PoliceStation";
            resources.ApplyResources(this.PoliceStation, "PoliceStation");
            this.PoliceStation.Name = "PoliceStation";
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
            dataGridViewCellStyle1.NullValue = "NA";
            this.MudNo.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.MudNo, "MudNo");
            this.MudNo.Name = "MudNo";
            // 
            // FIRNo
            // 
            this.FIRNo.DataPropertyName = "FIRNo";
            dataGridViewCellStyle2.NullValue = "NA";
            this.FIRNo.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.FIRNo, "FIRNo");
            this.FIRNo.Name = "FIRNo";
            // 
            // CctnSINoOrGDNo
            // 
            this.CctnSINoOrGDNo.DataPropertyName = "CctnSINoOrGDNo";
            dataGridViewCellStyle3.NullValue = "NA";
            this.CctnSINoOrGDNo.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.CctnSINoOrGDNo, "CctnSINoOrGDNo");
            this.CctnSINoOrGDNo.Name = "CctnSINoOrGDNo";
            // 
            // MovementDate
            // 
            this.MovementDate.DataPropertyName = "MovementDate";
            resources.ApplyResources(this.MovementDate, "MovementDate");
            this.MovementDate.Name = "MovementDate";
            // 
            // MovementTime
            // 
            this.MovementTime.DataPropertyName = "MovementTime";
            resources.ApplyResources(this.MovementTime, "MovementTime");
            this.MovementTime.Name = "MovementTime";
            // 
            // GivenBy
            // 
            this.GivenBy.DataPropertyName = "GivenBy";
            resources.ApplyResources(this.GivenBy, "GivenBy");
            this.GivenBy.Name = "GivenBy";
            // 
            // MoveTrackingBy
            // 
            this.MoveTrackingBy.DataPropertyName = "MoveTrackingBy";
            resources.ApplyResources(this.MoveTrackingBy, "MoveTrackingBy");
            this.MoveTrackingBy.Name = "MoveTrackingBy";
            // 
            // MovePurpose
            // 
            this.MovePurpose.DataPropertyName = "MovePurpose";
            resources.ApplyResources(this.MovePurpose, "MovePurpose");
            this.MovePurpose.Name = "MovePurpose";
            // 
            // ReturnDate
            // 
            this.ReturnDate.DataPropertyName = "ReturnDate";
            resources.ApplyResources(this.ReturnDate, "ReturnDate");
            this.ReturnDate.Name = "ReturnDate";
            // 
            // ReturnTime
            // 
            this.ReturnTime.DataPropertyName = "ReturnTime";
            resources.ApplyResources(this.ReturnTime, "ReturnTime");
            this.ReturnTime.Name = "ReturnTime";
            // 
            // ReceivedBy
            // 
            this.ReceivedBy.DataPropertyName = "ReceivedBy";
            resources.ApplyResources(this.ReceivedBy, "ReceivedBy");
            this.ReceivedBy.Name = "ReceivedBy";
            // 
            // TrackingOfMR
            // 
            this.TrackingOfMR.DataPropertyName = "TrackingOfMR";
            resources.ApplyResources(this.TrackingOfMR, "TrackingOfMR");
            this.TrackingOfMR.Name = "TrackingOfMR";
            // 
            // Purpose
            // 
            this.Purpose.DataPropertyName = "Purpose";
            resources.ApplyResources(this.Purpose, "Purpose");
            this.Purpose.Name = "Purpose";
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            // 
            // EntryId
            // 
            this.EntryId.DataPropertyName = "EntryId";
            resources.ApplyResources(this.EntryId, "EntryId");
            this.EntryId.Name = "EntryId";
            // 
            // IsSeizedGoods
            // 
            this.IsSeizedGoods.DataPropertyName = "IsSeizedGoods";
            resources.ApplyResources(this.IsSeizedGoods, "IsSeizedGoods");
            this.IsSeizedGoods.Name = "IsSeizedGoods";
            // 
            // UC_MovementReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "UC_MovementReport";
            this.Load += new System.EventHandler(this.UC_MovementReport_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReturnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbReturnDate.ResumeLayout(false);
            this.gbReturnDate.PerformLayout();
            this.gbMoveDate.ResumeLayout(false);
            this.gbMoveDate.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMovement)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.TextBox txtNoOfRecords;
        private System.Windows.Forms.Label lblNoOfRecords;
        private System.Windows.Forms.CheckBox chkUnclaimedVehicle;
        private System.Windows.Forms.CheckBox chkAbkaariVehicle;
        private System.Windows.Forms.Label lblMoveToDate;
        private System.Windows.Forms.Label lblReturnStartDate;
        private System.Windows.Forms.DateTimePicker dtReturnStartDate;
        private System.Windows.Forms.Button btnReturnShow;
        private System.Windows.Forms.TextBox txtReturnSearch;
        private System.Windows.Forms.CheckBox chkSeizureVehicle;
        private System.Windows.Forms.PictureBox picReturnSearch;
        private System.Windows.Forms.Label lblReturnTODate;
        private System.Windows.Forms.Label lblMoveSartDate;
        private System.Windows.Forms.DateTimePicker dtMoveStartDate;
        private System.Windows.Forms.Button btnMoveShow;
        private System.Windows.Forms.PictureBox picMoveSearch;
        private System.Windows.Forms.DateTimePicker dtMoveToDate;
        private System.Windows.Forms.TextBox txtMoveSearch;
        private System.Windows.Forms.DateTimePicker dtReturnToDate;
        private System.Windows.Forms.CheckBox chkIPCVehicle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkARTOVehicle;
        private System.Windows.Forms.CheckBox chkMVActVehicle;
        private System.Windows.Forms.CheckBox chkOthersEntry;
        private System.Windows.Forms.CheckBox chkKurkiEntry;
        private System.Windows.Forms.CheckBox chkFSLEntry;
        private System.Windows.Forms.CheckBox chkMalkhanaEntry;
        private System.Windows.Forms.CheckBox chkUnclaimedEntry;
        private System.Windows.Forms.GroupBox gbReturnDate;
        private System.Windows.Forms.GroupBox gbMoveDate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView gvMovement;
        private System.Windows.Forms.CheckBox ChkSelectAll;
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn PoliceStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MudNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIRNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CctnSINoOrGDNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MovementDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MovementTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn GivenBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoveTrackingBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn MovePurpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceivedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrackingOfMR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Purpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSeizedGoods;
    }
}
