using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using DigitalMalkhana.WFA.ReportControls;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Control = System.Windows.Forms.Control;
using ScottPlot;
using ScottPlot.Plottable;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class DashboardTests
    {
        static readonly Random random = new Random();

        static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// A day of the last century that no other test dates its rows by.
        /// </summary>
        static DateTime RandomDay() => new DateTime(1901, 1, 1).AddDays(random.Next(0, 36000));

        static void AddGoods(int entryTypeId, string status, DateTime seized, string station, string mudNo, int deleted = 0) =>
            Db.Query("insert into SeizedGoods (EntryTypeId, MudNo, FIRNo, SeizedDate, CctnsSlNoOrGDNo, UnderSectionOne, Description, Status, PoliceStation, IsDelete) values (@t, @m, 'FIR-1', @d, 'GD-1', '379', 'Description', @s, @p, @x)",
                ("@t", entryTypeId), ("@m", mudNo), ("@d", seized), ("@s", status), ("@p", station), ("@x", deleted));

        static void AddVehicle(int entryTypeId, DateTime seized, string station) =>
            Db.Query("insert into SeizedVehicle (EntryTypeId, MudNo, SeizedDate, PoliceStation) values (@t, @m, @d, @p)",
                ("@t", entryTypeId), ("@m", Unique("V-")), ("@d", seized), ("@p", station));

        static readonly string[] SummaryLabels =
        {
            "lblTotalUsersValue", "lblTotalEntryRecord", "lblTotalMalkhanaValue", "lblTotalVehicleEntryValue",
            "lblTodayMovementValue", "lblTodayReturnValue", "lblTodayReleaseValue", "lblTodaySummonValue",
            "lblTotalNilamiEntry", "lblTotalDestroyEntry", "lblTotalCashEntry", "lblTotalGoldEntry", "lblTotalAntiquesEntry",
        };

        static void SetRange(FrmDashboard form, DateTime from, DateTime to)
        {
            Ui.Get<DateTimePicker>(form, "dtStartDate").Value = from;
            Ui.Get<DateTimePicker>(form, "dtEndDate").Value = to;
        }

        static void SelectStation(FrmDashboard form, string station)
        {
            var combo = Ui.Get<ComboBox>(form, "cmbPoliceStation");
            combo.SelectedIndex = combo.FindStringExact(station);
        }

        /// <summary>
        /// The summary labels after Show for the range.
        /// </summary>
        static int[] Counts(FrmDashboard form, DateTime from, DateTime to)
        {
            SetRange(form, from, to);
            Ui.Call(form, "btnShow_Click");
            return SummaryLabels.Select(name => int.Parse(Ui.Get<Label>(form, name).Text)).ToArray();
        }

        [Fact]
        public void SummaryFromTheMenuCountsTheRowsOfTheRangeAndTheStation()
        {
            string station = Unique("PS-");
            DateTime day = RandomDay(), today = DateTime.Today;
            using (var dialogs = new Dialogs())
            {
                int[] before;
                using (var form = Ui.Show(new FrmDashboard()))
                    before = Counts(form, day, day);

                var p = new (string, object)[] { ("@p", station), ("@d", day), ("@t", today) };
                Db.Query("insert into Users (Name, PoliceStation, IsDelete) values ('User', @p, 0), ('Deleted', @p, 1)", p);
                string cashMudNo = Unique("M-");
                AddGoods(1, "", day.AddHours(10), station, cashMudNo);
                AddGoods(2, "Nilami", day, station, Unique("M-"));
                AddGoods(11, "Destroy", day.AddHours(23), station, Unique("M-"));
                AddGoods(3, "", day.AddDays(1), station, Unique("M-"));        // the next day
                AddGoods(4, "", day, station, Unique("M-"), deleted: 1);
                AddVehicle(7, day, station);
                Db.Query("insert into SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate, MovementTime, ReturnDate, ReturnTime, PoliceStation) values (1, 0, @t, '10:00:00', @t, '11:00:00', @p), (1, 0, @d, '10:00:00', @d, '11:00:00', @p)", p);
                Db.Query("insert into GoodsRelease (IsSeizedGoods, EntryId, ReleaseDate, PoliceStation) values (1, 0, @t, @p)", p);
                Db.Query("insert into Summon (IsSeizedGoods, EntryId, SummonDate, StationName) values (1, 0, @t, @p)", p);
                Db.Cash("FIR-1", cashMudNo, 1500, day);
                Db.Cash("FIR-1", cashMudNo, 1500, day.AddDays(1));
                foreach (string table in new[] { "SeizedGold", "seizedAntiqueItem" })
                    Db.Query($"insert into {table} (Createddate, PoliceStation) values (@d, @p), (date_add(@d, interval 1 day), @p)", p);

                using (var mdi = Ui.Show(new FrmMDI()))
                {
                    Ui.Call(mdi, "dashboardToolStripMenuItem_Click");
                    var form = (FrmDashboard)mdi.MdiChildren.Single(f => f is FrmDashboard);
                    int[] expected = { 1, 4, 3, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                    Assert.Equal(expected, Counts(form, day, day).Zip(before, (a, b) => a - b));
                    SelectStation(form, station);
                    Assert.Equal(expected, Counts(form, day, day));
                    Assert.Equal(new[] { 1, 1, 1, 0, 1, 1, 1, 1, 0, 0, 1, 1, 1 }, Counts(form, day.AddDays(1), day.AddDays(1)));
                    Assert.Equal(new[] { 1, 5, 4, 1, 1, 1, 1, 1, 1, 1, 2, 2, 2 }, Counts(form, day.AddDays(-1), day.AddDays(2)));
                }
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// The goods pie, the vehicle pie and the bars of a freshly opened dashboard.
        /// </summary>
        static (double[] goods, double[] vehicles, double[] days) Charts()
        {
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmDashboard()))
            {
                Assert.Empty(dialogs.Messages);
                double[] Pie(string name) => Ui.Get<FormsPlot>(form, name).Plot.GetPlottables().OfType<PiePlot>().Single().Values;
                var bars = Ui.Get<FormsPlot>(form, "barPlot").Plot.GetPlottables().OfType<BarSeries>().Single().Bars;
                return (Pie("piePlot"), Pie("piePlotSeizedVehicle"), bars.Select(b => b.Value).ToArray());
            }
        }

        static int[] Minus(double[] after, double[] before) => after.Zip(before, (a, b) => (int)(a - b)).ToArray();

        [Fact]
        public void ChartsCountTheGoodsRegistersTheVehicleTypesAndTheLastFiveDays()
        {
            var before = Charts();
            DateTime today = DateTime.Today;
            string station = Unique("PS-");
            AddGoods(1, "", today.AddDays(-1), station, Unique("M-"));
            AddGoods(2, "Nilami", today.AddDays(-6), station, Unique("M-"));    // Nilami, not FSL
            AddGoods(11, "", today.AddDays(-3).AddHours(23), station, Unique("M-"));
            AddGoods(3, "Destroy", today, station, Unique("M-"));
            AddGoods(4, "", today.AddDays(-2), station, Unique("M-"), deleted: 1);
            AddVehicle(6, today.AddDays(-5), station);
            AddVehicle(10, today.AddDays(-5), station);
            var after = Charts();
            Assert.Equal(new[] { 1, 0, 0, 0, 1, 1, 1 }, Minus(after.goods, before.goods));
            Assert.Equal(new[] { 0, 1, 0, 0, 0, 1 }, Minus(after.vehicles, before.vehicles));
            Assert.Equal(new[] { 1, 0, 1, 0, 2 }, Minus(after.days, before.days));
        }

        [Fact]
        public void OpeningTheDashboardAgainLeavesNoConnectionOpen()
        {
            long Sessions() => Convert.ToInt64(Db.Scalar("select count(*) from information_schema.processlist"));
            Charts();
            long sessions = Sessions();
            Charts();
            Charts();
            Assert.Equal(sessions, Sessions());
        }

        static List<string[]> Sheet(string path)
        {
            using (var document = SpreadsheetDocument.Open(path, false))
                return document.WorkbookPart.WorksheetParts.Single().Worksheet.GetFirstChild<SheetData>().Elements<Row>()
                    .Select(row => row.Elements<Cell>().Select(cell => cell.CellValue.Text).ToArray()).ToList();
        }

        [Fact]
        public void ExcelExportWritesTheNilamiAndDestroyEntriesOfTheRangeAndStation()
        {
            string station = Unique("PS-"), mudNo = Unique("M-");
            DateTime day = RandomDay();
            AddGoods(1, "Nilami", day.AddHours(10), station, mudNo + "a");
            AddGoods(2, "Destroy", day.AddHours(9), station, mudNo + "b");
            AddGoods(3, "Pending", day, station, mudNo + "c");
            AddGoods(4, "Nilami", day.AddDays(1), station, mudNo + "d");
            AddGoods(1, "Destroy", day, station, mudNo + "e", deleted: 1);
            AddGoods(1, "Nilami", day, Unique("PS-"), mudNo + "f");
            string path = Path.Combine(Path.GetTempPath(), mudNo + ".xlsx");
            using (var dialogs = new Dialogs { FileName = path })
            using (var form = Ui.Show(new FrmDashboard()))
            {
                SetRange(form, day, day);
                SelectStation(form, station);
                Ui.Call(form, "btnExcel_Click");
                Assert.Equal(new[] { "Data Exported Successfully !!!" }, dialogs.Messages);
            }
            var rows = Sheet(path);
            Assert.Equal(new[] { "EntryType", "FIRNo", "MudNo", "SeizedDate", "CctnsSlNoOrGDNo", "UnderSectionOne", "Description", "PoliceStation", "Status" }, rows[0]);
            Assert.Equal(new[] { "FSL Entry", "FIR-1", mudNo + "b", day.AddHours(9).ToString(), "GD-1", "379", "Description", station, "Destroy" }, rows[1]);
            Assert.Equal(new[] { "Malkhana Entry", "FIR-1", mudNo + "a", day.AddHours(10).ToString(), "GD-1", "379", "Description", station, "Nilami" }, rows[2]);
            Assert.Equal(3, rows.Count);
        }

        [Fact]
        public void PrintShowsTheNilamiAndDestroyEntriesOfTheRangeOfEveryStation()
        {
            string mudNo = Unique("M-");
            DateTime day = RandomDay();
            AddGoods(1, "Nilami", day, Unique("PS-"), mudNo + "a");
            AddGoods(11, "Destroy", day, Unique("PS-"), mudNo + "b");
            AddGoods(3, "Pending", day, Unique("PS-"), mudNo + "c");
            Opened.Clear();
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmDashboard()))
            {
                SetRange(form, day, day);
                Ui.Call(form, "btnPrint_Click");
                Assert.Empty(dialogs.Messages);
            }
            string pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/TotalEntryRecord.pdf", pdf);
            string text = ReportViewerTests.PdfText(pdf);
            Assert.Contains("MudNo = " + mudNo + "a", text);
            Assert.Contains("MudNo = " + mudNo + "b", text);
            Assert.Contains("EntryType = Unclaimed Entry", text);
            Assert.DoesNotContain(mudNo + "c", text);
        }

        [Fact]
        public void DoubleClickOnTheGoodsOrVehiclePanelOpensTheReportsWindow()
        {
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmDashboard()))
            {
                foreach (var (panel, report) in new[] { ("pnlMalkhanaEntry", typeof(UC_MalkhanaReport)), ("pnlVehicleEntry", typeof(UC_VehicleReport)) })
                {
                    Ui.Call(form, panel + "_DoubleClick");
                    Ui.Pump();
                    using (var reports = Application.OpenForms.OfType<FrmReports>().Single())
                    {
                        Assert.True(reports.Visible);
                        Assert.IsType(report, Ui.Get<Panel>(reports, "panelUCContainer").Controls.Cast<Control>().Single());
                    }
                }
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
