/*
 * Shows a set of report views inside one borderless form. The constructor builds the designer
 * layout and opens the malkhana report. Each side-panel button's click handler creates a new
 * report user control and passes it to addUserControl, which swaps it into the fill container.
 * Because a new instance is built on every click, a view does not keep its state when the user
 * switches away and back.
 */
namespace DigitalMalkhana.WFA
{
    public partial class FrmReports : Form
    {
        public FrmReports()
        {
            InitializeComponent();

            // Matches the malkhana button, which the designer marks as checked at start-up.
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_MalkhanaReport());
        }

        // Add User Control
        public void addUserControl(UserControl userControl)
        {
            // Clear first so that exactly one report view occupies the container at a time; the
            // view it replaces is disposed.
            foreach (Control view in panelUCContainer.Controls.Cast<Control>().ToList())
                view.Dispose();
            // The ToList copy above lets views be disposed without walking the live collection
            // while it changes.
            panelUCContainer.Controls.Clear();
            panelUCContainer.Controls.Add(userControl);
            // Fill docking sizes the new view to the container and keeps it sized when the form
            // resizes.
            userControl.Dock = DockStyle.Fill;
            userControl.BringToFront();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void gunaBtnMalkhanaReport_Click(object sender, EventArgs e)
        {
            // Clicking the already-checked button still builds a fresh view, so the report reloads
            // from scratch.
            addUserControl(new ReportControls.UC_MalkhanaReport());
        }

        public void gunaBtnMovementReport_Click(object sender, EventArgs e)
        {
            addUserControl(new ReportControls.UC_MovementReport());
        }

        public void gunaBtnSeizedVehicleReport_Click(object sender, EventArgs e)
        {
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_VehicleReport());
        }

        public void gunaBtnSummonReport_Click(object sender, EventArgs e)
        {
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_SummonReport());
        }

        public void gunaBtnMalkhanaReleaseReport_Click(object sender, EventArgs e)
        {
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_ReleaseReport());
        }

        public void gunaBtnSeizedCashReport_Click(object sender, EventArgs e)
        {
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_SeizedCash());
        }

        private void gunaBtnSeizedGoldReport_Click(object sender, EventArgs e)
        {
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_SeizedGold());
        }

        public void gunaBtnNilamiReport_Click(object sender, EventArgs e)
        {
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_Nilami());
        }

        public void gunaBtnDestroyReport_Click(object sender, EventArgs e)
        {
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_Destroy());
        }

        private void gunaBtnAntiquesReport_Click(object sender, EventArgs e)
        {
            addUserControl(new DigitalMalkhana.WFA.ReportControls.UC_AntiquesItem());
        }
    }
}
