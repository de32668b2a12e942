/*
 * xUnit tests for FrmMalkhanaMovement: moving seized goods or vehicles out with a photo,
 * fingerprint and documents, finding open movements again, recording returns, printing the
 * movement slip, and the refusals for items already out or released. Helpers insert items and open
 * movements directly with SQL, choose the entry type by combo index, look items up through the FIR
 * or mud key handlers, tick the mud checkbox, and drive the file dialog and fingerprint capture.
 * Every form comes from Open, which prepares the invoke control before the form exists. Saved
 * files are checked under UserData/Movement/<register>/<FIR>/<mud>/Id_<movement Id>/, with Safe
 * applied to the FIR and mud numbers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class MovementTests
    {
        static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Inserts a row and returns the Id of the last row whose column equals value.</summary>
        static int Insert(string sql, string table, string column, object value, params (string, object)[] parameters)
        {
            Db.Query(sql, parameters);
            return Convert.ToInt32(Db.Scalar("select max(Id) from " + table + " where " + column + " = @v", ("@v", value)));
        }

        /// <summary>
        /// Goods rows are always created with police station "Kotwali" and return the new
        /// SeizedGoods Id.
        /// </summary>
        static int Goods(int entryType, string fir, string mud, string caseProperty) =>
            Insert("insert into SeizedGoods (EntryTypeId, FIRNo, MudNo, CaseProperty, PoliceStation) values (@t, @f, @m, @c, 'Kotwali')", "SeizedGoods", "MudNo", mud,
                ("@t", entryType), ("@f", fir), ("@m", mud), ("@c", caseProperty));

        /// <summary>
        /// Vehicle rows get GD no. "GD-77" and police station "Sadar".
        /// </summary>
        static int Vehicle(int entryType, string fir, string mud, string vehicleType) =>
            Insert("insert into SeizedVehicle (EntryTypeId, FIRNo, MudNo, VehicleType, CctnsSlNoOrGDNo, PoliceStation) values (@t, @f, @m, @v, 'GD-77', 'Sadar')", "SeizedVehicle", "MudNo", mud,
                ("@t", entryType), ("@f", fir), ("@m", mud), ("@v", vehicleType));

        static int OpenMovement(int entryId, bool goods) =>
            Insert("insert into SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate, MovementTime, GivenBy, MoveTrackingBy, MovePurpose, PoliceStation) values (@g, @e, '2024-03-04', '11:20:00', 'HC Verma', 'Court', 'Hearing', 'Kotwali')", "SeizedGoodsMovement", "EntryId", entryId,
                ("@g", goods), ("@e", entryId));

        /// <summary>
        /// A blank bitmap of the requested size is saved as JPEG in the temp folder. Tests later
        /// tell photos apart by size, for example 320 by 240 against 200 by 100.
        /// </summary>
        static string Jpeg(int width, int height)
        {
            string path = Path.Combine(Path.GetTempPath(), Unique("movement") + ".jpg");
            using (var bitmap = new Bitmap(width, height)) bitmap.Save(path, ImageFormat.Jpeg);
            return path;
        }

        /// <summary>
        /// For example, type "Malkhana" with fir "F-ab12cd34/2024", mud "M-1a2b3c4d" and id 7 gives
        /// ".../UserData/Movement/Malkhana/F_ab12cd34_2024/M_1a2b3c4d/Id_7/". The trailing slash
        /// lets callers append "Photo/" and similar.
        /// </summary>
        static string Folder(string type, string fir, string mud, int id) =>
            Application.StartupPath + "/UserData/Movement/" + type + "/" + Safe(fir) + "/" + Safe(mud) + "/Id_" + id + "/";

        static string Safe(string text) => Regex.Replace(text, "[^0-9a-zA-Z]+", "_");

        /// <summary>
        /// The screen as the menu opens it, once the scanner has attached. The scanner raises its
        /// events through the UI thread's SynchronizationContext; Mono's posts them through one
        /// control made on the first thread that used WinForms, and xunit may run this test on
        /// another thread, which would never see them: that control is made this thread's first.
        /// </summary>
        static FrmMalkhanaMovement Open()
        {
            var invoker = new Control();
            invoker.CreateControl();
            // The ?. skips the assignment when the runtime has no such private field.
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, invoker);
            var form = Ui.Show(new FrmMalkhanaMovement());
            Ui.Pump(900);
            return form;
        }

        /// <summary>
        /// Entry type ids start at 1 and the combo lists them in id order, so id 11 selects index
        /// 10.
        /// </summary>
        static void Type(Form form, int entryTypeId) => Ui.Get<ComboBox>(form, "cbEntryType").SelectedIndex = entryTypeId - 1;

        /// <summary>
        /// The handler name is built from the box name, for example "txtFIRNo_KeyDown".
        /// </summary>
        static void Find(Form form, string box, string text)
        {
            Ui.Get<TextBox>(form, box).Text = text;
            Ui.Call(form, box + "_KeyDown");
        }

        /// <summary>
        /// A FIR lookup shows one checkbox per mud no. Single fails if this mud is missing or
        /// appears twice.
        /// </summary>
        static void Tick(Form form, string mud) =>
            Ui.Get<Panel>(form, "panelMudDetails").Controls.OfType<CheckBox>().Single(c => c.Text == mud).Checked = true;

        /// <summary>
        /// An empty givenBy is how the failed-save test gets a refusal.
        /// </summary>
        static void Fill(Form form, string givenBy)
        {
            Ui.Get<TextBox>(form, "txtGivenBy").Text = givenBy;
            Ui.Get<ComboBox>(form, "cbTrackingBy").Text = "Court";
            Ui.Get<RichTextBox>(form, "rtbDescription").Text = "Evidence for hearing";
            Ui.Get<ComboBox>(form, "cmbPoliceStation").Text = "Kotwali";
        }

        /// <summary>
        /// Clicks a browse button and picks the file in the open dialog, once the dialog has
        /// settled (Mono's dialog deadlocks when closed while it still draws its folder, and it
        /// refuses every choice while the desktop folder it opens on does not exist).
        /// </summary>
        static void Browse(Form form, string button, string file)
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            int ticks = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                    // Acting only after the dialog has existed for ten ticks, about one second at
                    // 100 ms, gives it time to settle.
                    if (dialog == null || ++ticks < 10) return;
                    timer.Stop();
                    var all = dialog.Controls.OfType<Control>().SelectMany(Descendants).ToList();
                    // The exact ComboBox type with DropDown style picks the editable file-name box
                    // and not a derived or read-only combo.
                    all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    all.OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
                };
                timer.Start();
                // The timer starts before the handler is called, so its ticks can find and answer
                // a dialog that the handler opens.
                Ui.Call(form, button);
            }
        }

        /// <summary>
        /// Returns the control itself and then, recursively, every child's subtree, so nested
        /// dialog controls are included.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
            new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(Descendants));

        static void Finger(Form form)
        {
            Ui.Call(form, "btnTakeFinger_Click");
            // Polls up to 100 times with a pump of 100 each, until the form's private isoTemplate
            // stops being null.
            for (int i = 0; i < 100 && Ui.Get<byte[]>(form, "isoTemplate") == null; i++) Ui.Pump(100);
            Assert.NotNull(Ui.Get<byte[]>(form, "isoTemplate"));
        }

        /// <summary>
        /// Takes the first matching row, which is enough because each test moves an item at most
        /// once.
        /// </summary>
        static DataRowView Movement(int entryId, bool goods) =>
            Db.Query("select * from SeizedGoodsMovement where EntryId = @e and IsSeizedGoods = @g", ("@e", entryId), ("@g", goods)).DefaultView[0];

        [Fact]
        public void MoveGoodsAndVehicleOutWithPhotoAndFingerprintThenFindTheOpenMovement()
        {
            // The "/2024" suffix makes Safe turn the slash into an underscore in the folder names.
            string fir = Unique("F") + "/2024", goodsMud = Unique("M"), vehicleMud = Unique("V");
            int goodsId = Goods(1, fir, goodsMud, "Cash");
            int vehicleId = Vehicle(5, "", vehicleMud, "Truck");
            string document = Jpeg(100, 50);
            using (var form = Open())
            using (var dialogs = new Dialogs())
            {
                // A goods item of a FIR register: one box per mud no. of the FIR.
                Type(form, 1);
                Find(form, "txtFIRNo", fir);
                Tick(form, goodsMud);
                Assert.Equal("Cash", Ui.Get<TextBox>(form, "txtCaseProperty").Text);
                Fill(form, "HC Verma");
                Ui.Get<DateTimePicker>(form, "dtpTime").Value = DateTime.Today.AddHours(9).AddMinutes(7).AddSeconds(5);
                // No photo has been taken yet, so the save is refused, and the next line checks
                // that no movement row was written.
                Ui.Call(form, "btnMoveMud_Click");
                Assert.Contains("Please Upload The Image!, Image Field Can Not Be Blank.", dialogs.Messages);
                Assert.Equal(0, Db.Query("select Id from SeizedGoodsMovement where EntryId = @e", ("@e", goodsId)).Rows.Count);

                // The camera is switched on, given time to deliver frames, then switched off. The
                // frame it leaves becomes the photo, which is 640 by 480 when reloaded.
                Ui.Call(form, "btnOpenCamera_Click");
                Ui.Pump(1500);
                Ui.Call(form, "btnOpenCamera_Click");
                Ui.Pump(200);
                Finger(form);
                Browse(form, "btnDocumentBrowse_Click", document);
                // This save's message is counted together with the vehicle's below.
                Ui.Call(form, "btnMoveMud_Click");

                // Then a vehicle of a mud-no. register in the same window.
                Type(form, 5);
                Find(form, "txtMudNo", vehicleMud);
                Assert.Equal("Truck", Ui.Get<TextBox>(form, "txtCaseProperty").Text);
                Fill(form, "SI Rana");
                Browse(form, "btnBrowse_Click", Jpeg(320, 240));
                Finger(form);
                Ui.Call(form, "btnMoveMud_Click");
                // Exactly two inserts succeeded, one for the goods item and one for the vehicle.
                Assert.Equal(2, dialogs.Messages.Count(m => m == "Record inserted successfully."));

                var goods = Movement(goodsId, true);
                Assert.Equal("HC Verma", goods["GivenBy"]);
                Assert.Equal("Court", goods["MoveTrackingBy"]);
                Assert.Equal("Kotwali", goods["PoliceStation"]);
                // The time picked at 9:07:05 is stored as MovementTime.
                Assert.Equal(new TimeSpan(9, 7, 5), goods["MovementTime"]);
                // ReturnDate stays null, so both movements are open.
                Assert.Equal(DBNull.Value, goods["ReturnDate"]);
                var vehicle = Movement(vehicleId, false);
                Assert.Equal("SI Rana", vehicle["GivenBy"]);
                // Type 1 goods are filed under "Malkhana". The photo and finger image are named
                // after the mud no., and the first document gets the suffix "_1".
                string goodsFolder = Folder("Malkhana", fir, goodsMud, (int)goods["Id"]);
                Assert.True(File.Exists(goodsFolder + "Photo/" + Safe(goodsMud) + ".jpg"));
                Assert.True(File.Exists(goodsFolder + "Finger/" + Safe(goodsMud) + ".jpg"));
                Assert.True(File.Exists(goodsFolder + "Documents/" + Safe(goodsMud) + "_1.jpg"));

                // The open movements are found again with their photo, finger image and documents.
                Ui.Get<CheckBox>(form, "chkIsReturn").Checked = true;
                Find(form, "txtMudNo", vehicleMud);
                Assert.Equal("SI Rana", Ui.Get<TextBox>(form, "txtGivenBy").Text);
                Assert.Equal(new Size(320, 240), Ui.Get<PictureBox>(form, "picPhoto").Image.Size);
                // The loaded finger image is 256 by 360, the same in every test that reloads one.
                Assert.Equal(new Size(256, 360), Ui.Get<PictureBox>(form, "picFinger").Image.Size);

                Type(form, 1);
                Ui.Get<CheckBox>(form, "chkIsReturn").Checked = true;
                Find(form, "txtFIRNo", fir);
                Tick(form, goodsMud);
                Assert.Equal("HC Verma", Ui.Get<TextBox>(form, "txtGivenBy").Text);
                Assert.Equal("Cash", Ui.Get<TextBox>(form, "txtCaseProperty").Text);
                // The stored MovementTime 9:07:05 comes back on today's date.
                Assert.Equal(DateTime.Today.AddHours(9).AddMinutes(7).AddSeconds(5), Ui.Get<DateTimePicker>(form, "dtpTime").Value);
                Assert.Equal(new Size(640, 480), Ui.Get<PictureBox>(form, "picPhoto").Image.Size);
                Assert.Equal(new Size(256, 360), Ui.Get<PictureBox>(form, "picFinger").Image.Size);
                // The single document saved with the goods movement is listed again.
                Assert.Equal(1, Ui.Get<DataGridView>(form, "gvFileDetails").Rows.Count);
                // Three messages in all: the image refusal and the two inserts, so the lookups in
                // return mode raised none.
                Assert.Equal(3, dialogs.Messages.Count);
            }
        }

        [Fact]
        public void ReturnRecordsTheReturnAndTheItemCanMoveAgain()
        {
            string fir = Unique("F"), mud = Unique("V");
            // Type 7 is a FIR register, so this vehicle has a FIR no. and is found through
            // txtFIRNo.
            int vehicleId = Vehicle(7, fir, mud, "Car");
            int movementId = OpenMovement(vehicleId, false);
            using (var form = Open())
            using (var dialogs = new Dialogs())
            {
                Type(form, 7);
                Ui.Get<CheckBox>(form, "chkIsReturn").Checked = true;
                // Ticking the return box changes the move button into the return action.
                Assert.Equal("Return Mud", Ui.Get<Button>(form, "btnMoveMud").Text);
                Find(form, "txtFIRNo", fir);
                Tick(form, mud);
                Assert.Equal("HC Verma", Ui.Get<TextBox>(form, "txtGivenBy").Text);
                Ui.Get<TextBox>(form, "txtReceivedBy").Text = "ASI Khan";
                Ui.Get<ComboBox>(form, "cbReturnTracking").Text = "Self";
                Ui.Get<RichTextBox>(form, "rtbDescription").Text = "Back after hearing";
                Ui.Get<DateTimePicker>(form, "dtReturnDate").Value = new DateTime(2024, 3, 6);
                Ui.Get<DateTimePicker>(form, "dtpReturnTime").Value = DateTime.Today.AddHours(15).AddMinutes(45).AddSeconds(10);
                Browse(form, "btnBrowse_Click", Jpeg(200, 100));
                // The return updates the open movement row, whose Id is checked below, instead of
                // inserting a new one.
                Ui.Call(form, "btnMoveMud_Click");
                Assert.Equal(new[] { "Record updated successfully." }, dialogs.Messages);

                var row = Movement(vehicleId, false);
                Assert.Equal(movementId, row["Id"]);
                Assert.Equal(new DateTime(2024, 3, 6), row["ReturnDate"]);
                Assert.Equal(new TimeSpan(15, 45, 10), row["ReturnTime"]);
                Assert.Equal("ASI Khan", row["ReceivedBy"]);
                // The return tracking choice is stored in TrackingOfMR and the description in
                // Purpose.
                Assert.Equal("Self", row["TrackingOfMR"]);
                Assert.Equal("Back after hearing", row["Purpose"]);
                Assert.Equal(false, row["IsSeizedGoods"]);
                Assert.Equal(false, row["IsSync"]);
                // Type 7 vehicles are filed under "IPCVehicle", and the return photo goes into a
                // Return/Photo subfolder of the movement's folder.
                Assert.True(File.Exists(Folder("IPCVehicle", fir, mud, movementId) + "Return/Photo/" + Safe(mud) + ".jpg"));

                Ui.Get<CheckBox>(form, "chkIsReturn").Checked = false;
                Find(form, "txtFIRNo", fir);
                // Once returned, the item is offered for moving again: the out-mode FIR lookup
                // lists its mud no. once.
                Assert.Single(Ui.Get<Panel>(form, "panelMudDetails").Controls.OfType<CheckBox>(), c => c.Text == mud);
            }
        }

        [Fact]
        public void PrintWritesTheMovementSlip()
        {
            string mud = Unique("U");
            // An unclaimed (type 11) goods item with no FIR and an open movement at 11:20:00.
            OpenMovement(Goods(11, "", mud, "Gold"), true);
            Opened.Clear();
            using (var form = Open())
            using (var dialogs = new Dialogs())
            {
                Type(form, 11);
                Ui.Get<CheckBox>(form, "chkIsReturn").Checked = true;
                Find(form, "txtMudNo", mud);
                Ui.Call(form, "btnPrint_Click");
                // Printing the found open movement raises no message.
                Assert.Empty(dialogs.Messages);
            }
            string pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/MovementSlip.pdf", pdf);
            string text = ReportViewerTests.PdfText(pdf);
            Assert.Contains("FormName = Malkhana Movement", text);
            Assert.Contains("MudNo = " + mud, text);
            // Type 11 prints as "Unclaimed Entry", and CaseProperty carries the goods item's
            // "Gold".
            Assert.Contains("EntryType = Unclaimed Entry", text);
            Assert.Contains("CaseProperty = Gold", text);
            Assert.Contains("GivenBy = HC Verma", text);
            Assert.Contains("MovementTime = 11:20:00", text);
        }

        [Fact]
        public void AnItemAlreadyOutCannotMoveAgain()
        {
            string fir = Unique("F"), goodsMud = Unique("M"), vehicleMud = Unique("V");
            OpenMovement(Goods(3, fir, goodsMud, "Knife"), true);
            OpenMovement(Vehicle(6, "", vehicleMud, "Bus"), false);
            using (var form = Open())
            using (var dialogs = new Dialogs())
            {
                Type(form, 3);
                Find(form, "txtFIRNo", fir);
                // The FIR's only mud no. is already out, so no checkbox is made. The warning names
                // that mud no., as the messages below show.
                Assert.Empty(Ui.Get<Panel>(form, "panelMudDetails").Controls);
                Type(form, 6);
                Find(form, "txtMudNo", vehicleMud);
                // For a mud-no. register the item is still looked up, but the move button is
                // disabled and "No Record Found!" follows.
                Assert.False(Ui.Get<Button>(form, "btnMoveMud").Enabled);
                Assert.Equal(new[] { "Movement Restricted, This mud(" + goodsMud + ") record has been Moved!!!", "No Record Found!" }, dialogs.Messages);
            }
        }

        [Fact]
        public void AReleasedItemCannotMove()
        {
            string fir = Unique("F"), goodsMud = Unique("M"), vehicleMud = Unique("V");
            Db.Query("insert into GoodsRelease (IsSeizedGoods, EntryId) values (1, @e)", ("@e", Goods(1, fir, goodsMud, "Cash")));
            Db.Query("insert into GoodsRelease (IsSeizedGoods, EntryId) values (0, @e)", ("@e", Vehicle(9, "", vehicleMud, "Scooter")));
            using (var form = Open())
            using (var dialogs = new Dialogs())
            {
                Type(form, 1);
                Find(form, "txtFIRNo", fir);
                // A released goods item is also left out of the FIR's checkbox list, with a
                // warning that names its mud no.
                Assert.Empty(Ui.Get<Panel>(form, "panelMudDetails").Controls);
                Type(form, 9);
                Find(form, "txtMudNo", vehicleMud);
                // A released vehicle hides the move button, while an item already out only
                // disables it.
                Assert.False(Ui.Get<Button>(form, "btnMoveMud").Visible);
                Assert.Equal(new[] { "Movement Restricted, This mud(" + goodsMud + ") record has been released!!!", "Movement Restricted, This mud record has been released!!!" }, dialogs.Messages);
            }
        }

        [Fact]
        public void AFailedSaveKeepsTheFormAndEachMoveTakesItsOwnPhotoAndFinger()
        {
            // Two unclaimed items under one FIR, whose "/2024" suffix again exercises Safe.
            string fir = Unique("F") + "/2024", mud = Unique("U"), nextMud = Unique("U");
            Goods(11, fir, mud, "Gold");
            int nextId = Goods(11, fir, nextMud, "Silver");
            using (var form = Open())
            using (var dialogs = new Dialogs())
            {
                Type(form, 11);
                Find(form, "txtMudNo", mud);
                Fill(form, "");
                Browse(form, "btnBrowse_Click", Jpeg(320, 240));
                Finger(form);
                Ui.Call(form, "btnMoveMud_Click");
                // The empty GivenBy gives only the refusal, and the mud no. stays in its box, so
                // the same item can be saved again.
                Assert.Equal(new[] { "Please fill proper details!" }, dialogs.Messages);
                Assert.Equal(mud, Ui.Get<TextBox>(form, "txtMudNo").Text);
                Ui.Get<TextBox>(form, "txtGivenBy").Text = "HC Verma";
                // The second save reuses the photo and finger image taken before the refusal.
                Ui.Call(form, "btnMoveMud_Click");

                // The next item gets neither the photo nor the finger image of the last one.
                Find(form, "txtMudNo", nextMud);
                Fill(form, "SI Rana");
                Ui.Call(form, "btnMoveMud_Click");
                // The next item is refused for a missing image, so the previous photo was not
                // carried over.
                Assert.Equal("Please Upload The Image!, Image Field Can Not Be Blank.", dialogs.Messages.Last());
                Browse(form, "btnBrowse_Click", Jpeg(200, 100));
                Ui.Call(form, "btnMoveMud_Click");
                Assert.Equal(2, dialogs.Messages.Count(m => m == "Record inserted successfully."));
                Assert.False(File.Exists(Folder("UnclaimedEntry", "", nextMud, (int)Movement(nextId, true)["Id"]) + "Finger/" + Safe(nextMud) + ".jpg"));

                // An unclaimed entry with a FIR no. is found again with its photo and finger image.
                Ui.Get<CheckBox>(form, "chkIsReturn").Checked = true;
                // The first item's open movement reloads with GivenBy, the 320 by 240 photo and
                // the finger image.
                Find(form, "txtMudNo", mud);
                Assert.Equal("HC Verma", Ui.Get<TextBox>(form, "txtGivenBy").Text);
                Assert.Equal(new Size(320, 240), Ui.Get<PictureBox>(form, "picPhoto").Image.Size);
                Assert.Equal(new Size(256, 360), Ui.Get<PictureBox>(form, "picFinger").Image.Size);
            }
        }

        [Fact]
        public void CameraPhotoOutlivesADeletedDocumentRowAndAnUpperCasePdfStaysAPdf()
        {
            string fir = Unique("F"), mud = Unique("M");
            int goodsId = Goods(2, fir, mud, "Knife");
            // An upper-case ".PDF" extension and a minimal PDF body. The saved document must still
            // be named ".pdf".
            string pdf = Path.Combine(Path.GetTempPath(), Unique("Order") + ".PDF");
            File.WriteAllText(pdf, "%PDF-1.4\n%%EOF\n");
            using (var form = Open())
            using (var dialogs = new Dialogs())
            {
                Type(form, 2);
                Find(form, "txtFIRNo", fir);
                Tick(form, mud);
                Fill(form, "HC Verma");
                Ui.Call(form, "btnOpenCamera_Click");
                Ui.Pump(1500);
                // The frame on screen stays whole while the UI thread is busy and the camera runs on.
                Image shown = Ui.Get<PictureBox>(form, "picPhoto").Image;
                // Blocking the UI thread for 500 ms while the camera runs on tests that the Image
                // already shown is not altered under it.
                System.Threading.Thread.Sleep(500);
                Assert.Equal(640, shown.Width);
                Ui.Call(form, "btnOpenCamera_Click");
                Ui.Pump(200);
                // The PDF is added first and the JPEG second.
                Browse(form, "btnDocumentBrowse_Click", pdf);
                Browse(form, "btnDocumentBrowse_Click", Jpeg(100, 50));
                // A content click on column 3 of row 1, the JPEG's row, removes that document, so
                // only the PDF is saved.
                Ui.Call(form, "gvFileDetails_CellContentClick", null, new DataGridViewCellEventArgs(3, 1));
                Ui.Call(form, "btnMoveMud_Click");
                Assert.Equal(new[] { "Record inserted successfully." }, dialogs.Messages);

                string folder = Folder("FSL", fir, mud, (int)Movement(goodsId, true)["Id"]);
                // The camera's 640 by 480 frame is saved as the photo even though a document row
                // was deleted afterwards.
                using (var photo = Image.FromFile(folder + "Photo/" + Safe(mud) + ".jpg"))
                    Assert.Equal(new Size(640, 480), photo.Size);
                // Type 2 is filed under "FSL". The only document left is the PDF, named with the
                // suffix "_1" and a lower-case extension.
                Assert.Equal(new[] { Safe(mud) + "_1.pdf" }, Directory.GetFiles(folder + "Documents").Select(Path.GetFileName));
            }
        }

        [Fact]
        public void EntryTypesAskForFirNoOrMudNo()
        {
            using (var form = Open())
            {
                // The combo lists 11 entry types, ids 1 through 11.
                Assert.Equal(11, Ui.Get<ComboBox>(form, "cbEntryType").Items.Count);
                for (int id = 1; id <= 11; id++)
                {
                    Type(form, id);
                    // Types 1, 2, 3, 4, 7, 8 and 10 ask for a FIR no. Each other type asks for a
                    // mud no. instead.
                    bool fir = new[] { 1, 2, 3, 4, 7, 8, 10 }.Contains(id);
                    Assert.Equal(fir, Ui.Get<TextBox>(form, "txtFIRNo").Visible);
                    Assert.Equal(!fir, Ui.Get<TextBox>(form, "txtMudNo").Visible);
                    // Types 5 through 10 are vehicle registers, labelled "Vehicle Type:". The rest
                    // say "Case Property:".
                    Assert.Equal(id >= 5 && id <= 10 ? "Vehicle Type:" : "Case Property:", Ui.Get<Label>(form, "lblCaseProperty").Text);
                }
            }
        }
    }
}
