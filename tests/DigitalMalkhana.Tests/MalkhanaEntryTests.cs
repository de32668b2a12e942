/*
 * xUnit tests that drive FrmMalkhanaEntry through its named controls and handlers, then check the
 * SeizedGoods rows it writes, the messages it raises and the slips it prints. Each test makes
 * fresh FIR and mud numbers with Unique, so rows left by other tests or earlier runs never match a
 * lookup. Save fills every field for whichever register is selected and requires the insert
 * message. The test then reopens the record through FindRecord or the mud-no. key handler and
 * checks buttons, titles, flags or the printed text. The register button clicked before Save
 * decides the stored EntryTypeId: FSL gives 2, Kurki 3, Others 4, unclaimed 11, and with no click
 * the record is found under "1".
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using Guna.UI2.WinForms;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class MalkhanaEntryTests
    {
        /// <summary>
        /// Takes the first 8 hex digits of a new GUID with no dash, so "F-" becomes something like
        /// "F-3fa2c1d0", short enough for the form's boxes and unique per call.
        /// </summary>
        static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Single throws on zero or several rows, so every caller also checks that exactly one row
        /// carries this mud no.
        /// </summary>
        static DataRow Goods(string mudNo) =>
            Db.Query("select * from SeizedGoods where MudNo = @m", ("@m", mudNo)).Rows.Cast<DataRow>().Single();

        /// <summary>
        /// Fills the form's fields for a new record of the selected register and saves it.
        /// </summary>
        static void Save(FrmMalkhanaEntry form, string firNo, string mudNo, Dialogs dialogs)
        {
            Ui.Get<TextBox>(form, "txtFIRNo").Text = firNo;
            Ui.Get<TextBox>(form, "txtYear").Text = "2024";
            Ui.Get<TextBox>(form, "txtMudNo").Text = mudNo;
            // A fixed date lets the tests compare SeizedDate and the reloaded picker value
            // exactly, without depending on today's date.
            Ui.Get<DateTimePicker>(form, "dtSeizedDate").Value = new DateTime(2024, 3, 15);
            Ui.Get<TextBox>(form, "txtGDNo").Text = "GD-7";
            Ui.Get<ComboBox>(form, "cmbPoliceStation").Text = "Kotwali";
            Ui.Get<TextBox>(form, "txtIOName").Text = "SI Verma";
            Ui.Get<ComboBox>(form, "cbCaseProperty").Text = "Cash";
            Ui.Get<TextBox>(form, "txtUnderSectionOne").Text = "379";
            Ui.Get<TextBox>(form, "txtCaseTypeOne").Text = "IPC";
            // UnderSectionThree is filled so the first test can read "25" back from its own column
            // and show it is not swapped with section one ("379").
            Ui.Get<TextBox>(form, "txtUnderSectionThree").Text = "25";
            Ui.Get<TextBox>(form, "txtBanam").Text = "State vs Ram";
            Ui.Get<ComboBox>(form, "cbStatus").Text = "Pending";
            Ui.Get<TextBox>(form, "txtDescription").Text = "Two mobile phones";
            // The save handler is called directly rather than through a button click. The next
            // assert reads only the last message, so any refusal message fails the helper here.
            Ui.Call(form, "btnSave_Click");
            Assert.Equal("Record inserted successfully.", dialogs.Messages.Last());
        }

        [Fact]
        public void GoodsEntryFromTheMenuSavesARecordThatTheRegisterFindsAgain()
        {
            // Both numbers come from Unique, so the register lookup later can only match the row
            // this test inserts.
            string firNo = Unique("F-"), mudNo = Unique("M-");
            using (var mdi = Ui.Show(new FrmMDI()))
            using (var dialogs = new Dialogs())
            {
                // The menu handler must add exactly one FrmMalkhanaEntry as an MDI child; Single
                // fails on none or two.
                Ui.Call(mdi, "goodsEntryToolStripMenuItem_Click");
                var form = (FrmMalkhanaEntry)mdi.MdiChildren.Single(f => f is FrmMalkhanaEntry);
                // The FSL register is chosen before Save, which is why EntryTypeId is 2 in the row
                // checked below.
                form.gunaBtnFSLEntry_Click(null, EventArgs.Empty);
                Save(form, firNo, mudNo, dialogs);
                // A successful insert clears the form, shown here by the empty mud no. box.
                Assert.Equal("", Ui.Get<TextBox>(form, "txtMudNo").Text);
            }
            // The row is read after the MDI window is disposed, so the values come from the table
            // and not from the form.
            var row = Goods(mudNo);
            Assert.Equal(2, row["EntryTypeId"]);
            Assert.Equal(firNo, row["FIRNo"]);
            Assert.Equal(new DateTime(2024, 3, 15), row["SeizedDate"]);
            Assert.Equal("Cash", row["CaseProperty"]);
            Assert.Equal("25", row["UnderSectionThree"]);
            // The destination-date picker was never checked, so DestDate is stored as null rather
            // than as a date.
            Assert.Equal(DBNull.Value, row["DestDate"]);
            Assert.Equal(false, row["IsCaseDecided"]);
            // A new record carries CreateUser 1 and IsSync false.
            Assert.Equal(1, row["CreateUser"]);
            Assert.Equal(false, row["IsSync"]);

            // The goods register's double-click: register buttons clicked, then FindRecord with the ticked list.
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmMalkhanaEntry()))
            {
                form.gunaBtnMalkhanaEntry_Click(null, EventArgs.Empty);
                form.gunaBtnUnclaimedEntry_Click(null, EventArgs.Empty);
                // The record's EntryTypeId 2 is in the list "1,2,11", so it is found. The form
                // then switches to the FSL register even though Unclaimed was the last button
                // clicked, which is why the FSL button is checked and Unclaimed is not.
                form.FindRecord(mudNo, firNo, "1,2,11");
                Assert.Empty(dialogs.Messages);
                Assert.True(Ui.Get<Guna2Button>(form, "gunaBtnFSLEntry").Checked);
                Assert.False(Ui.Get<Guna2Button>(form, "gunaBtnUnclaimedEntry").Checked);
                Assert.Equal("FSL Entry", Ui.Get<GroupBox>(form, "grpMalkhanaEntry").Text);
                Assert.Equal("SI Verma", Ui.Get<TextBox>(form, "txtIOName").Text);
                Assert.Equal("State vs Ram", Ui.Get<TextBox>(form, "txtBanam").Text);
                Assert.Equal("Kotwali", Ui.Get<ComboBox>(form, "cmbPoliceStation").Text);
                Assert.Equal(new DateTime(2024, 3, 15), Ui.Get<DateTimePicker>(form, "dtSeizedDate").Value);
                // DestDate is null in the row, so the picker is loaded unchecked.
                Assert.False(Ui.Get<DateTimePicker>(form, "dtDestDate").Checked);
                Assert.True(Ui.Get<Button>(form, "btnModify").Visible);
                Assert.True(Ui.Get<Button>(form, "btnDelete").Visible);

                // A register not in the list does not find it.
                form.FindRecord(mudNo, firNo, "1,3");
                Assert.Equal("No record found with this Mud No", dialogs.Messages.Last());
                Assert.False(Ui.Get<Button>(form, "btnModify").Visible);
            }
        }

        [Fact]
        public void ModifyChangesTheRecordFoundByEnterAndQueuesItForSync()
        {
            string firNo = Unique("F-"), mudNo = Unique("M-");
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmMalkhanaEntry()))
            {
                // The Kurki button makes the saved row EntryTypeId 3.
                form.gunaBtnKurkiEntry_Click(null, EventArgs.Empty);
                Save(form, firNo, mudNo, dialogs);
                // All three sync flags are set to 1 first, so the false values asserted after the
                // modify show that the update reset each of them.
                Db.Query("update SeizedGoods set IsSync = 1, IsSync2 = 1, IsSync3 = 1 where MudNo = @m", ("@m", mudNo));

                Ui.Get<TextBox>(form, "txtFIRNo").Text = firNo;
                Ui.Get<TextBox>(form, "txtMudNo").Text = mudNo;
                // The key handler looks the record up from the FIR and mud boxes filled just
                // above, and must show the modify button.
                Ui.Call(form, "txtMudNo_KeyDown");
                Assert.True(Ui.Get<Button>(form, "btnModify").Visible);
                Ui.Get<TextBox>(form, "txtIOName").Text = "SI Khan";
                var destDate = Ui.Get<DateTimePicker>(form, "dtDestDate");
                destDate.Value = new DateTime(2024, 6, 1);
                // Setting Checked makes the picker's date count. An unchecked picker leaves
                // DestDate null, as the first test shows.
                destDate.Checked = true;
                Ui.Get<CheckBox>(form, "chkIsCaseDecided").Checked = true;
                var decided = Ui.Get<DateTimePicker>(form, "dtCaseDecidedDate");
                decided.Value = new DateTime(2024, 5, 20);
                decided.Checked = true;
                Ui.Call(form, "btnModify_Click");
                Assert.Equal("Record updated successfully.", dialogs.Messages.Last());
                // After the update the modify button is hidden again.
                Assert.False(Ui.Get<Button>(form, "btnModify").Visible);
            }
            var row = Goods(mudNo);
            Assert.Equal(3, row["EntryTypeId"]);
            Assert.Equal("SI Khan", row["IOName"]);
            // Banam was not touched after the lookup, so it keeps the value loaded from the saved
            // record.
            Assert.Equal("State vs Ram", row["Banam"]);
            Assert.Equal(new DateTime(2024, 6, 1), row["DestDate"]);
            Assert.Equal(true, row["IsCaseDecided"]);
            Assert.Equal(new DateTime(2024, 5, 20), row["CaseDecidedDate"]);
            Assert.Equal(false, row["IsSync"]);
            Assert.Equal(false, row["IsSync2"]);
            Assert.Equal(false, row["IsSync3"]);
            // The update stamps ModifyUser 1.
            Assert.Equal(1, row["ModifyUser"]);
        }

        [Fact]
        public void DeleteMarksTheRecordDeletedAndFindNoLongerShowsIt()
        {
            string firNo = Unique("F-"), mudNo = Unique("M-");
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmMalkhanaEntry()))
            {
                Save(form, firNo, mudNo, dialogs);
                // An empty register list still loads the record here, because the delete that
                // follows succeeds instead of asking for a record.
                form.FindRecord(mudNo, firNo, "");
                // dialogs.Answer is set to Yes before the delete handler runs, and the test then
                // expects the success message.
                dialogs.Answer = DialogResult.Yes;
                Ui.Call(form, "btnDelete_Click");
                Assert.Equal("Record deleted successfully.", dialogs.Messages.Last());
                // The row is kept with IsDelete true rather than removed, and IsSync is cleared on
                // it.
                Assert.Equal(true, Goods(mudNo)["IsDelete"]);
                Assert.Equal(false, Goods(mudNo)["IsSync"]);

                // The record was saved under the default register 1, so only the delete flag can
                // stop this lookup from finding it.
                form.FindRecord(mudNo, firNo, "1");
                Assert.Equal("No record found with this Mud No", dialogs.Messages.Last());
            }
        }

        [Fact]
        public void PrintWritesTheRegistersSlipWithTheRecordsValues()
        {
            string firNo = Unique("F-"), mudNo = Unique("M-");
            // A photo of the record in the folder the import (FrmImportData) writes, built as it builds it, goes on the slip.
            string folder = Application.StartupPath + "\\UserData" + @"\Others\" + Regex.Replace(firNo, @"[^0-9a-zA-Z]+", "_") + @"\" + Regex.Replace(mudNo, @"[^0-9a-zA-Z]+", "_");
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmMalkhanaEntry()))
            {
                // The Others button makes EntryTypeId 4, which matches the "4" passed to
                // FindRecord.
                form.gunaBtnOthersEntry_Click(null, EventArgs.Empty);
                Save(form, firNo, mudNo, dialogs);
                form.FindRecord(mudNo, firNo, "4");
                Directory.CreateDirectory(folder);
                // An empty file is enough: the test only expects the slip to carry this file's
                // path.
                File.WriteAllText(Path.Combine(folder, "photo.jpg"), "");
                // The list is cleared so that Last below can only be the PDF opened by this print.
                Opened.Clear();
                Ui.Call(form, "btnPrint_Click");
                // The only message is the insert from Save, so the print itself raised none.
                Assert.Single(dialogs.Messages);
            }
            var pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/OthersEntry.pdf", pdf);
            // The stand-in wraps long lines; the texts are joined again.
            var text = string.Concat(Regex.Matches(ReportViewerTests.PdfText(pdf), @"\((.*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("FormName = Others Entry", text);
            Assert.Contains("MudNo = " + mudNo, text);
            Assert.Contains("FIRNo = " + firNo, text);
            Assert.Contains("EntryType = Others Entry", text);
            Assert.Contains("Description = Two mobile phones", text);
            Assert.Contains("UnderSectionOne = 379", text);
            // ImagePath is written as a file URI built with Uri.AbsoluteUri, not as a plain file
            // system path.
            Assert.Contains("ImagePath = " + new Uri(Path.Combine(folder, "photo.jpg")).AbsoluteUri, text);
        }

        [Fact]
        public void InHindiTheTitleAndTheSlipFollowTheLanguage()
        {
            string firNo = Unique("F-"), mudNo = Unique("M-");
            // GlobalLanguageId is static and shared by every form. Language 1 is set only inside
            // try, and finally restores 0, so the tests after this one see English again.
            FrmMDI.GlobalLanguageId = 1;
            try
            {
                using (var dialogs = new Dialogs())
                using (var form = Ui.Show(new FrmMalkhanaEntry()))
                {
                    form.gunaBtnKurkiEntry_Click(null, EventArgs.Empty);
                    // The group title follows the language as soon as the Kurki register is
                    // picked.
                    Assert.Equal("कुर्की प्रवेश", Ui.Get<GroupBox>(form, "grpMalkhanaEntry").Text);
                    Save(form, firNo, mudNo, dialogs);
                    Opened.Clear();
                    // The slip as Print opens it: the record, the screen's entry type.
                    Assert.Equal("DigitalMalkhana.WFA.Reports.MalkhanaEntrySlipHindi.rdlc",
                        ReportViewerTests.Layout(Goods(mudNo).Table, "FrmMalkhanaEntry", Ui.Get<int>(form, "EntryTypeId")));
                    // Only the insert message is recorded, so building the Hindi slip raised no
                    // message.
                    Assert.Single(dialogs.Messages);
                }
            }
            finally
            {
                FrmMDI.GlobalLanguageId = 0;
            }
            // The PDF was opened by the Layout call above, because Opened was cleared just before
            // it.
            var pdf = Opened.Last();
            Assert.EndsWith("UserData/Temporary/KurkiEntry.pdf", pdf);
            Assert.Contains("MudNo = " + mudNo, ReportViewerTests.PdfText(pdf));
        }

        [Fact]
        public void MissingMudOrFirNoIsRefusedExceptFirInTheUnclaimedRegister()
        {
            string mudNo = Unique("M-");
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmMalkhanaEntry()))
            {
                Ui.Get<TextBox>(form, "txtFIRNo").Text = Unique("F-");
                // With a FIR no. but no mud no., the save is refused with the first message in the
                // list below.
                Ui.Call(form, "btnSave_Click");
                // The lookup with an empty mud no. box gives "Please enter Mud No".
                Ui.Call(form, "txtMudNo_KeyDown");
                Ui.Get<TextBox>(form, "txtFIRNo").Text = "";
                Ui.Get<TextBox>(form, "txtMudNo").Text = mudNo;
                Ui.Call(form, "btnSave_Click");
                // Nothing has been loaded, so the delete asks for a record to be selected.
                Ui.Call(form, "btnDelete_Click");
                Assert.Equal(new[] { "Please enter required details", "Please enter Mud No", "Please enter required details",
                    "Please select a record for delete... " }, dialogs.Messages);
                // None of the four refused actions wrote a row.
                Assert.Equal(0, Db.Query("select Id from SeizedGoods where MudNo = @m", ("@m", mudNo)).Rows.Count);

                // The unclaimed register accepts a mud no. without a FIR no., so the same empty
                // FIR box now saves, as EntryTypeId 11.
                form.gunaBtnUnclaimedEntry_Click(null, EventArgs.Empty);
                Ui.Get<TextBox>(form, "txtMudNo").Text = mudNo;
                Ui.Call(form, "btnSave_Click");
                Assert.Equal("Record inserted successfully.", dialogs.Messages.Last());
            }
            Assert.Equal(11, Goods(mudNo)["EntryTypeId"]);
        }

        [Fact]
        public void AReleasedRecordOpensReadOnly()
        {
            string firNo = Unique("F-"), mudNo = Unique("M-");
            using (var dialogs = new Dialogs())
            using (var form = Ui.Show(new FrmMalkhanaEntry()))
            {
                Save(form, firNo, mudNo, dialogs);
                // A GoodsRelease row with IsSeizedGoods 1 and this record's Id marks the seized
                // item as released.
                Db.Query("insert into GoodsRelease (IsSeizedGoods, EntryId) values (1, @id)", ("@id", Goods(mudNo)["Id"]));
                form.FindRecord(mudNo, firNo, "1");
                // Finding a released record warns once and leaves only the print button visible,
                // as the next asserts check.
                Assert.Equal("Modification Restricted, This mud record has been released!!!", dialogs.Messages.Last());
                Assert.False(Ui.Get<Button>(form, "btnSave").Visible);
                Assert.False(Ui.Get<Button>(form, "btnModify").Visible);
                Assert.False(Ui.Get<Button>(form, "btnDelete").Visible);
                Assert.True(Ui.Get<Button>(form, "btnPrint").Visible);
            }
        }
    }
}
