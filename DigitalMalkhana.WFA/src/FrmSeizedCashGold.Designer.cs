namespace DigitalMalkhana.WFA
{
    partial class FrmSeizedCashGold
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeizedCashGold));
            this.grpGoodsRecord = new System.Windows.Forms.GroupBox();
            this.lblEntryType = new System.Windows.Forms.Label();
            this.cbEntryType = new System.Windows.Forms.ComboBox();
            this.lblFIRNo = new System.Windows.Forms.Label();
            this.txtFIRNo = new System.Windows.Forms.TextBox();
            this.lblMudNo = new System.Windows.Forms.Label();
            this.txtMudNo = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpCash = new System.Windows.Forms.GroupBox();
            this.lblDenomination = new System.Windows.Forms.Label();
            this.lblNoOfNotes = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.lblTotalOf = new System.Windows.Forms.Label();
            this.lblCash_2000 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_2000 = new System.Windows.Forms.TextBox();
            this.cmbType2000 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_2000 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_2000 = new System.Windows.Forms.TextBox();
            this.lblCash_500 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_500 = new System.Windows.Forms.TextBox();
            this.cmbType500 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_500 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_500 = new System.Windows.Forms.TextBox();
            this.lblCash_200 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_200 = new System.Windows.Forms.TextBox();
            this.cmbType200 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_200 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_200 = new System.Windows.Forms.TextBox();
            this.lblCash_100 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_100 = new System.Windows.Forms.TextBox();
            this.cmbType100 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_100 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_100 = new System.Windows.Forms.TextBox();
            this.lblCash_50 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_50 = new System.Windows.Forms.TextBox();
            this.cmbType50 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_50 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_50 = new System.Windows.Forms.TextBox();
            this.lblCash_20 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_20 = new System.Windows.Forms.TextBox();
            this.cmbType20 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_20 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_20 = new System.Windows.Forms.TextBox();
            this.lblCash_10 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_10 = new System.Windows.Forms.TextBox();
            this.cmbType10 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_10 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_10 = new System.Windows.Forms.TextBox();
            this.lblCash_5 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_5 = new System.Windows.Forms.TextBox();
            this.cmbType5 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_5 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_5 = new System.Windows.Forms.TextBox();
            this.lblCash_2 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_2 = new System.Windows.Forms.TextBox();
            this.cmbType2 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_2 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_2 = new System.Windows.Forms.TextBox();
            this.lblCash_1 = new System.Windows.Forms.Label();
            this.txtNoOfNotes_1 = new System.Windows.Forms.TextBox();
            this.cmbType1 = new System.Windows.Forms.ComboBox();
            this.txtSerialNo_1 = new System.Windows.Forms.TextBox();
            this.txtTotalOf_1 = new System.Windows.Forms.TextBox();
            this.lblTotalNotes = new System.Windows.Forms.Label();
            this.txtTotalNotes = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.btnSaveCash = new System.Windows.Forms.Button();
            this.btnModifyCash = new System.Windows.Forms.Button();
            this.btnPrintCash = new System.Windows.Forms.Button();
            this.grpGold = new System.Windows.Forms.GroupBox();
            this.lblPurity = new System.Windows.Forms.Label();
            this.lblInGrams = new System.Windows.Forms.Label();
            this.lblExpectedAmount = new System.Windows.Forms.Label();
            this.lblGoldType = new System.Windows.Forms.Label();
            this.lblGoldRemarksHeader = new System.Windows.Forms.Label();
            this.lblGold_24k = new System.Windows.Forms.Label();
            this.txtIngm_24k = new System.Windows.Forms.TextBox();
            this.txtExpectedAmount_24k = new System.Windows.Forms.TextBox();
            this.txtType_24 = new System.Windows.Forms.TextBox();
            this.txtRemarks_24k = new System.Windows.Forms.TextBox();
            this.lblGold_22k = new System.Windows.Forms.Label();
            this.txtIngm_22k = new System.Windows.Forms.TextBox();
            this.txtExpectedAmount_22k = new System.Windows.Forms.TextBox();
            this.txtType_22 = new System.Windows.Forms.TextBox();
            this.txtRemarks_22k = new System.Windows.Forms.TextBox();
            this.lblGold_18k = new System.Windows.Forms.Label();
            this.txtIngm_18k = new System.Windows.Forms.TextBox();
            this.txtExpectedAmount_18k = new System.Windows.Forms.TextBox();
            this.txtType_18 = new System.Windows.Forms.TextBox();
            this.txtRemarks_18k = new System.Windows.Forms.TextBox();
            this.lblGold_14k = new System.Windows.Forms.Label();
            this.txtIngm_14k = new System.Windows.Forms.TextBox();
            this.txtExpectedAmount_14k = new System.Windows.Forms.TextBox();
            this.txtType_14 = new System.Windows.Forms.TextBox();
            this.txtRemarks_14k = new System.Windows.Forms.TextBox();
            this.lblGold_9k = new System.Windows.Forms.Label();
            this.txtIngm_9k = new System.Windows.Forms.TextBox();
            this.txtExpectedAmount_9k = new System.Windows.Forms.TextBox();
            this.txtType_9 = new System.Windows.Forms.TextBox();
            this.txtRemarks_9k = new System.Windows.Forms.TextBox();
            this.lblGoldTotal = new System.Windows.Forms.Label();
            this.txtTotalInGrams = new System.Windows.Forms.TextBox();
            this.txtGoldTotalAmount = new System.Windows.Forms.TextBox();
            this.lblGoldRemarks = new System.Windows.Forms.Label();
            this.txtGoldRemarks = new System.Windows.Forms.TextBox();
            this.btnSaveGold = new System.Windows.Forms.Button();
            this.btnModifyGold = new System.Windows.Forms.Button();
            this.btnPrintGold = new System.Windows.Forms.Button();
            this.grpAntiques = new System.Windows.Forms.GroupBox();
            this.gvAntiques = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExpectedAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.txtTotalQty = new System.Windows.Forms.TextBox();
            this.lblAntiquesTotalAmount = new System.Windows.Forms.Label();
            this.txtAntiquesTotalAmount = new System.Windows.Forms.TextBox();
            this.lblAntiquesRemarks = new System.Windows.Forms.Label();
            this.txtAntiquesRemarks = new System.Windows.Forms.TextBox();
            this.btnSaveAntiques = new System.Windows.Forms.Button();
            this.btnModifyAntiques = new System.Windows.Forms.Button();
            this.btnPrintAntiques = new System.Windows.Forms.Button();
            this.grpGoodsRecord.SuspendLayout();
            this.grpCash.SuspendLayout();
            this.grpGold.SuspendLayout();
            this.grpAntiques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAntiques)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGoodsRecord
            // 
            this.grpGoodsRecord.Controls.Add(this.lblEntryType);
            this.grpGoodsRecord.Controls.Add(this.cbEntryType);
            this.grpGoodsRecord.Controls.Add(this.lblFIRNo);
            this.grpGoodsRecord.Controls.Add(this.txtFIRNo);
            this.grpGoodsRecord.Controls.Add(this.lblMudNo);
            this.grpGoodsRecord.Controls.Add(this.txtMudNo);
            this.grpGoodsRecord.Controls.Add(this.btnClear);
            this.grpGoodsRecord.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.grpGoodsRecord, "grpGoodsRecord");
            this.grpGoodsRecord.Name = "grpGoodsRecord";
            this.grpGoodsRecord.TabStop = false;
            // 
            // lblEntryType
            // 
            resources.ApplyResources(this.lblEntryType, "lblEntryType");
            this.lblEntryType.Name = "lblEntryType";
            // 
            // cbEntryType
            // 
            this.cbEntryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEntryType.FormattingEnabled = true;
            resources.ApplyResources(this.cbEntryType, "cbEntryType");
            this.cbEntryType.Name = "cbEntryType";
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
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnClear.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            // grpCash
            // 
            this.grpCash.Controls.Add(this.lblDenomination);
            this.grpCash.Controls.Add(this.lblNoOfNotes);
            this.grpCash.Controls.Add(this.lblType);
            this.grpCash.Controls.Add(this.lblSerialNo);
            this.grpCash.Controls.Add(this.lblTotalOf);
            this.grpCash.Controls.Add(this.lblCash_2000);
            this.grpCash.Controls.Add(this.txtNoOfNotes_2000);
            this.grpCash.Controls.Add(this.cmbType2000);
            this.grpCash.Controls.Add(this.txtSerialNo_2000);
            this.grpCash.Controls.Add(this.txtTotalOf_2000);
            this.grpCash.Controls.Add(this.lblCash_500);
            this.grpCash.Controls.Add(this.txtNoOfNotes_500);
            this.grpCash.Controls.Add(this.cmbType500);
            this.grpCash.Controls.Add(this.txtSerialNo_500);
            this.grpCash.Controls.Add(this.txtTotalOf_500);
            this.grpCash.Controls.Add(this.lblCash_200);
            this.grpCash.Controls.Add(this.txtNoOfNotes_200);
            this.grpCash.Controls.Add(this.cmbType200);
            this.grpCash.Controls.Add(this.txtSerialNo_200);
            this.grpCash.Controls.Add(this.txtTotalOf_200);
            this.grpCash.Controls.Add(this.lblCash_100);
            this.grpCash.Controls.Add(this.txtNoOfNotes_100);
            this.grpCash.Controls.Add(this.cmbType100);
            this.grpCash.Controls.Add(this.txtSerialNo_100);
            this.grpCash.Controls.Add(this.txtTotalOf_100);
            this.grpCash.Controls.Add(this.lblCash_50);
            this.grpCash.Controls.Add(this.txtNoOfNotes_50);
            this.grpCash.Controls.Add(this.cmbType50);
            this.grpCash.Controls.Add(this.txtSerialNo_50);
            this.grpCash.Controls.Add(this.txtTotalOf_50);
            this.grpCash.Controls.Add(this.lblCash_20);
            this.grpCash.Controls.Add(this.txtNoOfNotes_20);
            this.grpCash.Controls.Add(this.cmbType20);
            this.grpCash.Controls.Add(this.txtSerialNo_20);
            this.grpCash.Controls.Add(this.txtTotalOf_20);
            this.grpCash.Controls.Add(this.lblCash_10);
            this.grpCash.Controls.Add(this.txtNoOfNotes_10);
            this.grpCash.Controls.Add(this.cmbType10);
            this.grpCash.Controls.Add(this.txtSerialNo_10);
            this.grpCash.Controls.Add(this.txtTotalOf_10);
            this.grpCash.Controls.Add(this.lblCash_5);
            this.grpCash.Controls.Add(this.txtNoOfNotes_5);
            this.grpCash.Controls.Add(this.cmbType5);
            this.grpCash.Controls.Add(this.txtSerialNo_5);
            this.grpCash.Controls.Add(this.txtTotalOf_5);
            this.grpCash.Controls.Add(this.lblCash_2);
            this.grpCash.Controls.Add(this.txtNoOfNotes_2);
            this.grpCash.Controls.Add(this.cmbType2);
            this.grpCash.Controls.Add(this.txtSerialNo_2);
            this.grpCash.Controls.Add(this.txtTotalOf_2);
            this.grpCash.Controls.Add(this.lblCash_1);
            this.grpCash.Controls.Add(this.txtNoOfNotes_1);
            this.grpCash.Controls.Add(this.cmbType1);
            this.grpCash.Controls.Add(this.txtSerialNo_1);
            this.grpCash.Controls.Add(this.txtTotalOf_1);
            this.grpCash.Controls.Add(this.lblTotalNotes);
            this.grpCash.Controls.Add(this.txtTotalNotes);
            this.grpCash.Controls.Add(this.lblTotalAmount);
            this.grpCash.Controls.Add(this.txtTotalAmount);
            this.grpCash.Controls.Add(this.lblRemarks);
            this.grpCash.Controls.Add(this.txtRemarks);
            this.grpCash.Controls.Add(this.btnSaveCash);
            this.grpCash.Controls.Add(this.btnModifyCash);
            this.grpCash.Controls.Add(this.btnPrintCash);
            resources.ApplyResources(this.grpCash, "grpCash");
            this.grpCash.Name = "grpCash";
            this.grpCash.TabStop = false;
            // 
            // lblDenomination
            // 
            resources.ApplyResources(this.lblDenomination, "lblDenomination");
            this.lblDenomination.Name = "lblDenomination";
            // 
            // lblNoOfNotes
            // 
            resources.ApplyResources(this.lblNoOfNotes, "lblNoOfNotes");
            this.lblNoOfNotes.Name = "lblNoOfNotes";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // lblSerialNo
            // 
            resources.ApplyResources(this.lblSerialNo, "lblSerialNo");
            this.lblSerialNo.Name = "lblSerialNo";
            // 
            // lblTotalOf
            // 
            resources.ApplyResources(this.lblTotalOf, "lblTotalOf");
            this.lblTotalOf.Name = "lblTotalOf";
            // 
            // lblCash_2000
            // 
            resources.ApplyResources(this.lblCash_2000, "lblCash_2000");
            this.lblCash_2000.Name = "lblCash_2000";
            // 
            // txtNoOfNotes_2000
            // 
            resources.ApplyResources(this.txtNoOfNotes_2000, "txtNoOfNotes_2000");
            this.txtNoOfNotes_2000.Name = "txtNoOfNotes_2000";
            this.txtNoOfNotes_2000.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType2000
            // 
            this.cmbType2000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType2000.FormattingEnabled = true;
            this.cmbType2000.Items.AddRange(new object[] {
            resources.GetString("cmbType2000.Items"),
            resources.GetString("cmbType2000.Items1")});
            resources.ApplyResources(this.cmbType2000, "cmbType2000");
            this.cmbType2000.Name = "cmbType2000";
            // 
            // txtSerialNo_2000
            // 
            resources.ApplyResources(this.txtSerialNo_2000, "txtSerialNo_2000");
            this.txtSerialNo_2000.Name = "txtSerialNo_2000";
            // 
            // txtTotalOf_2000
            // 
            this.txtTotalOf_2000.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_2000, "txtTotalOf_2000");
            this.txtTotalOf_2000.Name = "txtTotalOf_2000";
            // 
            // lblCash_500
            // 
            resources.ApplyResources(this.lblCash_500, "lblCash_500");
            this.lblCash_500.Name = "lblCash_500";
            // 
            // txtNoOfNotes_500
            // 
            resources.ApplyResources(this.txtNoOfNotes_500, "txtNoOfNotes_500");
            this.txtNoOfNotes_500.Name = "txtNoOfNotes_500";
            this.txtNoOfNotes_500.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType500
            // 
            this.cmbType500.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType500.FormattingEnabled = true;
            this.cmbType500.Items.AddRange(new object[] {
            resources.GetString("cmbType500.Items"),
            resources.GetString("cmbType500.Items1")});
            resources.ApplyResources(this.cmbType500, "cmbType500");
            this.cmbType500.Name = "cmbType500";
            // 
            // txtSerialNo_500
            // 
            resources.ApplyResources(this.txtSerialNo_500, "txtSerialNo_500");
            this.txtSerialNo_500.Name = "txtSerialNo_500";
            // 
            // txtTotalOf_500
            // 
            this.txtTotalOf_500.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_500, "txtTotalOf_500");
            this.txtTotalOf_500.Name = "txtTotalOf_500";
            // 
            // lblCash_200
            // 
            resources.ApplyResources(this.lblCash_200, "lblCash_200");
            this.lblCash_200.Name = "lblCash_200";
            // 
            // txtNoOfNotes_200
            // 
            resources.ApplyResources(this.txtNoOfNotes_200, "txtNoOfNotes_200");
            this.txtNoOfNotes_200.Name = "txtNoOfNotes_200";
            this.txtNoOfNotes_200.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType200
            // 
            this.cmbType200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType200.FormattingEnabled = true;
            this.cmbType200.Items.AddRange(new object[] {
            resources.GetString("cmbType200.Items"),
            resources.GetString("cmbType200.Items1")});
            resources.ApplyResources(this.cmbType200, "cmbType200");
            this.cmbType200.Name = "cmbType200";
            // 
            // txtSerialNo_200
            // 
            resources.ApplyResources(this.txtSerialNo_200, "txtSerialNo_200");
            this.txtSerialNo_200.Name = "txtSerialNo_200";
            // 
            // txtTotalOf_200
            // 
            this.txtTotalOf_200.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_200, "txtTotalOf_200");
            this.txtTotalOf_200.Name = "txtTotalOf_200";
            // 
            // lblCash_100
            // 
            resources.ApplyResources(this.lblCash_100, "lblCash_100");
            this.lblCash_100.Name = "lblCash_100";
            // 
            // txtNoOfNotes_100
            // 
            resources.ApplyResources(this.txtNoOfNotes_100, "txtNoOfNotes_100");
            this.txtNoOfNotes_100.Name = "txtNoOfNotes_100";
            this.txtNoOfNotes_100.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType100
            // 
            this.cmbType100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType100.FormattingEnabled = true;
            this.cmbType100.Items.AddRange(new object[] {
            resources.GetString("cmbType100.Items"),
            resources.GetString("cmbType100.Items1")});
            resources.ApplyResources(this.cmbType100, "cmbType100");
            this.cmbType100.Name = "cmbType100";
            // 
            // txtSerialNo_100
            // 
            resources.ApplyResources(this.txtSerialNo_100, "txtSerialNo_100");
            this.txtSerialNo_100.Name = "txtSerialNo_100";
            // 
            // txtTotalOf_100
            // 
            this.txtTotalOf_100.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_100, "txtTotalOf_100");
            this.txtTotalOf_100.Name = "txtTotalOf_100";
            // 
            // lblCash_50
            // 
            resources.ApplyResources(this.lblCash_50, "lblCash_50");
            this.lblCash_50.Name = "lblCash_50";
            // 
            // txtNoOfNotes_50
            // 
            resources.ApplyResources(this.txtNoOfNotes_50, "txtNoOfNotes_50");
            this.txtNoOfNotes_50.Name = "txtNoOfNotes_50";
            this.txtNoOfNotes_50.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType50
            // 
            this.cmbType50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType50.FormattingEnabled = true;
            this.cmbType50.Items.AddRange(new object[] {
            resources.GetString("cmbType50.Items"),
            resources.GetString("cmbType50.Items1")});
            resources.ApplyResources(this.cmbType50, "cmbType50");
            this.cmbType50.Name = "cmbType50";
            // 
            // txtSerialNo_50
            // 
            resources.ApplyResources(this.txtSerialNo_50, "txtSerialNo_50");
            this.txtSerialNo_50.Name = "txtSerialNo_50";
            // 
            // txtTotalOf_50
            // 
            this.txtTotalOf_50.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_50, "txtTotalOf_50");
            this.txtTotalOf_50.Name = "txtTotalOf_50";
            // 
            // lblCash_20
            // 
            resources.ApplyResources(this.lblCash_20, "lblCash_20");
            this.lblCash_20.Name = "lblCash_20";
            // 
            // txtNoOfNotes_20
            // 
            resources.ApplyResources(this.txtNoOfNotes_20, "txtNoOfNotes_20");
            this.txtNoOfNotes_20.Name = "txtNoOfNotes_20";
            this.txtNoOfNotes_20.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType20
            // 
            this.cmbType20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType20.FormattingEnabled = true;
            this.cmbType20.Items.AddRange(new object[] {
            resources.GetString("cmbType20.Items"),
            resources.GetString("cmbType20.Items1")});
            resources.ApplyResources(this.cmbType20, "cmbType20");
            this.cmbType20.Name = "cmbType20";
            // 
            // txtSerialNo_20
            // 
            resources.ApplyResources(this.txtSerialNo_20, "txtSerialNo_20");
            this.txtSerialNo_20.Name = "txtSerialNo_20";
            // 
            // txtTotalOf_20
            // 
            this.txtTotalOf_20.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_20, "txtTotalOf_20");
            this.txtTotalOf_20.Name = "txtTotalOf_20";
            // 
            // lblCash_10
            // 
            resources.ApplyResources(this.lblCash_10, "lblCash_10");
            this.lblCash_10.Name = "lblCash_10";
            // 
            // txtNoOfNotes_10
            // 
            resources.ApplyResources(this.txtNoOfNotes_10, "txtNoOfNotes_10");
            this.txtNoOfNotes_10.Name = "txtNoOfNotes_10";
            this.txtNoOfNotes_10.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType10
            // 
            this.cmbType10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType10.FormattingEnabled = true;
            this.cmbType10.Items.AddRange(new object[] {
            resources.GetString("cmbType10.Items"),
            resources.GetString("cmbType10.Items1")});
            resources.ApplyResources(this.cmbType10, "cmbType10");
            this.cmbType10.Name = "cmbType10";
            // 
            // txtSerialNo_10
            // 
            resources.ApplyResources(this.txtSerialNo_10, "txtSerialNo_10");
            this.txtSerialNo_10.Name = "txtSerialNo_10";
            // 
            // txtTotalOf_10
            // 
            this.txtTotalOf_10.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_10, "txtTotalOf_10");
            this.txtTotalOf_10.Name = "txtTotalOf_10";
            // 
            // lblCash_5
            // 
            resources.ApplyResources(this.lblCash_5, "lblCash_5");
            this.lblCash_5.Name = "lblCash_5";
            // 
            // txtNoOfNotes_5
            // 
            resources.ApplyResources(this.txtNoOfNotes_5, "txtNoOfNotes_5");
            this.txtNoOfNotes_5.Name = "txtNoOfNotes_5";
            this.txtNoOfNotes_5.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType5
            // 
            this.cmbType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType5.FormattingEnabled = true;
            this.cmbType5.Items.AddRange(new object[] {
            resources.GetString("cmbType5.Items"),
            resources.GetString("cmbType5.Items1")});
            resources.ApplyResources(this.cmbType5, "cmbType5");
            this.cmbType5.Name = "cmbType5";
            // 
            // txtSerialNo_5
            // 
            resources.ApplyResources(this.txtSerialNo_5, "txtSerialNo_5");
            this.txtSerialNo_5.Name = "txtSerialNo_5";
            // 
            // txtTotalOf_5
            // 
            this.txtTotalOf_5.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_5, "txtTotalOf_5");
            this.txtTotalOf_5.Name = "txtTotalOf_5";
            // 
            // lblCash_2
            // 
            resources.ApplyResources(this.lblCash_2, "lblCash_2");
            this.lblCash_2.Name = "lblCash_2";
            // 
            // txtNoOfNotes_2
            // 
            resources.ApplyResources(this.txtNoOfNotes_2, "txtNoOfNotes_2");
            this.txtNoOfNotes_2.Name = "txtNoOfNotes_2";
            this.txtNoOfNotes_2.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType2
            // 
            this.cmbType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType2.FormattingEnabled = true;
            this.cmbType2.Items.AddRange(new object[] {
            resources.GetString("cmbType2.Items"),
            resources.GetString("cmbType2.Items1")});
            resources.ApplyResources(this.cmbType2, "cmbType2");
            this.cmbType2.Name = "cmbType2";
            // 
            // txtSerialNo_2
            // 
            resources.ApplyResources(this.txtSerialNo_2, "txtSerialNo_2");
            this.txtSerialNo_2.Name = "txtSerialNo_2";
            // 
            // txtTotalOf_2
            // 
            this.txtTotalOf_2.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_2, "txtTotalOf_2");
            this.txtTotalOf_2.Name = "txtTotalOf_2";
            // 
            // lblCash_1
            // 
            resources.ApplyResources(this.lblCash_1, "lblCash_1");
            this.lblCash_1.Name = "lblCash_1";
            // 
            // txtNoOfNotes_1
            // 
            resources.ApplyResources(this.txtNoOfNotes_1, "txtNoOfNotes_1");
            this.txtNoOfNotes_1.Name = "txtNoOfNotes_1";
            this.txtNoOfNotes_1.TextChanged += new System.EventHandler(this.txtNoOfNotes_TextChanged);
            // 
            // cmbType1
            // 
            this.cmbType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType1.FormattingEnabled = true;
            this.cmbType1.Items.AddRange(new object[] {
            resources.GetString("cmbType1.Items"),
            resources.GetString("cmbType1.Items1")});
            resources.ApplyResources(this.cmbType1, "cmbType1");
            this.cmbType1.Name = "cmbType1";
            // 
            // txtSerialNo_1
            // 
            resources.ApplyResources(this.txtSerialNo_1, "txtSerialNo_1");
            this.txtSerialNo_1.Name = "txtSerialNo_1";
            // 
            // txtTotalOf_1
            // 
            this.txtTotalOf_1.ReadOnly = true;
            resources.ApplyResources(this.txtTotalOf_1, "txtTotalOf_1");
            this.txtTotalOf_1.Name = "txtTotalOf_1";
            // 
            // lblTotalNotes
            // 
            resources.ApplyResources(this.lblTotalNotes, "lblTotalNotes");
            this.lblTotalNotes.Name = "lblTotalNotes";
            // 
            // txtTotalNotes
            // 
            this.txtTotalNotes.ReadOnly = true;
            resources.ApplyResources(this.txtTotalNotes, "txtTotalNotes");
            this.txtTotalNotes.Name = "txtTotalNotes";
            // 
            // lblTotalAmount
            // 
            resources.ApplyResources(this.lblTotalAmount, "lblTotalAmount");
            this.lblTotalAmount.Name = "lblTotalAmount";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.ReadOnly = true;
            resources.ApplyResources(this.txtTotalAmount, "txtTotalAmount");
            this.txtTotalAmount.Name = "txtTotalAmount";
            // 
            // lblRemarks
            // 
            resources.ApplyResources(this.lblRemarks, "lblRemarks");
            this.lblRemarks.Name = "lblRemarks";
            // 
            // txtRemarks
            // 
            resources.ApplyResources(this.txtRemarks, "txtRemarks");
            this.txtRemarks.Name = "txtRemarks";
            // 
            // btnSaveCash
            // 
            this.btnSaveCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnSaveCash.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnSaveCash, "btnSaveCash");
            this.btnSaveCash.Name = "btnSaveCash";
            this.btnSaveCash.UseVisualStyleBackColor = false;
            this.btnSaveCash.Click += new System.EventHandler(this.btnSaveCash_Click);
            // 
            // btnModifyCash
            // 
            this.btnModifyCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnModifyCash.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnModifyCash, "btnModifyCash");
            this.btnModifyCash.Name = "btnModifyCash";
            this.btnModifyCash.UseVisualStyleBackColor = false;
            this.btnModifyCash.Click += new System.EventHandler(this.btnModifyCash_Click);
            // 
            // btnPrintCash
            // 
            this.btnPrintCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnPrintCash.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnPrintCash, "btnPrintCash");
            this.btnPrintCash.Name = "btnPrintCash";
            this.btnPrintCash.UseVisualStyleBackColor = false;
            this.btnPrintCash.Click += new System.EventHandler(this.btnPrintCash_Click);
            // 
            // grpGold
            // 
            this.grpGold.Controls.Add(this.lblPurity);
            this.grpGold.Controls.Add(this.lblInGrams);
            this.grpGold.Controls.Add(this.lblExpectedAmount);
            this.grpGold.Controls.Add(this.lblGoldType);
            this.grpGold.Controls.Add(this.lblGoldRemarksHeader);
            this.grpGold.Controls.Add(this.lblGold_24k);
            this.grpGold.Controls.Add(this.txtIngm_24k);
            this.grpGold.Controls.Add(this.txtExpectedAmount_24k);
            this.grpGold.Controls.Add(this.txtType_24);
            this.grpGold.Controls.Add(this.txtRemarks_24k);
            this.grpGold.Controls.Add(this.lblGold_22k);
            this.grpGold.Controls.Add(this.txtIngm_22k);
            this.grpGold.Controls.Add(this.txtExpectedAmount_22k);
            this.grpGold.Controls.Add(this.txtType_22);
            this.grpGold.Controls.Add(this.txtRemarks_22k);
            this.grpGold.Controls.Add(this.lblGold_18k);
            this.grpGold.Controls.Add(this.txtIngm_18k);
            this.grpGold.Controls.Add(this.txtExpectedAmount_18k);
            this.grpGold.Controls.Add(this.txtType_18);
            this.grpGold.Controls.Add(this.txtRemarks_18k);
            this.grpGold.Controls.Add(this.lblGold_14k);
            this.grpGold.Controls.Add(this.txtIngm_14k);
            this.grpGold.Controls.Add(this.txtExpectedAmount_14k);
            this.grpGold.Controls.Add(this.txtType_14);
            this.grpGold.Controls.Add(this.txtRemarks_14k);
            this.grpGold.Controls.Add(this.lblGold_9k);
            this.grpGold.Controls.Add(this.txtIngm_9k);
            this.grpGold.Controls.Add(this.txtExpectedAmount_9k);
            this.grpGold.Controls.Add(this.txtType_9);
            this.grpGold.Controls.Add(this.txtRemarks_9k);
            this.grpGold.Controls.Add(this.lblGoldTotal);
            this.grpGold.Controls.Add(this.txtTotalInGrams);
            this.grpGold.Controls.Add(this.txtGoldTotalAmount);
            this.grpGold.Controls.Add(this.lblGoldRemarks);
            this.grpGold.Controls.Add(this.txtGoldRemarks);
            this.grpGold.Controls.Add(this.btnSaveGold);
            this.grpGold.Controls.Add(this.btnModifyGold);
            this.grpGold.Controls.Add(this.btnPrintGold);
            resources.ApplyResources(this.grpGold, "grpGold");
            this.grpGold.Name = "grpGold";
            this.grpGold.TabStop = false;
            // 
            // lblPurity
            // 
            resources.ApplyResources(this.lblPurity, "lblPurity");
            this.lblPurity.Name = "lblPurity";
            // 
            // lblInGrams
            // 
            resources.ApplyResources(this.lblInGrams, "lblInGrams");
            this.lblInGrams.Name = "lblInGrams";
            // 
            // lblExpectedAmount
            // 
            resources.ApplyResources(this.lblExpectedAmount, "lblExpectedAmount");
            this.lblExpectedAmount.Name = "lblExpectedAmount";
            // 
            // lblGoldType
            // 
            resources.ApplyResources(this.lblGoldType, "lblGoldType");
            this.lblGoldType.Name = "lblGoldType";
            // 
            // lblGoldRemarksHeader
            // 
            resources.ApplyResources(this.lblGoldRemarksHeader, "lblGoldRemarksHeader");
            this.lblGoldRemarksHeader.Name = "lblGoldRemarksHeader";
            // 
            // lblGold_24k
            // 
            resources.ApplyResources(this.lblGold_24k, "lblGold_24k");
            this.lblGold_24k.Name = "lblGold_24k";
            // 
            // txtIngm_24k
            // 
            resources.ApplyResources(this.txtIngm_24k, "txtIngm_24k");
            this.txtIngm_24k.Name = "txtIngm_24k";
            this.txtIngm_24k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtExpectedAmount_24k
            // 
            resources.ApplyResources(this.txtExpectedAmount_24k, "txtExpectedAmount_24k");
            this.txtExpectedAmount_24k.Name = "txtExpectedAmount_24k";
            this.txtExpectedAmount_24k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtType_24
            // 
            resources.ApplyResources(this.txtType_24, "txtType_24");
            this.txtType_24.Name = "txtType_24";
            // 
            // txtRemarks_24k
            // 
            resources.ApplyResources(this.txtRemarks_24k, "txtRemarks_24k");
            this.txtRemarks_24k.Name = "txtRemarks_24k";
            // 
            // lblGold_22k
            // 
            resources.ApplyResources(this.lblGold_22k, "lblGold_22k");
            this.lblGold_22k.Name = "lblGold_22k";
            // 
            // txtIngm_22k
            // 
            resources.ApplyResources(this.txtIngm_22k, "txtIngm_22k");
            this.txtIngm_22k.Name = "txtIngm_22k";
            this.txtIngm_22k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtExpectedAmount_22k
            // 
            resources.ApplyResources(this.txtExpectedAmount_22k, "txtExpectedAmount_22k");
            this.txtExpectedAmount_22k.Name = "txtExpectedAmount_22k";
            this.txtExpectedAmount_22k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtType_22
            // 
            resources.ApplyResources(this.txtType_22, "txtType_22");
            this.txtType_22.Name = "txtType_22";
            // 
            // txtRemarks_22k
            // 
            resources.ApplyResources(this.txtRemarks_22k, "txtRemarks_22k");
            this.txtRemarks_22k.Name = "txtRemarks_22k";
            // 
            // lblGold_18k
            // 
            resources.ApplyResources(this.lblGold_18k, "lblGold_18k");
            this.lblGold_18k.Name = "lblGold_18k";
            // 
            // txtIngm_18k
            // 
            resources.ApplyResources(this.txtIngm_18k, "txtIngm_18k");
            this.txtIngm_18k.Name = "txtIngm_18k";
            this.txtIngm_18k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtExpectedAmount_18k
            // 
            resources.ApplyResources(this.txtExpectedAmount_18k, "txtExpectedAmount_18k");
            this.txtExpectedAmount_18k.Name = "txtExpectedAmount_18k";
            this.txtExpectedAmount_18k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtType_18
            // 
            resources.ApplyResources(this.txtType_18, "txtType_18");
            this.txtType_18.Name = "txtType_18";
            // 
            // txtRemarks_18k
            // 
            resources.ApplyResources(this.txtRemarks_18k, "txtRemarks_18k");
            this.txtRemarks_18k.Name = "txtRemarks_18k";
            // 
            // lblGold_14k
            // 
            resources.ApplyResources(this.lblGold_14k, "lblGold_14k");
            this.lblGold_14k.Name = "lblGold_14k";
            // 
            // txtIngm_14k
            // 
            resources.ApplyResources(this.txtIngm_14k, "txtIngm_14k");
            this.txtIngm_14k.Name = "txtIngm_14k";
            this.txtIngm_14k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtExpectedAmount_14k
            // 
            resources.ApplyResources(this.txtExpectedAmount_14k, "txtExpectedAmount_14k");
            this.txtExpectedAmount_14k.Name = "txtExpectedAmount_14k";
            this.txtExpectedAmount_14k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtType_14
            // 
            resources.ApplyResources(this.txtType_14, "txtType_14");
            this.txtType_14.Name = "txtType_14";
            // 
            // txtRemarks_14k
            // 
            resources.ApplyResources(this.txtRemarks_14k, "txtRemarks_14k");
            this.txtRemarks_14k.Name = "txtRemarks_14k";
            // 
            // lblGold_9k
            // 
            resources.ApplyResources(this.lblGold_9k, "lblGold_9k");
            this.lblGold_9k.Name = "lblGold_9k";
            // 
            // txtIngm_9k
            // 
            resources.ApplyResources(this.txtIngm_9k, "txtIngm_9k");
            this.txtIngm_9k.Name = "txtIngm_9k";
            this.txtIngm_9k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtExpectedAmount_9k
            // 
            resources.ApplyResources(this.txtExpectedAmount_9k, "txtExpectedAmount_9k");
            this.txtExpectedAmount_9k.Name = "txtExpectedAmount_9k";
            this.txtExpectedAmount_9k.TextChanged += new System.EventHandler(this.txtGold_TextChanged);
            // 
            // txtType_9
            // 
            resources.ApplyResources(this.txtType_9, "txtType_9");
            this.txtType_9.Name = "txtType_9";
            // 
            // txtRemarks_9k
            // 
            resources.ApplyResources(this.txtRemarks_9k, "txtRemarks_9k");
            this.txtRemarks_9k.Name = "txtRemarks_9k";
            // 
            // lblGoldTotal
            // 
            resources.ApplyResources(this.lblGoldTotal, "lblGoldTotal");
            this.lblGoldTotal.Name = "lblGoldTotal";
            // 
            // txtTotalInGrams
            // 
            this.txtTotalInGrams.ReadOnly = true;
            resources.ApplyResources(this.txtTotalInGrams, "txtTotalInGrams");
            this.txtTotalInGrams.Name = "txtTotalInGrams";
            // 
            // txtGoldTotalAmount
            // 
            this.txtGoldTotalAmount.ReadOnly = true;
            resources.ApplyResources(this.txtGoldTotalAmount, "txtGoldTotalAmount");
            this.txtGoldTotalAmount.Name = "txtGoldTotalAmount";
            // 
            // lblGoldRemarks
            // 
            resources.ApplyResources(this.lblGoldRemarks, "lblGoldRemarks");
            this.lblGoldRemarks.Name = "lblGoldRemarks";
            // 
            // txtGoldRemarks
            // 
            resources.ApplyResources(this.txtGoldRemarks, "txtGoldRemarks");
            this.txtGoldRemarks.Name = "txtGoldRemarks";
            // 
            // btnSaveGold
            // 
            this.btnSaveGold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnSaveGold.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnSaveGold, "btnSaveGold");
            this.btnSaveGold.Name = "btnSaveGold";
            this.btnSaveGold.UseVisualStyleBackColor = false;
            this.btnSaveGold.Click += new System.EventHandler(this.btnSaveGold_Click);
            // 
            // btnModifyGold
            // 
            this.btnModifyGold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnModifyGold.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnModifyGold, "btnModifyGold");
            this.btnModifyGold.Name = "btnModifyGold";
            this.btnModifyGold.UseVisualStyleBackColor = false;
            this.btnModifyGold.Click += new System.EventHandler(this.btnModifyGold_Click);
            // 
            // btnPrintGold
            // 
            this.btnPrintGold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnPrintGold.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnPrintGold, "btnPrintGold");
            this.btnPrintGold.Name = "btnPrintGold";
            this.btnPrintGold.UseVisualStyleBackColor = false;
            this.btnPrintGold.Click += new System.EventHandler(this.btnPrintGold_Click);
            // 
            // grpAntiques
            // 
            this.grpAntiques.Controls.Add(this.gvAntiques);
            this.grpAntiques.Controls.Add(this.lblTotalQty);
            this.grpAntiques.Controls.Add(this.txtTotalQty);
            this.grpAntiques.Controls.Add(this.lblAntiquesTotalAmount);
            this.grpAntiques.Controls.Add(this.txtAntiquesTotalAmount);
            this.grpAntiques.Controls.Add(this.lblAntiquesRemarks);
            this.grpAntiques.Controls.Add(this.txtAntiquesRemarks);
            this.grpAntiques.Controls.Add(this.btnSaveAntiques);
            this.grpAntiques.Controls.Add(this.btnModifyAntiques);
            this.grpAntiques.Controls.Add(this.btnPrintAntiques);
            resources.ApplyResources(this.grpAntiques, "grpAntiques");
            this.grpAntiques.Name = "grpAntiques";
            this.grpAntiques.TabStop = false;
            // 
            // gvAntiques
            // 
            this.gvAntiques.AllowUserToDeleteRows = false;
            this.gvAntiques.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvAntiques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvAntiques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colItemName,
            this.colQty,
            this.colExpectedAmt,
            this.colDescription});
            resources.ApplyResources(this.gvAntiques, "gvAntiques");
            this.gvAntiques.Name = "gvAntiques";
            this.gvAntiques.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvAntiques_CellValueChanged);
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // colItemName
            // 
            resources.ApplyResources(this.colItemName, "colItemName");
            this.colItemName.Name = "colItemName";
            // 
            // colQty
            // 
            resources.ApplyResources(this.colQty, "colQty");
            this.colQty.Name = "colQty";
            // 
            // colExpectedAmt
            // 
            resources.ApplyResources(this.colExpectedAmt, "colExpectedAmt");
            this.colExpectedAmt.Name = "colExpectedAmt";
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.Name = "colDescription";
            // 
            // lblTotalQty
            // 
            resources.ApplyResources(this.lblTotalQty, "lblTotalQty");
            this.lblTotalQty.Name = "lblTotalQty";
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.ReadOnly = true;
            resources.ApplyResources(this.txtTotalQty, "txtTotalQty");
            this.txtTotalQty.Name = "txtTotalQty";
            // 
            // lblAntiquesTotalAmount
            // 
            resources.ApplyResources(this.lblAntiquesTotalAmount, "lblAntiquesTotalAmount");
            this.lblAntiquesTotalAmount.Name = "lblAntiquesTotalAmount";
            // 
            // txtAntiquesTotalAmount
            // 
            this.txtAntiquesTotalAmount.ReadOnly = true;
            resources.ApplyResources(this.txtAntiquesTotalAmount, "txtAntiquesTotalAmount");
            this.txtAntiquesTotalAmount.Name = "txtAntiquesTotalAmount";
            // 
            // lblAntiquesRemarks
            // 
            resources.ApplyResources(this.lblAntiquesRemarks, "lblAntiquesRemarks");
            this.lblAntiquesRemarks.Name = "lblAntiquesRemarks";
            // 
            // txtAntiquesRemarks
            // 
            resources.ApplyResources(this.txtAntiquesRemarks, "txtAntiquesRemarks");
            this.txtAntiquesRemarks.Name = "txtAntiquesRemarks";
            // 
            // btnSaveAntiques
            // 
            this.btnSaveAntiques.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnSaveAntiques.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnSaveAntiques, "btnSaveAntiques");
            this.btnSaveAntiques.Name = "btnSaveAntiques";
            this.btnSaveAntiques.UseVisualStyleBackColor = false;
            this.btnSaveAntiques.Click += new System.EventHandler(this.btnSaveAntiques_Click);
            // 
            // btnModifyAntiques
            // 
            this.btnModifyAntiques.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnModifyAntiques.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnModifyAntiques, "btnModifyAntiques");
            this.btnModifyAntiques.Name = "btnModifyAntiques";
            this.btnModifyAntiques.UseVisualStyleBackColor = false;
            this.btnModifyAntiques.Click += new System.EventHandler(this.btnModifyAntiques_Click);
            // 
            // btnPrintAntiques
            // 
            this.btnPrintAntiques.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnPrintAntiques.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnPrintAntiques, "btnPrintAntiques");
            this.btnPrintAntiques.Name = "btnPrintAntiques";
            this.btnPrintAntiques.UseVisualStyleBackColor = false;
            this.btnPrintAntiques.Click += new System.EventHandler(this.btnPrintAntiques_Click);
            // 
            // FrmSeizedCashGold
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpAntiques);
            this.Controls.Add(this.grpGold);
            this.Controls.Add(this.grpCash);
            this.Controls.Add(this.grpGoodsRecord);
            this.Name = "FrmSeizedCashGold";
            this.grpGoodsRecord.ResumeLayout(false);
            this.grpGoodsRecord.PerformLayout();
            this.grpCash.ResumeLayout(false);
            this.grpCash.PerformLayout();
            this.grpGold.ResumeLayout(false);
            this.grpGold.PerformLayout();
            this.grpAntiques.ResumeLayout(false);
            this.grpAntiques.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAntiques)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpGoodsRecord;
        private System.Windows.Forms.Label lblEntryType;
        private System.Windows.Forms.ComboBox cbEntryType;
        private System.Windows.Forms.Label lblFIRNo;
        private System.Windows.Forms.TextBox txtFIRNo;
        private System.Windows.Forms.Label lblMudNo;
        private System.Windows.Forms.TextBox txtMudNo;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpCash;
        private System.Windows.Forms.Label lblDenomination;
        private System.Windows.Forms.Label lblNoOfNotes;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.Label lblTotalOf;
        private System.Windows.Forms.Label lblCash_2000;
        private System.Windows.Forms.TextBox txtNoOfNotes_2000;
        private System.Windows.Forms.ComboBox cmbType2000;
        private System.Windows.Forms.TextBox txtSerialNo_2000;
        private System.Windows.Forms.TextBox txtTotalOf_2000;
        private System.Windows.Forms.Label lblCash_500;
        private System.Windows.Forms.TextBox txtNoOfNotes_500;
        private System.Windows.Forms.ComboBox cmbType500;
        private System.Windows.Forms.TextBox txtSerialNo_500;
        private System.Windows.Forms.TextBox txtTotalOf_500;
        private System.Windows.Forms.Label lblCash_200;
        private System.Windows.Forms.TextBox txtNoOfNotes_200;
        private System.Windows.Forms.ComboBox cmbType200;
        private System.Windows.Forms.TextBox txtSerialNo_200;
        private System.Windows.Forms.TextBox txtTotalOf_200;
        private System.Windows.Forms.Label lblCash_100;
        private System.Windows.Forms.TextBox txtNoOfNotes_100;
        private System.Windows.Forms.ComboBox cmbType100;
        private System.Windows.Forms.TextBox txtSerialNo_100;
        private System.Windows.Forms.TextBox txtTotalOf_100;
        private System.Windows.Forms.Label lblCash_50;
        private System.Windows.Forms.TextBox txtNoOfNotes_50;
        private System.Windows.Forms.ComboBox cmbType50;
        private System.Windows.Forms.TextBox txtSerialNo_50;
        private System.Windows.Forms.TextBox txtTotalOf_50;
        private System.Windows.Forms.Label lblCash_20;
        private System.Windows.Forms.TextBox txtNoOfNotes_20;
        private System.Windows.Forms.ComboBox cmbType20;
        private System.Windows.Forms.TextBox txtSerialNo_20;
        private System.Windows.Forms.TextBox txtTotalOf_20;
        private System.Windows.Forms.Label lblCash_10;
        private System.Windows.Forms.TextBox txtNoOfNotes_10;
        private System.Windows.Forms.ComboBox cmbType10;
        private System.Windows.Forms.TextBox txtSerialNo_10;
        private System.Windows.Forms.TextBox txtTotalOf_10;
        private System.Windows.Forms.Label lblCash_5;
        private System.Windows.Forms.TextBox txtNoOfNotes_5;
        private System.Windows.Forms.ComboBox cmbType5;
        private System.Windows.Forms.TextBox txtSerialNo_5;
        private System.Windows.Forms.TextBox txtTotalOf_5;
        private System.Windows.Forms.Label lblCash_2;
        private System.Windows.Forms.TextBox txtNoOfNotes_2;
        private System.Windows.Forms.ComboBox cmbType2;
        private System.Windows.Forms.TextBox txtSerialNo_2;
        private System.Windows.Forms.TextBox txtTotalOf_2;
        private System.Windows.Forms.Label lblCash_1;
        private System.Windows.Forms.TextBox txtNoOfNotes_1;
        private System.Windows.Forms.ComboBox cmbType1;
        private System.Windows.Forms.TextBox txtSerialNo_1;
        private System.Windows.Forms.TextBox txtTotalOf_1;
        private System.Windows.Forms.Label lblTotalNotes;
        private System.Windows.Forms.TextBox txtTotalNotes;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Button btnSaveCash;
        private System.Windows.Forms.Button btnModifyCash;
        private System.Windows.Forms.Button btnPrintCash;
        private System.Windows.Forms.GroupBox grpGold;
        private System.Windows.Forms.Label lblPurity;
        private System.Windows.Forms.Label lblInGrams;
        private System.Windows.Forms.Label lblExpectedAmount;
        private System.Windows.Forms.Label lblGoldType;
        private System.Windows.Forms.Label lblGoldRemarksHeader;
        private System.Windows.Forms.Label lblGold_24k;
        private System.Windows.Forms.TextBox txtIngm_24k;
        private System.Windows.Forms.TextBox txtExpectedAmount_24k;
        private System.Windows.Forms.TextBox txtType_24;
        private System.Windows.Forms.TextBox txtRemarks_24k;
        private System.Windows.Forms.Label lblGold_22k;
        private System.Windows.Forms.TextBox txtIngm_22k;
        private System.Windows.Forms.TextBox txtExpectedAmount_22k;
        private System.Windows.Forms.TextBox txtType_22;
        private System.Windows.Forms.TextBox txtRemarks_22k;
        private System.Windows.Forms.Label lblGold_18k;
        private System.Windows.Forms.TextBox txtIngm_18k;
        private System.Windows.Forms.TextBox txtExpectedAmount_18k;
        private System.Windows.Forms.TextBox txtType_18;
        private System.Windows.Forms.TextBox txtRemarks_18k;
        private System.Windows.Forms.Label lblGold_14k;
        private System.Windows.Forms.TextBox txtIngm_14k;
        private System.Windows.Forms.TextBox txtExpectedAmount_14k;
        private System.Windows.Forms.TextBox txtType_14;
        private System.Windows.Forms.TextBox txtRemarks_14k;
        private System.Windows.Forms.Label lblGold_9k;
        private System.Windows.Forms.TextBox txtIngm_9k;
        private System.Windows.Forms.TextBox txtExpectedAmount_9k;
        private System.Windows.Forms.TextBox txtType_9;
        private System.Windows.Forms.TextBox txtRemarks_9k;
        private System.Windows.Forms.Label lblGoldTotal;
        private System.Windows.Forms.TextBox txtTotalInGrams;
        private System.Windows.Forms.TextBox txtGoldTotalAmount;
        private System.Windows.Forms.Label lblGoldRemarks;
        private System.Windows.Forms.TextBox txtGoldRemarks;
        private System.Windows.Forms.Button btnSaveGold;
        private System.Windows.Forms.Button btnModifyGold;
        private System.Windows.Forms.Button btnPrintGold;
        private System.Windows.Forms.GroupBox grpAntiques;
        private System.Windows.Forms.DataGridView gvAntiques;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExpectedAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.Label lblAntiquesTotalAmount;
        private System.Windows.Forms.TextBox txtAntiquesTotalAmount;
        private System.Windows.Forms.Label lblAntiquesRemarks;
        private System.Windows.Forms.TextBox txtAntiquesRemarks;
        private System.Windows.Forms.Button btnSaveAntiques;
        private System.Windows.Forms.Button btnModifyAntiques;
        private System.Windows.Forms.Button btnPrintAntiques;
    }
}
