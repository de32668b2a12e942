namespace DigitalMalkhana.WFA
{
    partial class FrmMalkhanaMovement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMalkhanaMovement));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTrackingBy = new System.Windows.Forms.Label();
            this.lblFIRNo = new System.Windows.Forms.Label();
            this.txtFIRNo = new System.Windows.Forms.TextBox();
            this.lblGivenBy = new System.Windows.Forms.Label();
            this.txtGivenBy = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMalkhanaMovement = new System.Windows.Forms.GroupBox();
            this.cbReturnTracking = new System.Windows.Forms.ComboBox();
            this.lblreturntracking = new System.Windows.Forms.Label();
            this.lblPoliceStation = new System.Windows.Forms.Label();
            this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblMudNo = new System.Windows.Forms.Label();
            this.txtMudNo = new System.Windows.Forms.TextBox();
            this.dtpReturnTime = new System.Windows.Forms.DateTimePicker();
            this.dtMoveDate = new System.Windows.Forms.DateTimePicker();
            this.dtReturnDate = new System.Windows.Forms.DateTimePicker();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.lblReturnBack = new System.Windows.Forms.Label();
            this.grpMudDetails = new System.Windows.Forms.GroupBox();
            this.panelMudDetails = new System.Windows.Forms.Panel();
            this.lblMoveDate = new System.Windows.Forms.Label();
            this.cbTrackingBy = new System.Windows.Forms.ComboBox();
            this.picEnableMic = new System.Windows.Forms.PictureBox();
            this.picDisableMic = new System.Windows.Forms.PictureBox();
            this.txtReceivedBy = new System.Windows.Forms.TextBox();
            this.lblReceivedBy = new System.Windows.Forms.Label();
            this.rtbDescription = new System.Windows.Forms.RichTextBox();
            this.btnMoveMud = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtCaseProperty = new System.Windows.Forms.TextBox();
            this.lblCaseProperty = new System.Windows.Forms.Label();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDocumentBrowse = new System.Windows.Forms.Button();
            this.grpUploadFiles = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCloseCamera = new System.Windows.Forms.Button();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picFinger = new System.Windows.Forms.PictureBox();
            this.btnOpenCamera = new System.Windows.Forms.Button();
            this.btnFRotateLeft = new System.Windows.Forms.Button();
            this.btnFRotateRight = new System.Windows.Forms.Button();
            this.btnFzoomout = new System.Windows.Forms.Button();
            this.btnFzoomin = new System.Windows.Forms.Button();
            this.btnPRotateLeft = new System.Windows.Forms.Button();
            this.btnPRotateRight = new System.Windows.Forms.Button();
            this.btnPZoomOut = new System.Windows.Forms.Button();
            this.btnPZoomIn = new System.Windows.Forms.Button();
            this.btnTakeFinger = new System.Windows.Forms.Button();
            this.lblFinger = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblPhoto = new System.Windows.Forms.Label();
            this.grpFilesDetails = new System.Windows.Forms.GroupBox();
            this.gvFileDetails = new System.Windows.Forms.DataGridView();
            this.lblEntryType = new System.Windows.Forms.Label();
            this.cbEntryType = new System.Windows.Forms.ComboBox();
            this.chkIsReturn = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.grpMalkhanaMovement.SuspendLayout();
            this.grpMudDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEnableMic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDisableMic)).BeginInit();
            this.grpUploadFiles.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFinger)).BeginInit();
            this.grpFilesDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFileDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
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
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.lblTitle.Name = "lblTitle";
            // 
            // lblTrackingBy
            // 
            resources.ApplyResources(this.lblTrackingBy, "lblTrackingBy");
            this.lblTrackingBy.Name = "lblTrackingBy";
            // 
            // lblFIRNo
            // 
            resources.ApplyResources(this.lblFIRNo, "lblFIRNo");
            this.lblFIRNo.Name = "lblFIRNo";
            // 
            // txtFIRNo
            // 
            resources.ApplyResources(this.txtFIRNo, "txtFIRNo");
            this.txtFIRNo.Name = "txtFIRNo";
            this.txtFIRNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFIRNo_KeyDown);
            // 
            // lblGivenBy
            // 
            resources.ApplyResources(this.lblGivenBy, "lblGivenBy");
            this.lblGivenBy.Name = "lblGivenBy";
            // 
            // txtGivenBy
            // 
            resources.ApplyResources(this.txtGivenBy, "txtGivenBy");
            this.txtGivenBy.Name = "txtGivenBy";
            this.txtGivenBy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // grpMalkhanaMovement
            // 
            this.grpMalkhanaMovement.Controls.Add(this.cbReturnTracking);
            this.grpMalkhanaMovement.Controls.Add(this.lblreturntracking);
            this.grpMalkhanaMovement.Controls.Add(this.lblPoliceStation);
            this.grpMalkhanaMovement.Controls.Add(this.cmbPoliceStation);
            this.grpMalkhanaMovement.Controls.Add(this.btnPrint);
            this.grpMalkhanaMovement.Controls.Add(this.lblMudNo);
            this.grpMalkhanaMovement.Controls.Add(this.txtMudNo);
            this.grpMalkhanaMovement.Controls.Add(this.dtpReturnTime);
            this.grpMalkhanaMovement.Controls.Add(this.dtMoveDate);
            this.grpMalkhanaMovement.Controls.Add(this.dtReturnDate);
            this.grpMalkhanaMovement.Controls.Add(this.dtpTime);
            this.grpMalkhanaMovement.Controls.Add(this.lblReturnBack);
            this.grpMalkhanaMovement.Controls.Add(this.grpMudDetails);
            this.grpMalkhanaMovement.Controls.Add(this.lblMoveDate);
            this.grpMalkhanaMovement.Controls.Add(this.cbTrackingBy);
            this.grpMalkhanaMovement.Controls.Add(this.picEnableMic);
            this.grpMalkhanaMovement.Controls.Add(this.picDisableMic);
            this.grpMalkhanaMovement.Controls.Add(this.txtReceivedBy);
            this.grpMalkhanaMovement.Controls.Add(this.lblReceivedBy);
            this.grpMalkhanaMovement.Controls.Add(this.rtbDescription);
            this.grpMalkhanaMovement.Controls.Add(this.btnMoveMud);
            this.grpMalkhanaMovement.Controls.Add(this.btnCancel);
            this.grpMalkhanaMovement.Controls.Add(this.btnClear);
            this.grpMalkhanaMovement.Controls.Add(this.txtCaseProperty);
            this.grpMalkhanaMovement.Controls.Add(this.txtGivenBy);
            this.grpMalkhanaMovement.Controls.Add(this.lblCaseProperty);
            this.grpMalkhanaMovement.Controls.Add(this.lblGivenBy);
            this.grpMalkhanaMovement.Controls.Add(this.lblDescription);
            this.grpMalkhanaMovement.Controls.Add(this.txtFIRNo);
            this.grpMalkhanaMovement.Controls.Add(this.lblFIRNo);
            this.grpMalkhanaMovement.Controls.Add(this.lblTrackingBy);
            resources.ApplyResources(this.grpMalkhanaMovement, "grpMalkhanaMovement");
            this.grpMalkhanaMovement.Name = "grpMalkhanaMovement";
            this.grpMalkhanaMovement.TabStop = false;
            // 
            // cbReturnTracking
            // 
            resources.ApplyResources(this.cbReturnTracking, "cbReturnTracking");
            this.cbReturnTracking.FormattingEnabled = true;
            this.cbReturnTracking.Name = "cbReturnTracking";
            // 
            // lblreturntracking
            // 
            resources.ApplyResources(this.lblreturntracking, "lblreturntracking");
            this.lblreturntracking.Name = "lblreturntracking";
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
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblMudNo
            // 
            resources.ApplyResources(this.lblMudNo, "lblMudNo");
            this.lblMudNo.Name = "lblMudNo";
            // 
            // txtMudNo
            // 
            resources.ApplyResources(this.txtMudNo, "txtMudNo");
            this.txtMudNo.Name = "txtMudNo";
            this.txtMudNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMudNo_KeyDown);
            // 
            // dtpReturnTime
            // 
            resources.ApplyResources(this.dtpReturnTime, "dtpReturnTime");
            this.dtpReturnTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpReturnTime.Name = "dtpReturnTime";
            this.dtpReturnTime.ShowUpDown = true;
            // 
            // dtMoveDate
            // 
            resources.ApplyResources(this.dtMoveDate, "dtMoveDate");
            this.dtMoveDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtMoveDate.Name = "dtMoveDate";
            // 
            // dtReturnDate
            // 
            resources.ApplyResources(this.dtReturnDate, "dtReturnDate");
            this.dtReturnDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtReturnDate.Name = "dtReturnDate";
            // 
            // dtpTime
            // 
            resources.ApplyResources(this.dtpTime, "dtpTime");
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            // 
            // lblReturnBack
            // 
            resources.ApplyResources(this.lblReturnBack, "lblReturnBack");
            this.lblReturnBack.Name = "lblReturnBack";
            // 
            // grpMudDetails
            // 
            this.grpMudDetails.Controls.Add(this.panelMudDetails);
            resources.ApplyResources(this.grpMudDetails, "grpMudDetails");
            this.grpMudDetails.Name = "grpMudDetails";
            this.grpMudDetails.TabStop = false;
            // 
            // panelMudDetails
            // 
            resources.ApplyResources(this.panelMudDetails, "panelMudDetails");
            this.panelMudDetails.Name = "panelMudDetails";
            // 
            // lblMoveDate
            // 
            resources.ApplyResources(this.lblMoveDate, "lblMoveDate");
            this.lblMoveDate.Name = "lblMoveDate";
            // 
            // cbTrackingBy
            // 
            resources.ApplyResources(this.cbTrackingBy, "cbTrackingBy");
            this.cbTrackingBy.FormattingEnabled = true;
            this.cbTrackingBy.Name = "cbTrackingBy";
            // 
            // picEnableMic
            // 
            this.picEnableMic.Image = global::DigitalMalkhana.WFA.Properties.Resources.MicEnable;
            resources.ApplyResources(this.picEnableMic, "picEnableMic");
            this.picEnableMic.Name = "picEnableMic";
            this.picEnableMic.TabStop = false;
            this.picEnableMic.Click += new System.EventHandler(this.picEnableMic_Click);
            // 
            // picDisableMic
            // 
            this.picDisableMic.Image = global::DigitalMalkhana.WFA.Properties.Resources.MicDisable;
            resources.ApplyResources(this.picDisableMic, "picDisableMic");
            this.picDisableMic.Name = "picDisableMic";
            this.picDisableMic.TabStop = false;
            // 
            // txtReceivedBy
            // 
            resources.ApplyResources(this.txtReceivedBy, "txtReceivedBy");
            this.txtReceivedBy.Name = "txtReceivedBy";
            this.txtReceivedBy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblReceivedBy
            // 
            resources.ApplyResources(this.lblReceivedBy, "lblReceivedBy");
            this.lblReceivedBy.Name = "lblReceivedBy";
            // 
            // rtbDescription
            // 
            resources.ApplyResources(this.rtbDescription, "rtbDescription");
            this.rtbDescription.Name = "rtbDescription";
            this.rtbDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // btnMoveMud
            // 
            this.btnMoveMud.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnMoveMud.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnMoveMud, "btnMoveMud");
            this.btnMoveMud.Name = "btnMoveMud";
            this.btnMoveMud.UseVisualStyleBackColor = false;
            this.btnMoveMud.Click += new System.EventHandler(this.btnMoveMud_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnCancel.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnClear.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtCaseProperty
            // 
            resources.ApplyResources(this.txtCaseProperty, "txtCaseProperty");
            this.txtCaseProperty.Name = "txtCaseProperty";
            this.txtCaseProperty.ReadOnly = true;
            this.txtCaseProperty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblCaseProperty
            // 
            resources.ApplyResources(this.lblCaseProperty, "lblCaseProperty");
            this.lblCaseProperty.Name = "lblCaseProperty";
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnModify.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnModify, "btnModify");
            this.btnModify.Name = "btnModify";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDocumentBrowse
            // 
            this.btnDocumentBrowse.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            resources.ApplyResources(this.btnDocumentBrowse, "btnDocumentBrowse");
            this.btnDocumentBrowse.ForeColor = System.Drawing.SystemColors.Control;
            this.btnDocumentBrowse.Name = "btnDocumentBrowse";
            this.btnDocumentBrowse.UseVisualStyleBackColor = false;
            this.btnDocumentBrowse.Click += new System.EventHandler(this.btnDocumentBrowse_Click);
            // 
            // grpUploadFiles
            // 
            this.grpUploadFiles.Controls.Add(this.panel3);
            this.grpUploadFiles.Controls.Add(this.panel2);
            this.grpUploadFiles.Controls.Add(this.btnOpenCamera);
            this.grpUploadFiles.Controls.Add(this.btnFRotateLeft);
            this.grpUploadFiles.Controls.Add(this.btnFRotateRight);
            this.grpUploadFiles.Controls.Add(this.btnFzoomout);
            this.grpUploadFiles.Controls.Add(this.btnFzoomin);
            this.grpUploadFiles.Controls.Add(this.btnPRotateLeft);
            this.grpUploadFiles.Controls.Add(this.btnPRotateRight);
            this.grpUploadFiles.Controls.Add(this.btnPZoomOut);
            this.grpUploadFiles.Controls.Add(this.btnPZoomIn);
            this.grpUploadFiles.Controls.Add(this.btnTakeFinger);
            this.grpUploadFiles.Controls.Add(this.lblFinger);
            this.grpUploadFiles.Controls.Add(this.btnBrowse);
            this.grpUploadFiles.Controls.Add(this.lblPhoto);
            resources.ApplyResources(this.grpUploadFiles, "grpUploadFiles");
            this.grpUploadFiles.Name = "grpUploadFiles";
            this.grpUploadFiles.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCloseCamera);
            this.panel3.Controls.Add(this.picPhoto);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // btnCloseCamera
            // 
            this.btnCloseCamera.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnCloseCamera.ForeColor = System.Drawing.Color.SeaShell;
            this.btnCloseCamera.Image = global::DigitalMalkhana.WFA.Properties.Resources.Close;
            resources.ApplyResources(this.btnCloseCamera, "btnCloseCamera");
            this.btnCloseCamera.Name = "btnCloseCamera";
            this.btnCloseCamera.UseVisualStyleBackColor = false;
            this.btnCloseCamera.Click += new System.EventHandler(this.btnCloseCamera_Click);
            // 
            // picPhoto
            // 
            this.picPhoto.Image = global::DigitalMalkhana.WFA.Properties.Resources.No_Image_Available;
            resources.ApplyResources(this.picPhoto, "picPhoto");
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.picFinger);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // picFinger
            // 
            resources.ApplyResources(this.picFinger, "picFinger");
            this.picFinger.Image = global::DigitalMalkhana.WFA.Properties.Resources.fingerprint;
            this.picFinger.Name = "picFinger";
            this.picFinger.TabStop = false;
            // 
            // btnOpenCamera
            // 
            this.btnOpenCamera.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnOpenCamera.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnOpenCamera, "btnOpenCamera");
            this.btnOpenCamera.Name = "btnOpenCamera";
            this.btnOpenCamera.UseVisualStyleBackColor = false;
            this.btnOpenCamera.Click += new System.EventHandler(this.btnOpenCamera_Click);
            // 
            // btnFRotateLeft
            // 
            this.btnFRotateLeft.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnFRotateLeft.ForeColor = System.Drawing.SystemColors.Control;
            this.btnFRotateLeft.Image = global::DigitalMalkhana.WFA.Properties.Resources.refreshLeft;
            resources.ApplyResources(this.btnFRotateLeft, "btnFRotateLeft");
            this.btnFRotateLeft.Name = "btnFRotateLeft";
            this.btnFRotateLeft.UseVisualStyleBackColor = false;
            this.btnFRotateLeft.Click += new System.EventHandler(this.btnFRotateLeft_Click);
            // 
            // btnFRotateRight
            // 
            this.btnFRotateRight.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnFRotateRight.ForeColor = System.Drawing.SystemColors.Control;
            this.btnFRotateRight.Image = global::DigitalMalkhana.WFA.Properties.Resources.refresh;
            resources.ApplyResources(this.btnFRotateRight, "btnFRotateRight");
            this.btnFRotateRight.Name = "btnFRotateRight";
            this.btnFRotateRight.UseVisualStyleBackColor = false;
            this.btnFRotateRight.Click += new System.EventHandler(this.btnFRotateRight_Click);
            // 
            // btnFzoomout
            // 
            this.btnFzoomout.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnFzoomout.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnFzoomout, "btnFzoomout");
            this.btnFzoomout.Name = "btnFzoomout";
            this.btnFzoomout.UseVisualStyleBackColor = false;
            this.btnFzoomout.Click += new System.EventHandler(this.btnFzoomout_Click);
            // 
            // btnFzoomin
            // 
            this.btnFzoomin.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnFzoomin.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnFzoomin, "btnFzoomin");
            this.btnFzoomin.Name = "btnFzoomin";
            this.btnFzoomin.UseVisualStyleBackColor = false;
            this.btnFzoomin.Click += new System.EventHandler(this.btnFzoomin_Click);
            // 
            // btnPRotateLeft
            // 
            this.btnPRotateLeft.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnPRotateLeft.ForeColor = System.Drawing.SystemColors.Control;
            this.btnPRotateLeft.Image = global::DigitalMalkhana.WFA.Properties.Resources.refreshLeft;
            resources.ApplyResources(this.btnPRotateLeft, "btnPRotateLeft");
            this.btnPRotateLeft.Name = "btnPRotateLeft";
            this.btnPRotateLeft.UseVisualStyleBackColor = false;
            this.btnPRotateLeft.Click += new System.EventHandler(this.btnPRotateLeft_Click);
            // 
            // btnPRotateRight
            // 
            this.btnPRotateRight.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnPRotateRight.ForeColor = System.Drawing.SystemColors.Control;
            this.btnPRotateRight.Image = global::DigitalMalkhana.WFA.Properties.Resources.refresh;
            resources.ApplyResources(this.btnPRotateRight, "btnPRotateRight");
            this.btnPRotateRight.Name = "btnPRotateRight";
            this.btnPRotateRight.UseVisualStyleBackColor = false;
            this.btnPRotateRight.Click += new System.EventHandler(this.btnPRotateRight_Click);
            // 
            // btnPZoomOut
            // 
            this.btnPZoomOut.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnPZoomOut.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnPZoomOut, "btnPZoomOut");
            this.btnPZoomOut.Name = "btnPZoomOut";
            this.btnPZoomOut.UseVisualStyleBackColor = false;
            this.btnPZoomOut.Click += new System.EventHandler(this.btnPZoomOut_Click);
            // 
            // btnPZoomIn
            // 
            this.btnPZoomIn.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnPZoomIn.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnPZoomIn, "btnPZoomIn");
            this.btnPZoomIn.Name = "btnPZoomIn";
            this.btnPZoomIn.UseVisualStyleBackColor = false;
            this.btnPZoomIn.Click += new System.EventHandler(this.btnPZoomIn_Click);
            // 
            // btnTakeFinger
            // 
            this.btnTakeFinger.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnTakeFinger.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnTakeFinger, "btnTakeFinger");
            this.btnTakeFinger.Name = "btnTakeFinger";
            this.btnTakeFinger.UseVisualStyleBackColor = false;
            this.btnTakeFinger.Click += new System.EventHandler(this.btnTakeFinger_Click);
            // 
            // lblFinger
            // 
            resources.ApplyResources(this.lblFinger, "lblFinger");
            this.lblFinger.Name = "lblFinger";
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnBrowse.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblPhoto
            // 
            resources.ApplyResources(this.lblPhoto, "lblPhoto");
            this.lblPhoto.Name = "lblPhoto";
            // 
            // grpFilesDetails
            // 
            this.grpFilesDetails.Controls.Add(this.gvFileDetails);
            resources.ApplyResources(this.grpFilesDetails, "grpFilesDetails");
            this.grpFilesDetails.Name = "grpFilesDetails";
            this.grpFilesDetails.TabStop = false;
            // 
            // gvFileDetails
            // 
            this.gvFileDetails.AllowUserToAddRows = false;
            this.gvFileDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvFileDetails.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.gvFileDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.gvFileDetails, "gvFileDetails");
            this.gvFileDetails.Name = "gvFileDetails";
            this.gvFileDetails.ReadOnly = true;
            this.gvFileDetails.RowTemplate.Height = 100;
            this.gvFileDetails.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gvFileDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvFileDetails_CellContentClick);
            // 
            // lblEntryType
            // 
            resources.ApplyResources(this.lblEntryType, "lblEntryType");
            this.lblEntryType.ForeColor = System.Drawing.Color.Black;
            this.lblEntryType.Name = "lblEntryType";
            // 
            // cbEntryType
            // 
            this.cbEntryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbEntryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.cbEntryType, "cbEntryType");
            this.cbEntryType.FormattingEnabled = true;
            this.cbEntryType.Name = "cbEntryType";
            this.cbEntryType.SelectedIndexChanged += new System.EventHandler(this.cbEntryType_SelectedIndexChanged);
            this.cbEntryType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // chkIsReturn
            // 
            resources.ApplyResources(this.chkIsReturn, "chkIsReturn");
            this.chkIsReturn.Name = "chkIsReturn";
            this.chkIsReturn.UseVisualStyleBackColor = true;
            this.chkIsReturn.CheckedChanged += new System.EventHandler(this.chkIsReturn_CheckedChanged);
            // 
            // FrmMalkhanaMovement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIsReturn);
            this.Controls.Add(this.btnDocumentBrowse);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.lblEntryType);
            this.Controls.Add(this.cbEntryType);
            this.Controls.Add(this.grpFilesDetails);
            this.Controls.Add(this.grpUploadFiles);
            this.Controls.Add(this.grpMalkhanaMovement);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMalkhanaMovement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMalkhanaMovement_FormClosing);
            this.Load += new System.EventHandler(this.FrmMalkhanaMovement_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.grpMalkhanaMovement.ResumeLayout(false);
            this.grpMalkhanaMovement.PerformLayout();
            this.grpMudDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEnableMic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDisableMic)).EndInit();
            this.grpUploadFiles.ResumeLayout(false);
            this.grpUploadFiles.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFinger)).EndInit();
            this.grpFilesDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvFileDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.Label lblTrackingBy;
        private System.Windows.Forms.Label lblFIRNo;
        private System.Windows.Forms.TextBox txtFIRNo;
        private System.Windows.Forms.Label lblGivenBy;
        private System.Windows.Forms.TextBox txtGivenBy;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMalkhanaMovement;
        private System.Windows.Forms.Button btnMoveMud;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox grpUploadFiles;
        private System.Windows.Forms.Label lblPhoto;
        private System.Windows.Forms.Button btnTakeFinger;
        private System.Windows.Forms.Label lblFinger;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.GroupBox grpFilesDetails;
        private System.Windows.Forms.DataGridView gvMovementDetails;
        private System.Windows.Forms.RichTextBox rtbDescription;
        private System.Windows.Forms.TextBox txtReceivedBy;
        private System.Windows.Forms.Label lblReceivedBy;
        private System.Windows.Forms.Label lblEntryType;
        private System.Windows.Forms.ComboBox cbEntryType;
        private System.Windows.Forms.Button btnFRotateLeft;
        private System.Windows.Forms.Button btnFRotateRight;
        private System.Windows.Forms.Button btnFzoomout;
        private System.Windows.Forms.Button btnFzoomin;
        private System.Windows.Forms.Button btnPRotateLeft;
        private System.Windows.Forms.Button btnPRotateRight;
        private System.Windows.Forms.Button btnPZoomOut;
        private System.Windows.Forms.Button btnPZoomIn;
        private System.Windows.Forms.Button btnOpenCamera;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picFinger;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.Button btnCloseCamera;
        private System.Windows.Forms.DataGridView gvFileDetails;
        private System.Windows.Forms.Label lblCurrentTime;
        private System.Windows.Forms.PictureBox picDisableMic;
        private System.Windows.Forms.PictureBox picEnableMic;
        private System.Windows.Forms.Label lblAMPM;
        private System.Windows.Forms.ComboBox cbTrackingBy;
        private System.Windows.Forms.DateTimePicker dtMoveDate;
        private System.Windows.Forms.Label lblMoveDate;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.DateTimePicker dtpReturnTime;
        private System.Windows.Forms.DateTimePicker dtReturnDate;
        private System.Windows.Forms.Label lblReturnBack;
        private System.Windows.Forms.GroupBox grpMudDetails;
        private System.Windows.Forms.Label lblMudNo;
        private System.Windows.Forms.TextBox txtMudNo;
        private System.Windows.Forms.Panel panelMudDetails;
        private System.Windows.Forms.Button btnDocumentBrowse;
        private System.Windows.Forms.CheckBox chkIsReturn;
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
        private System.Windows.Forms.ComboBox cbReturnTracking;
        private System.Windows.Forms.Label lblreturntracking;
        private System.Windows.Forms.TextBox txtCaseProperty;
        private System.Windows.Forms.Label lblCaseProperty;
    }
}
