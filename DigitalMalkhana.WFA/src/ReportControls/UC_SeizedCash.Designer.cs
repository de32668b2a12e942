using System.Windows.Forms;

namespace DigitalMalkhana.WFA.ReportControls
{
    partial class UC_SeizedCash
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SeizedCash));
            gvSeizedCashReport = new DataGridView();
            chkChoose = new DataGridViewCheckBoxColumn();
            Id = new DataGridViewTextBoxColumn();
            label1 = new Label();
            panel1 = new Panel();
            btnShow = new Button();
            picSearch = new PictureBox();
            txtSearch = new TextBox();
            dtEndDate = new DateTimePicker();
            lblEndDate = new Label();
            dtStartDate = new DateTimePicker();
            lblFromDate = new Label();
            chkSelectall = new CheckBox();
            panel2 = new Panel();
            label4 = new Label();
            cmbPoliceStation = new ComboBox();
            btnGenerateBarcode = new Button();
            txtNoOfRecords = new TextBox();
            btnPrint = new Button();
            btnExportToExcel = new Button();
            lblNoOfRecords = new Label();
            panel3 = new Panel();
            ((System.ComponentModel.ISupportInitialize)gvSeizedCashReport).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picSearch).BeginInit();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();

            //
            // gvSeizedCashReport
            //
            gvSeizedCashReport.AllowUserToAddRows = false;
            gvSeizedCashReport.AllowUserToDeleteRows = false;
            gvSeizedCashReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gvSeizedCashReport.Columns.AddRange(new DataGridViewColumn[] { chkChoose, Id });
            resources.ApplyResources(gvSeizedCashReport, "gvSeizedCashReport");
            gvSeizedCashReport.Name = "gvSeizedCashReport";
            gvSeizedCashReport.RowTemplate.Height = 29;
            gvSeizedCashReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //
            // chkChoose
            //
            chkChoose.Frozen = true;
            resources.ApplyResources(chkChoose, "chkChoose");
            chkChoose.Name = "chkChoose";
            chkChoose.Resizable = DataGridViewTriState.True;
            chkChoose.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // Id
            //
            Id.DataPropertyName = "Id";
            resources.ApplyResources(Id, "Id");
            Id.Name = "Id";
            //
            // label1
            //
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            //
            // panel1
            //
            panel1.Controls.Add(btnShow);
            panel1.Controls.Add(picSearch);
            panel1.Controls.Add(txtSearch);
            panel1.Controls.Add(dtEndDate);
            panel1.Controls.Add(lblEndDate);
            panel1.Controls.Add(dtStartDate);
            panel1.Controls.Add(lblFromDate);
            panel1.Controls.Add(chkSelectall);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            //
            // btnShow
            //
            btnShow.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            btnShow.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(btnShow, "btnShow");
            btnShow.Name = "btnShow";
            btnShow.UseVisualStyleBackColor = false;
            btnShow.Click += btnShow_Click;
            //
            // picSearch
            //
            picSearch.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(picSearch, "picSearch");
            picSearch.Name = "picSearch";
            picSearch.TabStop = false;
            picSearch.Click += picSearch_Click;
            //
            // txtSearch
            //
            resources.ApplyResources(txtSearch, "txtSearch");
            txtSearch.Name = "txtSearch";
            txtSearch.KeyDown += txtSearch_KeyDown;
            //
            // dtEndDate
            //
            resources.ApplyResources(dtEndDate, "dtEndDate");
            dtEndDate.Format = DateTimePickerFormat.Custom;
            dtEndDate.Name = "dtEndDate";
            //
            // lblEndDate
            //
            resources.ApplyResources(lblEndDate, "lblEndDate");
            lblEndDate.Name = "lblEndDate";
            //
            // dtStartDate
            //
            resources.ApplyResources(dtStartDate, "dtStartDate");
            dtStartDate.Format = DateTimePickerFormat.Custom;
            dtStartDate.Name = "dtStartDate";
            //
            // lblFromDate
            //
            resources.ApplyResources(lblFromDate, "lblFromDate");
            lblFromDate.Name = "lblFromDate";
            //
            // chkSelectall
            //
            resources.ApplyResources(chkSelectall, "chkSelectall");
            chkSelectall.Name = "chkSelectall";
            chkSelectall.UseVisualStyleBackColor = true;
            chkSelectall.CheckedChanged += chkSelectall_CheckedChanged;
            //
            // panel2
            //
            panel2.Controls.Add(label4);
            panel2.Controls.Add(cmbPoliceStation);
            panel2.Controls.Add(btnGenerateBarcode);
            panel2.Controls.Add(txtNoOfRecords);
            panel2.Controls.Add(btnPrint);
            panel2.Controls.Add(btnExportToExcel);
            panel2.Controls.Add(lblNoOfRecords);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            //
            // label4
            //
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            //
            // cmbPoliceStation
            //
            cmbPoliceStation.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbPoliceStation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            resources.ApplyResources(cmbPoliceStation, "cmbPoliceStation");
            cmbPoliceStation.FormattingEnabled = true;
            cmbPoliceStation.Name = "cmbPoliceStation";
            cmbPoliceStation.SelectedIndexChanged += cmbPoliceStation_SelectedIndexChanged;
            //
            // btnGenerateBarcode
            //
            resources.ApplyResources(btnGenerateBarcode, "btnGenerateBarcode");
            btnGenerateBarcode.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            btnGenerateBarcode.ForeColor = System.Drawing.SystemColors.Control;
            btnGenerateBarcode.Name = "btnGenerateBarcode";
            btnGenerateBarcode.UseVisualStyleBackColor = false;
            btnGenerateBarcode.Click += btnGenerateBarcode_Click;
            //
            // txtNoOfRecords
            //
            resources.ApplyResources(txtNoOfRecords, "txtNoOfRecords");
            txtNoOfRecords.Name = "txtNoOfRecords";
            //
            // btnPrint
            //
            resources.ApplyResources(btnPrint, "btnPrint");
            btnPrint.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            btnPrint.ForeColor = System.Drawing.SystemColors.Control;
            btnPrint.Name = "btnPrint";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            //
            // btnExportToExcel
            //
            resources.ApplyResources(btnExportToExcel, "btnExportToExcel");
            btnExportToExcel.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            btnExportToExcel.ForeColor = System.Drawing.SystemColors.Control;
            btnExportToExcel.Name = "btnExportToExcel";
            btnExportToExcel.UseVisualStyleBackColor = false;
            btnExportToExcel.Click += btnExportToExcel_Click;
            //
            // lblNoOfRecords
            //
            resources.ApplyResources(lblNoOfRecords, "lblNoOfRecords");
            lblNoOfRecords.Name = "lblNoOfRecords";
            //
            // panel3
            //
            panel3.Controls.Add(gvSeizedCashReport);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            //
            // UC_SeizedCash
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(label1);
            Name = "UC_SeizedCash";
            Load += UC_SeizedCash_Load;
            ((System.ComponentModel.ISupportInitialize)gvSeizedCashReport).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picSearch).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private Panel panel1;
        private Panel panel2;
        private CheckBox chkSelectall;
        private Label lblFromDate;
        private DateTimePicker dtStartDate;
        private Label lblEndDate;
        private DateTimePicker dtEndDate;
        private TextBox txtSearch;
        private PictureBox picSearch;
        private Button btnShow;
        private Label lblNoOfRecords;
        private Button btnExportToExcel;
        private Button btnPrint;
        private Panel panel3;
        private DataGridView gvSeizedCashReport;
        private TextBox txtNoOfRecords;
        private Button btnGenerateBarcode;
        private DataGridViewCheckBoxColumn chkChoose;
        private DataGridViewTextBoxColumn Id;
        private Label label4;
        private ComboBox cmbPoliceStation;
    }
}
