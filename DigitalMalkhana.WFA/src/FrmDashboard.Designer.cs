namespace DigitalMalkhana.WFA
{
    partial class FrmDashboard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDashboard));
            this.pnl1 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtStartDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPoliceStation = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMovementEntry = new System.Windows.Forms.Panel();
            this.lblTodayMovementValue = new System.Windows.Forms.Label();
            this.picb1 = new System.Windows.Forms.PictureBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.pnl3 = new System.Windows.Forms.Panel();
            this.picb2 = new System.Windows.Forms.PictureBox();
            this.lblTodaySummonValue = new System.Windows.Forms.Label();
            this.lblTodaySummonEntry = new System.Windows.Forms.Label();
            this.pnl6 = new System.Windows.Forms.Panel();
            this.pnl7 = new System.Windows.Forms.Panel();
            this.barPlot = new ScottPlot.FormsPlot();
            this.txtb1 = new System.Windows.Forms.TextBox();
            this.picb5 = new System.Windows.Forms.PictureBox();
            this.pnl8 = new System.Windows.Forms.Panel();
            this.picb6 = new System.Windows.Forms.PictureBox();
            this.txtb2 = new System.Windows.Forms.TextBox();
            this.pnl9 = new System.Windows.Forms.Panel();
            this.piePlot = new ScottPlot.FormsPlot();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.piePlotSeizedVehicle = new ScottPlot.FormsPlot();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblTotalUsersValue = new System.Windows.Forms.Label();
            this.lblTotalUsers = new System.Windows.Forms.Label();
            this.pnlTotalEntry = new System.Windows.Forms.Panel();
            this.lblTotalEntryRecord = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblEntryRecord = new System.Windows.Forms.Label();
            this.pnlVehicleEntry = new System.Windows.Forms.Panel();
            this.picb3 = new System.Windows.Forms.PictureBox();
            this.lblTotalVehicleEntryValue = new System.Windows.Forms.Label();
            this.lblTotalVehicleEntry = new System.Windows.Forms.Label();
            this.pnlMalkhanaEntry = new System.Windows.Forms.Panel();
            this.picb4 = new System.Windows.Forms.PictureBox();
            this.lblTotalMalkhanaValue = new System.Windows.Forms.Label();
            this.lblTotalMalkhanaEntry = new System.Windows.Forms.Label();
            this.pnlReturnEntry = new System.Windows.Forms.Panel();
            this.lblTodayReturnValue = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblReturnEntry = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTodayReleaseValue = new System.Windows.Forms.Label();
            this.lblReleaseEntry = new System.Windows.Forms.Label();
            this.btnsync = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lblTotalNilamiEntry = new System.Windows.Forms.Label();
            this.lblTotalNilami = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblTotalCashEntry = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.lblTotalCash = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblTotalGoldEntry = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.lblTotalYellowItem = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.lblTotalDestroyEntry = new System.Windows.Forms.Label();
            this.lblTotalDestroy = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblTotalAntiquesEntry = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.lblTotalAntiques = new System.Windows.Forms.Label();
            this.pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.pnlMovementEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb1)).BeginInit();
            this.pnl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb2)).BeginInit();
            this.pnl6.SuspendLayout();
            this.pnl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb5)).BeginInit();
            this.pnl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb6)).BeginInit();
            this.pnl9.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pnlTotalEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnlVehicleEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb3)).BeginInit();
            this.pnlMalkhanaEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb4)).BeginInit();
            this.pnlReturnEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnl1.Controls.Add(this.btnPrint);
            this.pnl1.Controls.Add(this.btnExcel);
            this.pnl1.Controls.Add(this.btnShow);
            this.pnl1.Controls.Add(this.dtEndDate);
            this.pnl1.Controls.Add(this.dtStartDate);
            this.pnl1.Controls.Add(this.label4);
            this.pnl1.Controls.Add(this.label8);
            this.pnl1.Controls.Add(this.label2);
            this.pnl1.Controls.Add(this.cmbPoliceStation);
            this.pnl1.Controls.Add(this.btnClose);
            this.pnl1.Controls.Add(this.label1);
            resources.ApplyResources(this.pnl1, "pnl1");
            this.pnl1.Name = "pnl1";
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
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.ForestGreen;
            resources.ApplyResources(this.btnExcel, "btnExcel");
            this.btnExcel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.btnShow.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnShow, "btnShow");
            this.btnShow.Name = "btnShow";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
            this.dtStartDate.Value = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Name = "label4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label8.Name = "label8";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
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
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::DigitalMalkhana.WFA.Properties.Resources.cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(37, 54, 75);
            this.label1.Name = "label1";
            // 
            // pnlMovementEntry
            // 
            this.pnlMovementEntry.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.pnlMovementEntry.Controls.Add(this.lblTodayMovementValue);
            this.pnlMovementEntry.Controls.Add(this.picb1);
            this.pnlMovementEntry.Controls.Add(this.lbl2);
            resources.ApplyResources(this.pnlMovementEntry, "pnlMovementEntry");
            this.pnlMovementEntry.Name = "pnlMovementEntry";
            // 
            // lblTodayMovementValue
            // 
            resources.ApplyResources(this.lblTodayMovementValue, "lblTodayMovementValue");
            this.lblTodayMovementValue.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTodayMovementValue.Name = "lblTodayMovementValue";
            // 
            // picb1
            // 
            this.picb1.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon1;
            resources.ApplyResources(this.picb1, "picb1");
            this.picb1.Name = "picb1";
            this.picb1.TabStop = false;
            // 
            // lbl2
            // 
            resources.ApplyResources(this.lbl2, "lbl2");
            this.lbl2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl2.Name = "lbl2";
            this.lbl2.UseCompatibleTextRendering = true;
            // 
            // pnl3
            // 
            this.pnl3.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.pnl3.Controls.Add(this.picb2);
            this.pnl3.Controls.Add(this.lblTodaySummonValue);
            this.pnl3.Controls.Add(this.lblTodaySummonEntry);
            resources.ApplyResources(this.pnl3, "pnl3");
            this.pnl3.Name = "pnl3";
            // 
            // picb2
            // 
            resources.ApplyResources(this.picb2, "picb2");
            this.picb2.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon5;
            this.picb2.Name = "picb2";
            this.picb2.TabStop = false;
            // 
            // lblTodaySummonValue
            // 
            resources.ApplyResources(this.lblTodaySummonValue, "lblTodaySummonValue");
            this.lblTodaySummonValue.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTodaySummonValue.Name = "lblTodaySummonValue";
            // 
            // lblTodaySummonEntry
            // 
            resources.ApplyResources(this.lblTodaySummonEntry, "lblTodaySummonEntry");
            this.lblTodaySummonEntry.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTodaySummonEntry.Name = "lblTodaySummonEntry";
            // 
            // pnl6
            // 
            this.pnl6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnl6.Controls.Add(this.pnl7);
            this.pnl6.Controls.Add(this.txtb1);
            this.pnl6.Controls.Add(this.picb5);
            resources.ApplyResources(this.pnl6, "pnl6");
            this.pnl6.Name = "pnl6";
            // 
            // pnl7
            // 
            this.pnl7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnl7.Controls.Add(this.barPlot);
            resources.ApplyResources(this.pnl7, "pnl7");
            this.pnl7.Name = "pnl7";
            // 
            // barPlot
            // 
            resources.ApplyResources(this.barPlot, "barPlot");
            this.barPlot.Name = "barPlot";
            // 
            // txtb1
            // 
            resources.ApplyResources(this.txtb1, "txtb1");
            this.txtb1.Name = "txtb1";
            // 
            // picb5
            // 
            this.picb5.Image = global::DigitalMalkhana.WFA.Properties.Resources.summon;
            resources.ApplyResources(this.picb5, "picb5");
            this.picb5.Name = "picb5";
            this.picb5.TabStop = false;
            // 
            // pnl8
            // 
            this.pnl8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnl8.Controls.Add(this.picb6);
            this.pnl8.Controls.Add(this.txtb2);
            this.pnl8.Controls.Add(this.pnl9);
            resources.ApplyResources(this.pnl8, "pnl8");
            this.pnl8.Name = "pnl8";
            // 
            // picb6
            // 
            this.picb6.Image = global::DigitalMalkhana.WFA.Properties.Resources.movement;
            resources.ApplyResources(this.picb6, "picb6");
            this.picb6.Name = "picb6";
            this.picb6.TabStop = false;
            // 
            // txtb2
            // 
            resources.ApplyResources(this.txtb2, "txtb2");
            this.txtb2.Name = "txtb2";
            // 
            // pnl9
            // 
            this.pnl9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnl9.Controls.Add(this.piePlot);
            resources.ApplyResources(this.pnl9, "pnl9");
            this.pnl9.Name = "pnl9";
            // 
            // piePlot
            // 
            resources.ApplyResources(this.piePlot, "piePlot");
            this.piePlot.Name = "piePlot";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::DigitalMalkhana.WFA.Properties.Resources.vehicle;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel4.Controls.Add(this.piePlotSeizedVehicle);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // piePlotSeizedVehicle
            // 
            resources.ApplyResources(this.piePlotSeizedVehicle, "piePlotSeizedVehicle");
            this.piePlotSeizedVehicle.Name = "piePlotSeizedVehicle";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LimeGreen;
            this.panel6.Controls.Add(this.pictureBox5);
            this.panel6.Controls.Add(this.lblTotalUsersValue);
            this.panel6.Controls.Add(this.lblTotalUsers);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // lblTotalUsersValue
            // 
            resources.ApplyResources(this.lblTotalUsersValue, "lblTotalUsersValue");
            this.lblTotalUsersValue.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTotalUsersValue.Name = "lblTotalUsersValue";
            // 
            // lblTotalUsers
            // 
            resources.ApplyResources(this.lblTotalUsers, "lblTotalUsers");
            this.lblTotalUsers.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTotalUsers.Name = "lblTotalUsers";
            // 
            // pnlTotalEntry
            // 
            this.pnlTotalEntry.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.pnlTotalEntry.Controls.Add(this.lblTotalEntryRecord);
            this.pnlTotalEntry.Controls.Add(this.pictureBox4);
            this.pnlTotalEntry.Controls.Add(this.lblEntryRecord);
            resources.ApplyResources(this.pnlTotalEntry, "pnlTotalEntry");
            this.pnlTotalEntry.Name = "pnlTotalEntry";
            this.pnlTotalEntry.DoubleClick += new System.EventHandler(this.pnlTotalEntry_DoubleClick);
            // 
            // lblTotalEntryRecord
            // 
            resources.ApplyResources(this.lblTotalEntryRecord, "lblTotalEntryRecord");
            this.lblTotalEntryRecord.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTotalEntryRecord.Name = "lblTotalEntryRecord";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::DigitalMalkhana.WFA.Properties.Resources.chart_png;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // lblEntryRecord
            // 
            resources.ApplyResources(this.lblEntryRecord, "lblEntryRecord");
            this.lblEntryRecord.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblEntryRecord.Name = "lblEntryRecord";
            this.lblEntryRecord.UseCompatibleTextRendering = true;
            // 
            // pnlVehicleEntry
            // 
            resources.ApplyResources(this.pnlVehicleEntry, "pnlVehicleEntry");
            this.pnlVehicleEntry.BackColor = System.Drawing.Color.DarkOrange;
            this.pnlVehicleEntry.Controls.Add(this.picb3);
            this.pnlVehicleEntry.Controls.Add(this.lblTotalVehicleEntryValue);
            this.pnlVehicleEntry.Controls.Add(this.lblTotalVehicleEntry);
            this.pnlVehicleEntry.Name = "pnlVehicleEntry";
            this.pnlVehicleEntry.DoubleClick += new System.EventHandler(this.pnlVehicleEntry_DoubleClick);
            // 
            // picb3
            // 
            this.picb3.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon4;
            resources.ApplyResources(this.picb3, "picb3");
            this.picb3.Name = "picb3";
            this.picb3.TabStop = false;
            // 
            // lblTotalVehicleEntryValue
            // 
            resources.ApplyResources(this.lblTotalVehicleEntryValue, "lblTotalVehicleEntryValue");
            this.lblTotalVehicleEntryValue.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTotalVehicleEntryValue.Name = "lblTotalVehicleEntryValue";
            // 
            // lblTotalVehicleEntry
            // 
            resources.ApplyResources(this.lblTotalVehicleEntry, "lblTotalVehicleEntry");
            this.lblTotalVehicleEntry.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTotalVehicleEntry.Name = "lblTotalVehicleEntry";
            // 
            // pnlMalkhanaEntry
            // 
            this.pnlMalkhanaEntry.BackColor = System.Drawing.Color.Salmon;
            this.pnlMalkhanaEntry.Controls.Add(this.picb4);
            this.pnlMalkhanaEntry.Controls.Add(this.lblTotalMalkhanaValue);
            this.pnlMalkhanaEntry.Controls.Add(this.lblTotalMalkhanaEntry);
            resources.ApplyResources(this.pnlMalkhanaEntry, "pnlMalkhanaEntry");
            this.pnlMalkhanaEntry.Name = "pnlMalkhanaEntry";
            this.pnlMalkhanaEntry.DoubleClick += new System.EventHandler(this.pnlMalkhanaEntry_DoubleClick);
            // 
            // picb4
            // 
            this.picb4.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon6;
            resources.ApplyResources(this.picb4, "picb4");
            this.picb4.Name = "picb4";
            this.picb4.TabStop = false;
            // 
            // lblTotalMalkhanaValue
            // 
            resources.ApplyResources(this.lblTotalMalkhanaValue, "lblTotalMalkhanaValue");
            this.lblTotalMalkhanaValue.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTotalMalkhanaValue.Name = "lblTotalMalkhanaValue";
            // 
            // lblTotalMalkhanaEntry
            // 
            resources.ApplyResources(this.lblTotalMalkhanaEntry, "lblTotalMalkhanaEntry");
            this.lblTotalMalkhanaEntry.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTotalMalkhanaEntry.Name = "lblTotalMalkhanaEntry";
            // 
            // pnlReturnEntry
            // 
            this.pnlReturnEntry.BackColor = System.Drawing.Color.Plum;
            this.pnlReturnEntry.Controls.Add(this.lblTodayReturnValue);
            this.pnlReturnEntry.Controls.Add(this.pictureBox2);
            this.pnlReturnEntry.Controls.Add(this.lblReturnEntry);
            resources.ApplyResources(this.pnlReturnEntry, "pnlReturnEntry");
            this.pnlReturnEntry.Name = "pnlReturnEntry";
            // 
            // lblTodayReturnValue
            // 
            resources.ApplyResources(this.lblTodayReturnValue, "lblTodayReturnValue");
            this.lblTodayReturnValue.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTodayReturnValue.Name = "lblTodayReturnValue";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon2;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // lblReturnEntry
            // 
            resources.ApplyResources(this.lblReturnEntry, "lblReturnEntry");
            this.lblReturnEntry.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblReturnEntry.Name = "lblReturnEntry";
            this.lblReturnEntry.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lblTodayReleaseValue);
            this.panel1.Controls.Add(this.lblReleaseEntry);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon3;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblTodayReleaseValue
            // 
            resources.ApplyResources(this.lblTodayReleaseValue, "lblTodayReleaseValue");
            this.lblTodayReleaseValue.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTodayReleaseValue.Name = "lblTodayReleaseValue";
            // 
            // lblReleaseEntry
            // 
            resources.ApplyResources(this.lblReleaseEntry, "lblReleaseEntry");
            this.lblReleaseEntry.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblReleaseEntry.Name = "lblReleaseEntry";
            // 
            // btnsync
            // 
            resources.ApplyResources(this.btnsync, "btnsync");
            this.btnsync.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnsync.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsync.Name = "btnsync";
            this.btnsync.UseVisualStyleBackColor = false;
            this.btnsync.Click += new System.EventHandler(this.btnsync_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.SlateBlue;
            this.panel7.Controls.Add(this.pictureBox6);
            this.panel7.Controls.Add(this.lblTotalNilamiEntry);
            this.panel7.Controls.Add(this.lblTotalNilami);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon3;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // lblTotalNilamiEntry
            // 
            resources.ApplyResources(this.lblTotalNilamiEntry, "lblTotalNilamiEntry");
            this.lblTotalNilamiEntry.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTotalNilamiEntry.Name = "lblTotalNilamiEntry";
            // 
            // lblTotalNilami
            // 
            resources.ApplyResources(this.lblTotalNilami, "lblTotalNilami");
            this.lblTotalNilami.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTotalNilami.Name = "lblTotalNilami";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.YellowGreen;
            this.panel8.Controls.Add(this.lblTotalCashEntry);
            this.panel8.Controls.Add(this.pictureBox7);
            this.panel8.Controls.Add(this.lblTotalCash);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // lblTotalCashEntry
            // 
            resources.ApplyResources(this.lblTotalCashEntry, "lblTotalCashEntry");
            this.lblTotalCashEntry.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTotalCashEntry.Name = "lblTotalCashEntry";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon2;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // lblTotalCash
            // 
            resources.ApplyResources(this.lblTotalCash, "lblTotalCash");
            this.lblTotalCash.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTotalCash.Name = "lblTotalCash";
            this.lblTotalCash.UseCompatibleTextRendering = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Gold;
            this.panel9.Controls.Add(this.lblTotalGoldEntry);
            this.panel9.Controls.Add(this.pictureBox8);
            this.panel9.Controls.Add(this.lblTotalYellowItem);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // lblTotalGoldEntry
            // 
            resources.ApplyResources(this.lblTotalGoldEntry, "lblTotalGoldEntry");
            this.lblTotalGoldEntry.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTotalGoldEntry.Name = "lblTotalGoldEntry";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon1;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // lblTotalYellowItem
            // 
            resources.ApplyResources(this.lblTotalYellowItem, "lblTotalYellowItem");
            this.lblTotalYellowItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTotalYellowItem.Name = "lblTotalYellowItem";
            this.lblTotalYellowItem.UseCompatibleTextRendering = true;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Crimson;
            this.panel10.Controls.Add(this.pictureBox9);
            this.panel10.Controls.Add(this.lblTotalDestroyEntry);
            this.panel10.Controls.Add(this.lblTotalDestroy);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // pictureBox9
            // 
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon5;
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // lblTotalDestroyEntry
            // 
            resources.ApplyResources(this.lblTotalDestroyEntry, "lblTotalDestroyEntry");
            this.lblTotalDestroyEntry.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTotalDestroyEntry.Name = "lblTotalDestroyEntry";
            // 
            // lblTotalDestroy
            // 
            resources.ApplyResources(this.lblTotalDestroy, "lblTotalDestroy");
            this.lblTotalDestroy.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTotalDestroy.Name = "lblTotalDestroy";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(128, 64, 0);
            this.panel11.Controls.Add(this.lblTotalAntiquesEntry);
            this.panel11.Controls.Add(this.pictureBox10);
            this.panel11.Controls.Add(this.lblTotalAntiques);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // lblTotalAntiquesEntry
            // 
            resources.ApplyResources(this.lblTotalAntiquesEntry, "lblTotalAntiquesEntry");
            this.lblTotalAntiquesEntry.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTotalAntiquesEntry.Name = "lblTotalAntiquesEntry";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::DigitalMalkhana.WFA.Properties.Resources.icon2;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // lblTotalAntiques
            // 
            resources.ApplyResources(this.lblTotalAntiques, "lblTotalAntiques");
            this.lblTotalAntiques.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblTotalAntiques.Name = "lblTotalAntiques";
            this.lblTotalAntiques.UseCompatibleTextRendering = true;
            // 
            // FrmDashboard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.btnsync);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlReturnEntry);
            this.Controls.Add(this.pnlMalkhanaEntry);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pnlTotalEntry);
            this.Controls.Add(this.pnlVehicleEntry);
            this.Controls.Add(this.pnl3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnl8);
            this.Controls.Add(this.pnl6);
            this.Controls.Add(this.pnlMovementEntry);
            this.Controls.Add(this.pnl1);
            this.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDashboard";
            this.Load += new System.EventHandler(this.FrmDashboard_Load);
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.pnlMovementEntry.ResumeLayout(false);
            this.pnlMovementEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb1)).EndInit();
            this.pnl3.ResumeLayout(false);
            this.pnl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb2)).EndInit();
            this.pnl6.ResumeLayout(false);
            this.pnl6.PerformLayout();
            this.pnl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picb5)).EndInit();
            this.pnl8.ResumeLayout(false);
            this.pnl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb6)).EndInit();
            this.pnl9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pnlTotalEntry.ResumeLayout(false);
            this.pnlTotalEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnlVehicleEntry.ResumeLayout(false);
            this.pnlVehicleEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb3)).EndInit();
            this.pnlMalkhanaEntry.ResumeLayout(false);
            this.pnlMalkhanaEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picb4)).EndInit();
            this.pnlReturnEntry.ResumeLayout(false);
            this.pnlReturnEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.Panel pnlMovementEntry;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.PictureBox picb1;
        private System.Windows.Forms.Panel pnl3;
        private System.Windows.Forms.PictureBox picb2;
        private System.Windows.Forms.Label lblTodaySummonValue;
        private System.Windows.Forms.Label lblTodaySummonEntry;
        private System.Windows.Forms.Panel pnlVehicleEntry;
        private System.Windows.Forms.PictureBox picb3;
        private System.Windows.Forms.Label lblTotalVehicleEntryValue;
        private System.Windows.Forms.Label lblTotalVehicleEntry;
        private System.Windows.Forms.Panel pnl6;
        private System.Windows.Forms.Panel pnl7;
        private System.Windows.Forms.TextBox txtb1;
        private System.Windows.Forms.PictureBox picb5;
        private System.Windows.Forms.Panel pnl8;
        private System.Windows.Forms.Panel pnl9;
        private System.Windows.Forms.PictureBox picb6;
        private System.Windows.Forms.TextBox txtb2;
        private ScottPlot.FormsPlot barPlot;
        private ScottPlot.FormsPlot piePlot;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel4;
        private ScottPlot.FormsPlot piePlotSeizedVehicle;
        private System.Windows.Forms.Panel pnlTotalEntry;
        private System.Windows.Forms.Label lblTotalVehicleValue;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblEntryRecord;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label lblTotalUsersValue;
        private System.Windows.Forms.Label lblTotalUsers;
        private System.Windows.Forms.Panel pnlMalkhanaEntry;
        private System.Windows.Forms.PictureBox picb4;
        private System.Windows.Forms.Label lblTotalMalkhanaValue;
        private System.Windows.Forms.Label lblTotalMalkhanaEntry;
        private System.Windows.Forms.Panel pnlReturnEntry;
        private System.Windows.Forms.Label lblTodayReturnValue;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblReturnEntry;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTodayReleaseValue;
        private System.Windows.Forms.Label lblReleaseEntry;
        private System.Windows.Forms.Label lblTotalEntryRecord;
        private System.Windows.Forms.Button btnsync;
        private System.Windows.Forms.Label lblTodayMovementValue;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label lblTotalNilamiEntry;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblTotalCashEntry;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label lblTotalCash;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblTotalGoldEntry;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label lblTotalYellowItem;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label lblTotalDestroyEntry;
        private System.Windows.Forms.Label lblTotalDestroy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPoliceStation;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblTotalAntiquesEntry;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label lblTotalAntiques;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.DateTimePicker dtStartDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblTotalNilami;
    }
}
