/*
 * xUnit tests for FrmMalkhanaRelease: finding a seized goods or vehicle item by entry type, FIR
 * and mud no., saving receiver details into GoodsRelease, reloading a release by its id, printing
 * the slip, and the save refusals. NewGoods inserts a SeizedGoods row with EntryTypeId 1 directly
 * with SQL and returns its Id. FindAndFill opens a form, looks the item up with the key handler
 * and fills every release field, leaving the save to the test. GoodsRelease rows tell goods from
 * vehicles by IsSeizedGoods, 1 for SeizedGoods and 0 for SeizedVehicle, with EntryId holding that
 * table's Id.
 */
using System;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using DigitalMalkhana.WFA.Shared;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class MalkhanaReleaseTests
    {
        /// <summary>
        /// Adds a dash, so "M" becomes something like "M-3fa2c1d0".
        /// </summary>
        static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The insert and the select of its Id run as one batch. The mud no. is unique per call, so
        /// exactly one Id comes back, and it is cast to int.
        /// </summary>
        static int NewGoods(string mudNo, string firNo) =>
            (int)Db.Scalar("insert into SeizedGoods (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, PoliceStation) values (1, @m, @f, 'GD-7', 'Kotwali'); select Id from SeizedGoods where MudNo = @m",
                ("@m", mudNo), ("@f", firNo));

        /// <summary>
        /// Picks the entry type, finds the item by FIR and mud no. and fills the release details.
        /// </summary>
        static FrmMalkhanaRelease FindAndFill(int entryTypeId, string firNo, string mudNo, string receiver)
        {
            var form = Ui.Show(new FrmMalkhanaRelease());
            // The entry type is set first because it decides which boxes apply: for type 5 the FIR
            // box is hidden and the lookup goes by mud no. alone.
            Ui.Get<ComboBox>(form, "cbEntryType").SelectedValue = entryTypeId;
            Ui.Get<TextBox>(form, "txtFIRNo").Text = firNo;
            Ui.Get<TextBox>(form, "txtMudNo").Text = mudNo;
            // The lookup runs before the release fields are filled, so a found item's data cannot
            // overwrite them.
            Ui.Call(form, "txtMudNo_KeyDown");
            Ui.Get<DateTimePicker>(form, "dtReleaseDate").Value = new DateTime(2024, 5, 12);
            // Only the time of day counts here: 10:15:30 is read back as a TimeSpan from
            // ReleaseTime.
            Ui.Get<DateTimePicker>(form, "dtpReleaseTime").Value = DateTime.Today.AddHours(10).AddMinutes(15).AddSeconds(30);
            Ui.Get<TextBox>(form, "txtReceiverName").Text = receiver;
            Ui.Get<TextBox>(form, "txtReceiverFatherName").Text = "Ram Lal";
            Ui.Get<TextBox>(form, "txtReceiverAddress").Text = "12 Civil Lines";
            Ui.Get<TextBox>(form, "txtReceiverMobile").Text = "9876543210";
            Ui.Get<RichTextBox>(form, "rtbReleaseItems").Text = "One knife";
            return form;
        }

        [Fact]
        public void ReleaseGoodsItemThenFindItById()
        {
            string mudNo = Unique("M"), firNo = Unique("F"), receiver = Unique("R");
            int goodsId = NewGoods(mudNo, firNo);
            using (var form = FindAndFill(1, firNo, mudNo, receiver))
            using (var d = new Dialogs())
            {
                Ui.Call(form, "btnSave_Click");
                // The save raises exactly one message, the insert.
                Assert.Equal(new[] { "Record inserted successfully." }, d.Messages);
                Assert.Equal("", Ui.Get<TextBox>(form, "txtMudNo").Text);
            }
            var row = Db.Query("select * from GoodsRelease where IsSeizedGoods = 1 and EntryId = @e", ("@e", goodsId)).Rows[0];
            Assert.Equal(new DateTime(2024, 5, 12), (DateTime)row["ReleaseDate"]);
            Assert.Equal(new TimeSpan(10, 15, 30), (TimeSpan)row["ReleaseTime"]);
            Assert.Equal("9876543210", row["ReceiverMobile"]);
            // The release form never filled a police station, so "Kotwali" here comes from the
            // SeizedGoods row created by NewGoods.
            Assert.Equal("Kotwali", row["PoliceStation"]);
            // A new release row starts with IsSync false.
            Assert.False((bool)row["IsSync"]);
            // The movement and summons screens now see the item as released.
            Assert.Equal((int)row["Id"], new UserFunction().GetReleaseDetails(mudNo, firNo, 1));

            using (var form = Ui.Show(new FrmMalkhanaRelease()))
            {
                // Loading by release Id fills the entry type, numbers, receiver, items, date and
                // time.
                form.FindReleaseDetails((int)row["Id"]);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "cbEntryType").SelectedValue);
                Assert.Equal(firNo, Ui.Get<TextBox>(form, "txtFIRNo").Text);
                Assert.Equal(mudNo, Ui.Get<TextBox>(form, "txtMudNo").Text);
                Assert.Equal(receiver, Ui.Get<TextBox>(form, "txtReceiverName").Text);
                Assert.Equal("Ram Lal", Ui.Get<TextBox>(form, "txtReceiverFatherName").Text);
                Assert.Equal("One knife", Ui.Get<RichTextBox>(form, "rtbReleaseItems").Text);
                Assert.Equal(new DateTime(2024, 5, 12), Ui.Get<DateTimePicker>(form, "dtReleaseDate").Value.Date);
                Assert.Equal(new TimeSpan(10, 15, 30), Ui.Get<DateTimePicker>(form, "dtpReleaseTime").Value.TimeOfDay);
                // An existing release opens without a save button.
                Assert.False(Ui.Get<Button>(form, "btnSave").Visible);
            }
        }

        [Fact]
        public void ReleasedVehicleFoundByMudNoPrintsSlipWithReceiversDetails()
        {
            string mudNo = Unique("V"), receiver = Unique("R");
            // A type 5 vehicle is inserted with an empty FIR, so it can only be found by mud no.
            int vehicleId = (int)Db.Scalar("insert into SeizedVehicle (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo) values (5, @m, '', 'GD-9'); select Id from SeizedVehicle where MudNo = @m", ("@m", mudNo));
            using (var form = FindAndFill(5, "", mudNo, receiver))
            using (var d = new Dialogs())
                Ui.Call(form, "btnSave_Click");
            // count(*) is converted to Int64 so the comparison does not depend on the numeric type
            // the query returns. IsSeizedGoods 0 marks a vehicle release.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from GoodsRelease where IsSeizedGoods = 0 and EntryId = @e", ("@e", vehicleId))));

            Opened.Clear();
            using (var form = Ui.Show(new FrmMalkhanaRelease()))
            using (var d = new Dialogs())
            {
                Ui.Get<ComboBox>(form, "cbEntryType").SelectedValue = 5;
                // Choosing type 5 hides the FIR box.
                Assert.False(Ui.Get<TextBox>(form, "txtFIRNo").Visible);
                Ui.Get<TextBox>(form, "txtMudNo").Text = mudNo;
                Ui.Call(form, "txtMudNo_KeyDown");
                // The lookup of an already released vehicle loads the receiver saved above.
                Assert.Equal(receiver, Ui.Get<TextBox>(form, "txtReceiverName").Text);
                Ui.Call(form, "btnPrint_Click");
                // The print raises no message.
                Assert.Empty(d.Messages);
            }
            var pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/ReleaseSlip.pdf", pdf);
            var text = ReportViewerTests.PdfText(pdf);
            Assert.Contains("FormName = Malkhana Release", text);
            // Entry type 5 prints as "MV Act Seizure".
            Assert.Contains("EntryType = MV Act Seizure", text);
            Assert.Contains("MudNo = " + mudNo, text);
            Assert.Contains("ReceiverName = " + receiver, text);
            Assert.Contains("ReceiverFatherName = Ram Lal", text);
            Assert.Contains("ReceiverAddress = 12 Civil Lines", text);
            Assert.Contains("ReceiverMobile = 9876543210", text);
            Assert.Contains("ReleaseItems = One knife", text);
        }

        [Fact]
        public void SaveIsRefusedForUnknownItemSecondReleaseAndItemOnMovement()
        {
            using (var d = new Dialogs())
            using (var form = FindAndFill(1, "NO-FIR", Unique("M"), "X"))
            {
                Ui.Call(form, "btnSave_Click");
                // The lookup of an unknown item gives "No Record Found!", and the save then
                // refuses with "Please fill proper details!".
                Assert.Equal(new[] { "No Record Found!", "Please fill proper details!" }, d.Messages);
            }

            // Two windows find the same item; the second save is refused.
            string mudNo = Unique("M"), firNo = Unique("F");
            int goodsId = NewGoods(mudNo, firNo);
            // Both forms find the item before either one saves, so the second refusal has to come
            // from a check made at save time.
            using (var first = FindAndFill(1, firNo, mudNo, "First"))
            using (var second = FindAndFill(1, firNo, mudNo, "Second"))
            using (var d = new Dialogs())
            {
                Ui.Call(first, "btnSave_Click");
                Ui.Call(second, "btnSave_Click");
                Assert.Equal(new[] { "Record inserted successfully.", "Release Restricted, This mud record has been released!!!" }, d.Messages);
            }
            // group_concat over all of the item's releases gives only "First", so the refused save
            // wrote nothing.
            Assert.Equal("First", Db.Scalar("select group_concat(ReceiverName) from GoodsRelease where IsSeizedGoods = 1 and EntryId = @e", ("@e", goodsId)));

            // An item out on movement (no return yet) cannot be released.
            mudNo = Unique("M"); firNo = Unique("F");
            goodsId = NewGoods(mudNo, firNo);
            // The movement row has no return values. now() and curtime() fill today's date and the
            // current time.
            Db.Query("insert into SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate, MovementTime) values (1, @e, now(), curtime())", ("@e", goodsId));
            using (var form = FindAndFill(1, firNo, mudNo, "Third"))
            using (var d = new Dialogs())
            {
                Ui.Call(form, "btnSave_Click");
                Assert.Equal(new[] { "Release Restricted, This mud record is out of station (In Movement)!!!" }, d.Messages);
            }
            // The refused release left no GoodsRelease row for the item.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from GoodsRelease where IsSeizedGoods = 1 and EntryId = @e", ("@e", goodsId))));
        }
    }
}
