/*
 * Exercises the seized vehicle screen across its six vehicle kinds: filling the form, taking
 * photos through the camera, saving, looking records up by mud or FIR number, modifying, deleting
 * and printing the slip. The class tracks every form it opens and disposes them in Dispose, along
 * with restoring the thread culture; xUnit builds a new instance for each test, so this happens
 * per test. Handlers run inside Dialogs and BarcodePopups, so message boxes and barcode pop-ups
 * neither block nor go unrecorded. Photo paths are rebuilt from the mud and FIR numbers with
 * dashes turned into underscores, matching the folders the screen writes under UserData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class SeizedVehicleEntryTests : IDisposable
    {
        // The screen reads and writes dates as dd/MM/yyyy, as an Indian machine does.
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Every form opened through Open, or added here, is disposed after the test whether it
        /// passed or failed.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        public SeizedVehicleEntryTests() => Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            Thread.CurrentThread.CurrentCulture = culture;
        }

        static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Folder and file names under UserData use underscores where mud and FIR numbers have
        /// dashes, so "MV-1a2b3c4d" becomes "MV_1a2b3c4d".
        /// </summary>
        static string Folder(string name) => name.Replace("-", "_");

        /// <summary>
        /// Without a handler the form keeps the vehicle kind it starts with, which the first test
        /// finds saved as entry type 5 with act MV ACT.
        /// </summary>
        FrmSeizedVehicleEntry Open(string typeHandler = null)
        {
            var form = Ui.Show(new FrmSeizedVehicleEntry());
            forms.Add(form);
            // The kind button's handler runs after the form is shown and switches the caption,
            // visible fields and default act before Fill runs.
            if (typeHandler != null) Ui.Call(form, typeHandler);
            return form;
        }

        /// <summary>
        /// Registration and engine numbers are derived from the mud number so each test's vehicle
        /// is distinct. fir defaults to empty for kinds that hide the FIR box.
        /// </summary>
        static void Fill(Form form, string mud, string fir = "")
        {
            Ui.Get<TextBox>(form, "txtMudNo").Text = mud;
            Ui.Get<TextBox>(form, "txtFIRNo").Text = fir;
            Ui.Get<TextBox>(form, "txtGDNo").Text = "GD-12";
            Ui.Get<TextBox>(form, "txtRegNo").Text = "UP32-" + mud;
            Ui.Get<TextBox>(form, "txtVehicleType").Text = "Motorcycle";
            Ui.Get<TextBox>(form, "txtColour").Text = "Black";
            Ui.Get<TextBox>(form, "txtEngineNo").Text = "EN-" + mud;
            Ui.Get<TextBox>(form, "txtBanam").Text = "State";
            Ui.Get<TextBox>(form, "txtVivechak").Text = "SI Verma";
            Ui.Get<ComboBox>(form, "cmbPoliceStation").Text = "Kotwali";
        }

        /// <summary>
        /// Takes a photo with the camera: Start Camera, wait for its frames, Capture.
        /// </summary>
        static void Capture(Form form)
        {
            // Starts the camera; the picture box keeps its placeholder image until the first frame
            // arrives.
            Ui.Call(form, "btnOpenCamera_Click");
            var pic = Ui.Get<PictureBox>(form, "pic");
            var placeholder = pic.Image;
            // Waits up to 50 × 100 ms, five seconds, for a frame to replace the placeholder. It
            // then pumps 200 ms more before the second click captures the photo.
            for (int i = 0; i < 50 && pic.Image == placeholder; i++) Ui.Pump(100);
            Ui.Pump(200);
            Ui.Call(form, "btnOpenCamera_Click");
        }

        static List<string> Call(Form form, string handler)
        {
            // Both helpers are active only for this one handler call, and the returned list holds
            // the dialog messages in the order they were shown.
            using (var dialogs = new Dialogs())
            using (new BarcodePopups())
            {
                Ui.Call(form, handler);
                return dialogs.Messages;
            }
        }

        /// <summary>
        /// Single() fails the test if the mud number matches no row or more than one.
        /// </summary>
        static DataRow Vehicle(string mud) =>
            Db.Query("select * from SeizedVehicle where MudNo = @m", ("@m", mud)).Rows.Cast<DataRow>().Single();

        [Fact]
        public void SaveWithCameraPhotoThenLookUpByMudNo()
        {
            string mud = Unique("MV");
            var form = Open();
            Fill(form, mud);
            Capture(form);
            // A second photo is taken and removed again after the first one was viewed.
            Capture(form);
            // Column 1 of row 0 views the first photo, and column 3 of row 1 removes the second,
            // leaving one photo row.
            Ui.Call(form, "gvFileDetails_CellContentClick", null, new DataGridViewCellEventArgs(1, 0));
            Ui.Call(form, "gvFileDetails_CellContentClick", null, new DataGridViewCellEventArgs(3, 1));
            Assert.Equal(new[] { "Record inserted successfully." }, Call(form, "btnSave_Click"));

            var row = Vehicle(mud);
            // Without a kind button, the record is saved with entry type 5, act MV ACT, section
            // 207 and today's date as the seizure date.
            Assert.Equal(5, row["EntryTypeId"]);
            Assert.Equal("UP32-" + mud, row["VehicleRegistrationNo"]);
            Assert.Equal("GD-12", row["CctnsSlNoOrGDNo"]);
            Assert.Equal("MV ACT", row["CaseTypeOne"]);
            Assert.Equal("207", row["UnderSectionOne"]);
            Assert.Equal(DateTime.Today, ((DateTime)row["SeizedDate"]).Date);
            string photo = Path.Combine(Application.StartupPath, "UserData", "MVActSeizure", Folder(mud), Folder(mud) + "_1.jpg");
            // Loading and then disposing the file proves it is a readable image without keeping it
            // locked.
            Image.FromFile(photo).Dispose();

            // A fresh form shows the lookup reads the stored record, not state left on the form
            // that saved it.
            form = Open();
            Ui.Get<TextBox>(form, "txtMudNo").Text = mud;
            using (var popups = new BarcodePopups())
            {
                using (var dialogs = new Dialogs()) { Ui.Call(form, "txtMudNo_KeyDown"); Assert.Empty(dialogs.Messages); }
                // The lookup opens exactly one barcode pop-up, and both of its labels hold the mud
                // number.
                Assert.Equal(new[] { mud + "|" + mud }, popups.Shown);
            }
            Assert.Equal("UP32-" + mud, Ui.Get<TextBox>(form, "txtRegNo").Text);
            Assert.Equal("Kotwali", Ui.Get<ComboBox>(form, "cmbPoliceStation").Text);
            Assert.Equal(DateTime.Today, Ui.Get<DateTimePicker>(form, "dtGdDate").Value.Date);
            Assert.True(Ui.Get<Button>(form, "btnModify").Visible);
            Assert.False(Ui.Get<TextBox>(form, "txtTrackingBy").Visible);
            // Only the one photo kept after the removal on the first form was saved.
            Assert.Equal(1, Ui.Get<DataGridView>(form, "gvFileDetails").Rows.Count);
            Opened.Clear();
            Ui.Call(form, "gvFileDetails_CellContentClick", null, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(photo, Opened.Last());
        }

        [Fact]
        public void ModifyAfterFirLookupUpdatesTheVehicle()
        {
            string mud = Unique("IPC"), fir = Unique("FIR");
            var form = Open("gunaBtnIPCVehicle_Click");
            Fill(form, mud, fir);
            Capture(form);
            // The FIR lookup below depends on the record this save writes.
            Call(form, "btnSave_Click");

            Ui.Get<TextBox>(form, "txtFIRNo").Text = fir;
            Assert.Empty(Call(form, "txtFIRNo_KeyDown"));
            Assert.Equal(mud, Ui.Get<TextBox>(form, "txtMudNo").Text);
            // Photos are required, so the loaded record gets one for the update.
            Capture(form);
            Ui.Get<TextBox>(form, "txtColour").Text = "Red";
            Ui.Get<ComboBox>(form, "cbStatus").Text = "Nilami";
            Assert.Equal(new[] { "Record update successfully." }, Call(form, "btnModify_Click"));

            var row = Vehicle(mud);
            Assert.Equal("Red", row["VehicleColor"]);
            Assert.Equal("Nilami", row["Status"]);
            Assert.Equal("IPC", row["CaseTypeOne"]);
            // The update clears IsSync. The photo is stored under the FIR folder and then the mud
            // folder for the IPC kind.
            Assert.Equal(false, row["IsSync"]);
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "UserData", "IPCVehicle", Folder(fir), Folder(mud), Folder(mud) + "_1.jpg")));
        }

        [Fact]
        public void DeleteHidesTheVehicleFromLookup()
        {
            string mud = Unique("ARTO");
            var form = Open("gunaBtnARTOSeizure_Click");
            Fill(form, mud);
            Capture(form);
            Call(form, "btnSave_Click");
            Ui.Get<TextBox>(form, "txtMudNo").Text = mud;
            Call(form, "txtMudNo_KeyDown");
            // A mud no. that is not found leaves nothing to delete, not the record loaded before.
            Ui.Get<TextBox>(form, "txtMudNo").Text = Unique("ARTO");
            Assert.Equal(new[] { "No record found with this Mud No" }, Call(form, "txtMudNo_KeyDown"));
            // The failed lookup hides Delete and drops the record loaded earlier, so the delete is
            // refused and IsDelete stays false.
            Assert.False(Ui.Get<Button>(form, "btnDelete").Visible);
            Assert.Equal(new[] { "Please select a recored for delete... " }, Call(form, "btnDelete_Click"));
            Assert.Equal(false, Vehicle(mud)["IsDelete"]);
            Ui.Get<TextBox>(form, "txtMudNo").Text = mud;
            Call(form, "txtMudNo_KeyDown");

            // With the record loaded again, the call records these two messages in this order and
            // marks the row deleted.
            Assert.Equal(new[] { "Please select a recored for delete... ", "Record deleted successfully." }, Call(form, "btnDelete_Click"));
            Assert.Equal(true, Vehicle(mud)["IsDelete"]);
            Ui.Get<TextBox>(form, "txtMudNo").Text = mud;
            // The row remains with IsDelete true, and the mud number lookup no longer finds it.
            Assert.Equal(new[] { "No record found with this Mud No" }, Call(form, "txtMudNo_KeyDown"));
        }

        [Fact]
        public void PrintWritesTheSlipWithTheVehicleAndItsPhoto()
        {
            string mud = Unique("UNC");
            var form = Open("gunaBtnUnclaimedVehicle_Click");
            Fill(form, mud);
            Capture(form);
            Call(form, "btnSave_Click");
            Ui.Get<TextBox>(form, "txtMudNo").Text = mud;
            Call(form, "txtMudNo_KeyDown");

            Opened.Clear();
            // Print must show no dialog while it writes the slip to UserData/Temporary and opens
            // it.
            Assert.Empty(Call(form, "btnPrint_Click"));
            string pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/UnclaimedVehicleSlip.pdf", pdf);
            // The stand-in wraps long lines; the texts are joined again.
            string text = string.Concat(Regex.Matches(ReportViewerTests.PdfText(pdf), @"\((.*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("FormName = Unclaimed Vehicle", text);
            Assert.Contains("MudNo = " + mud, text);
            Assert.Contains("VehicleRegistrationNo = UP32-" + mud, text);
            Assert.Contains("Vivechak = SI Verma", text);
            Assert.Contains("EntryType = Unclaimed Vehicle", text);
            string photo = Path.Combine(Application.StartupPath, "UserData", "UnClaimedVehicle", Folder(mud), Folder(mud) + "_1.jpg");
            // The slip refers to the saved photo by its file URI.
            Assert.Contains("ImagePath = " + new Uri(photo).AbsoluteUri, text);

            // In Hindi, the slip as Print opens it (the record, the screen's entry type) loads the Hindi layout.
            FrmMDI.GlobalLanguageId = 1;
            Opened.Clear();
            // The finally restores language 0 even if the assertion fails, since other tests
            // expect the English layouts.
            try
            {
                Assert.Equal("DigitalMalkhana.WFA.Reports.SeizedVehicleEntrySlipHindi.rdlc",
                    ReportViewerTests.Layout(Vehicle(mud).Table, "FrmSeizedVehicleEntry", Ui.Get<int>(form, "EntryTypeId")));
            }
            finally { FrmMDI.GlobalLanguageId = 0; }
            // The Hindi PDF opened during the layout check still carries the mud number.
            Assert.Contains("MudNo = " + mud, ReportViewerTests.PdfText(Opened.Last()));
        }

        [Fact]
        public void SaveAndModifyNeedMudNoGdNoAndAPhoto()
        {
            string mud = Unique("SZ");
            var form = Open("gunaBtnSeizureVehicle_Click");
            Fill(form, "", "F-1");
            // An empty mud number, and then an empty GD number, each stop the save without any
            // message; only the missing photo is reported.
            Assert.Empty(Call(form, "btnSave_Click"));
            Fill(form, mud, "F-1");
            Ui.Get<TextBox>(form, "txtGDNo").Text = "";
            Assert.Empty(Call(form, "btnSave_Click"));
            Ui.Get<TextBox>(form, "txtGDNo").Text = "GD-7";
            Assert.Equal(new[] { "Please Upload The Image!, Image Field Can Not Be Blank." }, Call(form, "btnSave_Click"));
            // None of the three refused saves wrote a row.
            Assert.Empty(Db.Query("select Id from SeizedVehicle where MudNo = @m", ("@m", mud)).Rows);

            Capture(form);
            Call(form, "btnSave_Click");
            // The next record on the same screen needs its own photo.
            string next = Unique("SZ");
            Fill(form, next, "F-2");
            Assert.Equal(new[] { "Please Upload The Image!, Image Field Can Not Be Blank." }, Call(form, "btnSave_Click"));
            Assert.Empty(Db.Query("select Id from SeizedVehicle where MudNo = @m", ("@m", next)).Rows);
            // A fresh form loaded by mud number has no new photo taken, so the modify is refused
            // and the colour stays Black.
            form = Open("gunaBtnSeizureVehicle_Click");
            Ui.Get<TextBox>(form, "txtMudNo").Text = mud;
            Call(form, "txtMudNo_KeyDown");
            Assert.Equal("F-1", Ui.Get<TextBox>(form, "txtFIRNo").Text);
            Ui.Get<TextBox>(form, "txtColour").Text = "Blue";
            Assert.Equal(new[] { "Please Upload The Image!, Image Field Can Not Be Blank." }, Call(form, "btnModify_Click"));
            Assert.Equal("Black", Vehicle(mud)["VehicleColor"]);
        }

        [Fact]
        public void CameraShowsLiveFramesAndCloseCameraTurnsItOff()
        {
            var form = Open();
            var pic = Ui.Get<PictureBox>(form, "pic");
            // Saves the process-wide flag so it can be restored for the other tests.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            // As under a debugger on Windows: a control used from another thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Ui.Call(form, "btnOpenCamera_Click");
                var shown = pic.Image;
                // Three successive frames must each be a different Image object, showing that
                // frames keep arriving after the first; each wait lasts up to five seconds.
                for (int frame = 0; frame < 3; frame++)
                {
                    for (int i = 0; i < 50 && pic.Image == shown; i++) Ui.Pump(100);
                    Assert.NotSame(shown, pic.Image);
                    shown = pic.Image;
                }
                Ui.Call(form, "btnCloseCamera_Click");
            }
            finally { Control.CheckForIllegalCrossThreadCalls = check; }

            // Closed at once, while the device is still opening.
            Ui.Call(form, "btnOpenCamera_Click");
            // Closing right after opening, while the device is still opening, must let
            // cameraThread end. The Join waits for that before checking that the capture is
            // closed.
            Ui.Call(form, "btnCloseCamera_Click");
            Ui.Get<Thread>(form, "cameraThread").Join();
            Assert.False((bool)Ui.Call(Ui.Get<object>(form, "capture"), "IsOpened"));
        }

        [Fact]
        public void EachKindFromTheMenuShowsItsOwnFieldsAndDefaultAct()
        {
            // The MDI form is added to forms so that it is disposed with the test.
            var mdi = Ui.Show(new FrmMDI());
            forms.Add(mdi);
            Ui.Call(mdi, "vehicleEntryToolStripMenuItem_Click");
            var form = mdi.MdiChildren.OfType<FrmSeizedVehicleEntry>().Single();
            // handler, caption, FIR, Vivechak, owner, Banam, act type
            var kinds = new (string, string, bool, bool, bool, bool, string)[]
            {
                ("gunaBtnARTOSeizure_Click", "A.R.T.O. Vehicle Entry", false, false, false, false, ""),
                ("gunaBtnIPCVehicle_Click", "IPC Vehicle Entry", true, true, true, false, "IPC"),
                ("gunaBtnAbkaariVehicle_Click", "Excise Vehicle Entry", true, true, false, true, "EXCISE"),
                ("gunaBtnUnclaimedVehicle_Click", "Unclaimed Vehicle Entry", false, true, false, true, ""),
                ("gunaBtnSeizureVehicle_Click", "Seizure Vehicle Entry", true, true, true, true, "SEIZED VEHICAL"),
                ("gunaBtnMVActSeizure_Click", "M.V. Act Seizure", false, false, false, false, "MV ACT"),
            };
            // Each kind is switched to in turn on the same form, so each kind must set every
            // field's visibility itself rather than inherit it from the previous kind.
            foreach (var (handler, caption, fir, vivechak, owner, banam, act) in kinds)
            {
                Ui.Call(form, handler);
                Assert.Equal(caption, Ui.Get<GroupBox>(form, "grpVehicleEntry").Text);
                Assert.Equal((fir, vivechak, owner, banam), (Ui.Get<TextBox>(form, "txtFIRNo").Visible, Ui.Get<TextBox>(form, "txtVivechak").Visible,
                    Ui.Get<TextBox>(form, "txtVehicleOwner").Visible, Ui.Get<TextBox>(form, "txtBanam").Visible));
                Assert.Equal(act, Ui.Get<ComboBox>(form, "cbActType").Text);
                // Every kind button resets the GD number to "NA".
                Assert.Equal("NA", Ui.Get<TextBox>(form, "txtGDNo").Text);
            }
        }

        /// <summary>
        /// Closes each barcode pop-up the screen opens while this is alive, keeping its two texts.
        /// </summary>
        sealed class BarcodePopups : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it fires while the tests pump
            /// messages and can use the pop-ups directly.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            public readonly List<string> Shown = new List<string>();

            public BarcodePopups()
            {
                timer.Tick += (s, e) =>
                {
                    // The pop-ups are copied into a list first because closing one changes
                    // Application.OpenForms during the loop; hidden forms are skipped.
                    foreach (var popup in Application.OpenForms.OfType<FrmPopUpBarcode>().Where(f => f.Visible).ToList())
                    {
                        Shown.Add(Ui.Get<Label>(popup, "lblFirstBarcode").Text + "|" + Ui.Get<Label>(popup, "lblSecondBarcode").Text);
                        Ui.Get<Button>(popup, "btnClose").PerformClick();
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Disposing stops the timer, so pop-ups shown afterwards stay open.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }
    }
}
