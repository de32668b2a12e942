/*
 * Opens the report viewer form modally with a data table, form name and entry type, then checks
 * which embedded report layout it loaded and what its PDF contains. A second test checks that a
 * title-bar mouse move with no button held leaves the window in place. The reports tests also read
 * their PDFs through PdfText.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using DigitalMalkhana.WFA.ReportViewer;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class ReportViewerTests
    {
        /// <summary>
        /// ISO-8859-1 maps every byte to one character, so any PDF bytes decode, and plain
        /// fragments such as "MudNo = ..." can be found by string search.
        /// </summary>
        public static string PdfText(string path) => Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(path));

        /// <summary>
        /// Shows the report viewer as a screen's Print opens it; returns the layout it loaded.
        /// </summary>
        public static string Layout(DataTable table, string formName, int entryType)
        {
            using (var dialogs = new Dialogs())
            using (var viewer = new FrmReportViewer(table, formName, entryType))
            {
                viewer.ShowDialog();
                // Any message raised while the viewer was shown fails the test before the layout
                // name is read.
                Assert.Empty(dialogs.Messages);
                return Ui.Get<Microsoft.Reporting.WinForms.ReportViewer>(viewer, "reportViewer").LocalReport.ReportEmbeddedResource;
            }
        }

        [Fact]
        public void NilamiListPrintsItsRowsThroughTheSummonListLayout()
        {
            string mud = "M-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var table = new DataTable();
            table.Columns.Add("MudNo");
            table.Columns.Add("OwnerName");
            table.Rows.Add(mud, "Ram");
            // Cleared so that Opened.Last() afterwards can only be the PDF this viewer wrote.
            Opened.Clear();
            Assert.Equal("DigitalMalkhana.WFA.Reports.SummonReportListPrint.rdlc", Layout(table, "FrmNilamiReport", 0));
            string pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/NilamiReport.pdf", pdf);
            Assert.Contains("MudNo = " + mud, PdfText(pdf));
        }

        [Fact]
        public void HoverOverTheTitleBarLeavesTheWindowWhereItIs()
        {
            using (var dialogs = new Dialogs())
            using (var viewer = Ui.Show(new FrmReportViewer(new DataTable(), "")))
            {
                Point at = viewer.Location;
                Ui.Call(viewer, "panelBarTitle_MouseMove");    // the pointer passes with no button down
                Assert.Equal(at, viewer.Location);
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
