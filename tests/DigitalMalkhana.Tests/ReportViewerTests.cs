using System.Data;
using System.IO;
using System.Text;
using DigitalMalkhana.WFA.ReportViewer;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class ReportViewerTests
    {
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
                Assert.Empty(dialogs.Messages);
                return Ui.Get<Microsoft.Reporting.WinForms.ReportViewer>(viewer, "reportViewer").LocalReport.ReportEmbeddedResource;
            }
        }
    }
}
