/*
 * Looks up a seized item by entry type, FIR no. and mud no., records its release to a named
 * receiver, and shows an existing release so its slip can be printed. Choosing an entry type
 * clears the form and shows or hides the FIR box. Enter in the mud box runs the lookup, which
 * either loads an existing release or leaves the form ready for receiver details. ReleaseId,
 * EntryId and IsSeizedGoods carry state from the lookup to Save and Print, and ClearRecord resets
 * all three. Save needs a successful lookup first, because it requires EntryId above zero.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using DigitalMalkhana.WFA.ReportViewer;
using DigitalMalkhana.WFA.Shared;

namespace DigitalMalkhana.WFA
{
    /// <summary>
    /// Releases a seized item to a receiver (sp_GoodsRelease) and prints the release slip. The item
    /// is found by entry type, FIR no. and mud no.; UC_ReleaseReport hosts this form and loads a
    /// release through FindReleaseDetails.
    /// </summary>
    public partial class FrmMalkhanaRelease : Form
    {
        #region Variable
        /// <summary>
        /// The release loaded by FindReleaseDetails, 0 when none. Printing uses it.
        /// </summary>
        int ReleaseId = 0;
        /// <summary>
        /// The item found by FindItemDetails (SeizedGoods Id for entry types 1–4 and 11, else
        /// SeizedVehicle Id), 0 when none.
        /// </summary>
        int EntryId = 0;
        /// <summary>
        /// 1 when the found item counts as seized goods, else 0. It is sent with EntryId on save,
        /// and FindReleaseDetails reloads it from the release row.
        /// </summary>
        int IsSeizedGoods = 0;

        /// <summary>
        /// Read once per form instance. Each query method builds its own SqlConnection from it
        /// instead of sharing one.
        /// </summary>
        String ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];
        #endregion

        public FrmMalkhanaRelease()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The title-bar picture and Cancel both just close the form; any typed release details are
        /// not saved.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Load
        private void FrmMalkhanaRelease_Load(object sender, EventArgs e)
        {
            // The designer colour is replaced by the shared FrmMDI.BaseColor, so the title matches
            // the rest of the application.
            lblTitle.ForeColor = FrmMDI.BaseColor;
            LoadEntryType();
        }

        /// <summary>
        /// Entry types come from sp_Transactions operation 1, with value Id and text Name.
        /// </summary>
        private void LoadEntryType()
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_Transactions",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@OperationType", 1);
            SqlDataAdapter sqlData = new SqlDataAdapter(command);
            DataTable dataTable = new DataTable();
            // Fill opens and closes the connection itself, so this method needs no Open or Close
            // call.
            sqlData.Fill(dataTable);

            // The members are set before DataSource, so SelectedValue is already the Id when
            // binding raises SelectedIndexChanged.
            cbEntryType.DisplayMember = "Name";
            cbEntryType.ValueMember = "Id";
            cbEntryType.DataSource = dataTable;
        }
        #endregion

        #region cbEntryType_SelectedIndexChanged
        /// <summary>
        /// Entry types 5, 6, 9 and 11 have no FIR no.; the others show the FIR box.
        /// </summary>
        private void cbEntryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearRecord();
            // With no row selected, SelectedValue is null and converts to 0, which falls in the
            // FIR-showing case.
            int entryTypeId = Convert.ToInt32(cbEntryType.SelectedValue);
            bool hasFIRNo = !(entryTypeId == (int)VEHICLE_ENTRY_TYPE.MVAct || entryTypeId == (int)VEHICLE_ENTRY_TYPE.ARTO || entryTypeId == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle || entryTypeId == (int)MALKHANA_ENTRY_TYPE.Unclaimed);
            lblFIRNo.Visible = hasFIRNo;
            txtFIRNo.Visible = hasFIRNo;
            // Focus goes to the first box the user must fill, so the Enter chain starts at the
            // right place.
            if (hasFIRNo)
                txtFIRNo.Focus();
            else
                txtMudNo.Focus();
        }
        #endregion

        #region txtMudNo_KeyDown
        private void txtMudNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Only an empty box is rejected; a mud no. of spaces still goes to the lookup.
                    if (txtMudNo.Text != string.Empty)
                    {
                        // Database or cast errors raised by the lookup reach the catch below and
                        // are shown as a message instead of ending the program.
                        FindItemDetails(txtMudNo.Text);
                    }
                    else
                    {
                        MessageBox.Show("Please enter MudNo ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        /// <summary>
        /// Looks up the item by mud no., the FIR text and the entry type (sp_SeizedGoodsMovements
        /// operation 7) and sets EntryId. An item already released shows its release, ready to
        /// print.
        /// </summary>
        private void FindItemDetails(string mudNo)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_SeizedGoodsMovements",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@MudNo", mudNo);
            // The FIR text is sent even when its box is hidden. Changing the entry type empties
            // it, so those types send an empty string.
            command.Parameters.AddWithValue("@FIRNo", txtFIRNo.Text);
            command.Parameters.AddWithValue("@EntryTypeId", cbEntryType.SelectedValue);
            command.Parameters.AddWithValue("@OperationType", 7);
            DataTable dataTable = new DataTable();
            using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
            {
                sqlData.Fill(dataTable);
            }
            int entryTypeId = Convert.ToInt32(cbEntryType.SelectedValue);
            if (dataTable.Rows.Count > 0)
            {
                // Only the first matching row is used, and the unboxing cast needs the id column
                // to be an int.
                EntryId = (int)dataTable.Rows[0]["id"];
                // For example, entry type 3 gives 1, and type 7 gives 0.
                IsSeizedGoods = (entryTypeId < 5 || entryTypeId == (int)MALKHANA_ENTRY_TYPE.Unclaimed) ? 1 : 0;
                UserFunction userFunction = new UserFunction();
                // A positive result is treated as the Id of an existing release for this mud no.,
                // FIR no. and entry type.
                int releaseId = userFunction.GetReleaseDetails(mudNo, txtFIRNo.Text, entryTypeId);
                if (releaseId > 0)
                {
                    // This reloads the entry type, so the form may be cleared and refilled;
                    // EntryId and IsSeizedGoods are then taken from the release row, not from the
                    // lookup.
                    FindReleaseDetails(releaseId);
                }
                else
                {
                    // The item is not yet released, so the form stays in save mode with EntryId
                    // set.
                    txtReceiverName.Focus();
                }
            }
            else
            {
                // Zeroing EntryId stops a later Save from releasing the item from an earlier
                // lookup.
                EntryId = 0;
                MessageBox.Show("No Record Found!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the form from one release (operation 4 by Id) and sets ReleaseId for printing. A
        /// loaded release is not saved again, so Save is hidden and Print shown.
        /// </summary>
        public void FindReleaseDetails(int id)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_GoodsRelease",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@Id", id);
            command.Parameters.AddWithValue("@OperationType", 4);
            DataTable dataTable = new DataTable();
            using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
            {
                sqlData.Fill(dataTable);
            }
            if (dataTable.Rows.Count > 0)
            {
                DataRow row = dataTable.Rows[0];
                // Choosing the entry type clears the form, so it comes first.
                cbEntryType.SelectedValue = Convert.ToInt32(row["EntryTypeId"]);
                // If this entry type was already selected, no change event fires and nothing is
                // cleared, but every field below is overwritten anyway.
                ReleaseId = id;
                EntryId = (int)row["EntryId"];
                IsSeizedGoods = Convert.ToInt32(row["IsSeizedGoods"]);
                txtFIRNo.Text = row["FIRNo"].ToString();
                txtMudNo.Text = row["MudNo"].ToString();
                dtReleaseDate.Value = Convert.ToDateTime(row["ReleaseDate"]);
                // ReleaseTime must come back as a TimeSpan. It is added to today's date because
                // the picker holds a full DateTime; for example, 14:30 becomes today at 14:30.
                dtpReleaseTime.Value = DateTime.Today.Add((TimeSpan)row["ReleaseTime"]);
                txtReceiverName.Text = row["ReceiverName"].ToString();
                txtReceiverFatherName.Text = row["ReceiverFatherName"].ToString();
                txtReceiverAddress.Text = row["ReceiverAddress"].ToString();
                txtReceiverMobile.Text = row["ReceiverMobile"].ToString();
                rtbReleaseItems.Text = row["ReleaseItems"].ToString();
                // Save is hidden, so the loaded release can only be printed or cleared.
                btnSave.Visible = false;
                btnPrint.Visible = true;
            }
            else
            {
                MessageBox.Show("No Record Found!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Save Record
        /// <summary>
        /// Saves a release of the item found last. An item already released, or out on movement,
        /// is refused.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // EntryId above zero means the Enter lookup succeeded. FIR no., father name,
                // address and mobile may be left empty.
                if (EntryId > 0 && txtMudNo.Text != "" && txtReceiverName.Text != "" && rtbReleaseItems.Text != "")
                {
                    int entryTypeId = Convert.ToInt32(cbEntryType.SelectedValue);
                    UserFunction userFunction = new UserFunction();
                    // This is checked again at save time, not only at lookup, so an item released
                    // since the lookup is still refused.
                    if (userFunction.GetReleaseDetails(txtMudNo.Text, txtFIRNo.Text, entryTypeId) > 0)
                    {
                        MessageBox.Show("Release Restricted, This mud record has been released!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // A positive result means the item is out on movement, as the message says.
                    if (userFunction.GetMovementDetails(txtMudNo.Text, txtFIRNo.Text, entryTypeId) > 0)
                    {
                        MessageBox.Show("Release Restricted, This mud record is out of station (In Movement)!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    SaveRecord();
                }
                else
                {
                    MessageBox.Show("Please fill proper details!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveRecord()
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_GoodsRelease",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@EntryId", EntryId);
            command.Parameters.AddWithValue("@IsSeizedGoods", IsSeizedGoods);
            // Only the date part is sent here; the time of day goes in the next parameter.
            command.Parameters.AddWithValue("@ReleaseDate", dtReleaseDate.Value.Date);
            // Sent as a date-time, like the movement return's time; the table keeps the time.
            command.Parameters.AddWithValue("@ReleaseTime", dtpReleaseTime.Value);
            command.Parameters.AddWithValue("@ReceiverName", txtReceiverName.Text);
            command.Parameters.AddWithValue("@ReceiverFatherName", txtReceiverFatherName.Text);
            command.Parameters.AddWithValue("@ReceiverAddress", txtReceiverAddress.Text);
            command.Parameters.AddWithValue("@ReceiverMobile", txtReceiverMobile.Text);
            command.Parameters.AddWithValue("@ReleaseItems", rtbReleaseItems.Text);
            // The creating user is the Id held by FrmMDI.GlobalUserId.
            command.Parameters.AddWithValue("@CreateUser", FrmMDI.GlobalUserId);
            // Operation 1 inserts and returns the new release Id.
            command.Parameters.AddWithValue("@OperationType", 1);
            // Unlike the Fill calls, ExecuteScalar needs the connection opened by hand.
            connection.Open();
            object result = command.ExecuteScalar();
            int id = 0;
            // A null result leaves id at 0, so no success message is shown and the typed details
            // stay on the form.
            if (result != null)
            {
                id = Convert.ToInt32(result);
            }
            connection.Close();
            if (id > 0)
            {
                MessageBox.Show("Record inserted successfully.", "Record Inserted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // ClearRecord hides Print and does not keep the new Id. To print the new release,
                // the user must look up the item again to load it.
                ClearRecord();
            }
        }
        #endregion

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The entry type and the FIR box's visibility are left as they are.
            ClearRecord();
        }

        /// <summary>
        /// Resets the controls and forgets the item and the release; the entry type stays.
        /// </summary>
        private void ClearRecord()
        {
            ReleaseId = 0;
            EntryId = 0;
            IsSeizedGoods = 0;
            txtFIRNo.Text = "";
            txtMudNo.Text = "";
            // Date and time go back to the current moment, ready for the next release.
            dtReleaseDate.Value = DateTime.Now;
            dtpReleaseTime.Value = DateTime.Now;
            txtReceiverName.Text = "";
            txtReceiverFatherName.Text = "";
            txtReceiverAddress.Text = "";
            txtReceiverMobile.Text = "";
            rtbReleaseItems.Text = "";
            // This returns the form to save mode after a loaded release had switched it to print
            // mode.
            btnSave.Visible = true;
            btnPrint.Visible = false;
        }

        #region Print Record
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The Print button is visible only after FindReleaseDetails has loaded a release.
                PrintRecord();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the release with the current ReleaseId (operation 4).
        /// </summary>
        private void PrintRecord()
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_GoodsRelease",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            // The release is read again by Id, so the slip shows the stored values rather than the
            // current text in the boxes.
            command.Parameters.AddWithValue("@Id", ReleaseId);
            command.Parameters.AddWithValue("@OperationType", 4);
            DataTable dataTable = new DataTable();
            using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
            {
                sqlData.Fill(dataTable);
            }
            if (dataTable.Rows.Count > 0)
            {
                // The report viewer is shown modally, so this form waits until the viewer is
                // closed.
                FrmReportViewer frmReportViewer = new FrmReportViewer(dataTable, "FrmMalkhanaRelease", 0);
                frmReportViewer.ShowDialog();
            }
            else
            {
                MessageBox.Show("There is no record to print", "Information");
            }
        }
        #endregion

        #region Shortcut Key - Enter
        /// <summary>
        /// Enter moves focus to the next tab stop.
        /// </summary>
        private void controlEnterTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SelectNextControl moves forward through tab stops, including nested controls,
                // and wraps from the last to the first. The mud box has its own handler, so Enter
                // there searches instead of moving on. The items box has no handler, so Enter
                // there stays in that box.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #endregion
    }
}
