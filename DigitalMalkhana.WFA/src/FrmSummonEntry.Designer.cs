namespace DigitalMalkhana.WFA
{
    partial class FrmSummonEntry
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSummonEntry));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPoliceStation = new System.Windows.Forms.ComboBox();
            this.lblEntryType = new System.Windows.Forms.Label();
            this.cbEntryType = new System.Windows.Forms.ComboBox();
            this.lblUnderSection = new System.Windows.Forms.Label();
            this.txtUnderSection = new System.Windows.Forms.TextBox();
            this.lblGDNo = new System.Windows.Forms.Label();
            this.txtGDNo = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.dtTime = new System.Windows.Forms.DateTimePicker();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.lblUptoReleseDays = new System.Windows.Forms.Label();
            this.txtUptoReleaseDays = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblVehicleRegNo = new System.Windows.Forms.Label();
            this.txtVehicleRegNo = new System.Windows.Forms.TextBox();
            this.lblPastDays = new System.Windows.Forms.Label();
            this.txtPastDays = new System.Windows.Forms.TextBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblPalce = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtPlace = new System.Windows.Forms.TextBox();
            this.lblPoliceStation = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblVehicleOwner = new System.Windows.Forms.Label();
            this.txtVehicleOwner = new System.Windows.Forms.TextBox();
            this.txtFatherName = new System.Windows.Forms.TextBox();
            this.lblFatherName = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpSeizedVehicleDetails = new System.Windows.Forms.GroupBox();
            this.dgvSeizedVehicleDetails = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MudNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCTNSSlNoOrGDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderSectionOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerFatherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VehicleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsRegistrationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeizedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Place = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PastDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UptoReleaseDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SummonDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SummonTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.grpSeizedVehicleDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeizedVehicleDetails)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPoliceStation);
            this.groupBox1.Controls.Add(this.lblEntryType);
            this.groupBox1.Controls.Add(this.cbEntryType);
            this.groupBox1.Controls.Add(this.lblUnderSection);
            this.groupBox1.Controls.Add(this.txtUnderSection);
            this.groupBox1.Controls.Add(this.lblGDNo);
            this.groupBox1.Controls.Add(this.txtGDNo);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnModify);
            this.groupBox1.Controls.Add(this.dtTime);
            this.groupBox1.Controls.Add(this.dtDate);
            this.groupBox1.Controls.Add(this.lblUptoReleseDays);
            this.groupBox1.Controls.Add(this.txtUptoReleaseDays);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.lblVehicleRegNo);
            this.groupBox1.Controls.Add(this.txtVehicleRegNo);
            this.groupBox1.Controls.Add(this.lblPastDays);
            this.groupBox1.Controls.Add(this.txtPastDays);
            this.groupBox1.Controls.Add(this.lblTime);
            this.groupBox1.Controls.Add(this.lblPalce);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.txtPlace);
            this.groupBox1.Controls.Add(this.lblPoliceStation);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.lblVehicleOwner);
            this.groupBox1.Controls.Add(this.txtVehicleOwner);
            this.groupBox1.Controls.Add(this.txtFatherName);
            this.groupBox1.Controls.Add(this.lblFatherName);
            this.groupBox1.Controls.Add(this.btnSave);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtPoliceStation
            // 
            resources.ApplyResources(this.txtPoliceStation, "txtPoliceStation");
            this.txtPoliceStation.FormattingEnabled = true;
            this.txtPoliceStation.Name = "txtPoliceStation";
            this.txtPoliceStation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblEntryType
            // 
            resources.ApplyResources(this.lblEntryType, "lblEntryType");
            this.lblEntryType.Name = "lblEntryType";
            // 
            // cbEntryType
            // 
            resources.ApplyResources(this.cbEntryType, "cbEntryType");
            this.cbEntryType.FormattingEnabled = true;
            this.cbEntryType.Items.AddRange(new object[] {
            resources.GetString("cbEntryType.Items"),
            resources.GetString("cbEntryType.Items1"),
            resources.GetString("cbEntryType.Items2"),
            resources.GetString("cbEntryType.Items3"),
            resources.GetString("cbEntryType.Items4"),
            resources.GetString("cbEntryType.Items5")});
            this.cbEntryType.Name = "cbEntryType";
            this.cbEntryType.SelectedIndexChanged += new System.EventHandler(this.cbEntryType_SelectedIndexChanged);
            // 
            // lblUnderSection
            // 
            resources.ApplyResources(this.lblUnderSection, "lblUnderSection");
            this.lblUnderSection.Name = "lblUnderSection";
            // 
            // txtUnderSection
            // 
            resources.ApplyResources(this.txtUnderSection, "txtUnderSection");
            this.txtUnderSection.Name = "txtUnderSection";
            this.txtUnderSection.ReadOnly = true;
            // 
            // lblGDNo
            // 
            resources.ApplyResources(this.lblGDNo, "lblGDNo");
            this.lblGDNo.Name = "lblGDNo";
            // 
            // txtGDNo
            // 
            resources.ApplyResources(this.txtGDNo, "txtGDNo");
            this.txtGDNo.Name = "txtGDNo";
            this.txtGDNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGDNo_KeyDown);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnDelete.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnModify.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnModify, "btnModify");
            this.btnModify.Name = "btnModify";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // dtTime
            // 
            resources.ApplyResources(this.dtTime, "dtTime");
            this.dtTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTime.Name = "dtTime";
            this.dtTime.ShowUpDown = true;
            this.dtTime.Value = new System.DateTime(2023, 2, 24, 22, 28, 0, 0);
            this.dtTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // dtDate
            // 
            resources.ApplyResources(this.dtDate, "dtDate");
            this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDate.Name = "dtDate";
            this.dtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblUptoReleseDays
            // 
            resources.ApplyResources(this.lblUptoReleseDays, "lblUptoReleseDays");
            this.lblUptoReleseDays.Name = "lblUptoReleseDays";
            // 
            // txtUptoReleaseDays
            // 
            resources.ApplyResources(this.txtUptoReleaseDays, "txtUptoReleaseDays");
            this.txtUptoReleaseDays.Name = "txtUptoReleaseDays";
            this.txtUptoReleaseDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            this.txtUptoReleaseDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUptoReleaseDays_KeyPress);
            this.txtUptoReleaseDays.TextChanged += new System.EventHandler(this.txtUptoReleaseDays_TextChanged);
            // 
            // lblAddress
            // 
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblVehicleRegNo
            // 
            resources.ApplyResources(this.lblVehicleRegNo, "lblVehicleRegNo");
            this.lblVehicleRegNo.Name = "lblVehicleRegNo";
            // 
            // txtVehicleRegNo
            // 
            resources.ApplyResources(this.txtVehicleRegNo, "txtVehicleRegNo");
            this.txtVehicleRegNo.Name = "txtVehicleRegNo";
            this.txtVehicleRegNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblPastDays
            // 
            resources.ApplyResources(this.lblPastDays, "lblPastDays");
            this.lblPastDays.Name = "lblPastDays";
            // 
            // txtPastDays
            // 
            resources.ApplyResources(this.txtPastDays, "txtPastDays");
            this.txtPastDays.Name = "txtPastDays";
            this.txtPastDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            this.txtPastDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPastDays_KeyPress);
            this.txtPastDays.TextChanged += new System.EventHandler(this.txtPastDays_TextChanged);
            // 
            // lblTime
            // 
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Name = "lblTime";
            // 
            // lblPalce
            // 
            resources.ApplyResources(this.lblPalce, "lblPalce");
            this.lblPalce.Name = "lblPalce";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnClear.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtPlace
            // 
            resources.ApplyResources(this.txtPlace, "txtPlace");
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblPoliceStation
            // 
            resources.ApplyResources(this.lblPoliceStation, "lblPoliceStation");
            this.lblPoliceStation.Name = "lblPoliceStation";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblVehicleOwner
            // 
            resources.ApplyResources(this.lblVehicleOwner, "lblVehicleOwner");
            this.lblVehicleOwner.Name = "lblVehicleOwner";
            // 
            // txtVehicleOwner
            // 
            resources.ApplyResources(this.txtVehicleOwner, "txtVehicleOwner");
            this.txtVehicleOwner.Name = "txtVehicleOwner";
            this.txtVehicleOwner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // txtFatherName
            // 
            resources.ApplyResources(this.txtFatherName, "txtFatherName");
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblFatherName
            // 
            resources.ApplyResources(this.lblFatherName, "lblFatherName");
            this.lblFatherName.Name = "lblFatherName";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnSave.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpSeizedVehicleDetails
            // 
            this.grpSeizedVehicleDetails.Controls.Add(this.dgvSeizedVehicleDetails);
            resources.ApplyResources(this.grpSeizedVehicleDetails, "grpSeizedVehicleDetails");
            this.grpSeizedVehicleDetails.Name = "grpSeizedVehicleDetails";
            this.grpSeizedVehicleDetails.TabStop = false;
            // 
            // dgvSeizedVehicleDetails
            // 
            this.dgvSeizedVehicleDetails.AllowUserToAddRows = false;
            this.dgvSeizedVehicleDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeizedVehicleDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.StationName,
            this.MudNo,
            this.CCTNSSlNoOrGDNo,
            this.UnderSectionOne,
            this.OwnerName,
            this.OwnerFatherName,
            this.VehicleType,
            this.GoodsRegistrationNo,
            this.SeizedDate,
            this.Place,
            this.OwnerAddress,
            this.PastDay,
            this.UptoReleaseDay,
            this.SummonDate,
            this.SummonTime,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            resources.ApplyResources(this.dgvSeizedVehicleDetails, "dgvSeizedVehicleDetails");
            this.dgvSeizedVehicleDetails.Name = "dgvSeizedVehicleDetails";
            this.dgvSeizedVehicleDetails.RowTemplate.Height = 29;
            this.dgvSeizedVehicleDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeizedVehicleDetails_CellDoubleClick);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            // 
            // StationName
            // 
            this.StationName.DataPropertyName = "StationName";
            resources.ApplyResources(this.StationName, "StationName");
            this.StationName.Name = "StationName";
            // 
            // MudNo
            // 
            this.MudNo.DataPropertyName = "MudNo";
            resources.ApplyResources(this.MudNo, "MudNo");
            this.MudNo.Name = "MudNo";
            this.MudNo.ReadOnly = true;
            // 
            // CCTNSSlNoOrGDNo
            // 
            this.CCTNSSlNoOrGDNo.DataPropertyName = "CCTNSSlNoOrGDNo";
            resources.ApplyResources(this.CCTNSSlNoOrGDNo, "CCTNSSlNoOrGDNo");
            this.CCTNSSlNoOrGDNo.Name = "CCTNSSlNoOrGDNo";
            // 
            // UnderSectionOne
            // 
            this.UnderSectionOne.DataPropertyName = "UnderSectionOne";
            resources.ApplyResources(this.UnderSectionOne, "UnderSectionOne");
            this.UnderSectionOne.Name = "UnderSectionOne";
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
            // VehicleType
            // 
            this.VehicleType.DataPropertyName = "VehicleType";
            resources.ApplyResources(this.VehicleType, "VehicleType");
            this.VehicleType.Name = "VehicleType";
            // 
            // GoodsRegistrationNo
            // 
            this.GoodsRegistrationNo.DataPropertyName = "GoodsRegistrationNo";
            resources.ApplyResources(this.GoodsRegistrationNo, "GoodsRegistrationNo");
            this.GoodsRegistrationNo.Name = "GoodsRegistrationNo";
            // 
            // SeizedDate
            // 
            this.SeizedDate.DataPropertyName = "SeizedDate";
            resources.ApplyResources(this.SeizedDate, "SeizedDate");
            this.SeizedDate.Name = "SeizedDate";
            // 
            // Place
            // 
            this.Place.DataPropertyName = "Place";
            resources.ApplyResources(this.Place, "Place");
            this.Place.Name = "Place";
            // 
            // OwnerAddress
            // 
            this.OwnerAddress.DataPropertyName = "OwnerAddress";
            resources.ApplyResources(this.OwnerAddress, "OwnerAddress");
            this.OwnerAddress.Name = "OwnerAddress";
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
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "EntryTypeId";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "EntryType";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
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
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.lblTitle.Name = "lblTitle";
            // 
            // FrmSummonEntry
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.grpSeizedVehicleDetails);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmSummonEntry";
            this.Load += new System.EventHandler(this.FrmSummonEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSummonEntry_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpSeizedVehicleDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeizedVehicleDetails)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtTime;
        private System.Windows.Forms.DateTimePicker dtDate;
        private System.Windows.Forms.Label lblUptoReleseDays;
        private System.Windows.Forms.TextBox txtUptoReleaseDays;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblVehicleRegNo;
        private System.Windows.Forms.TextBox txtVehicleRegNo;
        private System.Windows.Forms.Label lblPastDays;
        private System.Windows.Forms.TextBox txtPastDays;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblPalce;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox txtPlace;
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblVehicleOwner;
        private System.Windows.Forms.TextBox txtVehicleOwner;
        private System.Windows.Forms.TextBox txtFatherName;
        private System.Windows.Forms.Label lblFatherName;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox grpSeizedVehicleDetails;
        private System.Windows.Forms.DataGridView dgvSeizedVehicleDetails;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn StationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MudNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCTNSSlNoOrGDNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderSectionOne;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerFatherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VehicleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsRegistrationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeizedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Place;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn PastDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn UptoReleaseDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn SummonDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SummonTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label lblUnderSection;
        private System.Windows.Forms.TextBox txtUnderSection;
        private System.Windows.Forms.Label lblGDNo;
        private System.Windows.Forms.TextBox txtGDNo;
        private System.Windows.Forms.Label lblEntryType;
        private System.Windows.Forms.ComboBox cbEntryType;
        private System.Windows.Forms.ComboBox txtPoliceStation;
        private System.Windows.Forms.Button btnSave;
    }
}
