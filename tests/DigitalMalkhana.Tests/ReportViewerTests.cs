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

        [Fact]
        public void BarcodeTableGivesBarcodePdfWithItsTexts()
        {
            Opened.Clear();
            var table = new DataTable();
            table.Columns.Add("BarcodeText");
            table.Columns.Add("LabelNo", typeof(int));
            table.Rows.Add("MUD-101/2024", 0);
            table.Rows.Add("MUD-102/2024", 0);
            using (var dialogs = new Dialogs())
            {
                new FrmReportViewer(table, "FrmBarcode", 0).ShowDialog();
                Assert.Empty(dialogs.Messages);
            }
            var pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/Barcode.pdf", pdf);
            var text = PdfText(pdf);
            Assert.StartsWith("%PDF", text);
            Assert.Contains("MUD-101/2024", text);
            Assert.Contains("MUD-102/2024", text);
        }
    }
}
