namespace DigitalMalkhana.WFA
{
    partial class FrmMalkhanaEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMalkhanaEntry));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gunaBtnMalkhanaEntry = new Guna.UI2.WinForms.Guna2Button();
            this.gunaBtnFSLEntry = new Guna.UI2.WinForms.Guna2Button();
            this.gunaBtnKurkiEntry = new Guna.UI2.WinForms.Guna2Button();
            this.gunaBtnOthersEntry = new Guna.UI2.WinForms.Guna2Button();
            this.gunaBtnUnclaimedEntry = new Guna.UI2.WinForms.Guna2Button();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.grpMalkhanaEntry = new System.Windows.Forms.GroupBox();
            this.lblFIRNo = new System.Windows.Forms.Label();
            this.txtFIRNo = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.lblMudNo = new System.Windows.Forms.Label();
            this.txtMudNo = new System.Windows.Forms.TextBox();
            this.lblSeizedDate = new System.Windows.Forms.Label();
            this.dtSeizedDate = new System.Windows.Forms.DateTimePicker();
            this.lblGDNo = new System.Windows.Forms.Label();
            this.txtGDNo = new System.Windows.Forms.TextBox();
            this.lblPoliceStation = new System.Windows.Forms.Label();
            this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
            this.lblIOName = new System.Windows.Forms.Label();
            this.txtIOName = new System.Windows.Forms.TextBox();
            this.lblEntryPerson = new System.Windows.Forms.Label();
            this.txtEntryPerson = new System.Windows.Forms.TextBox();
            this.lblCaseProperty = new System.Windows.Forms.Label();
            this.cbCaseProperty = new System.Windows.Forms.ComboBox();
            this.lblUnderSectionOne = new System.Windows.Forms.Label();
            this.txtUnderSectionOne = new System.Windows.Forms.TextBox();
            this.lblCaseTypeOne = new System.Windows.Forms.Label();
            this.txtCaseTypeOne = new System.Windows.Forms.TextBox();
            this.lblBanam = new System.Windows.Forms.Label();
            this.txtBanam = new System.Windows.Forms.TextBox();
            this.lblUnderSectionTwo = new System.Windows.Forms.Label();
            this.txtUnderSectionTwo = new System.Windows.Forms.TextBox();
            this.lblCaseTypeTwo = new System.Windows.Forms.Label();
            this.txtCaseTypeTwo = new System.Windows.Forms.TextBox();
            this.lblHead = new System.Windows.Forms.Label();
            this.txtHead = new System.Windows.Forms.TextBox();
            this.lblUnderSectionThree = new System.Windows.Forms.Label();
            this.txtUnderSectionThree = new System.Windows.Forms.TextBox();
            this.lblCaseTypeThree = new System.Windows.Forms.Label();
            this.txtCaseTypeThree = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblDestOrderDate = new System.Windows.Forms.Label();
            this.dtDestOrderDate = new System.Windows.Forms.DateTimePicker();
            this.lblDestDate = new System.Windows.Forms.Label();
            this.dtDestDate = new System.Windows.Forms.DateTimePicker();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lblCourt = new System.Windows.Forms.Label();
            this.txtCourt = new System.Windows.Forms.TextBox();
            this.chkIsCaseDecided = new System.Windows.Forms.CheckBox();
            this.lblCaseDecidedDate = new System.Windows.Forms.Label();
            this.dtCaseDecidedDate = new System.Windows.Forms.DateTimePicker();
            this.lblOwner = new System.Windows.Forms.Label();
            this.txtOwner = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.grpMalkhanaEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gunaBtnMalkhanaEntry);
            this.panel1.Controls.Add(this.gunaBtnFSLEntry);
            this.panel1.Controls.Add(this.gunaBtnKurkiEntry);
            this.panel1.Controls.Add(this.gunaBtnOthersEntry);
            this.panel1.Controls.Add(this.gunaBtnUnclaimedEntry);
            this.panel1.Controls.Add(this.btnClose);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // gunaBtnMalkhanaEntry
            // 
            this.gunaBtnMalkhanaEntry.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnMalkhanaEntry.Checked = true;
            this.gunaBtnMalkhanaEntry.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnMalkhanaEntry.CheckedState.FillColor = System.Drawing.Color.Transparent;
            this.gunaBtnMalkhanaEntry.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnMalkhanaEntry.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnMalkhanaEntry.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnMalkhanaEntry.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnMalkhanaEntry.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnMalkhanaEntry.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnMalkhanaEntry, "gunaBtnMalkhanaEntry");
            this.gunaBtnMalkhanaEntry.FillColor = System.Drawing.Color.White;
            this.gunaBtnMalkhanaEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnMalkhanaEntry.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnMalkhanaEntry.Name = "gunaBtnMalkhanaEntry";
            this.gunaBtnMalkhanaEntry.Click += new System.EventHandler(this.gunaBtnMalkhanaEntry_Click);
            // 
            // gunaBtnFSLEntry
            // 
            this.gunaBtnFSLEntry.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnFSLEntry.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnFSLEntry.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnFSLEntry.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnFSLEntry.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnFSLEntry.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnFSLEntry.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnFSLEntry.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnFSLEntry, "gunaBtnFSLEntry");
            this.gunaBtnFSLEntry.FillColor = System.Drawing.Color.White;
            this.gunaBtnFSLEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnFSLEntry.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnFSLEntry.Name = "gunaBtnFSLEntry";
            this.gunaBtnFSLEntry.Click += new System.EventHandler(this.gunaBtnFSLEntry_Click);
            // 
            // gunaBtnKurkiEntry
            // 
            this.gunaBtnKurkiEntry.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnKurkiEntry.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnKurkiEntry.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnKurkiEntry.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnKurkiEntry.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnKurkiEntry.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnKurkiEntry.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnKurkiEntry.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnKurkiEntry, "gunaBtnKurkiEntry");
            this.gunaBtnKurkiEntry.FillColor = System.Drawing.Color.White;
            this.gunaBtnKurkiEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnKurkiEntry.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnKurkiEntry.Name = "gunaBtnKurkiEntry";
            this.gunaBtnKurkiEntry.Click += new System.EventHandler(this.gunaBtnKurkiEntry_Click);
            // 
            // gunaBtnOthersEntry
            // 
            this.gunaBtnOthersEntry.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnOthersEntry.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnOthersEntry.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnOthersEntry.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnOthersEntry.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnOthersEntry.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnOthersEntry.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnOthersEntry.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnOthersEntry, "gunaBtnOthersEntry");
            this.gunaBtnOthersEntry.FillColor = System.Drawing.Color.White;
            this.gunaBtnOthersEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnOthersEntry.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnOthersEntry.Name = "gunaBtnOthersEntry";
            this.gunaBtnOthersEntry.Click += new System.EventHandler(this.gunaBtnOthersEntry_Click);
            // 
            // gunaBtnUnclaimedEntry
            // 
            this.gunaBtnUnclaimedEntry.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            this.gunaBtnUnclaimedEntry.CheckedState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnUnclaimedEntry.CustomBorderColor = System.Drawing.Color.White;
            this.gunaBtnUnclaimedEntry.CustomBorderThickness = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gunaBtnUnclaimedEntry.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnUnclaimedEntry.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.gunaBtnUnclaimedEntry.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gunaBtnUnclaimedEntry.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            resources.ApplyResources(this.gunaBtnUnclaimedEntry, "gunaBtnUnclaimedEntry");
            this.gunaBtnUnclaimedEntry.FillColor = System.Drawing.Color.White;
            this.gunaBtnUnclaimedEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gunaBtnUnclaimedEntry.HoverState.CustomBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gunaBtnUnclaimedEntry.Name = "gunaBtnUnclaimedEntry";
            this.gunaBtnUnclaimedEntry.Click += new System.EventHandler(this.gunaBtnUnclaimedEntry_Click);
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
            // grpMalkhanaEntry
            // 
            this.grpMalkhanaEntry.Controls.Add(this.lblFIRNo);
            this.grpMalkhanaEntry.Controls.Add(this.txtFIRNo);
            this.grpMalkhanaEntry.Controls.Add(this.lblYear);
            this.grpMalkhanaEntry.Controls.Add(this.txtYear);
            this.grpMalkhanaEntry.Controls.Add(this.lblMudNo);
            this.grpMalkhanaEntry.Controls.Add(this.txtMudNo);
            this.grpMalkhanaEntry.Controls.Add(this.lblSeizedDate);
            this.grpMalkhanaEntry.Controls.Add(this.dtSeizedDate);
            this.grpMalkhanaEntry.Controls.Add(this.lblGDNo);
            this.grpMalkhanaEntry.Controls.Add(this.txtGDNo);
            this.grpMalkhanaEntry.Controls.Add(this.lblPoliceStation);
            this.grpMalkhanaEntry.Controls.Add(this.cmbPoliceStation);
            this.grpMalkhanaEntry.Controls.Add(this.lblIOName);
            this.grpMalkhanaEntry.Controls.Add(this.txtIOName);
            this.grpMalkhanaEntry.Controls.Add(this.lblEntryPerson);
            this.grpMalkhanaEntry.Controls.Add(this.txtEntryPerson);
            this.grpMalkhanaEntry.Controls.Add(this.lblCaseProperty);
            this.grpMalkhanaEntry.Controls.Add(this.cbCaseProperty);
            this.grpMalkhanaEntry.Controls.Add(this.lblUnderSectionOne);
            this.grpMalkhanaEntry.Controls.Add(this.txtUnderSectionOne);
            this.grpMalkhanaEntry.Controls.Add(this.lblCaseTypeOne);
            this.grpMalkhanaEntry.Controls.Add(this.txtCaseTypeOne);
            this.grpMalkhanaEntry.Controls.Add(this.lblBanam);
            this.grpMalkhanaEntry.Controls.Add(this.txtBanam);
            this.grpMalkhanaEntry.Controls.Add(this.lblUnderSectionTwo);
            this.grpMalkhanaEntry.Controls.Add(this.txtUnderSectionTwo);
            this.grpMalkhanaEntry.Controls.Add(this.lblCaseTypeTwo);
            this.grpMalkhanaEntry.Controls.Add(this.txtCaseTypeTwo);
            this.grpMalkhanaEntry.Controls.Add(this.lblHead);
            this.grpMalkhanaEntry.Controls.Add(this.txtHead);
            this.grpMalkhanaEntry.Controls.Add(this.lblUnderSectionThree);
            this.grpMalkhanaEntry.Controls.Add(this.txtUnderSectionThree);
            this.grpMalkhanaEntry.Controls.Add(this.lblCaseTypeThree);
            this.grpMalkhanaEntry.Controls.Add(this.txtCaseTypeThree);
            this.grpMalkhanaEntry.Controls.Add(this.lblLocation);
            this.grpMalkhanaEntry.Controls.Add(this.txtLocation);
            this.grpMalkhanaEntry.Controls.Add(this.lblDestOrderDate);
            this.grpMalkhanaEntry.Controls.Add(this.dtDestOrderDate);
            this.grpMalkhanaEntry.Controls.Add(this.lblDestDate);
            this.grpMalkhanaEntry.Controls.Add(this.dtDestDate);
            this.grpMalkhanaEntry.Controls.Add(this.lblStatus);
            this.grpMalkhanaEntry.Controls.Add(this.cbStatus);
            this.grpMalkhanaEntry.Controls.Add(this.lblCourt);
            this.grpMalkhanaEntry.Controls.Add(this.txtCourt);
            this.grpMalkhanaEntry.Controls.Add(this.chkIsCaseDecided);
            this.grpMalkhanaEntry.Controls.Add(this.lblCaseDecidedDate);
            this.grpMalkhanaEntry.Controls.Add(this.dtCaseDecidedDate);
            this.grpMalkhanaEntry.Controls.Add(this.lblOwner);
            this.grpMalkhanaEntry.Controls.Add(this.txtOwner);
            this.grpMalkhanaEntry.Controls.Add(this.lblDescription);
            this.grpMalkhanaEntry.Controls.Add(this.txtDescription);
            this.grpMalkhanaEntry.Controls.Add(this.btnSave);
            this.grpMalkhanaEntry.Controls.Add(this.btnModify);
            this.grpMalkhanaEntry.Controls.Add(this.btnDelete);
            this.grpMalkhanaEntry.Controls.Add(this.btnClear);
            this.grpMalkhanaEntry.Controls.Add(this.btnPrint);
            resources.ApplyResources(this.grpMalkhanaEntry, "grpMalkhanaEntry");
            this.grpMalkhanaEntry.Name = "grpMalkhanaEntry";
            this.grpMalkhanaEntry.TabStop = false;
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
            this.txtFIRNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblYear
            // 
            resources.ApplyResources(this.lblYear, "lblYear");
            this.lblYear.Name = "lblYear";
            // 
            // txtYear
            // 
            resources.ApplyResources(this.txtYear, "txtYear");
            this.txtYear.Name = "txtYear";
            this.txtYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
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
            // lblSeizedDate
            // 
            resources.ApplyResources(this.lblSeizedDate, "lblSeizedDate");
            this.lblSeizedDate.Name = "lblSeizedDate";
            // 
            // dtSeizedDate
            // 
            resources.ApplyResources(this.dtSeizedDate, "dtSeizedDate");
            this.dtSeizedDate.CustomFormat = "dd/MM/yyyy";
            this.dtSeizedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtSeizedDate.Name = "dtSeizedDate";
            this.dtSeizedDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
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
            this.cmbPoliceStation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblIOName
            // 
            resources.ApplyResources(this.lblIOName, "lblIOName");
            this.lblIOName.Name = "lblIOName";
            // 
            // txtIOName
            // 
            resources.ApplyResources(this.txtIOName, "txtIOName");
            this.txtIOName.Name = "txtIOName";
            this.txtIOName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblEntryPerson
            // 
            resources.ApplyResources(this.lblEntryPerson, "lblEntryPerson");
            this.lblEntryPerson.Name = "lblEntryPerson";
            // 
            // txtEntryPerson
            // 
            resources.ApplyResources(this.txtEntryPerson, "txtEntryPerson");
            this.txtEntryPerson.Name = "txtEntryPerson";
            this.txtEntryPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblCaseProperty
            // 
            resources.ApplyResources(this.lblCaseProperty, "lblCaseProperty");
            this.lblCaseProperty.Name = "lblCaseProperty";
            // 
            // cbCaseProperty
            // 
            this.cbCaseProperty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCaseProperty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.cbCaseProperty, "cbCaseProperty");
            this.cbCaseProperty.FormattingEnabled = true;
            this.cbCaseProperty.Items.AddRange(new object[] {
            resources.GetString("cbCaseProperty.Items"),
            resources.GetString("cbCaseProperty.Items1"),
            resources.GetString("cbCaseProperty.Items2")});
            this.cbCaseProperty.Name = "cbCaseProperty";
            this.cbCaseProperty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblUnderSectionOne
            // 
            resources.ApplyResources(this.lblUnderSectionOne, "lblUnderSectionOne");
            this.lblUnderSectionOne.Name = "lblUnderSectionOne";
            // 
            // txtUnderSectionOne
            // 
            resources.ApplyResources(this.txtUnderSectionOne, "txtUnderSectionOne");
            this.txtUnderSectionOne.Name = "txtUnderSectionOne";
            this.txtUnderSectionOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblCaseTypeOne
            // 
            resources.ApplyResources(this.lblCaseTypeOne, "lblCaseTypeOne");
            this.lblCaseTypeOne.Name = "lblCaseTypeOne";
            // 
            // txtCaseTypeOne
            // 
            resources.ApplyResources(this.txtCaseTypeOne, "txtCaseTypeOne");
            this.txtCaseTypeOne.Name = "txtCaseTypeOne";
            this.txtCaseTypeOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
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
            this.txtBanam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblUnderSectionTwo
            // 
            resources.ApplyResources(this.lblUnderSectionTwo, "lblUnderSectionTwo");
            this.lblUnderSectionTwo.Name = "lblUnderSectionTwo";
            // 
            // txtUnderSectionTwo
            // 
            resources.ApplyResources(this.txtUnderSectionTwo, "txtUnderSectionTwo");
            this.txtUnderSectionTwo.Name = "txtUnderSectionTwo";
            this.txtUnderSectionTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblCaseTypeTwo
            // 
            resources.ApplyResources(this.lblCaseTypeTwo, "lblCaseTypeTwo");
            this.lblCaseTypeTwo.Name = "lblCaseTypeTwo";
            // 
            // txtCaseTypeTwo
            // 
            resources.ApplyResources(this.txtCaseTypeTwo, "txtCaseTypeTwo");
            this.txtCaseTypeTwo.Name = "txtCaseTypeTwo";
            this.txtCaseTypeTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblHead
            // 
            resources.ApplyResources(this.lblHead, "lblHead");
            this.lblHead.Name = "lblHead";
            // 
            // txtHead
            // 
            resources.ApplyResources(this.txtHead, "txtHead");
            this.txtHead.Name = "txtHead";
            this.txtHead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblUnderSectionThree
            // 
            resources.ApplyResources(this.lblUnderSectionThree, "lblUnderSectionThree");
            this.lblUnderSectionThree.Name = "lblUnderSectionThree";
            // 
            // txtUnderSectionThree
            // 
            resources.ApplyResources(this.txtUnderSectionThree, "txtUnderSectionThree");
            this.txtUnderSectionThree.Name = "txtUnderSectionThree";
            this.txtUnderSectionThree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblCaseTypeThree
            // 
            resources.ApplyResources(this.lblCaseTypeThree, "lblCaseTypeThree");
            this.lblCaseTypeThree.Name = "lblCaseTypeThree";
            // 
            // txtCaseTypeThree
            // 
            resources.ApplyResources(this.txtCaseTypeThree, "txtCaseTypeThree");
            this.txtCaseTypeThree.Name = "txtCaseTypeThree";
            this.txtCaseTypeThree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblLocation
            // 
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // txtLocation
            // 
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblDestOrderDate
            // 
            resources.ApplyResources(this.lblDestOrderDate, "lblDestOrderDate");
            this.lblDestOrderDate.Name = "lblDestOrderDate";
            // 
            // dtDestOrderDate
            // 
            resources.ApplyResources(this.dtDestOrderDate, "dtDestOrderDate");
            this.dtDestOrderDate.CustomFormat = "dd/MM/yyyy";
            this.dtDestOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDestOrderDate.ShowCheckBox = true;
            this.dtDestOrderDate.Name = "dtDestOrderDate";
            this.dtDestOrderDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblDestDate
            // 
            resources.ApplyResources(this.lblDestDate, "lblDestDate");
            this.lblDestDate.Name = "lblDestDate";
            // 
            // dtDestDate
            // 
            resources.ApplyResources(this.dtDestDate, "dtDestDate");
            this.dtDestDate.CustomFormat = "dd/MM/yyyy";
            this.dtDestDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDestDate.ShowCheckBox = true;
            this.dtDestDate.Name = "dtDestDate";
            this.dtDestDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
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
            resources.GetString("cbStatus.Items2")});
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblCourt
            // 
            resources.ApplyResources(this.lblCourt, "lblCourt");
            this.lblCourt.Name = "lblCourt";
            // 
            // txtCourt
            // 
            resources.ApplyResources(this.txtCourt, "txtCourt");
            this.txtCourt.Name = "txtCourt";
            this.txtCourt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // chkIsCaseDecided
            // 
            resources.ApplyResources(this.chkIsCaseDecided, "chkIsCaseDecided");
            this.chkIsCaseDecided.Name = "chkIsCaseDecided";
            this.chkIsCaseDecided.UseVisualStyleBackColor = true;
            this.chkIsCaseDecided.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblCaseDecidedDate
            // 
            resources.ApplyResources(this.lblCaseDecidedDate, "lblCaseDecidedDate");
            this.lblCaseDecidedDate.Name = "lblCaseDecidedDate";
            // 
            // dtCaseDecidedDate
            // 
            resources.ApplyResources(this.dtCaseDecidedDate, "dtCaseDecidedDate");
            this.dtCaseDecidedDate.CustomFormat = "dd/MM/yyyy";
            this.dtCaseDecidedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCaseDecidedDate.ShowCheckBox = true;
            this.dtCaseDecidedDate.Name = "dtCaseDecidedDate";
            this.dtCaseDecidedDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblOwner
            // 
            resources.ApplyResources(this.lblOwner, "lblOwner");
            this.lblOwner.Name = "lblOwner";
            // 
            // txtOwner
            // 
            resources.ApplyResources(this.txtOwner, "txtOwner");
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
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
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnClear.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            // FrmMalkhanaEntry
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMalkhanaEntry);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMalkhanaEntry";
            this.Load += new System.EventHandler(this.FrmMalkhanaEntry_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.grpMalkhanaEntry.ResumeLayout(false);
            this.grpMalkhanaEntry.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private Guna.UI2.WinForms.Guna2Button gunaBtnMalkhanaEntry;
        private Guna.UI2.WinForms.Guna2Button gunaBtnFSLEntry;
        private Guna.UI2.WinForms.Guna2Button gunaBtnKurkiEntry;
        private Guna.UI2.WinForms.Guna2Button gunaBtnOthersEntry;
        private Guna.UI2.WinForms.Guna2Button gunaBtnUnclaimedEntry;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.GroupBox grpMalkhanaEntry;
        private System.Windows.Forms.Label lblFIRNo;
        private System.Windows.Forms.TextBox txtFIRNo;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Label lblMudNo;
        private System.Windows.Forms.TextBox txtMudNo;
        private System.Windows.Forms.Label lblSeizedDate;
        private System.Windows.Forms.DateTimePicker dtSeizedDate;
        private System.Windows.Forms.Label lblGDNo;
        private System.Windows.Forms.TextBox txtGDNo;
        private System.Windows.Forms.Label lblPoliceStation;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
        private System.Windows.Forms.Label lblIOName;
        private System.Windows.Forms.TextBox txtIOName;
        private System.Windows.Forms.Label lblEntryPerson;
        private System.Windows.Forms.TextBox txtEntryPerson;
        private System.Windows.Forms.Label lblCaseProperty;
        private System.Windows.Forms.ComboBox cbCaseProperty;
        private System.Windows.Forms.Label lblUnderSectionOne;
        private System.Windows.Forms.TextBox txtUnderSectionOne;
        private System.Windows.Forms.Label lblCaseTypeOne;
        private System.Windows.Forms.TextBox txtCaseTypeOne;
        private System.Windows.Forms.Label lblBanam;
        private System.Windows.Forms.TextBox txtBanam;
        private System.Windows.Forms.Label lblUnderSectionTwo;
        private System.Windows.Forms.TextBox txtUnderSectionTwo;
        private System.Windows.Forms.Label lblCaseTypeTwo;
        private System.Windows.Forms.TextBox txtCaseTypeTwo;
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.TextBox txtHead;
        private System.Windows.Forms.Label lblUnderSectionThree;
        private System.Windows.Forms.TextBox txtUnderSectionThree;
        private System.Windows.Forms.Label lblCaseTypeThree;
        private System.Windows.Forms.TextBox txtCaseTypeThree;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label lblDestOrderDate;
        private System.Windows.Forms.DateTimePicker dtDestOrderDate;
        private System.Windows.Forms.Label lblDestDate;
        private System.Windows.Forms.DateTimePicker dtDestDate;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Label lblCourt;
        private System.Windows.Forms.TextBox txtCourt;
        private System.Windows.Forms.CheckBox chkIsCaseDecided;
        private System.Windows.Forms.Label lblCaseDecidedDate;
        private System.Windows.Forms.DateTimePicker dtCaseDecidedDate;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.TextBox txtOwner;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnPrint;
    }
}
