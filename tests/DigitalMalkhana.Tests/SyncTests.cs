/*
 * Checks the dashboard sync that copies local rows to two online databases and marks them with
 * IsSync flags. AddRows puts one row of each table listed in Kinds into the local database, all
 * found by one random key n. Sync clicks the dashboard button and accepts only the success
 * message. AssertCopied reads the local and online copies through SqlConnection and compares every
 * copied column, and AssertFlags checks the local flags. The tests cover a first sync, a repeated
 * sync, changed rows, an empty second connection, goods and vehicle rows sharing an EntryId, a
 * missing time, entry types, and vehicles without a mud number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class SyncTests
    {
        /// <summary>
        /// A kind of row the sync copies: its table, the column a test finds its row by, whether it
        /// is marked per online database (IsSync2/IsSync3) or by IsSync alone, whether the sync
        /// replaces the online copy (delete, then insert) or only inserts, a column a test changes
        /// and its new value, and the columns (or column-name starts) the sync does not copy.
        /// </summary>
        sealed class Kind
        {
            public readonly string Table, Key, Changed, NewValue;
            public readonly bool PerDatabase, Replaced;
            public readonly string[] NotCopied;

            public Kind(string table, string key, bool perDatabase, bool replaced, string changed, string newValue, params string[] notCopied)
            {
                Table = table; Key = key; PerDatabase = perDatabase; Replaced = replaced; Changed = changed; NewValue = newValue; NotCopied = notCopied;
            }
        }

        /// <summary>
        /// The key is the column AddRows writes n into: CreateUser for most tables, BarCodeColumnId
        /// for SystemConfiguration. NotCopied entries are name prefixes, so "SerialNo_" also covers
        /// SerialNo_500.
        /// </summary>
        static readonly Kind[] Kinds =
        {
            new Kind("Users", "CreateUser", true, false, "Mobile", "11111"),
            new Kind("SeizedGoods", "CreateUser", true, true, "Description", "Changed"),
            new Kind("SeizedVehicle", "CreateUser", true, true, "VehicleColor", "Blue"),
            new Kind("SeizedGoodsMovement", "CreateUser", true, true, "ReceivedBy", "Changed", "MoveTrackingBy", "MovePurpose"),
            new Kind("Summon", "CreateUser", true, false, "Place", "Changed"),
            new Kind("GoodsRelease", "CreateUser", true, true, "ReleaseItems", "Changed", "IdentityDocumentName", "DocumentURL"),
            new Kind("BackupInfo", "CreateUser", false, false, "BackupDate", "2024-07-09"),
            new Kind("SystemConfiguration", "BarCodeColumnId", false, false, "EmailAppPassword", "changed"),
            new Kind("SeizedCash", "CreateUser", false, false, "Remarks", "Changed", "EntryId", "TypeOther", "SerialNo_", "Createddate", "ModifyDate"),
            new Kind("SeizedGold", "CreateUser", false, false, "Remarks", "Changed", "EntryId", "Createddate", "ModifyDate"),
            new Kind("seizedAntiqueItem", "CreateUser", false, false, "Remarks", "Changed", "EntryId", "Createddate", "ModifyDate"),
        };

        /// <summary>
        /// Keys are drawn from 1000000 up to int.MaxValue minus one, so a test's rows are unlikely
        /// to collide with rows left by earlier runs.
        /// </summary>
        static readonly Random random = new Random();

        /// <summary>
        /// The dashboard's Sync button, the dashboard opened from the menu. Every failure inside
        /// the sync shows a message box, so only the success message may come up.
        /// </summary>
        static void Sync()
        {
            // Dialogs is alive before the MDI form opens, so any message box raised while loading
            // or syncing is recorded and closed.
            using (var dialogs = new Dialogs())
            using (var mdi = Ui.Show(new FrmMDI()))
            {
                Ui.Call(mdi, "dashboardToolStripMenuItem_Click");
                // Single fails the test unless the menu opened exactly one dashboard.
                var dashboard = (FrmDashboard)mdi.MdiChildren.Single(f => f is FrmDashboard);
                Ui.Get<Button>(dashboard, "btnsync").PerformClick();
                // Comparing the whole message list turns any failure box into a test failure.
                Assert.Equal(new[] { "Data Synchronization Successfully..." }, dialogs.Messages);
            }
        }

        /// <summary>
        /// Reads any database directly through SqlClient, independent of the program's Db helper.
        /// SqlDataAdapter.Fill opens and closes the connection itself.
        /// </summary>
        static DataTable Query(string connection, string sql, params (string, object)[] parameters)
        {
            using (var sqlConnection = new SqlConnection(connection))
            using (var command = new SqlCommand(sql, sqlConnection))
            {
                foreach (var (name, value) in parameters)
                    command.Parameters.AddWithValue(name, value);
                var table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// Table and key names are interpolated, so they must come from Kinds or test literals.
        /// Ordering by Id makes the last row the newest copy.
        /// </summary>
        static DataTable Rows(string connection, string table, string key, int n) =>
            Query(connection, $"select * from {table} where {key} = @n order by Id", ("@n", n));

        /// <summary>
        /// A new local row of each kind, found by the key n; its texts carry k.
        /// </summary>
        static int AddRows()
        {
            // One key per call; all eleven rows carry it in their key column, and ModifyUser is
            // set to 7 wherever a table has it.
            int n = random.Next(1000000, int.MaxValue);
            // The text k is written into a name or mud-number column, so a copied text shows which
            // call it came from.
            string k = "S-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            (string, object)[] p = { ("@n", n), ("@k", k), ("@t", new byte[] { 1, 2, 3 }) };
            // ISOTemplate is given three bytes, so binary columns are compared too, through Text.
            Db.Query("insert into Users (Name, Mobile, EmailId, Address, Designation, UserTypeId, ISOTemplate, IsDelete, CreateUser, CreateDate, ModifyUser, ModifyDate, PoliceStation, Password, LastLoginDate) values (@k, '98765', 'user@mail', 'Address', 'SI', 1, @t, 0, @n, '2024-01-02 03:04:05', 7, '2024-01-03 04:05:06', concat('PS-', @n), 'pw', '2024-01-04 05:06:07')", p);
            Db.Query("insert into SeizedGoods (EntryTypeId, MudNo, FIRNo, SeizedDate, EntryPerson, IOName, UnderSectionOne, CaseTypeOne, UnderSectionTwo, CaseTypeTwo, UnderSectionThree, CaseTypeThree, Description, Status, Court, DestOrderDate, DestDate, CaseProperty, Head, Location, Year, IsCaseDecided, CaseDecidedDate, Owner, CctnsSlNoOrGDNo, Banam, IsDelete, CreateDate, CreateUser, ModifyDate, ModifyUser, PoliceStation, Cash, Gold, AntiqueItem) values (2, @k, 'FIR-1', '2024-02-01 10:00:00', 'Entry person', 'IO', 'US1', 'CT1', 'US2', 'CT2', 'US3', 'CT3', 'Description', 'Status', 'Court', '2024-02-02', '2024-02-03', 'Cash', 'Head', 'Location', '2024', 1, '2024-02-04', 'Owner', 'GD-1', 'Banam', 0, '2024-02-05 06:07:08', @n, '2024-02-06', 7, concat('PS-', @n), '100', '2 g', 'Vase')", p);
            AddVehicle(n, k, "FIR-1");
            Db.Query("insert into SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate, MovementTime, GivenBy, RoadCertNo, TrackingOfMR, Purpose, ReturnDate, ReturnTime, ReceivedBy, IsDelete, CreateDate, CreateUser, ModifyDate, ModifyUser, PoliceStation) values (1, @n, '2024-04-01', '10:15:00', @k, 'RC', 'Tracking', 'Court', '2024-04-02', '16:30:00', 'Receiver', 0, '2024-04-01 10:15:00', @n, '2024-04-02 16:30:00', 7, concat('PS-', @n))", p);
            Db.Query("insert into Summon (IsSeizedGoods, EntryId, CCTNSSlNoOrGDNo, UnderSection, StationName, OwnerName, OwnerFatherName, OwnerAddress, GoodsRegistrationNo, Place, PastDay, UptoReleaseDay, FirstMessage, SecondMessage, SummonDate, SummonTime, IsDelete, CreateDate, CreateUser, ModifyDate, ModifyUser) values (0, @n, 'GD-1', 'US', concat('PS-', @n), @k, 'Father', 'Address', 'REG', 'Place', 3, 10, 'First', 'Second', '2024-06-01', '09:30:00', 0, '2024-06-01 09:30:00', @n, '2024-06-02', 7)", p);
            Db.Query("insert into GoodsRelease (IsSeizedGoods, EntryId, ReleaseDate, ReleaseTime, ReceiverName, ReceiverFatherName, ReceiverAddress, ReceiverMobile, ReleaseItems, IsDelete, CreateDate, CreateUser, ModifyDate, ModifyUser, PoliceStation) values (1, @n, '2024-05-01', '11:20:00', @k, 'Father', 'Address', '98765', 'Items', 0, '2024-05-01 11:20:00', @n, '2024-05-02', 7, concat('PS-', @n))", p);
            Db.Query("insert into BackupInfo (BackupDate, CreateUser) values ('2024-07-01', @n)", p);
            // SystemConfiguration has no CreateUser, so n goes into BarCodeColumnId, the key
            // listed for it in Kinds.
            Db.Query("insert into SystemConfiguration (BarCodeSizeId, BarCodeColumnId, SuperEmailId, EmailAppPassword) values (2, @n, @k, 'app-pw')", p);
            Db.Query("insert into SeizedCash (FIRNo, MudNo, NoOfNotes_500, NoOfNotes_100, TotalOf_500, TotalOf_100, Type500, Type100, SerialNo_500, TotalNotes, TotalAmount, Remarks, IsDelete, CreateUser, ModifyUser, PoliceStation) values ('FIR-1', @k, 2, 3, 1000, 300, 1, 1, 'A1 A2', 5, 1300, 'Remarks', 0, @n, 7, concat('PS-', @n))", p);
            Db.Query("insert into SeizedGold (FIRNo, MudNo, Ingm_24k, Ingm_22k, ExpectedAmount_24k, ExpectedAmount_22k, type_24, type_22, Remarks_24k, Remarks_22k, TotalInGrams, TotalAmount, Remarks, IsDelete, CreateUser, ModifyUser, PoliceStation) values ('FIR-1', @k, '10', '5', 60000.50, 27000, 'Coin', 'Ring', 'R24', 'R22', 15, 87000, 'Remarks', 0, @n, 7, concat('PS-', @n))", p);
            Db.Query("insert into seizedAntiqueItem (FIRNo, MudNo, ItemName, Qty, ExpectedAmt, Description, TotalQy, TotalAmount, Remarks, IsDelete, CreateUser, ModifyUser, PoliceStation) values ('FIR-1', @k, 'Vase', '2', '5000', 'Old', 2, 5000, 'Remarks', 0, @n, 7, concat('PS-', @n))", p);
            return n;
        }

        /// <summary>
        /// Entry type 7; mud and FIR numbers are parameters so a test can pass empty ones.
        /// </summary>
        static void AddVehicle(int n, string mudNo, string firNo) =>
            Db.Query("insert into SeizedVehicle (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, SeizedDate, UnderSectionOne, CaseTypeOne, VehicleColor, VehicleType, VehicleRegistrationNo, VehicleEngineNo, VehicleChasisNo, Banam, Vivechak, VehicleOwner, Result, Status, IsDelete, CreateDate, CreateUser, ModifyDate, ModifyUser, PoliceStation) values (7, @m, @f, 'GD-1', '2024-03-01 10:00:00', 'US1', 'CT1', 'Red', 'Car', 'REG', 'ENG', 'CHS', 'Banam', 'Vivechak', 'Owner', 'Result', 'Status', 0, '2024-03-02 11:00:00', @n, '2024-03-03 12:00:00', 7, concat('PS-', @n))",
                ("@n", n), ("@m", mudNo), ("@f", firNo));

        /// <summary>
        /// Bytes become hyphenated hex (01-02-03), and other values use invariant culture, so dates
        /// and decimals compare equally on both sides.
        /// </summary>
        static string Text(object value) =>
            value is byte[] bytes ? BitConverter.ToString(bytes) : Convert.ToString(value, CultureInfo.InvariantCulture);

        /// <summary>
        /// The online catalog's latest row of the kind with key n holds the local row's values in
        /// every column the sync copies; returns how many such online rows there are.
        /// </summary>
        static int AssertCopied(string connection, Kind kind, int n)
        {
            // The local side must hold exactly the row AddRows made; Rows[0] is that row.
            var local = Rows(FrmMDI.LocalServerDbConnection, kind.Table, kind.Key, n).Rows[0];
            var online = Rows(connection, kind.Table, kind.Key, n);
            Assert.True(online.Rows.Count > 0, kind.Table + " did not reach " + connection);
            foreach (DataColumn column in local.Table.Columns)
            {
                string name = column.ColumnName;
                // Id is skipped because each database numbers its own rows; the IsSync flags are
                // local bookkeeping; NotCopied prefixes are columns the sync leaves out.
                if (name != "Id" && !name.StartsWith("IsSync") && !kind.NotCopied.Any(name.StartsWith))
                    Assert.Equal(kind.Table + "." + name + "=" + Text(local[column]), kind.Table + "." + name + "=" + Text(online.Rows[online.Rows.Count - 1][name]));
            }
            // The count lets callers prove that no duplicate online copy exists.
            return online.Rows.Count;
        }

        /// <summary>
        /// The second flag says whether the second online database was written: IsSync3 must equal
        /// it, while IsSync and IsSync2 must be true.
        /// </summary>
        static void AssertFlags(Kind kind, int n, bool second)
        {
            var local = Rows(FrmMDI.LocalServerDbConnection, kind.Table, kind.Key, n).Rows[0];
            Assert.True((bool)local["IsSync"], kind.Table + ".IsSync");
            // Kinds marked by IsSync alone have no IsSync2 or IsSync3 to check.
            if (!kind.PerDatabase) return;
            Assert.True((bool)local["IsSync2"], kind.Table + ".IsSync2");
            Assert.Equal(kind.Table + ".IsSync3=" + second, kind.Table + ".IsSync3=" + local["IsSync3"]);
        }

        [Fact]
        public void NewRowOfEachKindReachesBothOnlineCatalogsWithItsValuesAndGetsItsFlags()
        {
            int n = AddRows();
            Sync();
            foreach (var kind in Kinds)
            {
                Assert.Equal(1, AssertCopied(FrmMDI.OnlineServerDbConnection, kind, n));
                Assert.Equal(1, AssertCopied(FrmMDI.OnlineServerDbConnection1, kind, n));
                AssertFlags(kind, n, true);
            }
        }

        /// <summary>
        /// Whole-table counts in both online databases, taken before and after a repeated sync,
        /// must match: nothing is inserted twice and nothing is removed.
        /// </summary>
        [Fact]
        public void SecondSyncCopiesNothingAgainAndRemovesNothing()
        {
            int n = AddRows();
            Sync();
            string Counts() => string.Join(" ", Kinds.Select(kind => kind.Table + ":"
                + Query(FrmMDI.OnlineServerDbConnection, "select count(*) from " + kind.Table).Rows[0][0] + "/"
                + Query(FrmMDI.OnlineServerDbConnection1, "select count(*) from " + kind.Table).Rows[0][0]));
            string before = Counts();
            Sync();
            Assert.Equal(before, Counts());
            foreach (var kind in Kinds)
            {
                Assert.Equal(1, AssertCopied(FrmMDI.OnlineServerDbConnection, kind, n));
                Assert.Equal(1, AssertCopied(FrmMDI.OnlineServerDbConnection1, kind, n));
            }
        }

        [Fact]
        public void RowChangedAfterItsSyncReachesThemAgain()
        {
            int n = AddRows();
            Sync();
            // Resets the flags as the screens' write operations do, so the next sync must send
            // each changed row again.
            foreach (var kind in Kinds)   // as the screens' write operations do: new value, flags reset
                Db.Query($"update {kind.Table} set {kind.Changed} = @v, IsSync = 0" + (kind.PerDatabase ? ", IsSync2 = 0, IsSync3 = 0" : "") + $" where {kind.Key} = @n",
                    ("@v", kind.NewValue), ("@n", n));
            Sync();
            foreach (var kind in Kinds)
            {
                int first = AssertCopied(FrmMDI.OnlineServerDbConnection, kind, n);
                int second = AssertCopied(FrmMDI.OnlineServerDbConnection1, kind, n);
                // Replaced kinds must still have exactly one online copy in each database.
                // Insert-only kinds gain a second row, and AssertCopied compares the newest one.
                if (kind.Replaced) Assert.Equal(kind.Table + " 1/1", kind.Table + " " + first + "/" + second);
                AssertFlags(kind, n, true);
            }
        }

        [Fact]
        public void WithTheSecondConnectionStringEmptyOnlyTheFirstIsWritten()
        {
            // The static connection string is saved, and the finally block puts it back even if
            // Sync fails, so later tests still reach both databases.
            string second = FrmMDI.OnlineServerDbConnection1;
            int n = AddRows();
            try
            {
                FrmMDI.OnlineServerDbConnection1 = "";
                Sync();
            }
            finally
            {
                FrmMDI.OnlineServerDbConnection1 = second;
            }
            foreach (var kind in Kinds)
            {
                Assert.Equal(1, AssertCopied(FrmMDI.OnlineServerDbConnection, kind, n));
                // The second database must have received no row with this key.
                Assert.Equal(kind.Table + " 0", kind.Table + " " + Rows(second, kind.Table, kind.Key, n).Rows.Count);
                // IsSync3 must stay false, so these rows are still marked as not yet sent to the
                // second database.
                AssertFlags(kind, n, false);
            }
        }

        [Fact]
        public void GoodsItemAndVehicleWithTheSameIdKeepTheirMovementsAndReleasesOnline()
        {
            int n = random.Next(1000000, int.MaxValue);
            // One movement and one release for a goods item (1) and for a vehicle (0), both with
            // the same EntryId.
            foreach (int goods in new[] { 1, 0 })
                Db.Query("insert into SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate, MovementTime, ReturnTime) values (@g, @n, '2024-04-01', '10:15:00', '00:00:00'); " +
                    "insert into GoodsRelease (IsSeizedGoods, EntryId, ReleaseDate) values (@g, @n, '2024-05-01')", ("@g", goods), ("@n", n));
            Sync();
            // The goods item's return, flags reset as the movement screen writes it.
            Db.Query("update SeizedGoodsMovement set ReturnDate = '2024-04-02', ReturnTime = '16:30:00', IsSync = 0, IsSync2 = 0, IsSync3 = 0 where EntryId = @n and IsSeizedGoods = 1", ("@n", n));
            Sync();
            foreach (string connection in new[] { FrmMDI.OnlineServerDbConnection, FrmMDI.OnlineServerDbConnection1 })
                foreach (string table in new[] { "SeizedGoodsMovement", "GoodsRelease" })
                    Assert.Equal(table + " False True", table + " " + string.Join(" ", Query(connection, $"select IsSeizedGoods from {table} where EntryId = @n order by IsSeizedGoods", ("@n", n))
                        .Rows.Cast<DataRow>().Select(row => row[0])));
        }

        [Fact]
        public void MovementWithoutATimeReachesThemAtMidnight()
        {
            int n = random.Next(1000000, int.MaxValue);
            // No MovementTime is given, so the online copy must read 00:00:00.
            Db.Query("insert into SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate) values (1, @n, '2024-04-01')", ("@n", n));
            Sync();
            foreach (string connection in new[] { FrmMDI.OnlineServerDbConnection, FrmMDI.OnlineServerDbConnection1 })
                Assert.Equal("00:00:00", Text(Query(connection, "select MovementTime from SeizedGoodsMovement where EntryId = @n", ("@n", n)).Rows.Cast<DataRow>().Single()[0]));
        }

        /// <summary>
        /// The dashboard's Sync button does not sync entry types, so the sync's own method is called.
        /// </summary>
        [Fact]
        public void NewEntryTypeIsSentOnceAndGetsItsFlags()
        {
            // A lower range than n, since the entry type's Id is inserted explicitly.
            int id = random.Next(1000, 1000000);
            Db.Query("insert into EntryType (Id, Name) values (@n, 'Test entry')", ("@n", id));
            using (var dialogs = new Dialogs())
            {
                Assert.True(new DataSyncLocalToServer().EntryTypeSync());
                // A second call must succeed too, and the Single check below proves it sent
                // nothing more.
                Assert.True(new DataSyncLocalToServer().EntryTypeSync());
                Assert.Empty(dialogs.Messages);
            }
            // ItemArray holds the three flags as booleans, which join to "True True True".
            Assert.Equal("True True True", string.Join(" ", Db.Query("select IsSync, IsSync2, IsSync3 from EntryType where Id = @n", ("@n", id)).Rows[0].ItemArray));
            foreach (string connection in new[] { FrmMDI.OnlineServerDbConnection, FrmMDI.OnlineServerDbConnection1 })
                Assert.Equal("Test entry", Query(connection, "select Name from EntryType where Id = @n", ("@n", id)).Rows.Cast<DataRow>().Single()[0]);
            // The screens list every entry type, so the test's own goes again.
            foreach (string connection in new[] { FrmMDI.LocalServerDbConnection, FrmMDI.OnlineServerDbConnection, FrmMDI.OnlineServerDbConnection1 })
                Query(connection, "delete from EntryType where Id = @n", ("@n", id));
        }

        [Fact]
        public void VehicleWithoutMudNoRemovesNoOtherOnlineVehicle()
        {
            // The upper bound leaves room for n + 3 without overflow.
            int n = random.Next(1000000, int.MaxValue - 10);
            string k = "S-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            AddVehicle(n, k, "FIR-1");
            Sync();
            // A vehicle with empty mud and FIR numbers must neither replace nor remove another
            // online vehicle.
            AddVehicle(n + 1, "", "");         // first of its sync: no key to match an online copy by
            AddVehicle(n + 2, k + "-2", "");
            AddVehicle(n + 3, "", "FIR-3");    // after another vehicle of the same sync
            Sync();
            var kind = Kinds.Single(x => x.Table == "SeizedVehicle");
            foreach (string connection in new[] { FrmMDI.OnlineServerDbConnection, FrmMDI.OnlineServerDbConnection1 })
                for (int i = 0; i < 4; i++)
                    Assert.Equal(1, AssertCopied(connection, kind, n + i));
        }
    }
}
