using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class ImportDataTests
    {
        static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        static string Folder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Unique("import-"))).FullName;

        /// <summary>
        /// A workbook with one worksheet, Sheet1: the header row, then the rows (text cells).
        /// </summary>
        static string Sheet(string path, string[] headers, params string[][] rows)
        {
            using (var document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                var worksheet = workbook.AddNewPart<WorksheetPart>();
                var data = new SheetData();
                foreach (var values in new[] { headers }.Concat(rows))
                    data.AppendChild(new Row(values.Select(v => new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(v)) })));
                worksheet.Worksheet = new Worksheet(data);
                workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(worksheet), SheetId = 1, Name = "Sheet1" }));
            }
            return path;
        }

        /// <summary>
        /// Browse (the file is picked in the open dialog), tick the register box if one is given, click Import;
        /// returns the texts of the message boxes shown.
        /// </summary>
        static List<string> Import(FrmImportData form, string path, string box = null)
        {
            using (var dialogs = new Dialogs { FileName = path })
            {
                Ui.Call(form, "btnBrowse_Click");
                Assert.Equal(path, Ui.Get<TextBox>(form, "txtBrowse").Text);
                if (box != null)
                {
                    Ui.Get<CheckBox>(form, box).Checked = true;
                    Ui.Call(form, box + "_Click");
                }
                Ui.Call(form, "btnImportData_Click");
                return dialogs.Messages;
            }
        }

        [Fact]
        public void ExcelGoodsSheetLandsInSeizedGoodsOnce()
        {
            string mud = Unique("M-"), fir = Unique("F-");
            var path = Sheet(Path.Combine(Folder(), "goods.xlsx"),
                new[] { "MudNo", "FirNo", "SeizureDate", "IoName", "UnderSectionOne", "CaseTypeOne", "UnderSectionTwo", "CaseTypeTwo", "UnderSectionThree", "CaseTypeThree",
                        "Description", "Status", "Court", "Location", "Year", "GdNo", "Banam", "PoliceStation", "Head", "CaseDecided", "CaseDecidedDate", "EntryPerson", "CaseProperty" },
                new[] { mud, fir, "2024-03-15", "SI Verma", "379", "IPC", "411", "IPC", "", "", "Two mobile phones", "Pending", "CJM Court", "Rack 4", "2024", "GD-17", "State vs Ram",
                        "Kotwali", "H1", "YES", "2024-06-01", "HC Singh", "Phone" });
            using (var form = Ui.Show(new FrmImportData()))
            {
                Assert.Contains("Data Imported Successfully", Import(form, path, "chkFSLEntry"));
                var messages = Import(form, path, "chkFSLEntry");
                Assert.Equal(new[] { "Excel File Connection Established, Fetching Malkhana Records!", "Importing Malkhana Records Into SQL Server!", "Data Imported Successfully" }, messages);
            }
            var rows = Db.Query("select * from SeizedGoods where MudNo = @MudNo", ("@MudNo", mud));
            Assert.Equal(1, rows.Rows.Count);
            var row = rows.Rows[0];
            Assert.Equal(2, row["EntryTypeId"]);
            Assert.Equal(fir, row["FIRNo"]);
            Assert.Equal(new DateTime(2024, 3, 15), row["SeizedDate"]);
            Assert.Equal("SI Verma|379|IPC|411|IPC|Two mobile phones|Pending|CJM Court|Rack 4|2024|GD-17|State vs Ram|Kotwali|H1|HC Singh|Phone|",
                string.Join("|", new[] { "IOName", "UnderSectionOne", "CaseTypeOne", "UnderSectionTwo", "CaseTypeTwo", "Description", "Status", "Court", "Location", "Year",
                    "CctnsSlNoOrGDNo", "Banam", "PoliceStation", "Head", "EntryPerson", "CaseProperty", "Owner" }.Select(c => row[c])));
            Assert.Equal(true, row["IsCaseDecided"]);
            Assert.Equal(new DateTime(2024, 6, 1), row["CaseDecidedDate"]);
            Assert.Equal(false, row["IsDelete"]);
        }

        [Fact]
        public void ExcelVehicleSheetLandsInSeizedVehicleOnce()
        {
            string mud = Unique("V-"), reg = Unique("UP32-");
            var path = Sheet(Path.Combine(Folder(), "vehicles.xlsx"),
                new[] { "MudNo", "FirNo", "GdNo", "SeizureDate", "UnderSectionOne", "CaseTypeOne", "VehicleType", "Colour", "RegistrationNo", "EngineNo", "ChasisNo",
                        "Banam", "Vivechak", "VehicleOwner", "Result", "PoliceStation" },
                new[] { mud, "FIR-88/2024", "GD-5", "2024-02-20 10:30:00", "207", "MV Act", "Motorcycle", "Black", reg, "ENG123", "CHS456",
                        "State vs Khan", "SI Rao", "Aslam Khan", "Pending", "Hazratganj" });
            using (var form = Ui.Show(new FrmImportData()))
            {
                Import(form, path, "chkARTO");
                var messages = Import(form, path, "chkARTO");
                Assert.Equal(new[] { "Excel File Connection Established, Fetching Vehicle Records!", "Importing Vehicle Records Into SQL Server!", "Data Imported Successfully" }, messages);
            }
            var rows = Db.Query("select * from SeizedVehicle where VehicleRegistrationNo = @Reg", ("@Reg", reg));
            Assert.Equal(1, rows.Rows.Count);
            var row = rows.Rows[0];
            Assert.Equal(6, row["EntryTypeId"]);
            Assert.Equal(new DateTime(2024, 2, 20, 10, 30, 0), row["SeizedDate"]);
            Assert.Equal(mud + "|FIR-88/2024|GD-5|207|MV Act|Motorcycle|Black|ENG123|CHS456|State vs Khan|SI Rao|Aslam Khan|Pending|Hazratganj",
                string.Join("|", new[] { "MudNo", "FIRNo", "CctnsSlNoOrGDNo", "UnderSectionOne", "CaseTypeOne", "VehicleType", "VehicleColor", "VehicleEngineNo", "VehicleChasisNo",
                    "Banam", "Vivechak", "VehicleOwner", "Result", "PoliceStation" }.Select(c => row[c])));
        }

        static readonly string[] GoodsHeaders = { "MudNo", "FirNo", "SeizureDate", "IoName", "UnderSectionOne", "CaseTypeOne", "UnderSectionTwo", "CaseTypeTwo",
            "UnderSectionThree", "CaseTypeThree", "Description", "Status", "Court", "Location", "Year", "GdNo", "Banam" };

        static readonly string[] VehicleHeaders = { "MudNo", "FirNo", "GdNo", "SeizureDate", "UnderSectionOne", "CaseTypeOne", "VehicleType", "Colour", "RegistrationNo",
            "EngineNo", "ChasisNo", "Banam", "Vivechak", "VehicleOwner", "Result", "PoliceStation" };

        static string[] Goods(string mud) => new[] { mud, "7/2024", "2024-04-01", "SI Pal", "379", "IPC", "", "", "", "", "Watch", "Pending", "CJM", "Rack 1", "2024", "GD-1", "State" };

        static string[] Vehicle(string reg) => new[] { Unique("V-"), "9/2024", "GD-2", "2024-04-02", "207", "MV Act", "Car", "Red", reg, "E1", "C1", "State", "SI Rao", "Owner", "Pending", "Kotwali" };

        [Fact]
        public void EachBrowsedExcelFileStartsWithTheMalkhanaBoxTickedAndIsSavedUnderTheTickedType()
        {
            string mud = Unique("T-"), reg = Unique("UP70-"), again = Unique("UP71-"), folder = Folder();
            using (var form = Ui.Show(new FrmImportData()))
            {
                // No box clicked: the Malkhana box is ticked and the goods reader runs.
                Assert.Contains("Data Imported Successfully", Import(form, Sheet(Path.Combine(folder, "goods.xlsx"), GoodsHeaders, Goods(mud))));
                Assert.Contains("Data Imported Successfully", Import(form, Sheet(Path.Combine(folder, "arto.xlsx"), VehicleHeaders, Vehicle(reg)), "chkARTO"));
                // Another file without clicking a box: ARTO is no longer shown ticked under the Malkhana type.
                Import(form, Sheet(Path.Combine(folder, "more.xlsx"), VehicleHeaders, Vehicle(again)));
                Assert.True(Ui.Get<CheckBox>(form, "chkMalkhanaEntry").Checked);
                Assert.False(Ui.Get<CheckBox>(form, "chkARTO").Checked);
            }
            Assert.Equal(1, Db.Scalar("select EntryTypeId from SeizedGoods where MudNo = @MudNo", ("@MudNo", mud)));
            Assert.Equal(6, Db.Scalar("select EntryTypeId from SeizedVehicle where VehicleRegistrationNo = @Reg", ("@Reg", reg)));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SeizedVehicle where VehicleRegistrationNo = @Reg", ("@Reg", again))));
        }

        [Fact]
        public void ASqlErrorWhileSavingIsShownOnceAndNotReportedAsImported()
        {
            var path = Sheet(Path.Combine(Folder(), "goods.xlsx"), GoodsHeaders, Goods(Unique("E-")));
            using (var form = Ui.Show(new FrmImportData()))
            {
                // The database is not reachable on the configured port.
                Ui.Set(form, "ConnectionString", System.Text.RegularExpressions.Regex.Replace(Ui.Get<string>(form, "ConnectionString"), @"127\.0\.0\.1,\d+;", "127.0.0.1,1;") + "Connect Timeout=3;");
                var messages = Import(form, path, "chkMalkhanaEntry");
                Assert.Equal(new[] { "Excel File Connection Established, Fetching Malkhana Records!", "Importing Malkhana Records Into SQL Server!" }, messages.Take(2));
                Assert.Equal(3, messages.Count);
                Assert.Equal(path, Ui.Get<TextBox>(form, "txtBrowse").Text);
            }
        }

        [Fact]
        public void RcbarcodeRecordFileLandsInSeizedGoodsAndRcbarcodedeleteAsDeleted()
        {
            string mud = Unique("J-"), deleted = Unique("D-"), folder = Folder();
            File.WriteAllLines(Path.Combine(folder, "rcbarcode"), new[]
            {
                "{\"_id\":\"1\",\"mud_no\":\"" + mud + "\",\"fir_no\":\"12/2023\",\"seizure_date\":\"2023-05-10\",\"io_name\":\"SI Das\",\"us1\":\"302\",\"case_type1\":\"IPC\",\"us2\":\"\",\"case_type2\":\"\",\"us3\":\"\",\"case_type3\":\"\",\"mud_desc\":\"Knife\",\"status\":\"Pending\",\"court\":\"Sessions\",\"dest_order_date\":\"\",\"disposal\":\"\",\"ps\":\"Aminabad\",\"head\":\"\",\"location\":\"Almirah 2\",\"mud_year\":\"2023\",\"is_case_decided\":\"YES\",\"case_decide_date\":\"2023-12-01\"}",
            });
            File.WriteAllLines(Path.Combine(folder, "rcbarcodedelete"), new[]
            {
                "{\"mud_no\":\"" + deleted + "\",\"fir_no\":\"13/2023\",\"seizure_date\":\"2023-05-11\",\"io_name\":\"SI Das\",\"mud_desc\":\"Cash box\",\"court\":\"Sessions\",\"is_case_decided\":\"no\"}",
            });
            List<string> messages;
            using (var form = Ui.Show(new FrmImportData()))
            {
                Assert.Contains("Data Imported Successfully", Import(form, Path.Combine(folder, "rcbarcode")));
                messages = Import(form, Path.Combine(folder, "rcbarcodedelete"));
            }
            Assert.Equal("Database Connection Established, Fetching Malkhana Deleted Records!", messages[0]);
            var row = Db.Query("select * from SeizedGoods where MudNo = @MudNo", ("@MudNo", mud)).Rows[0];
            Assert.Equal(1, row["EntryTypeId"]);
            Assert.Equal("12/2023|SI Das|302|IPC|Knife|Pending|Sessions|Aminabad|Almirah 2|2023|",
                string.Join("|", new[] { "FIRNo", "IOName", "UnderSectionOne", "CaseTypeOne", "Description", "Status", "Court", "PoliceStation", "Location", "Year", "CctnsSlNoOrGDNo" }.Select(c => row[c])));
            Assert.Equal(new DateTime(2023, 5, 10), row["SeizedDate"]);
            Assert.Equal(true, row["IsCaseDecided"]);
            Assert.Equal(new DateTime(2023, 12, 1), row["CaseDecidedDate"]);
            Assert.Equal(new DateTime(1800, 1, 1), row["CreateDate"]);
            Assert.Equal(false, row["IsDelete"]);
            var gone = Db.Query("select IsDelete, IsCaseDecided, Description from SeizedGoods where MudNo = @MudNo", ("@MudNo", deleted)).Rows[0];
            Assert.Equal(new object[] { true, false, "Cash box" }, gone.ItemArray);
        }

        [Fact]
        public void RcmovRecordFileLandsInImportedMovementOnce()
        {
            string mud = Unique("R-"), folder = Folder(), path = Path.Combine(folder, "rcmov");
            File.WriteAllLines(path, new[]
            {
                "{\"_id\":\"" + mud + "\",\"fir_no\":\"44/2022\",\"move_date\":\"2024-01-02\",\"purpose\":\"To FSL for examination\",\"road_cert_no\":\"RC-9\",\"back_date\":\"2024-01-05\"}",
                "{\"_id\":\"" + mud + "\",\"fir_no\":\"44/2022\",\"move_date\":\"2024-02-02\",\"purpose\":\"To court\",\"road_cert_no\":\"RC-10\",\"back_date\":\"\"}",
            });
            using (var form = Ui.Show(new FrmImportData()))
            {
                Import(form, path);
                var messages = Import(form, path);
                Assert.Equal(new[] { "Database Connection Established, Fetching Movement Records!", "Importing Movement Records Into SQL Server!", "Data Imported Successfully" }, messages);
            }
            var rows = Db.Query("select FIRNo, MovDate, Purpose, RoadCertNo, ReturnDate, CCTNSSlNo from ImportedMovement where MudNo = @MudNo order by MovDate", ("@MudNo", mud));
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal(new object[] { "44/2022", new DateTime(2024, 1, 2), "To FSL for examination", "RC-9", new DateTime(2024, 1, 5), "" }, rows.Rows[0].ItemArray);
            Assert.Equal(new object[] { "44/2022", new DateTime(2024, 2, 2), "To court", "RC-10", new DateTime(1800, 1, 1), "" }, rows.Rows[1].ItemArray);
        }

        [Fact]
        public void ImportFromTheMenuRefusesNoFileAFileOfAnotherKindAndADamagedAccessFile()
        {
            string mud = Unique("C-"), folder = Folder(), path = Path.Combine(folder, "goods.csv"), mdb = Path.Combine(folder, "old.mdb");
            File.WriteAllText(path, "MudNo,FirNo\n" + mud + ",1/2024\n");
            File.WriteAllText(mdb, "MudNo,FirNo\n" + mud + ",1/2024\n");
            using (var mdi = Ui.Show(new FrmMDI()))
            {
                Ui.Get<ToolStripMenuItem>(mdi, "importDataToolStripMenuItem").PerformClick();
                var form = (FrmImportData)mdi.MdiChildren.Single();
                using (var dialogs = new Dialogs())
                {
                    Ui.Call(form, "btnImportData_Click");
                    Assert.Equal(new[] { "Please Choose document." }, dialogs.Messages);
                }
                Assert.Equal(new[] { "Not a record file" }, Import(form, path));
                Assert.False(Ui.Get<Panel>(form, "panelEntryList").Visible);
                var messages = Import(form, mdb);
                Assert.Equal("MS Access Connection Established, Fetching Movement Records!", messages[0]);
                Assert.StartsWith("Unrecognized database format '" + mdb + "'", messages[1]);
                Assert.Equal(2, messages.Count);
            }
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SeizedGoods where MudNo = @MudNo", ("@MudNo", mud))));
        }
    }
}
