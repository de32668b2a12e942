namespace DigitalMalkhana.WFA
{
    partial class FrmSeizedVehicleEntry
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeizedVehicleEntry));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gunaBtnSeizureVehicle = new Guna.UI2.WinForms.Guna2Button();
            this.gunaBtnUnclaimedVehicle = new Guna.UI2.WinForms.Guna2Button();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.gunaBtnAbkaariVehicle = new Guna.UI2.WinForms.Guna2Button();
            this.gunaBtnIPCVehicle = new Guna.UI2.WinForms.Guna2Button();
            this.gunaBtnARTOSeizure = new Guna.UI2.WinForms.Guna2Button();
            this.gunaBtnMVActSeizure = new Guna.UI2.WinForms.Guna2Button();
            this.grpVehicleEntry = new System.Windows.Forms.GroupBox();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblPoliceStation = new System.Windows.Forms.Label();
            this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
            this.lblTrackingBy = new System.Windows.Forms.Label();
            this.txtTrackingBy = new System.Windows.Forms.TextBox();
            this.cbUnderSection = new System.Windows.Forms.ComboBox();
            this.dtGdDate = new System.Windows.Forms.DateTimePicker();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblBanam = new System.Windows.Forms.Label();
            this.txtBanam = new System.Windows.Forms.TextBox();
            this.lblVehicleOwner = new System.Windows.Forms.Label();
            this.txtVehicleOwner = new System.Windows.Forms.TextBox();
            this.lblVivechak = new System.Windows.Forms.Label();
            this.txtVehicleType = new System.Windows.Forms.TextBox();
            this.txtVivechak = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblEngineNo = new System.Windows.Forms.Label();
            this.txtEngineNo = new System.Windows.Forms.TextBox();
            this.lblRegNo = new System.Windows.Forms.Label();
            this.txtRegNo = new System.Windows.Forms.TextBox();
            this.lblVehicleType = new System.Windows.Forms.Label();
            this.lblActType = new System.Windows.Forms.Label();
            this.lblColour = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblChasisNo = new System.Windows.Forms.Label();
            this.txtChasisNo = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.txtColour = new System.Windows.Forms.TextBox();
            this.cbActType = new System.Windows.Forms.ComboBox();
            this.lblMudNo = new System.Windows.Forms.Label();
            this.lblUnderSection = new System.Windows.Forms.Label();
            this.txtMudNo = new System.Windows.Forms.TextBox();
            this.lblGDNo = new System.Windows.Forms.Label();
            this.txtGDNo = new System.Windows.Forms.TextBox();
            this.lblFIRNo = new System.Windows.Forms.Label();
            this.lblGDDate = new System.Windows.Forms.Label();
            this.txtFIRNo = new System.Windows.Forms.TextBox();
            this.groupPhotoUpload = new System.Windows.Forms.GroupBox();
            this.grpFileDetails = new System.Windows.Forms.GroupBox();
            this.gvFileDetails = new System.Windows.Forms.DataGridView();
            this.btnCloseCamera = new System.Windows.Forms.Button();
            this.btnRotateLeft = new System.Windows.Forms.Button();
            this.pic = new System.Windows.Forms.PictureBox();
            this.btnRotateRight = new System.Windows.Forms.Button();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.btnOpenCamera = new System.Windows.Forms.Button();
            this.lblPhoto = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EntryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MudNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIRNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.grpVehicleEntry.SuspendLayout();
            this.groupPhotoUpload.SuspendLayout();
            this.grpFileDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFileDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gunaBtnSeizureVehicle);
            this.panel1.Controls.Add(this.gunaBtnUnclaimedVehicle);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.gunaBtnAbkaariVehicle);
            this.panel1.Controls.Add(this.gunaBtnIPCVehicle);
            this.panel1.Controls.Add(this.gunaBtnARTOSeizure);
            this.panel1.Controls.Add(this.gunaBtnMVActSeizure);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // gunaBtnSeizureVehicle
            // 
            this.gunaBtnSeizureVehicle.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnSeizureVehicle.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnSeizureVehicle.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnSeizureVehicle.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnSeizureVehicle.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnSeizureVehicle.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnSeizureVehicle.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnSeizureVehicle.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnSeizureVehicle, "gunaBtnSeizureVehicle");
            this.gunaBtnSeizureVehicle.FillColor = System.Drawing.Color.White;
            this.gunaBtnSeizureVehicle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnSeizureVehicle.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnSeizureVehicle.Name = "gunaBtnSeizureVehicle";
            this.gunaBtnSeizureVehicle.Click += new System.EventHandler(this.gunaBtnSeizureVehicle_Click);
            // 
            // gunaBtnUnclaimedVehicle
            // 
            this.gunaBtnUnclaimedVehicle.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnUnclaimedVehicle.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnUnclaimedVehicle.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnUnclaimedVehicle.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnUnclaimedVehicle.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnUnclaimedVehicle.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnUnclaimedVehicle.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnUnclaimedVehicle.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnUnclaimedVehicle, "gunaBtnUnclaimedVehicle");
            this.gunaBtnUnclaimedVehicle.FillColor = System.Drawing.Color.White;
            this.gunaBtnUnclaimedVehicle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnUnclaimedVehicle.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnUnclaimedVehicle.Name = "gunaBtnUnclaimedVehicle";
            this.gunaBtnUnclaimedVehicle.Click += new System.EventHandler(this.gunaBtnUnclaimedVehicle_Click);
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
            // gunaBtnAbkaariVehicle
            // 
            this.gunaBtnAbkaariVehicle.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnAbkaariVehicle.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnAbkaariVehicle.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnAbkaariVehicle.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnAbkaariVehicle.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnAbkaariVehicle.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnAbkaariVehicle.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnAbkaariVehicle.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnAbkaariVehicle, "gunaBtnAbkaariVehicle");
            this.gunaBtnAbkaariVehicle.FillColor = System.Drawing.Color.White;
            this.gunaBtnAbkaariVehicle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnAbkaariVehicle.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnAbkaariVehicle.Name = "gunaBtnAbkaariVehicle";
            this.gunaBtnAbkaariVehicle.Click += new System.EventHandler(this.gunaBtnAbkaariVehicle_Click);
            // 
            // gunaBtnIPCVehicle
            // 
            this.gunaBtnIPCVehicle.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnIPCVehicle.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnIPCVehicle.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnIPCVehicle.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnIPCVehicle.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnIPCVehicle.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnIPCVehicle.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnIPCVehicle.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnIPCVehicle, "gunaBtnIPCVehicle");
            this.gunaBtnIPCVehicle.FillColor = System.Drawing.Color.White;
            this.gunaBtnIPCVehicle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnIPCVehicle.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnIPCVehicle.Name = "gunaBtnIPCVehicle";
            this.gunaBtnIPCVehicle.Click += new System.EventHandler(this.gunaBtnIPCVehicle_Click);
            // 
            // gunaBtnARTOSeizure
            // 
            this.gunaBtnARTOSeizure.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnARTOSeizure.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnARTOSeizure.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnARTOSeizure.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnARTOSeizure.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnARTOSeizure.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnARTOSeizure.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnARTOSeizure.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnARTOSeizure, "gunaBtnARTOSeizure");
            this.gunaBtnARTOSeizure.FillColor = System.Drawing.Color.White;
            this.gunaBtnARTOSeizure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnARTOSeizure.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnARTOSeizure.Name = "gunaBtnARTOSeizure";
            this.gunaBtnARTOSeizure.Click += new System.EventHandler(this.gunaBtnARTOSeizure_Click);
            // 
            // gunaBtnMVActSeizure
            // 
            this.gunaBtnMVActSeizure.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnMVActSeizure.Checked = true;
            this.gunaBtnMVActSeizure.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnMVActSeizure.CheckedState.FillColor = System.Drawing.Color.Transparent;
            this.gunaBtnMVActSeizure.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnMVActSeizure.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnMVActSeizure.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnMVActSeizure.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnMVActSeizure.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnMVActSeizure.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnMVActSeizure, "gunaBtnMVActSeizure");
            this.gunaBtnMVActSeizure.FillColor = System.Drawing.Color.White;
            this.gunaBtnMVActSeizure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnMVActSeizure.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnMVActSeizure.Name = "gunaBtnMVActSeizure";
            this.gunaBtnMVActSeizure.Click += new System.EventHandler(this.gunaBtnMVActSeizure_Click);
            // 
            // grpVehicleEntry
            // 
            this.grpVehicleEntry.Controls.Add(this.cbStatus);
            this.grpVehicleEntry.Controls.Add(this.lblStatus);
            this.grpVehicleEntry.Controls.Add(this.lblPoliceStation);
            this.grpVehicleEntry.Controls.Add(this.cmbPoliceStation);
            this.grpVehicleEntry.Controls.Add(this.lblTrackingBy);
            this.grpVehicleEntry.Controls.Add(this.txtTrackingBy);
            this.grpVehicleEntry.Controls.Add(this.cbUnderSection);
            this.grpVehicleEntry.Controls.Add(this.dtGdDate);
            this.grpVehicleEntry.Controls.Add(this.btnModify);
            this.grpVehicleEntry.Controls.Add(this.btnDelete);
            this.grpVehicleEntry.Controls.Add(this.lblBanam);
            this.grpVehicleEntry.Controls.Add(this.txtBanam);
            this.grpVehicleEntry.Controls.Add(this.lblVehicleOwner);
            this.grpVehicleEntry.Controls.Add(this.txtVehicleOwner);
            this.grpVehicleEntry.Controls.Add(this.lblVivechak);
            this.grpVehicleEntry.Controls.Add(this.txtVehicleType);
            this.grpVehicleEntry.Controls.Add(this.txtVivechak);
            this.grpVehicleEntry.Controls.Add(this.btnPrint);
            this.grpVehicleEntry.Controls.Add(this.lblEngineNo);
            this.grpVehicleEntry.Controls.Add(this.txtEngineNo);
            this.grpVehicleEntry.Controls.Add(this.lblRegNo);
            this.grpVehicleEntry.Controls.Add(this.txtRegNo);
            this.grpVehicleEntry.Controls.Add(this.lblVehicleType);
            this.grpVehicleEntry.Controls.Add(this.lblActType);
            this.grpVehicleEntry.Controls.Add(this.lblColour);
            this.grpVehicleEntry.Controls.Add(this.btnCancel);
            this.grpVehicleEntry.Controls.Add(this.btnClear);
            this.grpVehicleEntry.Controls.Add(this.btnSave);
            this.grpVehicleEntry.Controls.Add(this.lblChasisNo);
            this.grpVehicleEntry.Controls.Add(this.txtChasisNo);
            this.grpVehicleEntry.Controls.Add(this.lblResult);
            this.grpVehicleEntry.Controls.Add(this.txtResult);
            this.grpVehicleEntry.Controls.Add(this.txtColour);
            this.grpVehicleEntry.Controls.Add(this.cbActType);
            this.grpVehicleEntry.Controls.Add(this.lblMudNo);
            this.grpVehicleEntry.Controls.Add(this.lblUnderSection);
            this.grpVehicleEntry.Controls.Add(this.txtMudNo);
            this.grpVehicleEntry.Controls.Add(this.lblGDNo);
            this.grpVehicleEntry.Controls.Add(this.txtGDNo);
            this.grpVehicleEntry.Controls.Add(this.lblFIRNo);
            this.grpVehicleEntry.Controls.Add(this.lblGDDate);
            this.grpVehicleEntry.Controls.Add(this.txtFIRNo);
            resources.ApplyResources(this.grpVehicleEntry, "grpVehicleEntry");
            this.grpVehicleEntry.Name = "grpVehicleEntry";
            this.grpVehicleEntry.TabStop = false;
            // 
            // cbStatus
            // 
            this.cbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.cbStatus, "cbStatus");
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            resources.GetString("cbStatus.Items"),
            resources.GetString("cbStatus.Items1"),
            resources.GetString("cbStatus.Items2"),
            resources.GetString("cbStatus.Items3"),
            resources.GetString("cbStatus.Items4")});
            this.cbStatus.Name = "cbStatus";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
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
            // 
            // lblTrackingBy
            // 
            resources.ApplyResources(this.lblTrackingBy, "lblTrackingBy");
            this.lblTrackingBy.Name = "lblTrackingBy";
            // 
            // txtTrackingBy
            // 
            resources.ApplyResources(this.txtTrackingBy, "txtTrackingBy");
            this.txtTrackingBy.Name = "txtTrackingBy";
            this.txtTrackingBy.ReadOnly = true;
            this.txtTrackingBy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // cbUnderSection
            // 
            this.cbUnderSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbUnderSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.cbUnderSection, "cbUnderSection");
            this.cbUnderSection.FormattingEnabled = true;
            this.cbUnderSection.Name = "cbUnderSection";
            this.cbUnderSection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // dtGdDate
            // 
            resources.ApplyResources(this.dtGdDate, "dtGdDate");
            this.dtGdDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtGdDate.Name = "dtGdDate";
            this.dtGdDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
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
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnDelete.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblBanam
            // 
            resources.ApplyResources(this.lblBanam, "lblBanam");
            this.lblBanam.Name = "lblBanam";
            // 
            // txtBanam
            // 
            resources.ApplyResources(this.txtBanam, "txtBanam");
            this.txtBanam.Name = "txtBanam";
            this.txtBanam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBanam_KeyDown);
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
            this.txtVehicleOwner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVehicleOwner_KeyDown);
            // 
            // lblVivechak
            // 
            resources.ApplyResources(this.lblVivechak, "lblVivechak");
            this.lblVivechak.Name = "lblVivechak";
            // 
            // txtVehicleType
            // 
            resources.ApplyResources(this.txtVehicleType, "txtVehicleType");
            this.txtVehicleType.Name = "txtVehicleType";
            this.txtVehicleType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // txtVivechak
            // 
            resources.ApplyResources(this.txtVivechak, "txtVivechak");
            this.txtVivechak.Name = "txtVivechak";
            this.txtVivechak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVivechak_KeyDown);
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
            // lblEngineNo
            // 
            resources.ApplyResources(this.lblEngineNo, "lblEngineNo");
            this.lblEngineNo.Name = "lblEngineNo";
            // 
            // txtEngineNo
            // 
            resources.ApplyResources(this.txtEngineNo, "txtEngineNo");
            this.txtEngineNo.Name = "txtEngineNo";
            this.txtEngineNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblRegNo
            // 
            resources.ApplyResources(this.lblRegNo, "lblRegNo");
            this.lblRegNo.Name = "lblRegNo";
            // 
            // txtRegNo
            // 
            resources.ApplyResources(this.txtRegNo, "txtRegNo");
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblVehicleType
            // 
            resources.ApplyResources(this.lblVehicleType, "lblVehicleType");
            this.lblVehicleType.Name = "lblVehicleType";
            // 
            // lblActType
            // 
            resources.ApplyResources(this.lblActType, "lblActType");
            this.lblActType.Name = "lblActType";
            // 
            // lblColour
            // 
            resources.ApplyResources(this.lblColour, "lblColour");
            this.lblColour.Name = "lblColour";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnSave.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblChasisNo
            // 
            resources.ApplyResources(this.lblChasisNo, "lblChasisNo");
            this.lblChasisNo.Name = "lblChasisNo";
            // 
            // txtChasisNo
            // 
            resources.ApplyResources(this.txtChasisNo, "txtChasisNo");
            this.txtChasisNo.Name = "txtChasisNo";
            this.txtChasisNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChasisNo_KeyDown);
            // 
            // lblResult
            // 
            resources.ApplyResources(this.lblResult, "lblResult");
            this.lblResult.Name = "lblResult";
            // 
            // txtResult
            // 
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            // 
            // txtColour
            // 
            resources.ApplyResources(this.txtColour, "txtColour");
            this.txtColour.Name = "txtColour";
            this.txtColour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // cbActType
            // 
            this.cbActType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbActType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.cbActType, "cbActType");
            this.cbActType.FormattingEnabled = true;
            this.cbActType.Name = "cbActType";
            this.cbActType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblMudNo
            // 
            resources.ApplyResources(this.lblMudNo, "lblMudNo");
            this.lblMudNo.Name = "lblMudNo";
            // 
            // lblUnderSection
            // 
            resources.ApplyResources(this.lblUnderSection, "lblUnderSection");
            this.lblUnderSection.Name = "lblUnderSection";
            // 
            // txtMudNo
            // 
            resources.ApplyResources(this.txtMudNo, "txtMudNo");
            this.txtMudNo.Name = "txtMudNo";
            this.txtMudNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMudNo_KeyDown);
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
            this.txtGDNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblFIRNo
            // 
            resources.ApplyResources(this.lblFIRNo, "lblFIRNo");
            this.lblFIRNo.Name = "lblFIRNo";
            // 
            // lblGDDate
            // 
            resources.ApplyResources(this.lblGDDate, "lblGDDate");
            this.lblGDDate.Name = "lblGDDate";
            // 
            // txtFIRNo
            // 
            resources.ApplyResources(this.txtFIRNo, "txtFIRNo");
            this.txtFIRNo.Name = "txtFIRNo";
            this.txtFIRNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFIRNo_KeyDown);
            // 
            // groupPhotoUpload
            // 
            this.groupPhotoUpload.Controls.Add(this.grpFileDetails);
            this.groupPhotoUpload.Controls.Add(this.btnCloseCamera);
            this.groupPhotoUpload.Controls.Add(this.btnRotateLeft);
            this.groupPhotoUpload.Controls.Add(this.pic);
            this.groupPhotoUpload.Controls.Add(this.btnRotateRight);
            this.groupPhotoUpload.Controls.Add(this.btnZoomOut);
            this.groupPhotoUpload.Controls.Add(this.btnZoomIn);
            this.groupPhotoUpload.Controls.Add(this.btnOpenCamera);
            this.groupPhotoUpload.Controls.Add(this.lblPhoto);
            this.groupPhotoUpload.Controls.Add(this.btnBrowse);
            resources.ApplyResources(this.groupPhotoUpload, "groupPhotoUpload");
            this.groupPhotoUpload.Name = "groupPhotoUpload";
            this.groupPhotoUpload.TabStop = false;
            // 
            // grpFileDetails
            // 
            this.grpFileDetails.Controls.Add(this.gvFileDetails);
            resources.ApplyResources(this.grpFileDetails, "grpFileDetails");
            this.grpFileDetails.Name = "grpFileDetails";
            this.grpFileDetails.TabStop = false;
            // 
            // gvFileDetails
            // 
            this.gvFileDetails.AllowUserToAddRows = false;
            this.gvFileDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvFileDetails.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.gvFileDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.gvFileDetails, "gvFileDetails");
            this.gvFileDetails.Name = "gvFileDetails";
            this.gvFileDetails.RowTemplate.Height = 29;
            this.gvFileDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvFileDetails_CellContentClick);
            // 
            // btnCloseCamera
            // 
            this.btnCloseCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnCloseCamera.ForeColor = System.Drawing.Color.SeaShell;
            this.btnCloseCamera.Image = global::DigitalMalkhana.WFA.Properties.Resources.Close;
            resources.ApplyResources(this.btnCloseCamera, "btnCloseCamera");
            this.btnCloseCamera.Name = "btnCloseCamera";
            this.btnCloseCamera.UseVisualStyleBackColor = false;
            this.btnCloseCamera.Click += new System.EventHandler(this.btnCloseCamera_Click);
            // 
            // btnRotateLeft
            // 
            this.btnRotateLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnRotateLeft.ForeColor = System.Drawing.SystemColors.Control;
            this.btnRotateLeft.Image = global::DigitalMalkhana.WFA.Properties.Resources.refreshLeft;
            resources.ApplyResources(this.btnRotateLeft, "btnRotateLeft");
            this.btnRotateLeft.Name = "btnRotateLeft";
            this.btnRotateLeft.UseVisualStyleBackColor = false;
            this.btnRotateLeft.Click += new System.EventHandler(this.btnRotateLeft_Click);
            // 
            // pic
            // 
            this.pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic.Image = global::DigitalMalkhana.WFA.Properties.Resources.No_Image_Available;
            resources.ApplyResources(this.pic, "pic");
            this.pic.Name = "pic";
            this.pic.TabStop = false;
            // 
            // btnRotateRight
            // 
            this.btnRotateRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnRotateRight.ForeColor = System.Drawing.SystemColors.Control;
            this.btnRotateRight.Image = global::DigitalMalkhana.WFA.Properties.Resources.refresh;
            resources.ApplyResources(this.btnRotateRight, "btnRotateRight");
            this.btnRotateRight.Name = "btnRotateRight";
            this.btnRotateRight.UseVisualStyleBackColor = false;
            this.btnRotateRight.Click += new System.EventHandler(this.btnRotateRight_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnZoomOut.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnZoomOut, "btnZoomOut");
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.UseVisualStyleBackColor = false;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnZoomIn.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnZoomIn, "btnZoomIn");
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.UseVisualStyleBackColor = false;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnOpenCamera
            // 
            this.btnOpenCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnOpenCamera.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnOpenCamera, "btnOpenCamera");
            this.btnOpenCamera.Name = "btnOpenCamera";
            this.btnOpenCamera.UseVisualStyleBackColor = false;
            this.btnOpenCamera.Click += new System.EventHandler(this.btnOpenCamera_Click);
            // 
            // lblPhoto
            // 
            resources.ApplyResources(this.lblPhoto, "lblPhoto");
            this.lblPhoto.Name = "lblPhoto";
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnBrowse.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            resources.ApplyResources(this.Id, "Id");
            this.Id.Name = "Id";
            // 
            // EntryType
            // 
            this.EntryType.DataPropertyName = "EntryType";
            resources.ApplyResources(this.EntryType, "EntryType");
            this.EntryType.Name = "EntryType";
            // 
            // MudNo
            // 
            resources.ApplyResources(this.MudNo, "MudNo");
            this.MudNo.Name = "MudNo";
            // 
            // FIRNo
            // 
            resources.ApplyResources(this.FIRNo, "FIRNo");
            this.FIRNo.Name = "FIRNo";
            // 
            // FrmSeizedVehicleEntry
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPhotoUpload);
            this.Controls.Add(this.grpVehicleEntry);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmSeizedVehicleEntry";
            this.Load += new System.EventHandler(this.FrmSeizedVehicleEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSeizedVehicleEntry_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.grpVehicleEntry.ResumeLayout(false);
            this.grpVehicleEntry.PerformLayout();
            this.groupPhotoUpload.ResumeLayout(false);
            this.groupPhotoUpload.PerformLayout();
            this.grpFileDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvFileDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private Guna.UI2.WinForms.Guna2Button gunaBtnAbkaariVehicle;
        private Guna.UI2.WinForms.Guna2Button gunaBtnIPCVehicle;
        private Guna.UI2.WinForms.Guna2Button gunaBtnARTOSeizure;
        private Guna.UI2.WinForms.Guna2Button gunaBtnMVActSeizure;
        private System.Windows.Forms.PictureBox btnClose;
        private Guna.UI2.WinForms.Guna2Button gunaBtnSeizureVehicle;
        private Guna.UI2.WinForms.Guna2Button gunaBtnUnclaimedVehicle;
        private System.Windows.Forms.GroupBox grpVehicleEntry;
        private System.Windows.Forms.Label lblActType;
        private System.Windows.Forms.Label lblColour;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblChasisNo;
        private System.Windows.Forms.TextBox txtChasisNo;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.TextBox txtColour;
        private System.Windows.Forms.ComboBox cbActType;
        private System.Windows.Forms.Label lblMudNo;
        private System.Windows.Forms.Label lblUnderSection;
        private System.Windows.Forms.TextBox txtMudNo;
        private System.Windows.Forms.Label lblGDNo;
        private System.Windows.Forms.TextBox txtGDNo;
        private System.Windows.Forms.Label lblFIRNo;
        private System.Windows.Forms.Label lblGDDate;
        private System.Windows.Forms.TextBox txtFIRNo;
        private System.Windows.Forms.Label lblEngineNo;
        private System.Windows.Forms.TextBox txtEngineNo;
        private System.Windows.Forms.Label lblRegNo;
        private System.Windows.Forms.TextBox txtRegNo;
        private System.Windows.Forms.Label lblVehicleType;
        private System.Windows.Forms.TextBox txtVehicleType;
        private System.Windows.Forms.GroupBox groupPhotoUpload;
        private System.Windows.Forms.Button btnRotateRight;
        private System.Windows.Forms.Button btnZoomOut;
        private System.Windows.Forms.Button btnZoomIn;
        private System.Windows.Forms.Button btnOpenCamera;
        private System.Windows.Forms.Label lblPhoto;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblVehicleOwner;
        private System.Windows.Forms.TextBox txtVehicleOwner;
        private System.Windows.Forms.Label lblVivechak;
        private System.Windows.Forms.TextBox txtVivechak;
        private System.Windows.Forms.Label lblBanam;
        private System.Windows.Forms.TextBox txtBanam;
        private System.Windows.Forms.Button btnRotateLeft;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.DateTimePicker dtGdDate;
        private System.Windows.Forms.Button btnCloseCamera;
        private System.Windows.Forms.ComboBox cbUnderSection;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.GroupBox grpFileDetails;
        private System.Windows.Forms.DataGridView gvFileDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MudNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIRNo;
        private System.Windows.Forms.Label lblTrackingBy;
        private System.Windows.Forms.TextBox txtTrackingBy;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Label lblStatus;
    }
}
