namespace DigitalMalkhana.WFA
{
    public partial class FrmReports : Form
    {
        /// <summary>
        /// Opening on the register report matches the designer, which marks gunaBtnMalkhanaReport
        /// as checked. Changing one without the other leaves the highlighted button and the shown
        /// report out of step.
        /// </summary>
        public FrmReports()
        {
            InitializeComponent();

            DigitalMalkhana.WFA.ReportControls.UC_MalkhanaReport report = new DigitalMalkhana.WFA.ReportControls.UC_MalkhanaReport();
            addUserControl(report);
        }

        // Add User Control
        public void addUserControl(UserControl userControl)
        {
            // Clear first so that exactly one report view occupies the container at a time; the
            // view it replaces is disposed.
            foreach (Control view in panelUCContainer.Controls.Cast<Control>().ToList())
                view.Dispose();
            panelUCContainer.Controls.Clear();
            panelUCContainer.Controls.Add(userControl);
            userControl.Dock = DockStyle.Fill;
            userControl.BringToFront();
        }

        /// <summary>
        /// The form has no border, so this button takes the place of the title-bar close box.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every click builds a fresh view, so reselecting a report, even the current one, starts
        /// it again from its initial state.
        /// </summary>
        public void gunaBtnMalkhanaReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_MalkhanaReport report = new ReportControls.UC_MalkhanaReport();
            addUserControl(report);
        }

        public void gunaBtnMovementReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_MovementReport movement = new ReportControls.UC_MovementReport();
            addUserControl(movement);
        }

        public void gunaBtnSeizedVehicleReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_VehicleReport movement = new DigitalMalkhana.WFA.ReportControls.UC_VehicleReport();
            addUserControl(movement);
        }

        public void gunaBtnSummonReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_SummonReport summon = new DigitalMalkhana.WFA.ReportControls.UC_SummonReport();
            addUserControl(summon);
        }

        public void gunaBtnMalkhanaReleaseReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_ReleaseReport before_court = new DigitalMalkhana.WFA.ReportControls.UC_ReleaseReport();
            addUserControl(before_court);
        }

        public void gunaBtnSeizedCashReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_SeizedCash seized_cash = new DigitalMalkhana.WFA.ReportControls.UC_SeizedCash();
            addUserControl(seized_cash);
        }

        private void gunaBtnSeizedGoldReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_SeizedGold seized_gold = new DigitalMalkhana.WFA.ReportControls.UC_SeizedGold();
            addUserControl(seized_gold);
        }

        public void gunaBtnNilamiReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_Nilami nilami = new DigitalMalkhana.WFA.ReportControls.UC_Nilami();
            addUserControl(nilami);
        }

        public void gunaBtnDestroyReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_Destroy destroy = new DigitalMalkhana.WFA.ReportControls.UC_Destroy();
            addUserControl(destroy);
        }

        private void gunaBtnAntiquesReport_Click(object sender, EventArgs e)
        {
            DigitalMalkhana.WFA.ReportControls.UC_AntiquesItem antiques = new DigitalMalkhana.WFA.ReportControls.UC_AntiquesItem();
            addUserControl(antiques);
        }
    }
}
