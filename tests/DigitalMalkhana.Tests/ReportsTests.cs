/*
 * Drives the goods register, vehicle, Nilami and Destroy report controls and the reports window by
 * hosting each control in a form, setting its filters and checkboxes, and invoking its handlers by
 * name. It then compares grid rows, database values, PDF text and exported workbooks against rows
 * the test inserted. Inserted rows carry the test's token in their mud numbers and the test's own
 * police station, and Shown, Row and Mud key on that token so rows of other tests are ignored.
 * Dispose restores the culture the constructor replaced, disposes the opened forms and resets the
 * global barcode column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using DigitalMalkhana.WFA.ReportControls;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using XRow = DocumentFormat.OpenXml.Spreadsheet.Row;
using XCell = DocumentFormat.OpenXml.Spreadsheet.Cell;

namespace DigitalMalkhana.Tests
{
    /// <summary>
    /// The goods register, vehicle, Nilami and Destroy reports. Each test gives its rows a police
    /// station of its own and looks only at its own mud numbers, as all tests share one database.
    /// </summary>
    public class ReportsTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so this holds the culture from
        /// before en-IN is set, for Dispose to put back.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Forms made by Open and by the menu test, disposed together in Dispose.
        /// </summary>
        readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own station and token.
        /// </summary>
        readonly string station = Unique("PS");
        readonly string token = Unique("R");

        public ReportsTests() => Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            // The barcode column is static and two tests set it, so it is put back to 0 for the
            // tests that follow.
            FrmMDI.GlobalBarcodeColumnId = 0;
            Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// "N" gives 32 hex digits with no hyphens, so Unique("PS") is "PS-" plus the first 8 of
        /// them.
        /// </summary>
        static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// With token "R-1a2b3c4d", Mud("a") is "R-1a2b3c4d-a"; Shown strips the "R-1a2b3c4d-" part
        /// again.
        /// </summary>
        string Mud(string name) => token + "-" + name;

        /// <summary>
        /// Inserts a goods row with year 2024, GD number GD-1 and FIR "F" plus the mud number, then
        /// selects the new Id by mud number, which the cast turns into an int. The date is parsed
        /// with the invariant culture, so "2024-01-05" is 5 January whatever the thread culture.
        /// The station parameter shadows the field, hence this.station when none is given.
        /// </summary>
        int Goods(string name, int type, string date, string status = "", string caseProperty = "", string section = "", string act = "", string station = null) =>
            (int)Db.Scalar("insert into SeizedGoods (EntryTypeId, MudNo, FIRNo, Year, CctnsSlNoOrGDNo, SeizedDate, Status, CaseProperty, UnderSectionOne, CaseTypeOne, PoliceStation, Description) " +
                "values (@t, @m, @f, '2024', 'GD-1', @d, @s, @c, @u, @a, @p, 'Sealed parcel'); select Id from SeizedGoods where MudNo = @m",
                ("@t", type), ("@m", Mud(name)), ("@f", "F" + Mud(name)), ("@d", DateTime.Parse(date, CultureInfo.InvariantCulture)), ("@s", status),
                ("@c", caseProperty), ("@u", section), ("@a", act), ("@p", station ?? this.station));

        /// <summary>
        /// Like Goods, but the FIR is empty unless given, and the registration is "UP32-" plus the
        /// mud number, so a search by registration can only match this row.
        /// </summary>
        int Vehicle(string name, int type, string date, string status = "", string fir = "", string station = null) =>
            (int)Db.Scalar("insert into SeizedVehicle (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, SeizedDate, Status, VehicleType, VehicleColor, VehicleRegistrationNo, VehicleOwner, Vivechak, PoliceStation) " +
                "values (@t, @m, @f, 'GD-2', @d, @s, 'Car', 'White', @r, 'Ram Lal', 'SI Verma', @p); select Id from SeizedVehicle where MudNo = @m",
                ("@t", type), ("@m", Mud(name)), ("@f", fir), ("@d", DateTime.Parse(date, CultureInfo.InvariantCulture)), ("@s", status),
                ("@r", "UP32-" + Mud(name)), ("@p", station ?? this.station));

        /// <summary>
        /// The station lists of all reports come from the goods, so a vehicle's station needs a goods row.
        /// </summary>
        void StationOfGoods() => Goods("station", 4, "2000-01-01");

        /// <summary>
        /// Fills a 1400 by 800 form with the control, records the form for disposal, and fails the
        /// test if showing it raised any message.
        /// </summary>
        T Open<T>(T control) where T : UserControl
        {
            var form = new Form { ClientSize = new Size(1400, 800) };
            forms.Add(form);
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            using (var dialogs = new Dialogs())
            {
                Ui.Show(form);
                Assert.Empty(dialogs.Messages);
            }
            return control;
        }

        /// <summary>
        /// Picks a police station (or "All") in the control's station list, which lists again.
        /// </summary>
        static void PickStation(UserControl control, string name)
        {
            var combo = Ui.Get<ComboBox>(control, "cmbPoliceStation");
            // First throws when no item shows that text, so a station missing from the list fails
            // the test here.
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => combo.GetItemText(combo.Items[i]) == name);
        }

        /// <summary>
        /// Ticks or unticks one item of an owner-drawn checked list (case property, act, section).
        /// </summary>
        static void Toggle(ComboBox combo, string text) =>
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => ((CheckComboBoxItem)combo.Items[i]).Text == text);

        /// <summary>
        /// The names (after the token) of this test's rows in the grid.
        /// </summary>
        List<string> Shown(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells["MudNo"].Value.ToString()).Where(m => m.StartsWith(token + "-"))
            .Select(m => m.Substring(token.Length + 1)).OrderBy(m => m).ToList();

        /// <summary>
        /// Single throws on zero or several matches, so every use also checks that the record
        /// appears exactly once.
        /// </summary>
        DataGridViewRow Row(DataGridView grid, string name) =>
            grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MudNo"].Value.ToString() == Mud(name));

        static List<string> Call(object target, string handler, string fileName = null)
        {
            using (var dialogs = new Dialogs { FileName = fileName })
            {
                // Cleared first, so Pdf's Opened.Last() can only be a file opened by this handler.
                Opened.Clear();
                Ui.Call(target, handler);
                return dialogs.Messages;
            }
        }

        static string Pdf(string ending)
        {
            // Last throws when nothing was opened, so a handler that produced no PDF fails here.
            var pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/" + ending, pdf);
            return ReportViewerTests.PdfText(pdf);
        }

        /// <summary>
        /// Exports through the control's Excel button into a new folder and reads the workbook's rows.
        /// The dialog gives the name with its extension, and the workbook is written under that name.
        /// </summary>
        static List<string[]> Export(UserControl control)
        {
            // A new empty folder, so the single-file check below can only see this export.
            string folder = Path.Combine(Path.GetTempPath(), Unique("xlsx"));
            Directory.CreateDirectory(folder);
            // The export must report success and nothing else.
            Assert.Equal(new[] { "Data Exported Successfully !!!" }, Call(control, "btnExportToExcel_Click", Path.Combine(folder, "Report")));
            Assert.Equal(new[] { Path.Combine(folder, "Report.xlsx") }, Directory.GetFiles(folder));
            return Sheet(Path.Combine(folder, "Report.xlsx"));
        }

        /// <summary>
        /// The rows of a written workbook, once each cell is seen to be a string cell whose reference
        /// is its own column and row (A1, B1, ..., A2, ...).
        /// </summary>
        internal static List<string[]> Sheet(string file)
        {
            // Opened read-only; the second argument false means the file is not editable.
            using (var document = SpreadsheetDocument.Open(file, false))
            {
                // Single throws when the workbook has more than one worksheet.
                var rows = document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<XRow>().Select(r => r.Elements<XCell>().ToList()).ToList();
                // References are built as one letter plus the row number, e.g. the third cell of
                // the second row must be C2; one letter covers 26 columns, and the widest export
                // here has 24.
                for (int i = 0; i < rows.Count; i++)
                    Assert.Equal(rows[i].Select((c, j) => (char)('A' + j) + (i + 1).ToString()), rows[i].Select(c => c.CellReference.Value));
                // A cell without a data type throws on DataType.Value and so also fails the test.
                Assert.All(rows.SelectMany(r => r), c => Assert.Equal(DocumentFormat.OpenXml.Spreadsheet.CellValues.String, c.DataType.Value));
                return rows.Select(r => r.Select(c => c.CellValue.Text).ToArray()).ToList();
            }
        }

        /// <summary>
        /// Finds the column by its header in row 0; Cell(sheet, 1, "cash") reads the cash of the
        /// first data row, and a missing header gives index -1, which throws.
        /// </summary>
        static string Cell(List<string[]> sheet, int row, string header) => sheet[row][Array.IndexOf(sheet[0], header)];

        [Fact]
        public void GoodsRegisterListHonoursRegistersStationStatusDatesSearchAndLists()
        {
            // Unique values, so ticking them in the checked lists picks out row a by section and
            // row b by act.
            string section = Unique("S"), act = Unique("A");
            Goods("a", 1, "2024-01-05", "", "Cash", section, "IPC");
            Goods("b", 2, "2024-02-10", "", "Antiques Item", "379", act);
            Goods("c", 1, "2024-01-06", "Nilami");
            Goods("d", 1, "2024-01-07", "Destroy");
            // Type 11 and dated 2023, so the 2024 date range later drops it.
            Goods("e", 11, "2023-06-01");
            // Same as a but at another station, to show that the list covers all stations until
            // one is picked.
            Goods("f", 1, "2024-01-05", station: station + "x");

            var report = Open(new UC_MalkhanaReport());
            var grid = Ui.Get<DataGridView>(report, "gvMalkhana");
            // Before a station is picked both stations' type 1 rows show; c and d never show
            // because of their Nilami and Destroy status.
            Assert.Equal(new[] { "a", "f" }, Shown(grid));
            PickStation(report, station);
            Assert.Equal(new[] { "a" }, Shown(grid));
            // With the station picked only row a is listed, so the grid's first row is a and its
            // second cell must hold a's database Id.
            Assert.Equal(Db.Scalar("select Id from SeizedGoods where MudNo = @m", ("@m", Mud("a"))), grid.Rows[0].Cells[1].Value);
            Ui.Get<CheckBox>(report, "chkFSLEntry").Checked = true;
            Ui.Get<CheckBox>(report, "chkUnclaimedEntry").Checked = true;
            // The FSL checkbox adds type 2 (b) and the unclaimed checkbox adds type 11 (e).
            Assert.Equal(new[] { "a", "b", "e" }, Shown(grid));
            Assert.Equal(grid.Rows.Count.ToString(), Ui.Get<TextBox>(report, "txtNoOfRecords").Text);

            Ui.Get<DateTimePicker>(report, "dtStartDate").Value = new DateTime(2024, 1, 1);
            Ui.Get<DateTimePicker>(report, "dtEndDate").Value = new DateTime(2024, 12, 31);
            Ui.Call(report, "picSearch_Click");
            // The range 1 January to 31 December 2024 drops e, dated 1 June 2023.
            Assert.Equal(new[] { "a", "b" }, Shown(grid));
            // Searches by b's FIR number, which only b has.
            Ui.Get<TextBox>(report, "txtSearch").Text = "F" + Mud("b");
            Ui.Call(report, "txtSearch_KeyDown");
            Assert.Equal(new[] { "b" }, Shown(grid));

            // The checked lists search every station; "Antiques Item" is the entry form's value.
            Toggle(Ui.Get<ComboBox>(report, "txtCaseProperty"), "Antiques Item");
            // Only b has "Antiques Item" as its case property.
            Assert.Equal(new[] { "b" }, Shown(grid));
            Toggle(Ui.Get<ComboBox>(report, "cmbUnderSection"), section);
            // Ticking the section leaves only a, whose UnderSectionOne it is.
            Assert.Equal(new[] { "a" }, Shown(grid));
            Toggle(Ui.Get<ComboBox>(report, "cmbActType"), act);
            // Ticking the act leaves only b, whose CaseTypeOne it is.
            Assert.Equal(new[] { "b" }, Shown(grid));
        }

        [Fact]
        public void MovingTickedGoodsPutsThemInTheOtherRegister()
        {
            int moved = Goods("a", 1, "2024-01-05"), kept = Goods("b", 1, "2024-01-05");
            var report = Open(new UC_MalkhanaReport());
            var grid = Ui.Get<DataGridView>(report, "gvMalkhana");
            PickStation(report, station);

            // With nothing ticked the move refuses with a warning.
            Assert.Equal(new[] { "Please select at least one record!" }, Call(report, "btnMoveToFSLEntry_Click"));
            Ui.Get<CheckBox>(report, "chkUnclaimedEntry").Checked = true;
            Row(grid, "a").Cells[0].Value = true;
            // With the unclaimed checkbox on, the move refuses even though the ticked row a is
            // type 1.
            Assert.Equal(new[] { "Due to FIRNo, unable to move unclaimed entry. Please uncheck unclaimed entry." }, Call(report, "btnMoveToFSLEntry_Click"));
            Ui.Get<CheckBox>(report, "chkUnclaimedEntry").Checked = false;
            // a is ticked again after the checkbox change relists the grid.
            Row(grid, "a").Cells[0].Value = true;
            Assert.Empty(Call(report, "btnMoveToFSLEntry_Click"));

            var rows = Db.Query("select Id, EntryTypeId, IsSync, ModifyUser from SeizedGoods where Id in (@a, @b) order by Id", ("@a", moved), ("@b", kept)).Rows;
            // The moved row is now type 2, marked unsynced, and modified by user 1.
            Assert.Equal(new object[] { 2, false, 1 }, new[] { rows[0]["EntryTypeId"], rows[0]["IsSync"], rows[0]["ModifyUser"] });
            Assert.Equal(1, rows[1]["EntryTypeId"]);
            // a has left register 1, so only b is still listed.
            Assert.Equal(new[] { "b" }, Shown(grid));
        }

        [Fact]
        public void GoodsBarcodePrintAndExcelCarryTheTickedEntries()
        {
            int a = Goods("a", 1, "2024-01-05", "", "Cash");
            Goods("b", 1, "2024-01-06", "", "Yellow Item");
            // Two cash entries of 700 and 300 for a, so the print and the sheet must show their
            // sum, 1000.
            Db.Cash("F" + Mud("a"), Mud("a"), 700, DateTime.Now);
            Db.Cash("F" + Mud("a"), Mud("a"), 300, DateTime.Now);
            // 12 grams of gold and two antique items, which the export joins as "Idol, Coin".
            Db.Query("insert into SeizedGold (EntryId, TotalInGrams) values (@e, 12); " +
                "insert into seizedAntiqueItem (EntryId, ItemName) values (@e, 'Idol'), (@e, 'Coin')", ("@e", a));
            var report = Open(new UC_MalkhanaReport());
            var grid = Ui.Get<DataGridView>(report, "gvMalkhana");
            PickStation(report, station);
            // Select-all ticks both a and b for labels and print.
            Ui.Get<CheckBox>(report, "ChkSelectAll").Checked = true;

            // Barcode column 1 puts the FIR no. on the labels.
            FrmMDI.GlobalBarcodeColumnId = 1;
            Assert.Empty(Call(report, "btnGenerateBarcode_Click"));
            string labels = Pdf("Barcode.pdf");
            Assert.Contains("BarcodeText = F" + Mud("a"), labels);
            Assert.Contains("BarcodeText = F" + Mud("b"), labels);

            Assert.Empty(Call(report, "btnPrint_Click"));
            string list = Pdf("MalkhanaReport.pdf");
            Assert.Contains("MudNo = " + Mud("a"), list);
            Assert.Contains("MudNo = " + Mud("b"), list);
            Assert.Contains("cash = 1000", list);

            // Unticking b leaves a as the only row the export writes.
            Row(grid, "b").Cells[0].Value = false;
            var sheet = Export(report);
            Assert.Equal(new[] { "EntryType", "FirNo", "Year", "MudNo", "SeizureDate", "GdNo", "IoName", "EntryPerson", "UnderSectionOne", "CaseTypeOne",
                "UnderSectionTwo", "CaseTypeTwo", "UnderSectionThree", "CaseTypeThree", "Description", "Banam", "PoliceStation", "Location", "Status", "Court",
                "CaseProperty", "cash", "Gold", "AntiqueItem" }, sheet[0]);
            // One header row plus the single ticked row a.
            Assert.Equal(2, sheet.Count);
            // "Malkhana Entry" is the entry type text shown for type 1.
            Assert.Equal(new[] { "Malkhana Entry", "F" + Mud("a"), Mud("a"), station, "Cash", "1000", "12", "Idol, Coin" },
                new[] { "EntryType", "FirNo", "MudNo", "PoliceStation", "CaseProperty", "cash", "Gold", "AntiqueItem" }.Select(h => Cell(sheet, 1, h)));
        }

        [Fact]
        public void DoubleClickOpensTheGoodsEntryOnTheRecord()
        {
            Goods("a", 2, "2024-01-05");
            var report = Open(new UC_MalkhanaReport());
            var grid = Ui.Get<DataGridView>(report, "gvMalkhana");
            PickStation(report, station);
            Ui.Get<CheckBox>(report, "chkFSLEntry").Checked = true;
            // The current cell picks the row that the double click opens.
            grid.CurrentCell = Row(grid, "a").Cells[4];
            Assert.Empty(Call(report, "gvMalkhana_DoubleClick"));

            // The entry form is placed inside panel3 of the report.
            var entry = Ui.Get<Panel>(report, "panel3").Controls.OfType<FrmMalkhanaEntry>().Single();
            Assert.True(entry.Visible);
            Assert.Equal(Mud("a"), Ui.Get<TextBox>(entry, "txtMudNo").Text);
            Assert.Equal("F" + Mud("a"), Ui.Get<TextBox>(entry, "txtFIRNo").Text);
            // The entry form keeps the record's type 2.
            Assert.Equal(2, Ui.Get<int>(entry, "EntryTypeId"));
            // The Modify button shows, so the record opens for editing rather than as a new entry.
            Assert.True(Ui.Get<Button>(entry, "btnModify").Visible);
        }

        [Fact]
        public void VehicleListHonoursTypesStationStatusDatesAndSearch()
        {
            // Type 5 is listed by default; type 7 needs the IPC vehicle checkbox and type 9 the
            // unclaimed one.
            Vehicle("a", 5, "2024-01-05");
            Vehicle("b", 7, "2024-02-10", fir: "F" + Mud("b"));
            Vehicle("c", 5, "2024-01-06", "Nilami");
            Vehicle("d", 5, "2024-01-07", "Destroy");
            Vehicle("e", 9, "2023-06-01");
            Vehicle("f", 5, "2024-01-05", station: station + "x");

            // Without a goods row at this station, the station would not be in the list to pick.
            StationOfGoods();
            var report = Open(new UC_VehicleReport());
            var grid = Ui.Get<DataGridView>(report, "gridViewVehicle");
            Assert.Equal(new[] { "a", "f" }, Shown(grid));
            PickStation(report, station);
            Assert.Equal(new[] { "a" }, Shown(grid));
            Ui.Get<CheckBox>(report, "chkIPCVehicle").Checked = true;
            Ui.Get<CheckBox>(report, "chkUnclaimed").Checked = true;
            Assert.Equal(new[] { "a", "b", "e" }, Shown(grid));
            // "IPC Vehicle" is the entry type text shown for type 7.
            Assert.Equal("IPC Vehicle", Row(grid, "b").Cells["EntryType"].Value);

            Ui.Get<DateTimePicker>(report, "dtStartDate").Value = new DateTime(2024, 1, 1);
            Ui.Get<DateTimePicker>(report, "dtEndDate").Value = new DateTime(2024, 12, 31);
            Ui.Call(report, "btnShow_Click");
            // The 2024 date range, applied by Show, drops e, dated 2023.
            Assert.Equal(new[] { "a", "b" }, Shown(grid));
            // Searches by b's registration number, which only b has.
            Ui.Get<TextBox>(report, "txtSearch").Text = "UP32-" + Mud("b");
            Ui.Call(report, "txtSearch_KeyDown");
            Assert.Equal(new[] { "b" }, Shown(grid));
        }

        [Fact]
        public void MovingAndLabellingActOnTheTickedVehicles()
        {
            int moved = Vehicle("a", 5, "2024-01-05"), kept = Vehicle("b", 5, "2024-01-05");
            StationOfGoods();
            var report = Open(new UC_VehicleReport());
            var grid = Ui.Get<DataGridView>(report, "gridViewVehicle");
            PickStation(report, station);
            Row(grid, "a").Cells[0].Value = true;
            Assert.Empty(Call(report, "btnMoveToARTO_Click"));
            // Moving to ARTO turns type 5 into type 6 and marks the row unsynced.
            Assert.Equal(6, Db.Scalar("select EntryTypeId from SeizedVehicle where Id = @i", ("@i", moved)));
            Assert.Equal(false, Db.Scalar("select IsSync from SeizedVehicle where Id = @i", ("@i", moved)));
            // b was not ticked, so it stays type 5.
            Assert.Equal(5, Db.Scalar("select EntryTypeId from SeizedVehicle where Id = @i", ("@i", kept)));

            // A vehicle with an FIR type ticked cannot move to a type without FIR.
            Ui.Get<CheckBox>(report, "chkIPCVehicle").Checked = true;
            Row(grid, "b").Cells[0].Value = true;
            Assert.Equal(new[] { "Due to FIRNo, unable to move IPC Vehicle / Excise Vehicle / Seizure Vehicle entry. Please uncheck these entries." },
                Call(report, "btnMoveToARTO_Click"));
            // The refusal leaves b at type 5.
            Assert.Equal(5, Db.Scalar("select EntryTypeId from SeizedVehicle where Id = @i", ("@i", kept)));

            // Barcode column 0 puts the mud no. on the labels.
            FrmMDI.GlobalBarcodeColumnId = 0;
            Assert.Empty(Call(report, "btnGenerateBarcode_Click"));
            string labels = Pdf("Barcode.pdf");
            Assert.Contains("BarcodeText = " + Mud("b"), labels);
            // a, now of type 6, is absent from the labels.
            Assert.DoesNotContain(Mud("a"), labels);
        }

        [Fact]
        public void VehiclePrintExcelAndDoubleClick()
        {
            Vehicle("a", 7, "2024-01-05", fir: "F" + Mud("a"));
            Vehicle("b", 5, "2024-01-06");
            StationOfGoods();
            var report = Open(new UC_VehicleReport());
            var grid = Ui.Get<DataGridView>(report, "gridViewVehicle");
            PickStation(report, station);
            Ui.Get<CheckBox>(report, "chkIPCVehicle").Checked = true;
            // A row ticked by hand stays ticked when select-all is checked.
            Row(grid, "a").Cells[0].Value = true;
            Ui.Get<CheckBox>(report, "ChkSelectAll").Checked = true;

            Assert.Empty(Call(report, "btnPrint_Click"));
            string list = Pdf("VehicleReport.pdf");
            // a is found in the print by its registration number.
            Assert.Contains("VehicleRegistrationNo = UP32-" + Mud("a"), list);
            Assert.Contains("MudNo = " + Mud("b"), list);

            // Unticking b leaves a as the only row the export writes.
            Row(grid, "b").Cells[0].Value = false;
            var sheet = Export(report);
            Assert.Equal(new[] { "EntryType", "MudNo", "FIRNo", "GdNo", "SeizureDate", "UnderSectionOne", "CaseTypeOne", "VehicleType", "Colour",
                "RegistrationNo", "EngineNo", "ChasisNo", "Result", "Banam", "VehicleOwner", "Vivechak", "PoliceStation" }, sheet[0]);
            Assert.Equal(2, sheet.Count);
            Assert.Equal(new[] { "IPC Vehicle", Mud("a"), "F" + Mud("a"), "UP32-" + Mud("a"), station },
                new[] { "EntryType", "MudNo", "FIRNo", "RegistrationNo", "PoliceStation" }.Select(h => Cell(sheet, 1, h)));

            grid.CurrentCell = Row(grid, "a").Cells[2];
            Assert.Empty(Call(report, "gridViewVehicle_DoubleClick"));
            var panel = Ui.Get<Panel>(report, "panel3");
            var entry = panel.Controls.OfType<FrmSeizedVehicleEntry>().Single();
            Assert.True(entry.Visible);
            // The entry form takes the place and size of the grid.
            Assert.Equal(grid.Bounds, panel.Bounds);
            // The vehicle entry form keeps the record's type 7.
            Assert.Equal(7, Ui.Get<int>(entry, "EntryTypeId"));
            Assert.Equal(Mud("a"), Ui.Get<TextBox>(entry, "txtMudNo").Text);
            Assert.Equal("UP32-" + Mud("a"), Ui.Get<TextBox>(entry, "txtRegNo").Text);
        }

        [Fact]
        public void NilamiAndDestroyListGoodsAndVehiclesOfTheirStatus()
        {
            // n1 and n2 are Nilami goods of types 1 and 2, nv a Nilami vehicle, d1 and dv Destroy
            // goods and vehicle, and x has no status, so it is never listed.
            Goods("n1", 1, "2024-01-05", "Nilami");
            Goods("n2", 2, "2024-01-06", "Nilami");
            Vehicle("nv", 5, "2024-01-07", "Nilami");
            Goods("d1", 1, "2024-01-08", "Destroy");
            Vehicle("dv", 7, "2024-01-09", "Destroy", "F" + Mud("dv"));
            Goods("x", 1, "2024-01-10");

            var nilami = Open(new UC_Nilami());
            var grid = Ui.Get<DataGridView>(nilami, "gvMalkhana");
            // Before a station is picked only type 1 goods show; n2 needs the FSL checkbox and nv
            // the MV Act checkbox.
            Assert.Equal(new[] { "n1" }, Shown(grid));
            PickStation(nilami, station);
            Ui.Get<CheckBox>(nilami, "chkFSLEntry").Checked = true;
            Ui.Get<CheckBox>(nilami, "chkMVActVehicle").Checked = true;
            Assert.Equal(new[] { "n1", "n2", "nv" }, Shown(grid));
            // A vehicle's description joins type, colour and registration with spaces, its IO name
            // is the Vivechak and its owner the vehicle owner.
            Assert.Equal(new object[] { "Car White UP32-" + Mud("nv"), "SI Verma", "Ram Lal" },
                new[] { "Description", "IOName", "Owner" }.Select(c => Row(grid, "nv").Cells[c].Value));
            Ui.Get<TextBox>(nilami, "txtSearch").Text = "UP32-" + Mud("nv");
            Ui.Call(nilami, "btnShow_Click");
            Assert.Equal(new[] { "nv" }, Shown(grid));
            // An end date of 6 January 2024 drops nv, seized on 7 January.
            Ui.Get<DateTimePicker>(nilami, "dtEndDate").Value = new DateTime(2024, 1, 6);
            Ui.Get<TextBox>(nilami, "txtSearch").Text = "";
            Ui.Call(nilami, "btnShow_Click");
            Assert.Equal(new[] { "n1", "n2" }, Shown(grid));
            Ui.Get<CheckBox>(nilami, "chkSelectall").Checked = true;
            PrintAndExport(nilami, grid, "n2", "Nilami");

            var destroy = Open(new UC_Destroy());
            grid = Ui.Get<DataGridView>(destroy, "gvMalkhana");
            PickStation(destroy, station);
            // The IPC vehicle checkbox adds dv, of type 7.
            Ui.Get<CheckBox>(destroy, "chkIPCVehicle").Checked = true;
            Assert.Equal(new[] { "d1", "dv" }, Shown(grid));
            Ui.Get<CheckBox>(destroy, "chkSelectall").Checked = true;
            PrintAndExport(destroy, grid, "dv", "Destroy");
        }

        /// <summary>
        /// Print lists the ticked rows; with one of them unticked, Excel writes the other.
        /// </summary>
        void PrintAndExport(UserControl report, DataGridView grid, string untick, string status)
        {
            // Taken after select-all, so these names are every ticked row in name order.
            var ticked = Shown(grid);
            Assert.Empty(Call(report, "btnPrint_Click"));
            // Both Nilami and Destroy print to MalkhanaReport.pdf.
            string list = Pdf("MalkhanaReport.pdf");
            Assert.All(ticked, name => Assert.Contains("MudNo = " + Mud(name), list));
            Assert.Contains("Status = " + status, list);

            Row(grid, untick).Cells[0].Value = false;
            var sheet = Export(report);
            // This export has no police station, case property, cash, gold or antique columns.
            Assert.Equal(new[] { "EntryType", "FirNo", "Year", "MudNo", "SeizureDate", "GdNo", "IoName", "EntryPerson", "UnderSectionOne", "CaseTypeOne",
                "UnderSectionTwo", "CaseTypeTwo", "UnderSectionThree", "CaseTypeThree", "Description", "Banam", "Location", "Status", "Court" }, sheet[0]);
            // The sheet's data rows must be the ticked names minus the unticked one, in the same
            // name order.
            Assert.Equal(ticked.Where(n => n != untick).Select(Mud), sheet.Skip(1).Select(r => r[Array.IndexOf(sheet[0], "MudNo")]));
            Assert.All(sheet.Skip(1), r => Assert.Equal(status, r[Array.IndexOf(sheet[0], "Status")]));
        }

        [Fact]
        public void ReportsMenuOpensTheWindowWhoseButtonsShowEachReport()
        {
            // Added to forms so Dispose closes the main window too.
            var mdi = new FrmMDI();
            forms.Add(mdi);
            Ui.Show(mdi);
            // The menu opens the reports window as an MDI child.
            Ui.Get<ToolStripMenuItem>(mdi, "reportsToolStripMenuItem").PerformClick();
            var reports = mdi.MdiChildren.OfType<FrmReports>().Single();
            Ui.Pump();
            var container = Ui.Get<Panel>(reports, "panelUCContainer");
            // The reports window starts on the goods register.
            Assert.IsType<UC_MalkhanaReport>(container.Controls.Cast<Control>().Single());
            // Each pair is a button and the control it must show; the last pair goes back to the
            // goods register, so the loop also checks returning to the first control.
            foreach (var (button, report) in new[] { ("gunaBtnSeizedVehicleReport", typeof(UC_VehicleReport)), ("gunaBtnSummonReport", typeof(UC_SummonReport)),
                ("gunaBtnMovementReport", typeof(UC_MovementReport)), ("gunaBtnMalkhanaReleaseReport", typeof(UC_ReleaseReport)), ("gunaBtnNilamiReport", typeof(UC_Nilami)),
                ("gunaBtnDestroyReport", typeof(UC_Destroy)), ("gunaBtnSeizedCashReport", typeof(UC_SeizedCash)), ("gunaBtnSeizedGoldReport", typeof(UC_SeizedGold)),
                ("gunaBtnAntiquesReport", typeof(UC_AntiquesItem)), ("gunaBtnMalkhanaReport", typeof(UC_MalkhanaReport)) })
            {
                // The control shown before the click, which the click must dispose.
                var replaced = container.Controls.Cast<Control>().Single();
                var guna = Ui.Get<Guna.UI2.WinForms.Guna2Button>(reports, button);
                using (var dialogs = new Dialogs())
                {
                    // OnClick is reached with empty event args, raising the button's Click as a
                    // user click would.
                    Ui.Call(guna, "OnClick", EventArgs.Empty);
                    Ui.Pump();
                    Assert.Empty(dialogs.Messages);
                }
                // The clicked button stays checked, marking the report in view.
                Assert.True(guna.Checked);
                Assert.True(replaced.IsDisposed);
                var shown = container.Controls.Cast<Control>().Single();
                Assert.IsType(report, shown);
                // The new control is visible and covers at least 900 by 400 from the container's
                // top-left corner.
                Assert.True(shown.Visible && shown.Bounds.Contains(new Rectangle(0, 0, 900, 400)));
            }
        }
    }
}
