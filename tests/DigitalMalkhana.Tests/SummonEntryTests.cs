/*
 * Drives the summons entry form against the test database. Helpers insert seized vehicles and
 * summonses with unique numbers, open the form, and look a number up through the lookup box's key
 * handler. Each test then works the form's button, grid or key handlers by name, reads the
 * controls, and checks the message boxes a Dialogs instance records. It finishes by checking the
 * rows the database holds afterwards. Rows are never removed, so unique suffixes keep one test's
 * lookups from matching another test's rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class SummonEntryTests
    {
        /// <summary>
        /// Appends eight hex characters of a new GUID, e.g. "GD-" plus eight hex digits, so a
        /// number matches only rows made by the calling test on a database that keeps old test
        /// rows.
        /// </summary>
        static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        // A seized vehicle (MV Act, entry type 5, unless given) with unique numbers; returns its Id.
        static int Vehicle(string mud, string fir, string gd, string owner, int type = 5)
        {
            // Registration number is derived from the mud number, so tests can predict what the
            // form shows for it; section and police station are fixed for every vehicle.
            Db.Query("insert into SeizedVehicle (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, UnderSectionOne, VehicleType, VehicleRegistrationNo, VehicleOwner, PoliceStation) " +
                     "values (@t, @m, @f, @g, '207 MV Act', 'Motorcycle', @r, @o, 'Kotwali')",
                     ("@t", type), ("@m", mud), ("@f", fir), ("@g", gd), ("@r", "REG-" + mud), ("@o", owner));
            // The Id is found again by mud number, so the mud number must be unique; a repeated
            // one would match more than one vehicle.
            return Convert.ToInt32(Db.Scalar("select Id from SeizedVehicle where MudNo = @m", ("@m", mud)));
        }

        /// <summary>
        /// Inserts a live summons for a vehicle (IsSeizedGoods 0) with fixed owner, date, time and
        /// release days and with IsSync already 1, so a test can see whether an update resets it.
        /// </summary>
        static int Summon(int vehicleId, string gd, string place, int pastDay)
        {
            Db.Query("insert into Summon (IsSeizedGoods, EntryId, CCTNSSlNoOrGDNo, UnderSection, StationName, OwnerName, OwnerFatherName, OwnerAddress, GoodsRegistrationNo, Place, PastDay, UptoReleaseDay, SummonDate, SummonTime, IsSync) " +
                     "values (0, @e, @g, '207 MV Act', 'Kotwali', 'Ram Lal', 'Shyam Lal', 'Civil Lines', 'UP32 AB 1234', @p, @d, 5, '2026-01-05', '10:30:00', 1)",
                     ("@e", vehicleId), ("@g", gd), ("@p", place), ("@d", pastDay));
            // max(Id) for this entry and place picks the row just inserted even when one vehicle
            // carries several summonses, as in the report lookup test.
            return Convert.ToInt32(Db.Scalar("select max(Id) from Summon where EntryId = @e and Place = @p", ("@e", vehicleId), ("@p", place)));
        }

        /// <summary>
        /// Rows[0] throws when the id has no row, which fails the calling test at once.
        /// </summary>
        static DataRow Row(int summonId) => Db.Query("select * from Summon where Id = @i", ("@i", summonId)).Rows[0];

        /// <summary>
        /// Ui.Show shows the form and pumps the message queue, so the load handlers have filled the
        /// controls before a test reads them.
        /// </summary>
        static FrmSummonEntry Open() => Ui.Show(new FrmSummonEntry());

        /// <summary>
        /// Sets the number and then presses Enter in the box.
        /// </summary>
        static void Lookup(FrmSummonEntry form, string number)
        {
            Ui.Get<TextBox>(form, "txtGDNo").Text = number;
            // With no arguments, Ui.Call gives a two-parameter KeyDown handler a null sender and
            // an Enter key event.
            Ui.Call(form, "txtGDNo_KeyDown");
        }

        /// <summary>
        /// Uses entry type 7 rather than the helper's default 5, so the GD lookup must find a
        /// vehicle whatever its entry type.
        /// </summary>
        [Fact]
        public void VehicleOfAnyTypeFoundByGdNoGetsNewSummons()
        {
            string mud = Unique("M"), gd = Unique("GD");
            int vehicleId = Vehicle(mud, Unique("F"), gd, "Ram Lal", 7);   // IPC Vehicle
            using (var form = Open())
            using (var d = new Dialogs())
            {
                // The police station combo's data source must already list the vehicle's station,
                // or the later check of its text could not hold.
                Assert.Contains("Kotwali", ((DataTable)Ui.Get<ComboBox>(form, "txtPoliceStation").DataSource).Rows.Cast<DataRow>().Select(r => r["StationName"].ToString()));
                Lookup(form, gd);
                Assert.Equal("Ram Lal", Ui.Get<TextBox>(form, "txtVehicleOwner").Text);
                Assert.Equal("REG-" + mud, Ui.Get<TextBox>(form, "txtVehicleRegNo").Text);
                Assert.Equal("207 MV Act", Ui.Get<TextBox>(form, "txtUnderSection").Text);
                Assert.Equal("Kotwali", Ui.Get<ComboBox>(form, "txtPoliceStation").Text);
                // SummonEntryId 0 means no live summons was loaded, so Save inserts a new one.
                Assert.Equal(0, Ui.Get<int>(form, "SummonEntryId"));
                Ui.Get<TextBox>(form, "txtFatherName").Text = "Shyam Lal";
                Ui.Get<TextBox>(form, "txtAddress").Text = "Civil Lines";
                Ui.Get<TextBox>(form, "txtPlace").Text = "Police Lines";
                Ui.Get<TextBox>(form, "txtPastDays").Text = "12";
                // A blank release-days box is stored as 0, as the final assertion checks.
                Ui.Get<TextBox>(form, "txtUptoReleaseDays").Text = "";
                Ui.Get<DateTimePicker>(form, "dtDate").Value = new DateTime(2026, 1, 5);
                // Only the time of day is kept: today plus 10.5 hours gives a stored SummonTime of
                // 10:30:00.
                Ui.Get<DateTimePicker>(form, "dtTime").Value = DateTime.Today.AddHours(10.5);
                Ui.Call(form, "btnSave_Click");
                Assert.Equal(new[] { "Record inserted successfully." }, d.Messages);
                // A successful insert clears the lookup box.
                Assert.Equal("", Ui.Get<TextBox>(form, "txtGDNo").Text);
            }
            var rows = Db.Query("select * from Summon where EntryId = @e and IsSeizedGoods = 0", ("@e", vehicleId)).Rows;
            Assert.Equal(1, rows.Count);
            var row = rows[0];
            Assert.Equal(("Kotwali", "Ram Lal", "Shyam Lal", "Civil Lines", "REG-" + mud, "Police Lines", gd, "207 MV Act"),
                ((string)row["StationName"], (string)row["OwnerName"], (string)row["OwnerFatherName"], (string)row["OwnerAddress"],
                 (string)row["GoodsRegistrationNo"], (string)row["Place"], (string)row["CCTNSSlNoOrGDNo"], (string)row["UnderSection"]));
            // The row must also record user 1 as its creator.
            Assert.Equal((12, 0, new DateTime(2026, 1, 5), new TimeSpan(10, 30, 0), 1),
                ((int)row["PastDay"], (int)row["UptoReleaseDay"], (DateTime)row["SummonDate"], (TimeSpan)row["SummonTime"], (int)row["CreateUser"]));
        }

        /// <summary>
        /// The lookup must load the existing summons, and Modify must write the changed fields back
        /// to that same row.
        /// </summary>
        [Fact]
        public void LoadedSummonsIsModified()
        {
            string gd = Unique("GD");
            int summonId = Summon(Vehicle(Unique("M"), Unique("F"), gd, "Ram Lal"), gd, "Court", 5);
            using (var form = Open())
            using (var d = new Dialogs())
            {
                Lookup(form, gd);
                Assert.Equal(summonId, Ui.Get<int>(form, "SummonEntryId"));
                Assert.Equal("Court", Ui.Get<TextBox>(form, "txtPlace").Text);
                Assert.Equal(new DateTime(2026, 1, 5), Ui.Get<DateTimePicker>(form, "dtDate").Value.Date);
                Assert.True(Ui.Get<Button>(form, "btnModify").Visible);
                Ui.Get<TextBox>(form, "txtPlace").Text = "District Court";
                Ui.Get<TextBox>(form, "txtPastDays").Text = "15";
                // 14.25 hours after midnight is stored as 14:15:00.
                Ui.Get<DateTimePicker>(form, "dtTime").Value = DateTime.Today.AddHours(14.25);
                Ui.Call(form, "btnModify_Click");
                Assert.Equal(new[] { "Record updated successfully." }, d.Messages);
            }
            var row = Row(summonId);
            // The helper inserted IsSync 1; after the update it must read false, so the row is
            // marked for the next sync, and ModifyUser must be set.
            Assert.Equal(("District Court", 15, new TimeSpan(14, 15, 0), false, 1),
                ((string)row["Place"], (int)row["PastDay"], (TimeSpan)row["SummonTime"], (bool)row["IsSync"], (int)row["ModifyUser"]));
        }

        /// <summary>
        /// The message box answer comes from Dialogs.Answer, which is Yes unless a test changes it.
        /// </summary>
        [Fact]
        public void SummonsIsDeletedOnlyWhenConfirmed()
        {
            string gd = Unique("GD");
            int summonId = Summon(Vehicle(Unique("M"), Unique("F"), gd, "Ram Lal"), gd, "Court", 5);
            using (var form = Open())
            using (var d = new Dialogs())
            {
                Lookup(form, gd);
                d.Answer = DialogResult.No;
                Ui.Call(form, "btnDelete_Click");
                // Deletion only sets the IsDelete flag; answering No must leave it false.
                Assert.False((bool)Row(summonId)["IsDelete"]);
                d.Answer = DialogResult.Yes;
                Ui.Call(form, "btnDelete_Click");
                Assert.Contains("Record deleted successfully.", d.Messages);
                Assert.True((bool)Row(summonId)["IsDelete"]);
                // Looking the number up again after the delete must find no live summons, while
                // the grid still lists one row.
                Lookup(form, gd);
                Assert.Equal(0, Ui.Get<int>(form, "SummonEntryId"));
                Assert.Equal(1, Ui.Get<DataGridView>(form, "dgvSeizedVehicleDetails").Rows.Count);
            }
        }

        /// <summary>
        /// Printing must hand a PDF to the system opener without any message box.
        /// </summary>
        [Fact]
        public void PrintWritesSlipWithTheSummonsValues()
        {
            string gd = Unique("GD"), mud = Unique("M");
            int summonId = Summon(Vehicle(mud, Unique("F"), gd, "Ram Lal"), gd, "Court No 4", 9);
            // Opened.Clear marks how many paths were recorded so far, so Last returns only what
            // this print opens.
            Opened.Clear();
            using (var form = Open())
            using (var d = new Dialogs())
            {
                Lookup(form, gd);
                Ui.Call(form, "btnPrint_Click");
                Assert.Empty(d.Messages);
            }
            // Last waits up to about five seconds for a new line and then until the record stops
            // growing.
            string pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/SummonPrint.pdf", pdf);
            string text = ReportViewerTests.PdfText(pdf);
            // The slip must carry each value as "name = value", including the entry type name of
            // type 5.
            foreach (string value in new[] { "Id = " + summonId, "MudNo = " + mud, "CCTNSSlNoOrGDNo = " + gd, "OwnerName = Ram Lal",
                                             "Place = Court No 4", "PastDay = 9", "UptoReleaseDay = 5", "SummonTime = 10:30:00", "EntryType = MV Act Seizure" })
                Assert.Contains(value, text);
        }

        /// <summary>
        /// An entry with a release or a movement row must be refused a summons, with a message
        /// naming which of the two applies.
        /// </summary>
        [Fact]
        public void ReleasedOrMovedItemGetsNoSummons()
        {
            string releasedGd = Unique("GD"), movedGd = Unique("GD");
            int released = Vehicle(Unique("M"), Unique("F"), releasedGd, "Ram Lal");
            int moved = Vehicle(Unique("M"), Unique("F"), movedGd, "Ram Lal", 7);   // IPC Vehicle
            // A release row with IsSeizedGoods 0 and the vehicle's Id marks the vehicle as
            // released.
            Db.Query("insert into GoodsRelease (IsSeizedGoods, EntryId, ReceiverName) values (0, @e, 'Ram Lal')", ("@e", released));
            // A movement row with no return marks the second vehicle as out of the station.
            Db.Query("insert into SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate, MovementTime, GivenBy) values (0, @e, now(), curtime(), 'HC')", ("@e", moved));
            using (var form = Open())
            using (var d = new Dialogs())
            {
                Lookup(form, releasedGd);
                Assert.Equal(new[] { "Summon Restricted, This mud record has been released!!!" }, d.Messages);
                // Save, Modify and Delete must all be hidden for a released item.
                Assert.False(Ui.Get<Button>(form, "btnSave").Visible || Ui.Get<Button>(form, "btnModify").Visible || Ui.Get<Button>(form, "btnDelete").Visible);
                // Ctrl+S sent through the form's own KeyDown handler must save nothing, as the
                // final count of zero summonses checks.
                Ui.Call(form, "FrmSummonEntry_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.S));   // saves nothing
                // Clearing the messages leaves only the movement message to compare next.
                d.Messages.Clear();
                Lookup(form, movedGd);
                Assert.Equal(new[] { "Summon Restricted, This mud record is out of station (In Movement)!!!" }, d.Messages);
                Assert.False(Ui.Get<Button>(form, "btnSave").Visible);
            }
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("select count(*) from Summon where EntryId = @e and IsSeizedGoods = 0", ("@e", released))));
        }

        [Fact]
        public void DaysTakeDigitsOnly()
        {
            using (var form = Open())
            using (var d = new Dialogs())
            {
                var pastDays = Ui.Get<TextBox>(form, "txtPastDays");
                var letter = new KeyPressEventArgs('a');
                // A letter key must be marked Handled, so the box drops it.
                Ui.Call(form, "txtPastDays_KeyPress", pastDays, letter);
                Assert.True(letter.Handled);
                pastDays.Text = "1";
                // The key filter lets '.' through, so the text-change check must remove it and
                // show a message.
                pastDays.Text = "1.";   // '.' passes the key filter
                Assert.Equal("1", pastDays.Text);
                var uptoRelease = Ui.Get<TextBox>(form, "txtUptoReleaseDays");
                // Pasted text skips KeyPress entirely; the same check must cut "7x" back to "7"
                // and show the second message.
                uptoRelease.Text = "7x";   // pasted
                Assert.Equal("7", uptoRelease.Text);
                Assert.Equal(new[] { "Please enter number of days.", "Please enter number of days." }, d.Messages);
            }
        }

        /// <summary>
        /// The same form handles goods entries once the entry type combo is switched.
        /// </summary>
        [Fact]
        public void GoodsItemFoundByFirNoGetsItsOwnSummons()
        {
            string fir = Unique("F");
            Db.Query("insert into SeizedGoods (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, UnderSectionOne, Owner, PoliceStation) values (1, @m, @f, @g, '25 Arms Act', 'Mohan', 'Kotwali')",
                     ("@m", Unique("M")), ("@f", fir), ("@g", Unique("GD")));
            int goodsId = Convert.ToInt32(Db.Scalar("select Id from SeizedGoods where FIRNo = @f", ("@f", fir)));
            using (var form = Open())
            using (var d = new Dialogs())
            {
                // Index 1 selects the goods entry type, so the lookup searches goods rows, here by
                // FIR number.
                Ui.Get<ComboBox>(form, "cbEntryType").SelectedIndex = 1;   // Malkhana Entry
                Ui.Get<TextBox>(form, "txtGDNo").Text = fir;
                Ui.Call(form, "txtGDNo_KeyDown");
                Assert.Equal("Mohan", Ui.Get<TextBox>(form, "txtVehicleOwner").Text);
                // Saving with nothing filled in besides the lookup must still insert a summons.
                Ui.Call(form, "btnSave_Click");
                Assert.Equal(new[] { "Record inserted successfully." }, d.Messages);
                Ui.Get<TextBox>(form, "txtGDNo").Text = fir;
                Ui.Call(form, "txtGDNo_KeyDown");
                // Looking the same FIR number up again must now load the saved summons.
                Assert.NotEqual(0, Ui.Get<int>(form, "SummonEntryId"));
            }
            // The saved row is marked as belonging to a goods item, not a vehicle.
            Assert.Equal(true, Db.Scalar("select IsSeizedGoods from Summon where EntryId = @e and OwnerName = 'Mohan'", ("@e", goodsId)));
        }

        /// <summary>
        /// Lookup by mud number shows every live summons of the vehicle, and three live ones hide
        /// Save.
        /// </summary>
        [Fact]
        public void ReportLookupByMudNoListsEachLiveSummonsAndThreeStopSaving()
        {
            string gd = Unique("GD"), mud = Unique("M");
            int vehicleId = Vehicle(mud, Unique("F"), gd, "Ram Lal");
            Summon(vehicleId, gd, "First", 1);
            int second = Summon(vehicleId, gd, "Second", 2);
            // The third summons inserted is soft-deleted at once, leaving three live summonses in
            // the grid.
            Db.Query("update Summon set IsDelete = 1 where Id = @i", ("@i", Summon(vehicleId, gd, "Deleted", 3)));
            Summon(vehicleId, gd, "Third", 4);
            using (var form = Open())
            using (var d = new Dialogs())
            {
                // FindRecord is the form's public lookup by mud number.
                form.FindRecord(mud);
                Assert.Empty(d.Messages);
                Assert.Equal(3, Ui.Get<DataGridView>(form, "dgvSeizedVehicleDetails").Rows.Count);
                Assert.False(Ui.Get<Button>(form, "btnSave").Visible);
                // Double-clicking row index 1 must load the second live summons, so the grid lists
                // the summonses in the order they were inserted.
                Ui.Call(form, "dgvSeizedVehicleDetails_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(second, Ui.Get<int>(form, "SummonEntryId"));
                Assert.Equal("Second", Ui.Get<TextBox>(form, "txtPlace").Text);
                Assert.Equal(new DateTime(2026, 1, 5), Ui.Get<DateTimePicker>(form, "dtDate").Value.Date);
            }
        }
    }
}
