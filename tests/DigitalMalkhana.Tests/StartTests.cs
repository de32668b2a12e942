/*
 * Starts the MDI main window and checks the connection strings, user, language and barcode
 * settings it takes from configuration and from the SystemConfiguration table.
 */
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowComesUpWithSettingsFromConfigAndDatabase()
        {
            // Non-zero barcode size and column values show the settings were read from the table;
            // the last statement puts them back to 0 for other tests.
            Db.Scalar("update SystemConfiguration set BarCodeSizeId = 3, BarCodeColumnId = 2");
            using (var mdi = new FrmMDI())
            {
                mdi.Show();
                // Lets queued window messages run before the static settings are checked.
                Application.DoEvents();
                Assert.True(mdi.IsMdiContainer);
                Assert.Contains("Initial Catalog=DigitalMalkhana;", FrmMDI.LocalServerDbConnection);
                Assert.Contains("DigitalMalkhanaOnline", FrmMDI.OnlineServerDbConnection);
                Assert.Equal(1, FrmMDI.GlobalUserId);
                Assert.Equal(0, FrmMDI.GlobalLanguageId);
                Assert.Equal("1", FrmMDI.GlobalShowBarcode);
                Assert.Equal(3, FrmMDI.GlobalBarcodeSizeId);
                Assert.Equal(2, FrmMDI.GlobalBarcodeColumnId);
            }
            Db.Scalar("update SystemConfiguration set BarCodeSizeId = 0, BarCodeColumnId = 0");
        }
    }
}
