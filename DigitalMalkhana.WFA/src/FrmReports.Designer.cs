namespace DigitalMalkhana.WFA
{
    partial class FrmReports
    {
        private Panel panel1;
        private PictureBox btnClose;
        private Guna.UI2.WinForms.Guna2Button gunaBtnMovementReport;
        private Guna.UI2.WinForms.Guna2Button gunaBtnSummonReport;
        private Guna.UI2.WinForms.Guna2Button gunaBtnSeizedVehicleReport;
        private Guna.UI2.WinForms.Guna2Button gunaBtnMalkhanaReport;
        private Guna.UI2.WinForms.Guna2Button gunaBtnMalkhanaReleaseReport;
        private Panel panelUCContainer;
        private Guna.UI2.WinForms.Guna2Button gunaBtnDestroyReport;
        private Guna.UI2.WinForms.Guna2Button gunaBtnNilamiReport;
        private Guna.UI2.WinForms.Guna2Button gunaBtnSeizedCashReport;
        private Guna.UI2.WinForms.Guna2Button gunaBtnSeizedGoldReport;
        private Guna.UI2.WinForms.Guna2Button gunaBtnAntiquesReport;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReports));
            panel1 = new Panel();
            gunaBtnDestroyReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnNilamiReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnMalkhanaReleaseReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnMovementReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnSummonReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnSeizedVehicleReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnMalkhanaReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnSeizedCashReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnSeizedGoldReport = new Guna.UI2.WinForms.Guna2Button();
            gunaBtnAntiquesReport = new Guna.UI2.WinForms.Guna2Button();
            btnClose = new PictureBox();
            panelUCContainer = new Panel();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnClose).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(gunaBtnAntiquesReport);
            panel1.Controls.Add(gunaBtnSeizedGoldReport);
            panel1.Controls.Add(gunaBtnSeizedCashReport);
            panel1.Controls.Add(gunaBtnDestroyReport);
            panel1.Controls.Add(gunaBtnNilamiReport);
            panel1.Controls.Add(gunaBtnMalkhanaReleaseReport);
            panel1.Controls.Add(gunaBtnMovementReport);
            panel1.Controls.Add(gunaBtnSummonReport);
            panel1.Controls.Add(gunaBtnSeizedVehicleReport);
            panel1.Controls.Add(gunaBtnMalkhanaReport);
            panel1.Controls.Add(btnClose);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // gunaBtnDestroyReport
            // 
            gunaBtnDestroyReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnDestroyReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnDestroyReport.CustomBorderColor = Color.White;
            gunaBtnDestroyReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnDestroyReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnDestroyReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnDestroyReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnDestroyReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnDestroyReport, "gunaBtnDestroyReport");
            gunaBtnDestroyReport.FillColor = Color.White;
            gunaBtnDestroyReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnDestroyReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnDestroyReport.Name = "gunaBtnDestroyReport";
            gunaBtnDestroyReport.Click += gunaBtnDestroyReport_Click;
            // 
            // gunaBtnSeizedCashReport
            // 
            gunaBtnSeizedCashReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnSeizedCashReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnSeizedCashReport.CustomBorderColor = Color.White;
            gunaBtnSeizedCashReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnSeizedCashReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnSeizedCashReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnSeizedCashReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnSeizedCashReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnSeizedCashReport, "gunaBtnSeizedCashReport");
            gunaBtnSeizedCashReport.FillColor = Color.White;
            gunaBtnSeizedCashReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnSeizedCashReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnSeizedCashReport.Name = "gunaBtnSeizedCashReport";
            gunaBtnSeizedCashReport.Click += gunaBtnSeizedCashReport_Click;
            // 
            // gunaBtnSeizedGoldReport
            // 
            gunaBtnSeizedGoldReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnSeizedGoldReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnSeizedGoldReport.CustomBorderColor = Color.White;
            gunaBtnSeizedGoldReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnSeizedGoldReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnSeizedGoldReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnSeizedGoldReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnSeizedGoldReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnSeizedGoldReport, "gunaBtnSeizedGoldReport");
            gunaBtnSeizedGoldReport.FillColor = Color.White;
            gunaBtnSeizedGoldReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnSeizedGoldReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnSeizedGoldReport.Name = "gunaBtnSeizedGoldReport";
            gunaBtnSeizedGoldReport.Click += gunaBtnSeizedGoldReport_Click;
            // 
            // gunaBtnAntiquesReport
            // 
            gunaBtnAntiquesReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnAntiquesReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnAntiquesReport.CustomBorderColor = Color.White;
            gunaBtnAntiquesReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnAntiquesReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnAntiquesReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnAntiquesReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnAntiquesReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnAntiquesReport, "gunaBtnAntiquesReport");
            gunaBtnAntiquesReport.FillColor = Color.White;
            gunaBtnAntiquesReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnAntiquesReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnAntiquesReport.Name = "gunaBtnAntiquesReport";
            gunaBtnAntiquesReport.Click += gunaBtnAntiquesReport_Click;
            // 
            // gunaBtnNilamiReport
            // 
            gunaBtnNilamiReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnNilamiReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnNilamiReport.CustomBorderColor = Color.White;
            gunaBtnNilamiReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnNilamiReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnNilamiReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnNilamiReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnNilamiReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnNilamiReport, "gunaBtnNilamiReport");
            gunaBtnNilamiReport.FillColor = Color.White;
            gunaBtnNilamiReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnNilamiReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnNilamiReport.Name = "gunaBtnNilamiReport";
            gunaBtnNilamiReport.Click += gunaBtnNilamiReport_Click;
            // 
            // gunaBtnMalkhanaReleaseReport
            // 
            gunaBtnMalkhanaReleaseReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnMalkhanaReleaseReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnMalkhanaReleaseReport.CustomBorderColor = Color.White;
            gunaBtnMalkhanaReleaseReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnMalkhanaReleaseReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnMalkhanaReleaseReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnMalkhanaReleaseReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnMalkhanaReleaseReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnMalkhanaReleaseReport, "gunaBtnMalkhanaReleaseReport");
            gunaBtnMalkhanaReleaseReport.FillColor = Color.White;
            gunaBtnMalkhanaReleaseReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnMalkhanaReleaseReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnMalkhanaReleaseReport.Name = "gunaBtnMalkhanaReleaseReport";
            gunaBtnMalkhanaReleaseReport.Click += gunaBtnMalkhanaReleaseReport_Click;
            // 
            // gunaBtnMovementReport
            // 
            gunaBtnMovementReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnMovementReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnMovementReport.CustomBorderColor = Color.White;
            gunaBtnMovementReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnMovementReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnMovementReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnMovementReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnMovementReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnMovementReport, "gunaBtnMovementReport");
            gunaBtnMovementReport.FillColor = Color.White;
            gunaBtnMovementReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnMovementReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnMovementReport.Name = "gunaBtnMovementReport";
            gunaBtnMovementReport.Click += gunaBtnMovementReport_Click;
            // 
            // gunaBtnSummonReport
            // 
            gunaBtnSummonReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnSummonReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnSummonReport.CustomBorderColor = Color.White;
            gunaBtnSummonReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnSummonReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnSummonReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnSummonReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnSummonReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnSummonReport, "gunaBtnSummonReport");
            gunaBtnSummonReport.FillColor = Color.White;
            gunaBtnSummonReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnSummonReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnSummonReport.Name = "gunaBtnSummonReport";
            gunaBtnSummonReport.Click += gunaBtnSummonReport_Click;
            // 
            // gunaBtnSeizedVehicleReport
            // 
            gunaBtnSeizedVehicleReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnSeizedVehicleReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnSeizedVehicleReport.CustomBorderColor = Color.White;
            gunaBtnSeizedVehicleReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnSeizedVehicleReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnSeizedVehicleReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnSeizedVehicleReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnSeizedVehicleReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnSeizedVehicleReport, "gunaBtnSeizedVehicleReport");
            gunaBtnSeizedVehicleReport.FillColor = Color.White;
            gunaBtnSeizedVehicleReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnSeizedVehicleReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnSeizedVehicleReport.Name = "gunaBtnSeizedVehicleReport";
            gunaBtnSeizedVehicleReport.Click += gunaBtnSeizedVehicleReport_Click;
            // 
            // gunaBtnMalkhanaReport
            // 
            gunaBtnMalkhanaReport.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.RadioButton;
            gunaBtnMalkhanaReport.Checked = true;
            gunaBtnMalkhanaReport.CheckedState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnMalkhanaReport.CheckedState.FillColor = Color.Transparent;
            gunaBtnMalkhanaReport.CustomBorderColor = Color.White;
            gunaBtnMalkhanaReport.CustomBorderThickness = new Padding(0, 0, 0, 3);
            gunaBtnMalkhanaReport.DisabledState.BorderColor = Color.DarkGray;
            gunaBtnMalkhanaReport.DisabledState.CustomBorderColor = Color.DarkGray;
            gunaBtnMalkhanaReport.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            gunaBtnMalkhanaReport.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            resources.ApplyResources(gunaBtnMalkhanaReport, "gunaBtnMalkhanaReport");
            gunaBtnMalkhanaReport.FillColor = Color.White;
            gunaBtnMalkhanaReport.ForeColor = Color.FromArgb(64, 64, 64);
            gunaBtnMalkhanaReport.HoverState.CustomBorderColor = Color.FromArgb(192, 0, 0);
            gunaBtnMalkhanaReport.Name = "gunaBtnMalkhanaReport";
            gunaBtnMalkhanaReport.Click += gunaBtnMalkhanaReport_Click;
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.Cursor = Cursors.Hand;
            btnClose.Image = Properties.Resources.cancel;
            btnClose.Name = "btnClose";
            btnClose.TabStop = false;
            btnClose.Click += btnClose_Click;
            // 
            // panelUCContainer
            // 
            resources.ApplyResources(panelUCContainer, "panelUCContainer");
            panelUCContainer.Name = "panelUCContainer";
            // 
            // FrmReports
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelUCContainer);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmReports";
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnClose).EndInit();
            ResumeLayout(false);
        }
    }
}
