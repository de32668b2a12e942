/*
 * Each test seeds its own rows into SeizedGoods, SeizedVehicle and one report table, using unique
 * station and mud numbers. It hosts the report control on a shown form and checks which of its own
 * rows the grid lists as the station, search and date filters change. Because only these unique
 * values are compared, rows left in the shared database by other tests do not matter. After
 * filtering, a test resets the end date, ticks rows, then prints, exports and makes labels through
 * Pdf and Excel, and finally opens a record through Open. The barcode column is kept in the static
 * FrmMDI.GlobalBarcodeColumnId, so tests that change it set it back to 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using DigitalMalkhana.WFA.ReportControls;
using Xunit;

namespace DigitalMalkhana.Tests
{
    /// <summary>
    /// The movement, summons, release, antiques, cash and gold reports of FrmReports.
    /// </summary>
    public class ReportListTests
    {
        /// <summary>
        /// Appends eight hex digits of a new GUID, giving for example "PS-" followed by eight
        /// characters. This keeps each test's stations and mud numbers apart from every other row,
        /// so Shown can pick out just this test's rows.
        /// </summary>
        static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The FIR no. is "F" plus the mud no., and the new Id is read back by mud no. The tests
        /// use this Id as EntryId for the report rows that hang off the goods record.
        /// </summary>
        static int Goods(int entryTypeId, string mud, string station, string gd = "GD-1") =>
            Convert.ToInt32(Db.Scalar("insert into SeizedGoods (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, PoliceStation, Owner) values (@t, @m, @f, @g, @s, 'Owner');" +
                " select Id from SeizedGoods where MudNo = @m", ("@t", entryTypeId), ("@m", mud), ("@f", "F" + mud), ("@g", gd), ("@s", station)));

        /// <summary>
        /// The G.D. no. is fixed at 'GD-2', which the release export check expects in its third
        /// column.
        /// </summary>
        static int Vehicle(int entryTypeId, string mud, string station) =>
            Convert.ToInt32(Db.Scalar("insert into SeizedVehicle (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, PoliceStation, VehicleOwner) values (@t, @m, @f, 'GD-2', @s, 'Owner');" +
                " select Id from SeizedVehicle where MudNo = @m", ("@t", entryTypeId), ("@m", mud), ("@f", "F" + mud), ("@s", station)));

        /// <summary>
        /// The control on a shown form, loaded as FrmReports shows it.
        /// </summary>
        static T Show<T>(T control) where T : UserControl
        {
            // The form is not disposed here: each test disposes it through FindForm() once it is
            // done with the control.
            var form = new Form();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            Ui.Show(form);
            return control;
        }

        /// <summary>
        /// Searches only the children of the control's direct children. Single throws if that level
        /// holds no grid or more than one.
        /// </summary>
        static DataGridView Grid(UserControl control) => control.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<DataGridView>()).Single();

        /// <summary>
        /// Keeps only values found in ours, so rows from other tests are ignored. Distinct folds
        /// repeated values, such as a's two antique items, into one. The result follows grid order,
        /// so callers sort it whenever more than one value is expected.
        /// </summary>
        static string[] Shown(UserControl control, string column, IEnumerable<string> ours) =>
            Grid(control).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).Where(ours.Contains).Distinct().ToArray();

        /// <summary>
        /// Checks the list as loaded (all stations, all dates), then by station, by station and search
        /// text, and by station from a later start date. The rows (by column) a, b (another station)
        /// and old (a's station, entered in 2001) were inserted by the test.
        /// </summary>
        static void HonoursFilters(UserControl control, string column, string station, string a, string b, string old, string end = "dtEndDate")
        {
            // The sequence narrows step by step. As loaded, all three rows show. Station s1 keeps
            // a and old. The search text keeps old. A 2020 start keeps a. A 2000–2010 window keeps
            // old, which is dated 2001-05-05.
            var ours = new[] { a, b, old };
            Assert.Equal(ours.OrderBy(x => x), Shown(control, column, ours).OrderBy(x => x));
            // Only the selected value is set and no handler is called, so the control must reload
            // on that change alone.
            Ui.Get<ComboBox>(control, "cmbPoliceStation").SelectedValue = station;
            Assert.Equal(new[] { a, old }.OrderBy(x => x), Shown(control, column, ours).OrderBy(x => x));
            Ui.Get<TextBox>(control, "txtSearch").Text = old;
            Ui.Call(control, "txtSearch_KeyDown");
            Assert.Equal(new[] { old }, Shown(control, column, ours));
            // The search is cleared so it cannot hide a in the date checks. Station s1 stays
            // selected, which keeps b out.
            Ui.Get<TextBox>(control, "txtSearch").Text = "";
            // The end picker is left as loaded, so a (dated now) shows only if that default end
            // reaches the present.
            Ui.Get<DateTimePicker>(control, "dtStartDate").Value = new DateTime(2020, 1, 1);
            Ui.Call(control, "btnShow_Click");
            Assert.Equal(new[] { a }, Shown(control, column, ours));
            Ui.Get<DateTimePicker>(control, "dtStartDate").Value = new DateTime(2000, 1, 1);
            Ui.Get<DateTimePicker>(control, end).Value = new DateTime(2010, 1, 1);
            Ui.Call(control, "btnShow_Click");
            Assert.Equal(new[] { old }, Shown(control, column, ours));
        }

        /// <summary>
        /// Sets the first cell of every row: true where the column value is listed, false
        /// otherwise. Earlier ticks are therefore cleared, and calling with no values unticks every
        /// row.
        /// </summary>
        static void Tick(UserControl control, string column, params string[] values)
        {
            foreach (DataGridViewRow row in Grid(control).Rows)
                row.Cells[0].Value = values.Contains(Convert.ToString(row.Cells[column].Value));
        }

        /// <summary>
        /// Calls a handler that opens FrmReportViewer and returns the text of the PDF it wrote.
        /// </summary>
        static string Pdf(UserControl control, string handler, string file)
        {
            // Clearing Opened makes Last() refer to a file opened by this handler call. Any
            // message box raised during the call fails the assertion.
            Opened.Clear();
            using (var d = new Dialogs())
            {
                Ui.Call(control, handler);
                Assert.Empty(d.Messages);
            }
            var pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/" + file, pdf);
            return ReportViewerTests.PdfText(pdf);
        }

        /// <summary>
        /// Exports the ticked rows (the save dialog answered) and reads the workbook's rows back.
        /// </summary>
        static List<string[]> Excel(UserControl control)
        {
            // A new folder means the save is the only file in it afterwards. The dialog is
            // answered with "report", and the control is expected to add ".xlsx".
            var folder = Path.Combine(Path.GetTempPath(), Unique("xlsx"));
            Directory.CreateDirectory(folder);
            using (var d = new Dialogs { FileName = Path.Combine(folder, "report") })
            {
                Ui.Call(control, "btnExportToExcel_Click");
                // The success message must match exactly and must be the only message shown.
                Assert.Equal(new[] { "Data Exported Successfully !!!" }, d.Messages);
            }
            Assert.Equal(new[] { Path.Combine(folder, "report.xlsx") }, Directory.GetFiles(folder));
            return ReportsTests.Sheet(Path.Combine(folder, "report.xlsx"));
        }

        /// <summary>
        /// Double-clicks the row holding value in column and returns the entry form the control opened.
        /// </summary>
        static Form Open(UserControl control, string handler, string column, string value)
        {
            // Single throws unless exactly one row holds the value. That is why the antiques test
            // opens by item name rather than by a's repeated mud no.
            var grid = Grid(control);
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value);
            // The current cell is the first visible cell after column 0, so the click lands off
            // the tick column.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.ColumnIndex > 0 && c.Visible);
            row.Selected = true;
            using (new Dialogs())
                Ui.Call(control, handler);
            // The control leaves the form it opened in panel3's Tag. A cast to the expected form
            // type then checks which form it was.
            return (Form)Ui.Get<Panel>(control, "panel3").Tag;
        }

        [Fact]
        public void AntiquesListFiltersPrintsExportsLabelsAndOpensTheRecord()
        {
            // Only a's goods record gets a G.D. no. of its own ("GD-" plus a), so the G.D.-column
            // label can be told apart.
            string s1 = Unique("PS"), s2 = Unique("PS"), a = Unique("MA"), b = Unique("MB"), old = Unique("MO");
            int goodsA = Goods(1, a, s1, "GD-" + a);
            // a has two items, Coin and Vase, sharing goodsA as their entry. Each other mud no.
            // gets a new goods record of its own.
            foreach (var (mud, station, item, date) in new[] { (a, s1, "Coin", DateTime.Now), (a, s1, "Vase", DateTime.Now), (b, s2, "Lamp", DateTime.Now), (old, s1, "Bowl", new DateTime(2001, 5, 5)) })
                Db.Query("insert into seizedAntiqueItem (EntryId, FIRNo, MudNo, ItemName, Qty, ExpectedAmt, Description, TotalQy, TotalAmount, Remarks, PoliceStation, Createddate)" +
                    " values (@e, @f, @m, @i, '2', '300', 'old piece', 4, 600, 'kept', @s, @d)",
                    ("@e", mud == a ? goodsA : Goods(1, mud, station)), ("@f", "F" + mud), ("@m", mud), ("@i", item), ("@s", station), ("@d", date));
            var control = Show(new UC_AntiquesItem());
            HonoursFilters(control, "MudNo", s1, a, b, old);

            // HonoursFilters left the end at 2010 with the start at 2000 and station s1. Moving
            // the end to now brings a back, and only a is ticked.
            Ui.Get<DateTimePicker>(control, "dtEndDate").Value = DateTime.Now;
            Ui.Call(control, "btnShow_Click");
            Tick(control, "MudNo", a);
            var text = Pdf(control, "btnPrint_Click", "AntiqueReport.pdf");
            Assert.Contains("Coin", text);
            Assert.Contains("Vase", text);
            // Both of a's ticked rows are exported, Vase before Coin. Only the first ten columns
            // are compared, leaving out Createddate.
            var rows = Excel(control);
            Assert.Equal(new[] { "PoliceStation", "FirNo", "MudNo", "ItemName", "Qty", "ExpectedAmt", "Description", "TotalQy", "TotalAmount", "Remarks", "Createddate" }, rows[0]);
            Assert.Equal(new[] { new[] { s1, "F" + a, a, "Vase", "2", "300", "old piece", "4", "600", "kept" }, new[] { s1, "F" + a, a, "Coin", "2", "300", "old piece", "4", "600", "kept" } },
                rows.Skip(1).Select(r => r.Take(10).ToArray()));
            // The labels carry the column SystemConfiguration names: mud no., FIR no. or G.D. no.
            Assert.Contains(a, Pdf(control, "btnGenerateBarcode_Click", "Barcode.pdf"));
            // At 0 the labels carry the mud no. (previous call); at 2 they carry the G.D. no. The
            // finally block restores 0 even when the assertion fails, because the setting is
            // static and shared by the other tests.
            FrmMDI.GlobalBarcodeColumnId = 2;
            try { Assert.Contains("GD-" + a, Pdf(control, "btnGenerateBarcode_Click", "Barcode.pdf")); }
            finally { FrmMDI.GlobalBarcodeColumnId = 0; }

            // An antiques row opens FrmSeizedCashGold. Its antiques grid lists every item under
            // a's mud no., with the blank new row left out.
            var form = (FrmSeizedCashGold)Open(control, "gvAntiquesItemReport_DoubleClick", "ItemName", "Coin");
            Assert.Equal(a, Ui.Get<TextBox>(form, "txtMudNo").Text);
            Assert.Equal(new[] { "Coin", "Vase" }, Ui.Get<DataGridView>(form, "gvAntiques").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["colItemName"].Value));
            control.FindForm().Dispose();
        }

        [Fact]
        public void CashAndGoldListsTakeTheStationOfTheirGoodsRecordAndPrintExportAndLabel()
        {
            // Each mud no. gets a goods record plus a cash and a gold row. The old rows are dated
            // 2001-05-05 for the date-window check.
            string s1 = Unique("PS"), s2 = Unique("PS"), a = Unique("MA"), b = Unique("MB"), old = Unique("MO");
            foreach (var (mud, station, date) in new[] { (a, s1, DateTime.Now), (b, s2, DateTime.Now), (old, s1, new DateTime(2001, 5, 5)) })
            {
                int goods = Goods(1, mud, station);
                // The cash row has no station of its own: it is the goods record's with the same FIR and mud no.
                Db.Query("insert into SeizedCash (FIRNo, MudNo, NoOfNotes_500, TotalOf_500, TotalOf_10, TotalNotes, TotalAmount, Remarks, Createddate) values (@f, @m, 3, 1500, 20, 5, 1520, 'notes', @d)",
                    ("@f", "F" + mud), ("@m", mud), ("@d", date));
                // The gold row takes its EntryId from the goods record and also stores a station
                // of its own.
                Db.Query("insert into SeizedGold (EntryId, FIRNo, MudNo, Ingm_24k, Ingm_22k, TotalInGrams, TotalAmount, Remarks, PoliceStation, Createddate) values (@e, @f, @m, '10.5', '4', 15, 80000, 'chain', @s, @d)",
                    ("@e", goods), ("@f", "F" + mud), ("@m", mud), ("@s", station), ("@d", date));
            }
            // Another register's record with the same FIR and mud no. does not repeat the cash row.
            Goods(2, a, s1);

            // Cash and gold get the same filter sequence. Both forms stay open until the loop
            // below disposes each one.
            var cash = Show(new UC_SeizedCash());
            HonoursFilters(cash, "MudNo", s1, a, b, old);
            var gold = Show(new UC_SeizedGold());
            HonoursFilters(gold, "MudNo", s1, a, b, old);

            // Unset cash note columns are expected as "0", while unset gold carat columns (18k,
            // 14k, 9k) are expected blank. In cash, TotalOf_500 is 1500 and TotalOf_10 is 20.
            foreach (var (control, file, values, headers) in new[] {
                ((UserControl)cash, "CashReport.pdf", new[] { s1, "F" + a, a, "0", "1500", "0", "0", "0", "0", "20", "0", "0", "0", "5", "1520", "notes" },
                    new[] { "PoliceStation", "FIRNo", "MudNo", "TotalOf_2000", "TotalOf_500", "TotalOf_200", "TotalOf_100", "TotalOf_50", "TotalOf_20", "TotalOf_10", "TotalOf_5", "TotalOf_2", "TotalOf_1", "TotalNotes", "TotalAmount", "Remarks", "Createddate" }),
                (gold, "GoldReport.pdf", new[] { s1, "F" + a, a, "10.5", "4", "", "", "", "15", "80000", "chain" },
                    new[] { "PoliceStation", "FIRNo", "MudNo", "Ingm_24k", "Ingm_22k", "Ingm_18k", "Ingm_14k", "Ingm_9k", "TotalInGrams", "TotalAmount", "Remarks", "Createddate" }) })
            {
                Ui.Get<DateTimePicker>(control, "dtEndDate").Value = DateTime.Now;
                Ui.Call(control, "btnShow_Click");
                Tick(control, "MudNo", a);
                var text = Pdf(control, "btnPrint_Click", file);
                // The PDF text lists fields as "Column = value", and the station shown is s1,
                // taken from the goods record.
                Assert.Contains("MudNo = " + a, text);
                Assert.Contains("PoliceStation = " + s1, text);
                Assert.Contains("Remarks = " + values.Last(), text);
                var rows = Excel(control);
                Assert.Equal(headers, rows[0]);
                // Exactly one data row is expected, so the second goods record for a adds no
                // duplicate cash or gold row.
                Assert.Equal(new[] { values }, rows.Skip(1).Select(r => r.Take(values.Length).ToArray()));
                // Column id 1 puts the FIR no. on the labels.
                FrmMDI.GlobalBarcodeColumnId = 1;
                try { Assert.Contains("F" + a, Pdf(control, "btnGenerateBarcode_Click", "Barcode.pdf")); }
                finally { FrmMDI.GlobalBarcodeColumnId = 0; }
                using (var d = new Dialogs())
                {
                    // With no values every row is unticked. Making labels then only shows the
                    // selection message, so no PDF is read.
                    Tick(control, "MudNo");
                    Ui.Call(control, "btnGenerateBarcode_Click");
                    Assert.Equal(new[] { "Please select at least one record!" }, d.Messages);
                }
                control.FindForm().Dispose();
            }
        }

        [Fact]
        public void SummonsListFiltersPrintsExportsAndOpensTheSummonsItem()
        {
            // Summons are seeded on a vehicle record (type 7, IsSeizedGoods 0) and on goods
            // records for b and old.
            string s1 = Unique("PS"), s2 = Unique("PS"), a = Unique("MA"), b = Unique("MB"), old = Unique("MO");
            // The station list comes from the goods records; a is an IPC vehicle, found by the entry form's first item.
            var items = new[] { (a, s1, 0, Vehicle(7, a, s1), DateTime.Today), (b, s2, 1, Goods(1, b, s2), DateTime.Today), (old, s1, 1, Goods(1, old, s1), new DateTime(2001, 5, 5)) };
            foreach (var (mud, station, isGoods, id, date) in items)
                Db.Query("insert into Summon (IsSeizedGoods, EntryId, CCTNSSlNoOrGDNo, UnderSection, StationName, OwnerName, OwnerFatherName, OwnerAddress, GoodsRegistrationNo, Place, PastDay, UptoReleaseDay, SummonDate, SummonTime)" +
                    " values (@g, @e, 'GD-9', '379 IPC', @s, @o, 'Father', 'Addr', 'UP32', 'Court', 3, 7, @d, '10:30:00')",
                    ("@g", isGoods), ("@e", id), ("@s", station), ("@o", "Owner " + mud), ("@d", date));
            // The station filter is expected to keep a and old at s1, b at s2.
            var control = Show(new UC_SummonReport());
            HonoursFilters(control, "MudNo", s1, a, b, old);

            Ui.Get<DateTimePicker>(control, "dtEndDate").Value = DateTime.Now;
            Ui.Call(control, "btnShow_Click");
            Tick(control, "MudNo", a);
            var text = Pdf(control, "btnPrint_Click", "SummonReport.pdf");
            Assert.Contains("OwnerName = Owner " + a, text);
            Assert.Contains("EntryType = IPC Vehicle", text);
            var rows = Excel(control);
            Assert.Equal(new[] { "Police Station", "Vehicle Owner Name", "Owner Father Name", "Owner Address", "Reg. No", "Summon Date", "Summon Time", "Place",
                "Past Days", "Upto Release Days", "G.D. No", "Under Section", "Mud No", "FIR No", "Entry Type" }, rows[0]);
            // One header row plus a's row only. Summon Date and Summon Time (the sixth and seventh
            // columns) are skipped when comparing.
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { s1, "Owner " + a, "Father", "Addr", "UP32" }, rows[1].Take(5));
            Assert.Equal(new[] { "Court", "3", "7", "GD-9", "379 IPC", a, "F" + a, "IPC Vehicle" }, rows[1].Skip(7));

            // Opening a fills the form from the vehicle's summons. Opening old loads a goods
            // summons, which shows entry type "Malkhana Entry".
            var form = (FrmSummonEntry)Open(control, "gvSummonReport_DoubleClick", "MudNo", a);
            Assert.Equal("Owner " + a, Ui.Get<TextBox>(form, "txtVehicleOwner").Text);
            Assert.Equal("Court", Ui.Get<TextBox>(form, "txtPlace").Text);
            form = (FrmSummonEntry)Open(control, "gvSummonReport_DoubleClick", "MudNo", old);
            Assert.Equal(("Malkhana Entry", "Owner " + old, "Court"),
                (Ui.Get<ComboBox>(form, "cbEntryType").Text, Ui.Get<TextBox>(form, "txtVehicleOwner").Text, Ui.Get<TextBox>(form, "txtPlace").Text));
            control.FindForm().Dispose();
        }

        [Fact]
        public void ReleaseListFiltersByRegisterAndPrintsExportsAndOpensTheRelease()
        {
            // Every release row stores station s1, even b's, yet b is expected under s2. So the
            // station filter must follow the entry record rather than the release row.
            string s1 = Unique("PS"), s2 = Unique("PS"), a = Unique("MA"), b = Unique("MB"), old = Unique("MO"), vehicle = Unique("MV");
            // Goods records of type 2 show only once FSL is ticked; the type-6 vehicle shows only
            // once ARTO is ticked.
            var items = new[] { (a, 1, Goods(2, a, s1), DateTime.Today), (b, 1, Goods(2, b, s2), DateTime.Today), (old, 1, Goods(2, old, s1), new DateTime(2001, 5, 5)),
                (vehicle, 0, Vehicle(6, vehicle, s1), DateTime.Today) };
            foreach (var (mud, isGoods, id, date) in items)
                Db.Query("insert into GoodsRelease (IsSeizedGoods, EntryId, ReleaseDate, ReleaseTime, ReceiverName, ReceiverFatherName, ReceiverAddress, ReceiverMobile, ReleaseItems, PoliceStation)" +
                    " values (@g, @e, @d, '11:15:00', @r, 'Father', 'Addr', '98765', 'One knife', @s)", ("@g", isGoods), ("@e", id), ("@d", date), ("@r", "Receiver " + mud), ("@s", s1));
            var control = Show(new UC_ReleaseReport());
            // Malkhana only is ticked at first: the FSL releases show once FSL is ticked.
            Assert.Empty(Shown(control, "MudNo", new[] { a, b, old, vehicle }));
            Ui.Get<CheckBox>(control, "chkFSLEntry").Checked = true;
            HonoursFilters(control, "MudNo", s1, a, b, old, "dtToDate");
            // Double-clicking with no row to open does nothing.
            Ui.Get<TextBox>(control, "txtSearch").Text = Unique("none");
            Ui.Call(control, "btnShow_Click");
            Assert.Empty(Grid(control).Rows);
            Ui.Call(control, "UC_ReleaseReport_DoubleClick");
            Assert.Null(Ui.Get<Panel>(control, "panel3").Tag);
            Ui.Get<TextBox>(control, "txtSearch").Text = "";
            // A window from today to now, with station s1 still selected, excludes old by date and
            // b by station.
            Ui.Get<DateTimePicker>(control, "dtStartDate").Value = DateTime.Today;
            Ui.Get<DateTimePicker>(control, "dtToDate").Value = DateTime.Now;
            Ui.Get<CheckBox>(control, "chkARTOVehicle").Checked = true;
            // Ticking ARTO alone reloads the grid and adds the vehicle's release.
            Assert.Equal(new[] { a, vehicle }.OrderBy(x => x), Shown(control, "MudNo", new[] { a, b, old, vehicle }).OrderBy(x => x));

            // Only the vehicle is ticked, so the PDF reports its entry type as ARTO Seizure.
            Tick(control, "MudNo", vehicle);
            var text = Pdf(control, "btnPrint_Click", "ReleaseReport.pdf");
            Assert.Contains("ReceiverName = Receiver " + vehicle, text);
            Assert.Contains("EntryType = ARTO Seizure", text);
            var rows = Excel(control);
            Assert.Equal(new[] { "FIR No", "Mud No", "G.D. No", "Release Date", "Release Time", "Receiver Name", "Father Name", "Address", "Mobile", "Release Item" }, rows[0]);
            // The G.D. no. comes from the vehicle record. Release Date, the fourth column, is
            // skipped when comparing.
            Assert.Equal(new[] { "F" + vehicle, vehicle, "GD-2" }, rows[1].Take(3));
            Assert.Equal(new[] { "11:15:00", "Receiver " + vehicle, "Father", "Addr", "98765", "One knife" }, rows[1].Skip(4));

            var form = (FrmMalkhanaRelease)Open(control, "UC_ReleaseReport_DoubleClick", "MudNo", vehicle);
            Assert.Equal("Receiver " + vehicle, Ui.Get<TextBox>(form, "txtReceiverName").Text);
            Assert.Equal(vehicle, Ui.Get<TextBox>(form, "txtMudNo").Text);
            control.FindForm().Dispose();
        }

        [Fact]
        public void MovementListsMovedOutAndReturnedItemsPrintsExportsAndOpensTheMovementForm()
        {
            string s1 = Unique("PS"), s2 = Unique("PS"), a = Unique("MA"), b = Unique("MB"), old = Unique("MO"), vehicle = Unique("MV");
            // a is moved and not returned, b is returned today, old was moved in 2001 and returned
            // 2001-06-06, and the type-5 vehicle is not returned.
            int goodsA = Goods(1, a, s1, "GD-" + a);
            var items = new[] { (a, 1, goodsA, DateTime.Today, (DateTime?)null), (b, 1, Goods(1, b, s2), DateTime.Today, (DateTime?)DateTime.Today),
                (old, 1, Goods(1, old, s1), new DateTime(2001, 5, 5), (DateTime?)new DateTime(2001, 6, 6)), (vehicle, 0, Vehicle(5, vehicle, s1), DateTime.Today, (DateTime?)null) };
            // When no return date is given, every return field is stored as null. Each movement
            // row stores 'Elsewhere' as its station, so filtering by s1 relies on the item's
            // station.
            foreach (var (mud, isGoods, id, moved, returned) in items)
                Db.Query("insert into SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate, MovementTime, GivenBy, MoveTrackingBy, MovePurpose, ReturnDate, ReturnTime, ReceivedBy, TrackingOfMR, Purpose, PoliceStation)" +
                    " values (@g, @e, @m, '11:20:00', @by, 'Court', 'Hearing', @r, if(@r is null, null, '16:45:00'), if(@r is null, null, 'HC Singh'), if(@r is null, null, 'Malkhana'), if(@r is null, null, 'Back'), 'Elsewhere')",
                    ("@g", isGoods), ("@e", id), ("@m", moved), ("@r", returned), ("@by", "Given " + mud));
            var ours = new[] { a, b, old, vehicle };
            var control = Show(new UC_MovementReport());
            // Returned items still show in the moved-out list; the vehicle stays out until the MV
            // Act box is ticked.
            Assert.Equal(new[] { a, b, old }.OrderBy(x => x), Shown(control, "MudNo", ours).OrderBy(x => x));
            // The station is the item's; the search and the dates narrow the moved-out list.
            Ui.Get<ComboBox>(control, "cmbPoliceStation").SelectedValue = s1;
            Assert.Equal(new[] { a, old }.OrderBy(x => x), Shown(control, "MudNo", ours).OrderBy(x => x));
            Ui.Get<TextBox>(control, "txtMoveSearch").Text = "Given " + old;
            // The movement search matches the GivenBy text.
            Ui.Call(control, "picMoveSearch_Click");
            Assert.Equal(new[] { old }, Shown(control, "MudNo", ours));
            Ui.Get<TextBox>(control, "txtMoveSearch").Text = "";
            Ui.Get<DateTimePicker>(control, "dtMoveStartDate").Value = new DateTime(2020, 1, 1);
            // The 2020 start reloads through the key handler. With station s1 still selected, only
            // a remains.
            Ui.Call(control, "txtMoveSearch_KeyDown");
            Assert.Equal(new[] { a }, Shown(control, "MudNo", ours));
            Ui.Get<CheckBox>(control, "chkMVActVehicle").Checked = true;
            Assert.Equal(new[] { a, vehicle }.OrderBy(x => x), Shown(control, "MudNo", ours).OrderBy(x => x));
            // The returned list goes by the return dates.
            Ui.Get<ComboBox>(control, "cmbPoliceStation").SelectedIndex = 0;
            Ui.Call(control, "btnReturnShow_Click");
            // Only items with return dates are listed: b and old.
            Assert.Equal(new[] { b, old }.OrderBy(x => x), Shown(control, "MudNo", ours).OrderBy(x => x));
            Ui.Get<DateTimePicker>(control, "dtReturnStartDate").Value = new DateTime(2001, 6, 1);
            Ui.Get<DateTimePicker>(control, "dtReturnToDate").Value = new DateTime(2001, 7, 1);
            Ui.Call(control, "btnReturnShow_Click");
            Assert.Equal(new[] { old }, Shown(control, "MudNo", ours));

            // Returns to the moved-out list, still from 2020 with MV Act ticked, before ticking a.
            Ui.Call(control, "btnMoveShow_Click");
            Tick(control, "MudNo", a);
            var text = Pdf(control, "btnPrint_Click", "MovementReport.pdf");
            Assert.Contains("CctnSINoOrGDNo = GD-" + a, text);
            Assert.Contains("GivenBy = Given " + a, text);
            var rows = Excel(control);
            Assert.Equal(new[] { "Entry Type", "Mud No", "FIR No", "GD No", "Movement Date", "Movement Time", "Taken By", "Move Tracking", "Move Purpose",
                "Return Date", "Return Time", "Received By", "Tracking By", "Purpose" }, rows[0]);
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "Malkhana Entry", a, "F" + a, "GD-" + a }, rows[1].Take(4));
            // Return Date and the later return columns are blank because a has not come back.
            // Movement Date, the fifth column, is skipped when comparing.
            Assert.Equal(new[] { "11:20:00", "Given " + a, "Court", "Hearing", "", "", "", "", "" }, rows[1].Skip(5));

            var form = (FrmMalkhanaMovement)Open(control, "gvMovement_DoubleClick", "MudNo", a);
            // The movement form is expected to hold a's goods record Id as its EntryId.
            Assert.Equal(goodsA, Ui.Get<int>(form, "EntryId"));
            control.FindForm().Dispose();
        }
    }
}
