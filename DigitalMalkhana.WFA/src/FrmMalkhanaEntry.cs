/*
 * Keeps one seized-goods record at a time in the form's fields and moves it to and from the
 * database through one stored procedure, with @OperationType choosing the action. Two values are
 * shared by the handlers: the selected register, EntryTypeId, and the loaded record's Id,
 * SeizedGoodsEntryId. The register buttons set the first and clear the form, a lookup sets both,
 * and save, modify, delete and print read them. ClearRecord is the reset point after a register
 * switch, a successful save and a delete; it puts the Id back to 0 and leaves only Save visible.
 * Modify, Delete and Print appear only after FindRecord has found a record.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using DigitalMalkhana.WFA.Shared;
using DigitalMalkhana.WFA.ReportViewer;

namespace DigitalMalkhana.WFA
{
    /// <summary>
    /// Enters, finds, modifies, deletes and prints the seized goods of the five goods registers
    /// (table SeizedGoods through sp_SeizedGoods 1, 2, 3, 7 and 8). The goods register
    /// (UC_MalkhanaReport) hosts it in a panel, clicks its register buttons and calls FindRecord.
    /// </summary>
    public partial class FrmMalkhanaEntry : Form
    {
        /// <summary>
        /// Read once for each form instance; each database method below builds its own connection
        /// from this string.
        /// </summary>
        private string ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];
        private int SeizedGoodsEntryId = 0;
        /// <summary>
        /// This is the selected register: 1 Malkhana, 2 FSL, 3 Kurki, 4 Others, 11 Unclaimed. It
        /// is sent with every save and lookup and picks the title and the slip.
        /// </summary>
        int EntryTypeId
        {
            get; set;
        } = 0;
        /// <summary>
        /// The form opens on the Malkhana register with the station list filled and every field
        /// cleared. The handler is called directly with a null sender, as FindRecord also does.
        /// </summary>
        public FrmMalkhanaEntry()
        {
            InitializeComponent();
            LoadPoliceStation();
            gunaBtnMalkhanaEntry_Click(null, EventArgs.Empty);
        }
        private void LoadPoliceStation()
        {
            // The connection is passed to the adapter unopened, so Fill opens and closes it around
            // the query.
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_SeizedGoods", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@OperationType", 8);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // The combo lists the PoliceStation column of operation 8 and suggests matching items
            // as the user types. SaveRecord sends the combo's Text, so a station that is not in
            // the list can still be saved.
            cmbPoliceStation.DataSource = dt;
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbPoliceStation.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        public void gunaBtnMalkhanaEntry_Click(object sender, EventArgs e)
        {
            // The goods register calls these handlers directly, so each one checks its own button.
            gunaBtnMalkhanaEntry.Checked = true;
            // Only ShowTitle reads EntryTypeId, so it must be set before ShowTitle runs.
            // ClearRecord resets SeizedGoodsEntryId, so switching registers drops any loaded
            // record and hides Modify, Delete and Print.
            EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Malkhana;
            ClearRecord();
            ShowTitle();
        }
        /// <summary>
        /// Same steps as the Malkhana handler, for the FSL register. The five handlers differ only
        /// in the button and the MALKHANA_ENTRY_TYPE value.
        /// </summary>
        public void gunaBtnFSLEntry_Click(object sender, EventArgs e)
        {
            gunaBtnFSLEntry.Checked = true;
            EntryTypeId = (int)MALKHANA_ENTRY_TYPE.FSL;
            ClearRecord();
            ShowTitle();
        }
        public void gunaBtnKurkiEntry_Click(object sender, EventArgs e)
        {
            gunaBtnKurkiEntry.Checked = true;
            EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Kurki;
            ClearRecord();
            ShowTitle();
        }
        public void gunaBtnOthersEntry_Click(object sender, EventArgs e)
        {
            gunaBtnOthersEntry.Checked = true;
            EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Others;
            ClearRecord();
            ShowTitle();
        }
        public void gunaBtnUnclaimedEntry_Click(object sender, EventArgs e)
        {
            gunaBtnUnclaimedEntry.Checked = true;
            EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Unclaimed;
            ClearRecord();
            ShowTitle();
        }
        /// <summary>
        /// The title follows the register and the language (0 English, 1 Hindi), with the same
        /// names the slip prints.
        /// </summary>
        private void ShowTitle()
        {
            // With a language id other than 0 or 1, or a register outside the five, the group box
            // keeps whatever title it already had.
            switch (FrmMDI.GlobalLanguageId)
            {
                case 0:
                    if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Malkhana) grpMalkhanaEntry.Text = "Malkhana Entry";
                    else if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.FSL) grpMalkhanaEntry.Text = "FSL Entry";
                    else if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Kurki) grpMalkhanaEntry.Text = "Kurki Entry";
                    else if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Others) grpMalkhanaEntry.Text = "Others Entry";
                    else if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Unclaimed) grpMalkhanaEntry.Text = "Unclaimed Entry";
                    break;
                case 1:
                    if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Malkhana) grpMalkhanaEntry.Text = "मालखाना प्रवेश";
                    else if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.FSL) grpMalkhanaEntry.Text = "ऍफ़ एस एल प्रवेश";
                    else if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Kurki) grpMalkhanaEntry.Text = "कुर्की प्रवेश";
                    else if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Others) grpMalkhanaEntry.Text = "अन्य प्रवेश";
                    else if (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Unclaimed) grpMalkhanaEntry.Text = "लावारिस प्रवेश";
                    break;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearRecord();
        }
        /// <summary>
        /// Returns the inputs and buttons to the new-entry state. It leaves EntryTypeId alone, so
        /// the selected register survives a clear.
        /// </summary>
        private void ClearRecord()
        {
            txtFIRNo.Text = "";
            txtYear.Text = "";
            txtMudNo.Text = "";
            // SaveRecord always sends the seized date as a date, so this picker is reset to today
            // rather than to no date.
            dtSeizedDate.Value = DateTime.Today;
            txtGDNo.Text = "";
            cmbPoliceStation.Text = "";
            txtIOName.Text = "";
            txtEntryPerson.Text = "";
            cbCaseProperty.Text = "";
            txtUnderSectionOne.Text = "";
            txtCaseTypeOne.Text = "";
            txtUnderSectionTwo.Text = "";
            txtCaseTypeTwo.Text = "";
            txtUnderSectionThree.Text = "";
            txtCaseTypeThree.Text = "";
            txtBanam.Text = "";
            txtHead.Text = "";
            txtLocation.Text = "";
            // Unticks the optional date pickers, so GetDate sends NULL for them until the user
            // ticks a box.
            SetDate(dtDestOrderDate, DBNull.Value);
            SetDate(dtDestDate, DBNull.Value);
            cbStatus.Text = "";
            txtCourt.Text = "";
            chkIsCaseDecided.Checked = false;
            SetDate(dtCaseDecidedDate, DBNull.Value);
            txtOwner.Text = "";
            txtDescription.Text = "";
            SeizedGoodsEntryId = 0;
            // These Visible flags also gate the Save and Modify handlers, which check them before
            // acting.
            btnModify.Visible = false;
            btnDelete.Visible = false;
            btnPrint.Visible = false;
            btnSave.Visible = true;
            txtFIRNo.Focus();
        }
        /// <summary>
        /// The optional dates are pickers with a check box: unticked means no date (NULL).
        /// </summary>
        private void SetDate(DateTimePicker picker, object value)
        {
            // Example: a NULL column gives an unticked picker showing today, and a stored date is
            // shown with the box ticked. Any value that is not DBNull is cast to DateTime.
            picker.Value = value == DBNull.Value ? DateTime.Today : (DateTime)value;
            picker.Checked = value != DBNull.Value;
        }
        private object GetDate(DateTimePicker picker)
        {
            // Only the date part is kept, so a picker value of 14:30 on a given day is sent as
            // midnight of that day.
            return picker.Checked ? (object)picker.Value.Date : DBNull.Value;
        }
        /// <summary>
        /// Mud No. is always required; FIR No. too, except in the Unclaimed register, whose goods
        /// are kept by mud no. alone.
        /// </summary>
        private bool HasRequiredDetails()
        {
            // Example: in the FSL register, mud no. 45 with an empty FIR no. gives false, while
            // the same input in the Unclaimed register passes. Only emptiness is tested, so a
            // value of spaces counts as given.
            return txtMudNo.Text != string.Empty && (EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Unclaimed || txtFIRNo.Text != string.Empty);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A hidden Save button, as on a released or moving record, makes this handler do
                // nothing even when it is reached.
                if (btnSave.Visible)
                {
                    if (HasRequiredDetails())
                    {
                        SaveRecord(1);
                    }
                    else
                    {
                        MessageBox.Show("Please enter required details", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Modify becomes visible only after FindRecord loads a record that is neither
                // released nor in movement. This check therefore keeps an update from being sent
                // with Id 0 or for a locked record.
                if (btnModify.Visible)
                {
                    if (HasRequiredDetails())
                    {
                        SaveRecord(2);
                    }
                    else
                    {
                        MessageBox.Show("Please enter required details", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Operation 1 inserts the record, operation 2 updates the loaded one; both return its Id.
        /// </summary>
        private void SaveRecord(int operationType)
        {
            try
            {
                SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_SeizedGoods", con);
                cmd.CommandType = CommandType.StoredProcedure;
                // An update sends @Id and @ModifyUser, and an insert sends @CreateUser instead;
                // the rest of the parameter list serves both operations.
                if (operationType == 2)
                {
                    cmd.Parameters.AddWithValue("@Id", SeizedGoodsEntryId);
                    cmd.Parameters.AddWithValue("@ModifyUser", FrmMDI.GlobalUserId);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@CreateUser", FrmMDI.GlobalUserId);
                }
                cmd.Parameters.AddWithValue("@EntryTypeId", EntryTypeId);
                cmd.Parameters.AddWithValue("@FIRNo", txtFIRNo.Text);
                cmd.Parameters.AddWithValue("@Year", txtYear.Text);
                cmd.Parameters.AddWithValue("@MudNo", txtMudNo.Text);
                // Only the date part of the seized date is stored, and unlike the optional dates
                // it is never sent as NULL.
                cmd.Parameters.AddWithValue("@SeizedDate", dtSeizedDate.Value.Date);
                cmd.Parameters.AddWithValue("@CctnsSlNoOrGDNo", txtGDNo.Text);
                cmd.Parameters.AddWithValue("@PoliceStation", cmbPoliceStation.Text);
                cmd.Parameters.AddWithValue("@IOName", txtIOName.Text);
                cmd.Parameters.AddWithValue("@EntryPerson", txtEntryPerson.Text);
                cmd.Parameters.AddWithValue("@CaseProperty", cbCaseProperty.Text);
                cmd.Parameters.AddWithValue("@UnderSectionOne", txtUnderSectionOne.Text);
                cmd.Parameters.AddWithValue("@CaseTypeOne", txtCaseTypeOne.Text);
                cmd.Parameters.AddWithValue("@UnderSectionTwo", txtUnderSectionTwo.Text);
                cmd.Parameters.AddWithValue("@CaseTypeTwo", txtCaseTypeTwo.Text);
                cmd.Parameters.AddWithValue("@UnderSectionThree", txtUnderSectionThree.Text);
                cmd.Parameters.AddWithValue("@CaseTypeThree", txtCaseTypeThree.Text);
                cmd.Parameters.AddWithValue("@Banam", txtBanam.Text);
                cmd.Parameters.AddWithValue("@Head", txtHead.Text);
                cmd.Parameters.AddWithValue("@Location", txtLocation.Text);
                cmd.Parameters.AddWithValue("@DestOrderDate", GetDate(dtDestOrderDate));
                cmd.Parameters.AddWithValue("@DestDate", GetDate(dtDestDate));
                cmd.Parameters.AddWithValue("@Status", cbStatus.Text);
                cmd.Parameters.AddWithValue("@Court", txtCourt.Text);
                // The decided flag and its date are sent separately. A ticked flag can therefore
                // go with a NULL date, and an unticked flag with a date.
                cmd.Parameters.AddWithValue("@IsCaseDecided", chkIsCaseDecided.Checked);
                cmd.Parameters.AddWithValue("@CaseDecidedDate", GetDate(dtCaseDecidedDate));
                cmd.Parameters.AddWithValue("@Owner", txtOwner.Text);
                cmd.Parameters.AddWithValue("@Description", txtDescription.Text);
                cmd.Parameters.AddWithValue("@OperationType", operationType);
                con.Open();
                // ExecuteScalar returns the first column of the first row the procedure selects,
                // or null when it selects no rows. Null leaves the id at 0.
                object identityValue = cmd.ExecuteScalar();
                int identityIntValue = 0;
                if (identityValue != null)
                {
                    identityIntValue = Convert.ToInt32(identityValue);
                }
                con.Close();
                // An id of 0 or less shows no message and keeps the form as it is, so the typed
                // values stay and nothing confirms the save.
                if (identityIntValue > 0)
                {
                    if (operationType == 2)
                        MessageBox.Show("Record updated successfully.", "Record Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Record inserted successfully.", "Record Inserted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form is cleared after a success, so pressing Save again would insert a
                    // new record rather than repeat the update.
                    ClearRecord();
                }
            }
            catch (Exception ex)
            {
                // Errors from the database are shown here. The catch in the Save and Modify
                // handlers therefore sees only failures raised outside this method.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts only on a loaded record; with nothing loaded, Delete is also hidden.
            if (SeizedGoodsEntryId > 0)
            {
                DialogResult result = MessageBox.Show("Do you want to delete this record?", "Delete Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    DeleteRecord(SeizedGoodsEntryId);
                }
            }
            else
            {
                MessageBox.Show("Please select a record for delete... ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void DeleteRecord(int goodsEntryId)
        {
            try
            {
                SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_SeizedGoods", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id", goodsEntryId);
                cmd.Parameters.AddWithValue("@ModifyUser", FrmMDI.GlobalUserId);
                // Operation 3 receives only the Id and the user, with no register, so the record
                // is chosen by its Id alone.
                cmd.Parameters.AddWithValue("@OperationType", 3);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                // This message is shown whenever the call returns without an exception, whatever
                // the procedure changed.
                MessageBox.Show("Record deleted successfully.", "Record Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearRecord();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_SeizedGoods", con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Print becomes visible only after a lookup, so this is the loaded record's Id.
                // Operation 7 is queried here by Id, but in FindRecord by mud and FIR numbers.
                cmd.Parameters.AddWithValue("@Id", SeizedGoodsEntryId);
                cmd.Parameters.AddWithValue("@OperationType", 7);
                DataTable dt = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                // An empty result shows a message instead of opening the viewer.
                if (dt.Rows.Count > 0)
                {
                    FrmReportViewer objrpt = new FrmReportViewer(dt, "FrmMalkhanaEntry", EntryTypeId);
                    // ShowDialog blocks this form until the viewer is closed.
                    objrpt.ShowDialog();
                }
                else
                {
                    MessageBox.Show("There is no record to print", "Information");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtMudNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtMudNo.Text != string.Empty)
                {
                    // Enter on the mud number looks it up in the selected register, with the FIR
                    // number when one is typed.
                    FindRecord(txtMudNo.Text, txtFIRNo.Text, "");
                    // Focus moves to the GD number whether or not a record was found.
                    txtGDNo.Focus();
                }
                else
                {
                    MessageBox.Show("Please enter Mud No", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Loads the record with this mud no. (and FIR no., when given) from the registers in
        /// entryTypeIds, a comma list of register ids such as "1,2,11"; an empty list means the
        /// selected register. The register of the record found becomes the selected one.
        /// </summary>
        public void FindRecord(string mudNo, string firNo, string entryTypeIds)
        {
            try
            {
                SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_SeizedGoods", con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Empty numbers are left out of the parameters rather than sent as empty strings,
                // so the procedure receives only the numbers that were typed.
                if (mudNo != "")
                { cmd.Parameters.AddWithValue("@MudNo", mudNo); }
                if (firNo != "")
                { cmd.Parameters.AddWithValue("@FIRNo", firNo); }
                // Example: FindRecord("45", "", "") with the Kurki register selected sends "3",
                // while FindRecord("45", "", "1,2,11") sends that list unchanged.
                cmd.Parameters.AddWithValue("@StrEntryTypeId", entryTypeIds != "" ? entryTypeIds : EntryTypeId.ToString());
                cmd.Parameters.AddWithValue("@OperationType", 7);
                DataTable dt = new DataTable();
                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(dt);
                }
                if (dt.Rows.Count > 0)
                {
                    // When several records match, such as the same mud no. in two of the listed
                    // registers, only the first row is used.
                    DataRow row = dt.Rows[0];
                    // The register button's handler clears the form first, so the fields are
                    // filled after it.
                    switch ((int)row["EntryTypeId"])
                    {
                        case (int)MALKHANA_ENTRY_TYPE.Malkhana: gunaBtnMalkhanaEntry_Click(null, EventArgs.Empty); break;
                        case (int)MALKHANA_ENTRY_TYPE.FSL: gunaBtnFSLEntry_Click(null, EventArgs.Empty); break;
                        case (int)MALKHANA_ENTRY_TYPE.Kurki: gunaBtnKurkiEntry_Click(null, EventArgs.Empty); break;
                        case (int)MALKHANA_ENTRY_TYPE.Others: gunaBtnOthersEntry_Click(null, EventArgs.Empty); break;
                        case (int)MALKHANA_ENTRY_TYPE.Unclaimed: gunaBtnUnclaimedEntry_Click(null, EventArgs.Empty); break;
                    }
                    // The Id is set only after the register switch, because that switch runs
                    // ClearRecord, which would reset it to 0.
                    SeizedGoodsEntryId = (int)row["Id"];
                    txtFIRNo.Text = row["FIRNo"].ToString();
                    txtYear.Text = row["Year"].ToString();
                    txtMudNo.Text = row["MudNo"].ToString();
                    // A NULL seized date leaves the picker at today, as ClearRecord set it. That
                    // value is what a later modify would save.
                    if (row["SeizedDate"] != DBNull.Value)
                        dtSeizedDate.Value = (DateTime)row["SeizedDate"];
                    txtGDNo.Text = row["CctnsSlNoOrGDNo"].ToString();
                    cmbPoliceStation.Text = row["PoliceStation"].ToString();
                    txtIOName.Text = row["IOName"].ToString();
                    txtEntryPerson.Text = row["EntryPerson"].ToString();
                    cbCaseProperty.Text = row["CaseProperty"].ToString();
                    txtUnderSectionOne.Text = row["UnderSectionOne"].ToString();
                    txtCaseTypeOne.Text = row["CaseTypeOne"].ToString();
                    txtUnderSectionTwo.Text = row["UnderSectionTwo"].ToString();
                    txtCaseTypeTwo.Text = row["CaseTypeTwo"].ToString();
                    txtUnderSectionThree.Text = row["UnderSectionThree"].ToString();
                    txtCaseTypeThree.Text = row["CaseTypeThree"].ToString();
                    txtBanam.Text = row["Banam"].ToString();
                    txtHead.Text = row["Head"].ToString();
                    txtLocation.Text = row["Location"].ToString();
                    SetDate(dtDestOrderDate, row["DestOrderDate"]);
                    SetDate(dtDestDate, row["DestDate"]);
                    cbStatus.Text = row["Status"].ToString();
                    txtCourt.Text = row["Court"].ToString();
                    chkIsCaseDecided.Checked = (bool)row["IsCaseDecided"];
                    SetDate(dtCaseDecidedDate, row["CaseDecidedDate"]);
                    txtOwner.Text = row["Owner"].ToString();
                    txtDescription.Text = row["Description"].ToString();
                    // Print is shown for every record found, whether it is locked or not.
                    btnPrint.Visible = true;

                    UserFunction objUserFunction = new UserFunction();
                    // Both checks use the values just loaded and the register of the record found.
                    // They do not use the typed input or the register selected before the lookup.
                    int releaseId = objUserFunction.GetReleaseDetails(txtMudNo.Text, txtFIRNo.Text, EntryTypeId);
                    int movementId = objUserFunction.GetMovementDetails(txtMudNo.Text, txtFIRNo.Text, EntryTypeId);
                    // A released record, or one in movement, is read-only here: Save, Modify and
                    // Delete are hidden while Print stays.
                    if (releaseId > 0 || movementId > 0)
                    {
                        // When a record is both released and in movement, only the release message
                        // is shown.
                        if (releaseId > 0)
                            MessageBox.Show("Modification Restricted, This mud record has been released!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("Modification Restricted, This mud record is out of station (In Movement)!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                        btnSave.Visible = false;
                    }
                    else
                    {
                        btnModify.Visible = true;
                        btnDelete.Visible = true;
                        btnSave.Visible = true;
                    }
                }
                else
                {
                    // Nothing matched: the typed values stay, for a new entry.
                    MessageBox.Show("No record found with this Mud No", "No Data Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The Id is reset so that a later Save inserts a new record instead of
                    // updating one loaded earlier.
                    SeizedGoodsEntryId = 0;
                    btnModify.Visible = false;
                    btnDelete.Visible = false;
                    btnPrint.Visible = false;
                    btnSave.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shared KeyDown handler for the entry fields. SelectNextControl moves forward through tab
        /// stops only, includes nested controls, and wraps from the last stop back to the first.
        /// </summary>
        private void controlEnterTask_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves to the next tab stop, as in the vehicle entry form.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        /// <summary>
        /// Focus is set again here because the Focus call in ClearRecord runs from the constructor,
        /// before the form is shown, and so has no effect.
        /// </summary>
        private void FrmMalkhanaEntry_Load(object sender, EventArgs e)
        {
            txtFIRNo.Focus();
        }
    }
}
