namespace DigitalMalkhana.WFA
{
    partial class FrmMalkhanaRelease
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMalkhanaRelease));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpMalkhanaRelease = new System.Windows.Forms.GroupBox();
            this.lblEntryType = new System.Windows.Forms.Label();
            this.cbEntryType = new System.Windows.Forms.ComboBox();
            this.lblFIRNo = new System.Windows.Forms.Label();
            this.txtFIRNo = new System.Windows.Forms.TextBox();
            this.lblMudNo = new System.Windows.Forms.Label();
            this.txtMudNo = new System.Windows.Forms.TextBox();
            this.lblReleaseDate = new System.Windows.Forms.Label();
            this.dtReleaseDate = new System.Windows.Forms.DateTimePicker();
            this.lblReleaseTime = new System.Windows.Forms.Label();
            this.dtpReleaseTime = new System.Windows.Forms.DateTimePicker();
            this.lblReceiverName = new System.Windows.Forms.Label();
            this.txtReceiverName = new System.Windows.Forms.TextBox();
            this.lblReceiverFatherName = new System.Windows.Forms.Label();
            this.txtReceiverFatherName = new System.Windows.Forms.TextBox();
            this.lblReceiverAddress = new System.Windows.Forms.Label();
            this.txtReceiverAddress = new System.Windows.Forms.TextBox();
            this.lblReceiverMobile = new System.Windows.Forms.Label();
            this.txtReceiverMobile = new System.Windows.Forms.TextBox();
            this.lblReleaseItems = new System.Windows.Forms.Label();
            this.rtbReleaseItems = new System.Windows.Forms.RichTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.grpMalkhanaRelease.SuspendLayout();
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
            // grpMalkhanaRelease
            // 
            this.grpMalkhanaRelease.Controls.Add(this.lblEntryType);
            this.grpMalkhanaRelease.Controls.Add(this.cbEntryType);
            this.grpMalkhanaRelease.Controls.Add(this.lblFIRNo);
            this.grpMalkhanaRelease.Controls.Add(this.txtFIRNo);
            this.grpMalkhanaRelease.Controls.Add(this.lblMudNo);
            this.grpMalkhanaRelease.Controls.Add(this.txtMudNo);
            this.grpMalkhanaRelease.Controls.Add(this.lblReleaseDate);
            this.grpMalkhanaRelease.Controls.Add(this.dtReleaseDate);
            this.grpMalkhanaRelease.Controls.Add(this.lblReleaseTime);
            this.grpMalkhanaRelease.Controls.Add(this.dtpReleaseTime);
            this.grpMalkhanaRelease.Controls.Add(this.lblReceiverName);
            this.grpMalkhanaRelease.Controls.Add(this.txtReceiverName);
            this.grpMalkhanaRelease.Controls.Add(this.lblReceiverFatherName);
            this.grpMalkhanaRelease.Controls.Add(this.txtReceiverFatherName);
            this.grpMalkhanaRelease.Controls.Add(this.lblReceiverAddress);
            this.grpMalkhanaRelease.Controls.Add(this.txtReceiverAddress);
            this.grpMalkhanaRelease.Controls.Add(this.lblReceiverMobile);
            this.grpMalkhanaRelease.Controls.Add(this.txtReceiverMobile);
            this.grpMalkhanaRelease.Controls.Add(this.lblReleaseItems);
            this.grpMalkhanaRelease.Controls.Add(this.rtbReleaseItems);
            this.grpMalkhanaRelease.Controls.Add(this.btnSave);
            this.grpMalkhanaRelease.Controls.Add(this.btnPrint);
            this.grpMalkhanaRelease.Controls.Add(this.btnClear);
            this.grpMalkhanaRelease.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.grpMalkhanaRelease, "grpMalkhanaRelease");
            this.grpMalkhanaRelease.Name = "grpMalkhanaRelease";
            this.grpMalkhanaRelease.TabStop = false;
            // 
            // lblEntryType
            // 
            resources.ApplyResources(this.lblEntryType, "lblEntryType");
            this.lblEntryType.Name = "lblEntryType";
            // 
            // cbEntryType
            // 
            this.cbEntryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbEntryType, "cbEntryType");
            this.cbEntryType.FormattingEnabled = true;
            this.cbEntryType.Name = "cbEntryType";
            this.cbEntryType.SelectedIndexChanged += new System.EventHandler(this.cbEntryType_SelectedIndexChanged);
            this.cbEntryType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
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
            // lblReleaseDate
            // 
            resources.ApplyResources(this.lblReleaseDate, "lblReleaseDate");
            this.lblReleaseDate.Name = "lblReleaseDate";
            // 
            // dtReleaseDate
            // 
            resources.ApplyResources(this.dtReleaseDate, "dtReleaseDate");
            this.dtReleaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtReleaseDate.Name = "dtReleaseDate";
            // 
            // lblReleaseTime
            // 
            resources.ApplyResources(this.lblReleaseTime, "lblReleaseTime");
            this.lblReleaseTime.Name = "lblReleaseTime";
            // 
            // dtpReleaseTime
            // 
            resources.ApplyResources(this.dtpReleaseTime, "dtpReleaseTime");
            this.dtpReleaseTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpReleaseTime.Name = "dtpReleaseTime";
            this.dtpReleaseTime.ShowUpDown = true;
            // 
            // lblReceiverName
            // 
            resources.ApplyResources(this.lblReceiverName, "lblReceiverName");
            this.lblReceiverName.Name = "lblReceiverName";
            // 
            // txtReceiverName
            // 
            resources.ApplyResources(this.txtReceiverName, "txtReceiverName");
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblReceiverFatherName
            // 
            resources.ApplyResources(this.lblReceiverFatherName, "lblReceiverFatherName");
            this.lblReceiverFatherName.Name = "lblReceiverFatherName";
            // 
            // txtReceiverFatherName
            // 
            resources.ApplyResources(this.txtReceiverFatherName, "txtReceiverFatherName");
            this.txtReceiverFatherName.Name = "txtReceiverFatherName";
            this.txtReceiverFatherName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblReceiverAddress
            // 
            resources.ApplyResources(this.lblReceiverAddress, "lblReceiverAddress");
            this.lblReceiverAddress.Name = "lblReceiverAddress";
            // 
            // txtReceiverAddress
            // 
            resources.ApplyResources(this.txtReceiverAddress, "txtReceiverAddress");
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblReceiverMobile
            // 
            resources.ApplyResources(this.lblReceiverMobile, "lblReceiverMobile");
            this.lblReceiverMobile.Name = "lblReceiverMobile";
            // 
            // txtReceiverMobile
            // 
            resources.ApplyResources(this.txtReceiverMobile, "txtReceiverMobile");
            this.txtReceiverMobile.Name = "txtReceiverMobile";
            this.txtReceiverMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.controlEnterTask_KeyDown);
            // 
            // lblReleaseItems
            // 
            resources.ApplyResources(this.lblReleaseItems, "lblReleaseItems");
            this.lblReleaseItems.Name = "lblReleaseItems";
            // 
            // rtbReleaseItems
            // 
            resources.ApplyResources(this.rtbReleaseItems, "rtbReleaseItems");
            this.rtbReleaseItems.Name = "rtbReleaseItems";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnSave.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnClear.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnCancel.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMalkhanaRelease
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpMalkhanaRelease);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMalkhanaRelease";
            this.Load += new System.EventHandler(this.FrmMalkhanaRelease_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.grpMalkhanaRelease.ResumeLayout(false);
            this.grpMalkhanaRelease.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpMalkhanaRelease;
        private System.Windows.Forms.Label lblEntryType;
        private System.Windows.Forms.ComboBox cbEntryType;
        private System.Windows.Forms.Label lblFIRNo;
        private System.Windows.Forms.TextBox txtFIRNo;
        private System.Windows.Forms.Label lblMudNo;
        private System.Windows.Forms.TextBox txtMudNo;
        private System.Windows.Forms.Label lblReleaseDate;
        private System.Windows.Forms.DateTimePicker dtReleaseDate;
        private System.Windows.Forms.Label lblReleaseTime;
        private System.Windows.Forms.DateTimePicker dtpReleaseTime;
        private System.Windows.Forms.Label lblReceiverName;
        private System.Windows.Forms.TextBox txtReceiverName;
        private System.Windows.Forms.Label lblReceiverFatherName;
        private System.Windows.Forms.TextBox txtReceiverFatherName;
        private System.Windows.Forms.Label lblReceiverAddress;
        private System.Windows.Forms.TextBox txtReceiverAddress;
        private System.Windows.Forms.Label lblReceiverMobile;
        private System.Windows.Forms.TextBox txtReceiverMobile;
        private System.Windows.Forms.Label lblReleaseItems;
        private System.Windows.Forms.RichTextBox rtbReleaseItems;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
    }
}
