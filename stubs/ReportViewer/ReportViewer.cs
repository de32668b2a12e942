// Stand-in for the ReportViewer WinForms control (Microsoft.Reporting.WinForms.ReportViewer,
// ServerReport, DisplayMode): the members FrmReportViewer uses. The control shows the name of
// the report it holds; LocalReport does the work.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly Label _reportName = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public ReportViewer()
        {
            Controls.Add(_reportName);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        public bool ShowPrintButton { get; set; } = true;

        // The stand-in shows a report one way only, so the mode changes nothing.
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        // Checks the report as Render does (definition found, data-source names declared) and
        // shows its name; with no report set there is nothing to show.
        public void RefreshReport()
        {
            if (string.IsNullOrEmpty(LocalReport.ReportEmbeddedResource))
            {
                _reportName.Text = string.Empty;
                return;
            }
            LocalReport.Validate();
            _reportName.Text = LocalReport.ReportEmbeddedResource;
        }
    }
}
