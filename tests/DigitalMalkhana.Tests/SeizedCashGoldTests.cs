/*
 * Drives the seized cash, gold and antiques screen end to end, the way a user would. Each test
 * seeds a SeizedGoods row, opens the form and looks that record up by FIR and mud number. It then
 * fills fields and invokes button handlers by name. Finally it checks both the totals on screen
 * and the rows written to SeizedCash, SeizedGold and seizedAntiqueItem. The messages each handler
 * shows are collected through Dialogs and joined with "|", so one assertion checks the whole
 * sequence. Mud numbers carry a fresh GUID fragment, so tests sharing the database never find each
 * other's rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DigitalMalkhana.WFA;
using Xunit;

namespace DigitalMalkhana.Tests
{
    public class SeizedCashGoldTests
    {
        /// <summary>
        /// A goods record of the Malkhana register; returns its Id.
        /// </summary>
        static int Goods(string mud, string fir)
        {
            // Every seeded record gets entry type 1 and police station Kotwali. Found selects type
            // 1, and the gold and antiques assertions expect Kotwali to be carried over from this
            // row.
            Db.Query("insert into SeizedGoods (EntryTypeId, MudNo, FIRNo, PoliceStation, CaseProperty) values (1, @m, @f, 'Kotwali', 'Cash')", ("@m", mud), ("@f", fir));
            // The Id is read back by mud number, so the mud number must be unique; callers pass
            // one built from a GUID fragment.
            return Convert.ToInt32(Db.Scalar("select Id from SeizedGoods where MudNo = @m", ("@m", mud)));
        }

        /// <summary>
        /// A shown form on a new goods record, found by FIR and mud no. as the user does.
        /// </summary>
        static FrmSeizedCashGold Found(out string mud, out int goodsId)
        {
            // Eight hex characters from a new GUID make the mud number unique per call, and the
            // FIR is "F-" followed by that mud number.
            mud = "M-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            goodsId = Goods(mud, "F-" + mud);
            var form = Ui.Show(new FrmSeizedCashGold());
            // Entry type, FIR and mud number are all set before the KeyDown handler runs, because
            // that handler is what loads the goods record. Saves made before a record is found are
            // refused, as UnknownRecordIsNotFoundAndNothingSavesWithoutOne shows.
            Ui.Get<ComboBox>(form, "cbEntryType").SelectedValue = 1;
            Ui.Get<TextBox>(form, "txtFIRNo").Text = "F-" + mud;
            Ui.Get<TextBox>(form, "txtMudNo").Text = mud;
            Ui.Call(form, "txtMudNo_KeyDown");
            return form;
        }

        static void Set(Form form, string name, string text) => Ui.Get<TextBox>(form, name).Text = text;

        static string Click(Form form, string handler)
        {
            // Dialogs is disposed right after the single handler call, so only that call's
            // messages are joined. A call that shows nothing returns an empty string, which the
            // print tests check for.
            using (var d = new Dialogs())
            {
                Ui.Call(form, handler);
                return string.Join("|", d.Messages);
            }
        }

        [Fact]
        public void CashCountsSaveWithTheirTotalsThroughTheAdapterAndUpdate()
        {
            using (var form = Found(out string mud, out _))
            {
                // Expected figures: 3 × 500 = 1500, 7 × 10 = 70 and 4 × 1 = 4, giving 14 notes and
                // 1574 in all. The total boxes update as counts are typed, before any save.
                Set(form, "txtNoOfNotes_500", "3");
                Set(form, "txtNoOfNotes_10", "7");
                Set(form, "txtNoOfNotes_1", "4");
                Set(form, "txtSerialNo_500", "5AB 123456-458");
                // Choosing index 1 in the Type10 combo is expected to be saved as Type10 = 1.
                Ui.Get<ComboBox>(form, "cmbType10").SelectedIndex = 1;
                Assert.Equal("1500", Ui.Get<TextBox>(form, "txtTotalOf_500").Text);
                Assert.Equal("1574", Ui.Get<TextBox>(form, "txtTotalAmount").Text);
                Assert.Equal("Record inserted successfully.", Click(form, "btnSaveCash_Click"));
                var row = Db.Query("select * from SeizedCash where MudNo = @m", ("@m", mud)).Rows.Cast<DataRow>().Single();
                // The row is compared as one tuple, so any wrong column shows in a single failure.
                Assert.Equal(("F-" + mud, 3, 1500, 7, 70, 1, 4, 4, 14, 1574), ((string)row["FIRNo"], (int)row["NoOfNotes_500"], (int)row["TotalOf_500"],
                    (int)row["NoOfNotes_10"], (int)row["TotalOf_10"], (int)row["Type10"], (int)row["NoOfNotes_1"], (int)row["TotalOf_1"], (int)row["TotalNotes"], (int)row["TotalAmount"]));
                Assert.Equal("5AB 123456-458", row["SerialNo_500"]);

                // Marking the row synced first lets the assertion after the modify show that
                // modify resets IsSync to false.
                Db.Query("update SeizedCash set IsSync = 1 where MudNo = @m", ("@m", mud));
                // After this change, 5 × 500 = 2500 and 1 × 2 = 2. Notes become 5 + 7 + 1 + 4 =
                // 17, and the amount 2500 + 70 + 2 + 4 = 2576.
                Set(form, "txtNoOfNotes_500", "5");
                Set(form, "txtNoOfNotes_2", "1");
                Assert.Equal("Record update successfully.", Click(form, "btnModifyCash_Click"));
                row = Db.Query("select * from SeizedCash where MudNo = @m", ("@m", mud)).Rows.Cast<DataRow>().Single();
                Assert.Equal((5, 2500, 1, 2, 17, 2576, false), ((int)row["NoOfNotes_500"], (int)row["TotalOf_500"], (int)row["NoOfNotes_2"],
                    (int)row["TotalOf_2"], (int)row["TotalNotes"], (int)row["TotalAmount"], (bool)row["IsSync"]));
                // A second modify matches on the values the first one wrote.
                Set(form, "txtNoOfNotes_2", "0");
                Assert.Equal("Record update successfully.", Click(form, "btnModifyCash_Click"));
                // Removing the single 2-rupee note takes 2576 down to 2574.
                Assert.Equal(2574, Db.Scalar("select TotalAmount from SeizedCash where MudNo = @m", ("@m", mud)));
            }
        }

        [Fact]
        public void CashModifyIsRefusedWhenTheRowChangedSinceItWasRead()
        {
            using (var form = Found(out string mud, out _))
            {
                Set(form, "txtNoOfNotes_100", "2");
                Click(form, "btnSaveCash_Click");
                // This direct update changes the row behind the form's back, so the values the
                // form read no longer match the stored row.
                Db.Query("update SeizedCash set NoOfNotes_100 = 9, TotalOf_100 = 900 where MudNo = @m", ("@m", mud));
                Set(form, "txtNoOfNotes_100", "4");
                Assert.Contains("changed since it was loaded", Click(form, "btnModifyCash_Click"));
                // The refused modify must leave the other writer's 9 in place, not the form's 4.
                Assert.Equal(9, Db.Scalar("select NoOfNotes_100 from SeizedCash where MudNo = @m", ("@m", mud)));
            }
        }

        [Fact]
        public void GoldSavesWithItsTotalsAndUpdates()
        {
            using (var form = Found(out string mud, out int goodsId))
            {
                // On screen, 10.5 g + 4 g shows as 14.5, and the two expected amounts sum to
                // 80000.50.
                Set(form, "txtIngm_24k", "10.5");
                Set(form, "txtIngm_22k", "4");
                Set(form, "txtExpectedAmount_24k", "60000");
                Set(form, "txtExpectedAmount_22k", "20000.50");
                Set(form, "txtType_22", "Chain");
                Assert.Equal("14.5", Ui.Get<TextBox>(form, "txtTotalInGrams").Text);
                Assert.Equal("Record inserted successfully.", Click(form, "btnSaveGold_Click"));
                var row = Db.Query("select * from SeizedGold where EntryId = @g", ("@g", goodsId)).Rows.Cast<DataRow>().Single();
                // Gram weights are stored as text ("10.5"), while the totals are whole numbers:
                // 14.5 is expected as 15 and 80000.50 as 80001. EntryId links the gold row to the
                // goods record's Id.
                Assert.Equal(("F-" + mud, mud, "10.5", 20000.50m, "Chain", 15L, 80001L, "Kotwali"), ((string)row["FIRNo"], (string)row["MudNo"], (string)row["Ingm_24k"],
                    (decimal)row["ExpectedAmount_22k"], (string)row["type_22"], (long)row["TotalInGrams"], (long)row["TotalAmount"], (string)row["PoliceStation"]));

                // As with cash, IsSync is set first so the assertion after the modify shows it
                // cleared.
                Db.Query("update SeizedGold set IsSync = 1 where EntryId = @g", ("@g", goodsId));
                Set(form, "txtIngm_9k", "3");
                Assert.Equal("Record update successfully.", Click(form, "btnModifyGold_Click"));
                row = Db.Query("select * from SeizedGold where EntryId = @g", ("@g", goodsId)).Rows.Cast<DataRow>().Single();
                // Adding 3 g of 9k gives 10.5 + 4 + 3 = 17.5, which is expected as 18.
                Assert.Equal(("3", 18L, false), ((string)row["Ingm_9k"], (long)row["TotalInGrams"], (bool)row["IsSync"]));
            }
        }

        [Fact]
        public void AntiquesSaveWithTheRecordsTotalsAndModifyKeepsTheItems()
        {
            using (var form = Found(out string mud, out int goodsId))
            {
                // With no grid rows, the save is refused before anything is written.
                Assert.Equal("Please enter required details", Click(form, "btnSaveAntiques_Click"));
                var grid = Ui.Get<DataGridView>(form, "gvAntiques");
                // The first cell is left null; the later cells are item name, quantity, expected
                // amount and remarks.
                grid.Rows.Add(null, "Coin", "3", "1500", "Mughal silver coin");
                grid.Rows.Add(null, "Vase", "1", "20000", "Bronze vase");
                Assert.Contains("Record inserted successfully.", Click(form, "btnSaveAntiques_Click"));
                var rows = Db.Query("select * from seizedAntiqueItem where EntryId = @g order by Id", ("@g", goodsId)).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { "Coin", "Vase" }, rows.Select(r => (string)r["ItemName"]));
                // Every item row repeats the record's totals: quantity 3 + 1 = 4 and amount 1500 +
                // 20000 = 21500. The amount is the sum of the amount cells, not quantity times
                // amount.
                Assert.All(rows, r => Assert.Equal((4L, 21500L, mud, "Kotwali"), ((long)r["TotalQy"], (long)r["TotalAmount"], (string)r["MudNo"], (string)r["PoliceStation"])));

                // Changing one quantity and adding a row before modify gives quantity 5 + 1 + 1 =
                // 7 and amount 1500 + 20000 + 5000 = 26500.
                grid.Rows[0].Cells["colQty"].Value = "5";
                grid.Rows.Add(null, "Sword", "1", "5000", "Iron sword");
                Assert.Contains("Record update successfully.", Click(form, "btnModifyAntiques_Click"));
                Assert.Equal("7", Ui.Get<TextBox>(form, "txtTotalQty").Text);
                var after = Db.Query("select * from seizedAntiqueItem where EntryId = @g order by Id", ("@g", goodsId)).Rows.Cast<DataRow>().ToList();
                // The first two Ids are unchanged, so modify updates the existing item rows in
                // place and inserts only the new one.
                Assert.Equal(new[] { rows[0]["Id"], rows[1]["Id"] }, after.Take(2).Select(r => r["Id"]));
                Assert.Equal(new[] { "5", "1", "1" }, after.Select(r => (string)r["Qty"]));
                Assert.All(after, r => Assert.Equal((7L, 26500L), ((long)r["TotalQy"], (long)r["TotalAmount"])));
            }
        }

        [Fact]
        public void EachPrintWritesItsSlipWithTheRecordsValues()
        {
            using (var form = Found(out string mud, out _))
            {
                Set(form, "txtNoOfNotes_200", "6");
                Click(form, "btnSaveCash_Click");
                Set(form, "txtIngm_18k", "7");
                Click(form, "btnSaveGold_Click");
                Ui.Get<DataGridView>(form, "gvAntiques").Rows.Add(null, "Idol", "2", "90000", "Stone idol");
                Click(form, "btnSaveAntiques_Click");
                // Each tuple names a print handler, the slip file it must write, and one value
                // from the saved record that must appear in that slip's text.
                foreach (var (handler, file, value) in new[] { ("btnPrintCash_Click", "SeizedCashEntry.pdf", "TotalOf_200 = 1200"),
                    ("btnPrintGold_Click", "SeizedGoldEntry.pdf", "Ingm_18k = 7"), ("btnPrintAntiques_Click", "SeizedAntiquesEntry.pdf", "Stone idol") })
                {
                    // Opened is cleared so that Last() is the file opened by this print alone.
                    Opened.Clear();
                    // An empty string means the print showed no dialog.
                    Assert.Equal("", Click(form, handler));
                    var pdf = Opened.Last();
                    Assert.EndsWith("UserData/Temporary/" + file, pdf);
                    var text = ReportViewerTests.PdfText(pdf);
                    Assert.Contains(mud, text);
                    Assert.Contains(value, text);
                }
            }
        }

        [Fact]
        public void CashSlipInHindiPrintsThroughTheCashLayout()
        {
            using (var form = Found(out string mud, out _))
            {
                Set(form, "txtNoOfNotes_50", "8");
                Click(form, "btnSaveCash_Click");
                Opened.Clear();
                // Language 1 selects the Hindi slip. The finally puts it back to 0, which
                // StartTests and the other print tests expect.
                FrmMDI.GlobalLanguageId = 1;
                try { Assert.Equal("", Click(form, "btnPrintCash_Click")); }
                finally { FrmMDI.GlobalLanguageId = 0; }
                // The Hindi slip still carries the cash figure 8 × 50 = 400.
                Assert.Contains("TotalOf_50 = 400", ReportViewerTests.PdfText(Opened.Last()));
            }
        }

        [Fact]
        public void ShowAntiquesRecordsShowsTheRecordsItemsOnly()
        {
            string mud = "M-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The two goods records share one FIR but differ in mud number, so the item lookup
            // must go by goods Id rather than by FIR.
            int goodsId = Goods(mud, "F-" + mud), otherId = Goods(mud + "X", "F-" + mud);
            // Every item row carries Qty 2, TotalQy 4 and TotalAmount 600; the third row belongs
            // to the other record and must not show.
            foreach (var (entry, item) in new[] { (goodsId, "Lamp"), (goodsId, "Mirror"), (otherId, "Other") })
                Db.Query("insert into seizedAntiqueItem (EntryId, FIRNo, MudNo, ItemName, Qty, ExpectedAmt, TotalQy, TotalAmount, Remarks) values (@e, 'F-x', 'x', @i, '2', '300', 4, 600, 'old')",
                    ("@e", entry), ("@i", item));
            using (var form = Ui.Show(new FrmSeizedCashGold()))
            {
                form.ShowAntiquesRecords(mud, "F-" + mud, goodsId);
                var grid = Ui.Get<DataGridView>(form, "gvAntiques");
                // The grid's blank new row is skipped when the item names are read.
                Assert.Equal(new[] { "Lamp", "Mirror" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["colItemName"].Value));
                // The totals match the stored TotalQy and TotalAmount. The mud number box shows
                // the argument passed in, not the 'x' stored on the item rows.
                Assert.Equal(("4", "600", mud), (Ui.Get<TextBox>(form, "txtTotalQty").Text, Ui.Get<TextBox>(form, "txtAntiquesTotalAmount").Text, Ui.Get<TextBox>(form, "txtMudNo").Text));
            }
        }

        [Fact]
        public void UnknownRecordIsNotFoundAndNothingSavesWithoutOne()
        {
            using (var form = Ui.Show(new FrmSeizedCashGold()))
            {
                // Entry type 2 is paired with a mud number that no goods row has.
                Ui.Get<ComboBox>(form, "cbEntryType").SelectedValue = 2;
                Set(form, "txtMudNo", "no-such-mud");
                Assert.Equal("No record found with this Mud No", Click(form, "txtMudNo_KeyDown"));
                Set(form, "txtNoOfNotes_5", "1");
                Assert.Equal("Please find the seized goods record first", Click(form, "btnSaveCash_Click"));
                Assert.Equal("Please find the seized goods record first", Click(form, "btnSaveGold_Click"));
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SeizedCash where MudNo = 'no-such-mud'")));
            }
        }

        [Fact]
        public void MenuOpensTheScreen()
        {
            using (var mdi = Ui.Show(new FrmMDI()))
            {
                // The menu handler is called directly, and exactly one MDI child, of this screen's
                // type, must result.
                Ui.Call(mdi, "cashGoldAntiquesToolStripMenuItem_Click");
                Assert.IsType<FrmSeizedCashGold>(mdi.MdiChildren.Single());
            }
        }
    }
}
