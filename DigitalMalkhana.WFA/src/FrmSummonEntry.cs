/*
 * Looks up a seized-goods record by its GD or FIR number, then adds, changes, deletes or prints
 * the summons tied to it. Every action goes through the stored procedure sp_Summons, with
 * @OperationType picking the branch. Load sets the entry type and binds the station list. Pressing
 * Enter in txtGDNo clears the form and calls FindRecord, which fills the fields and grid, stores
 * SeizedEntryId and SummonEntryId, and decides which buttons are shown. Save needs SeizedEntryId,
 * while Modify, Delete and Print use SummonEntryId, so a lookup or a grid double-click has to come
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using DigitalMalkhana.WFA.Shared;
using DigitalMalkhana.WFA.ReportViewer;

namespace DigitalMalkhana.WFA
{
    public partial class FrmSummonEntry : Form
    {
        /// <summary>
        /// Read from the appSettings key LocalDbConnection; each database call on this form opens
        /// its own SqlConnection with it.
        /// </summary>
        readonly string ConnectionString = System.Configuration.ConfigurationManager.AppSettings["LocalDbConnection"];

        /// <summary>
        /// Id of the summons found by the lookup or grid double-click. 0 means none, which blocks
        /// Modify and Delete and is sent to Print as is.
        /// </summary>
        int SummonEntryId { get; set; }
        int SeizedEntryId { get; set; }
        int EntryTypeId { get; set; }

        /// <summary>
        /// Last control that raised controlEnterTask_KeyDown, used as the starting point for moving
        /// focus forward.
        /// </summary>
        Control ctrl;
        public FrmSummonEntry()
        {
            InitializeComponent();
            // Modify stays hidden until a lookup finds an existing summons.
            btnModify.Visible = false;
            btnSave.Visible = true;
        }

        private void txtPastDays_TextChanged(object sender, EventArgs e)
        {
            // Any character outside 0-9 makes the match succeed, and the handler then removes only
            // the last character. Assigning Text raises this handler again, so it repeats, with a
            // message each time, until only digits remain or the box is empty.
            if (Regex.IsMatch(txtPastDays.Text, "[^0-9]"))
            {
                MessageBox.Show("Please enter number of days.");
                txtPastDays.Text = txtPastDays.Text.Remove(txtPastDays.Text.Length - 1);
            }
        }

        private void txtUptoReleaseDays_TextChanged(object sender, EventArgs e)
        {
            // Same rule as txtPastDays_TextChanged, applied to the release-days box.
            if (Regex.IsMatch(txtUptoReleaseDays.Text, "[^0-9]"))
            {
                MessageBox.Show("Please enter number of days.");
                txtUptoReleaseDays.Text = txtUptoReleaseDays.Text.Remove(txtUptoReleaseDays.Text.Length - 1);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Shared by the picture-box close icon and the Cancel button.
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // SeizedEntryId is only set by FindRecord or a grid double-click.
                // ClearRecord sets it back to 0, so a lookup must come before each save.
                if (txtPoliceStation.Text != string.Empty && txtGDNo.Text != string.Empty && SeizedEntryId>0)
                {                   
                    SaveRecord();
                }
                else
                {
                    // Reached when the station or GD number is blank, or when no seized entry has
                    // been looked up since the last clear.
                    MessageBox.Show("Please Enter Proper Details... ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveRecord()
        {
            try
            {
                using SqlConnection con = new SqlConnection(ConnectionString);
                // One procedure serves insert, update, delete, print, lookup and the station list;
                // @OperationType selects the branch.
                SqlCommand cmd = new SqlCommand("sp_Summons", con);
                cmd.CommandType = CommandType.StoredProcedure;

                // Links the new summons to the seized entry from the lookup, not to a summons id.
                cmd.Parameters.AddWithValue("@EntryId", SeizedEntryId);
                cmd.Parameters.AddWithValue("@StationName", txtPoliceStation.Text);
                cmd.Parameters.AddWithValue("@OwnerName", txtVehicleOwner.Text);
                cmd.Parameters.AddWithValue("@OwnerFatherName", txtFatherName.Text);
                cmd.Parameters.AddWithValue("@OwnerAddress", txtAddress.Text);
                cmd.Parameters.AddWithValue("@GoodsRegistrationNo", txtVehicleRegNo.Text);
                // Both pickers are read back from their display text, so parsing follows the
                // current culture. A time-only string from dtTime becomes today's date at that
                // time.
                cmd.Parameters.AddWithValue("@SummonDate", Convert.ToDateTime(dtDate.Text));
                cmd.Parameters.AddWithValue("@SummonTime", Convert.ToDateTime(dtTime.Text));
                cmd.Parameters.AddWithValue("@Place", txtPlace.Text);
                cmd.Parameters.AddWithValue("@CCTNSSlNoOrGDNo", txtGDNo.Text);
                cmd.Parameters.AddWithValue("@UnderSection", txtUnderSection.Text);
                // The day counts are sent as strings; the TextChanged handlers keep them to digits
                // or empty.
                cmd.Parameters.AddWithValue("@PastDay", txtPastDays.Text);
                cmd.Parameters.AddWithValue("@UptoReleaseDay", txtUptoReleaseDays.Text);
                // Sends 0 when the entry type is the vehicle register and 1 for every other goods
                // type.
                cmd.Parameters.AddWithValue("@IsSeizedGoods", EntryTypeId == (int)FormNo.SeizedVehicleDetailsForm ? 0 : 1);
                cmd.Parameters.AddWithValue("@CreateUser", FrmMDI.GlobalUserId);
                cmd.Parameters.AddWithValue("@OperationType", (int)OperationType.Insert);

                con.Open();
                // ExecuteScalar returns the first column of the first row, or null when no row
                // comes back, in which case the value stays 0.
                object strSummonEntryId = cmd.ExecuteScalar();

                int newSummonEntryId = 0;
                if (strSummonEntryId != null)
                {
                    newSummonEntryId = Convert.ToInt32(strSummonEntryId);
                }
                con.Close();
                MessageBox.Show("Record inserted successfully.", "Record Inserted", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Clearing zeroes both ids, so another save needs a fresh lookup. txtGDNo is
                // emptied separately because ClearRecord leaves it.
                ClearRecord();
                txtGDNo.Text = "";
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearRecord();           
            txtGDNo.Text = "";
        }

        /// <summary>
        /// Resets the grid, every detail field and both ids. It leaves txtGDNo, cbEntryType, the
        /// station combo and EntryTypeId, so a lookup can reuse the typed number and the chosen
        /// type. Delete is shown again because FindRecord may have hidden it.
        /// </summary>
        private void ClearRecord()
        {
            dgvSeizedVehicleDetails.DataSource = null;
            txtVehicleOwner.Text = "";
            txtFatherName.Text = "";
            txtAddress.Text = "";
            txtVehicleRegNo.Text = "";
            // Puts back today's date, in the short format the picker displays.
            dtDate.Text = DateTime.Now.ToString("d");
            dtTime.Text = "";
            txtPlace.Text = "";           
            txtUnderSection.Text = "";          
            txtPastDays.Text = "";
            txtUptoReleaseDays.Text = "";
            SeizedEntryId = 0;
            SummonEntryId = 0;
            btnSave.Visible = true;
            btnModify.Visible = false;            
            btnDelete.Visible = true;
            txtGDNo.Focus();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintRecord();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills a table from the print branch for SummonEntryId and opens the report viewer on it
        /// as a modal dialog. An empty result shows a notice instead.
        /// </summary>
        private void PrintRecord()
        {

            // Not wrapped in using; SqlDataAdapter.Fill opens the closed connection itself and
            // closes it again afterwards.
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_Summons", con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@Id", SummonEntryId);
            cmd.Parameters.AddWithValue("@OperationType", (int)OperationType.Print);

            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }

            if (dt.Rows.Count > 0)
            {
                try
                {
                    FrmReportViewer frmRpt = new FrmReportViewer(dt, "FrmSummonEntry", 0);
                    // ShowDialog blocks until the viewer is closed.
                    frmRpt.ShowDialog();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("There is no record to print", "Information");
            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a summons found by a lookup or a grid double-click can be deleted.
            if (SummonEntryId > 0)
            {
                DialogResult result = MessageBox.Show("Are u sure, You want to delete this record... ", "Summon Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Error);

                switch (result)
                {
                    case DialogResult.Yes:
                        {
                            try
                            {
                                this.DeleteRecord(this.SummonEntryId);
                            }
                            catch (Exception er)
                            {
                                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        }
                    // No leaves the record unchanged.
                    case DialogResult.No:
                        {
                            break;
                        }
                }
            }
            else
            {
                MessageBox.Show("Please select a record for delete... ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The id passed in from btnDelete_Click is what gets deleted.
        /// </summary>
        private void DeleteRecord(int summonId)
        {
            try
            {
                using SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_Summons", con);
                cmd.CommandType = CommandType.StoredProcedure;

                // Deletes by summons id, with the current user id passed as @ModifyUser.
                cmd.Parameters.AddWithValue("@Id", summonId);
                cmd.Parameters.AddWithValue("@ModifyUser", FrmMDI.GlobalUserId);
                cmd.Parameters.AddWithValue("@OperationType", (int)OperationType.Delete);

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("Record deleted successfully.", "Record Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);

                ClearRecord();
                txtGDNo.Text = "";
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Setting Handled drops the key before it reaches the box. Example: with text 12.5, a
        /// second '.' is dropped by the second check and 'a' by the first, while Backspace passes
        /// as a control key.
        /// </summary>
        private void txtPastDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, control keys, and decimal
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // checks to make sure only 1 decimal is allowed
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as txtPastDays_KeyPress.
        /// </summary>
        private void txtUptoReleaseDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, control keys, and decimal
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // checks to make sure only 1 decimal is allowed
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Modify works on an existing summons, so it checks SummonEntryId rather than
                // SeizedEntryId.
                if (txtPoliceStation.Text != string.Empty  && txtGDNo.Text != string.Empty && SummonEntryId>0)
                    {
                   
                    ModifyRecord();
                }
                else
                {
                    MessageBox.Show("Please enter required details", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModifyRecord()
        {
            try
            {
                using SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_Summons", con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Updates by summons id. The GD number is not sent, so this branch does not
                // receive a new one.
                cmd.Parameters.AddWithValue("@Id", SummonEntryId);
                cmd.Parameters.AddWithValue("@StationName", txtPoliceStation.Text);
                cmd.Parameters.AddWithValue("@OwnerName", txtVehicleOwner.Text);
                cmd.Parameters.AddWithValue("@OwnerFatherName", txtFatherName.Text);
                cmd.Parameters.AddWithValue("@OwnerAddress", txtAddress.Text);
                cmd.Parameters.AddWithValue("@GoodsRegistrationNo", txtVehicleRegNo.Text);
                cmd.Parameters.AddWithValue("@SummonDate", Convert.ToDateTime(dtDate.Text));
                cmd.Parameters.AddWithValue("@SummonTime", Convert.ToDateTime(dtTime.Text));
                cmd.Parameters.AddWithValue("@Place", txtPlace.Text);             
                cmd.Parameters.AddWithValue("@UnderSection", txtUnderSection.Text);
                cmd.Parameters.AddWithValue("@PastDay", txtPastDays.Text);
                cmd.Parameters.AddWithValue("@UptoReleaseDay", txtUptoReleaseDays.Text);
                cmd.Parameters.AddWithValue("@ModifyUser", FrmMDI.GlobalUserId);
                // @IsSync is sent as 0 on every update.
                cmd.Parameters.AddWithValue("@IsSync", 0);
                cmd.Parameters.AddWithValue("@OperationType", (int)OperationType.Update);

                con.Open();
                object strSummonEntryId = cmd.ExecuteScalar();

                int newSummonEntryId = 0;
                if (strSummonEntryId != null)
                {
                    newSummonEntryId = Convert.ToInt32(strSummonEntryId);
                }
                con.Close();

                MessageBox.Show("Record updated successfully.", "Record updated", MessageBoxButtons.OK, MessageBoxIcon.Information);

                ClearRecord();
                txtGDNo.Text = "";
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
      
        private void txtGDNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the lookup. ClearRecord goes first and drops any earlier result, so a
            // number with no match leaves the form empty with both ids at 0.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    ClearRecord();
                    if (txtGDNo.Text != string.Empty)
                    {
                        string gdNo = txtGDNo.Text;
                        FindRecord(gdNo);             
                        // After the lookup, focus moves on to the read-only section box.
                        txtUnderSection.Focus();
                   }
                    else
                    {
                        MessageBox.Show("Please enter  FIRNo / GDNo ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Only the first returned row fills the fields, while every row goes to the grid for
        /// double-click selection. The casts on Id, SummonId and EntryTypeId throw unless the
        /// procedure returns them as ints, and the catch shows that message. When no rows come
        /// back, the fields keep whatever they held before the call.
        /// </summary>
        public void FindRecord(string gdNo)
        {
            try
            {
                SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_Summons", con);
                cmd.CommandType = CommandType.StoredProcedure;
                // The same number is sent as both @CCTNSSlNoOrGDNo and @FIRNo, so the procedure
                // can match on either one. EntryTypeId narrows the search to the goods register
                // chosen in cbEntryType, or to the seized vehicles of every type.
                cmd.Parameters.AddWithValue("@EntryTypeId", EntryTypeId);
                cmd.Parameters.AddWithValue("@CCTNSSlNoOrGDNo", gdNo);
                cmd.Parameters.AddWithValue("@FIRNo", gdNo);                
                cmd.Parameters.AddWithValue("@OperationType", (int)OperationType.SelectPrimaryKey);

                DataTable dt = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                if (dt.Rows.Count > 0)
                {
                    // MudNo and FIRNo are kept for the release and movement checks further down.
                    string mudNo = dt.Rows[0]["MudNo"].ToString();
                    string firNo = dt.Rows[0]["FIRNo"].ToString();
                    SeizedEntryId = (int)dt.Rows[0]["Id"];
                    SummonEntryId = (int)dt.Rows[0]["SummonId"];

                    txtPoliceStation.Text = dt.Rows[0]["StationName"].ToString();
                    txtVehicleOwner.Text = dt.Rows[0]["OwnerName"].ToString();
                    txtFatherName.Text = dt.Rows[0]["OwnerFatherName"].ToString();
                    txtAddress.Text = dt.Rows[0]["OwnerAddress"].ToString();
                    txtVehicleRegNo.Text = dt.Rows[0]["GoodsRegistrationNo"].ToString();
                    txtPlace.Text = dt.Rows[0]["Place"].ToString();
                    txtPastDays.Text = dt.Rows[0]["PastDay"].ToString();
                    txtUptoReleaseDays.Text = dt.Rows[0]["UptoReleaseDay"].ToString();
                    dtDate.Text = string.Format("{0:d}", dt.Rows[0]["SummonDate"]);
                    dtTime.Text = dt.Rows[0]["SummonTime"].ToString();
                    txtGDNo.Text = dt.Rows[0]["CCTNSSlNoOrGDNo"].ToString();
                    txtUnderSection.Text = dt.Rows[0]["UnderSectionOne"].ToString();

                    this.dgvSeizedVehicleDetails.DataSource = dt;

                    // Exactly three returned rows hide Save; any other count shows it.
                    if (dt.Rows.Count == 3)
                        btnSave.Visible = false;
                    else
                        btnSave.Visible = true;
                    // Modify appears only when the first row already carries a summons id.
                    btnModify.Visible = SummonEntryId > 0;

                  UserFunction userFunction = new UserFunction();
                  // Both UserFunction checks use the first row's entry type, not the one chosen in
                  // the combo.
                  int releaseId= userFunction.GetReleaseDetails(mudNo, firNo,(int)dt.Rows[0]["EntryTypeId"]);
                  int movementId = userFunction.GetMovementDetails(mudNo, firNo, (int)dt.Rows[0]["EntryTypeId"]);
                    // A release or a movement hides Save, Modify and Delete, while Print stays.
                    // When both exist, only the release message is shown.
                    if (releaseId > 0 || movementId>0)
                    {
                        if (releaseId > 0)
                            MessageBox.Show("Summon Restricted, This mud record has been released!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else if (movementId > 0)
                            MessageBox.Show("Summon Restricted, This mud record is out of station (In Movement)!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                        btnSave.Visible = false;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvSeizedVehicleDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored.
            if (e.RowIndex >= 0)
            {           
                DataGridViewRow row = this.dgvSeizedVehicleDetails.Rows[e.RowIndex];
                SeizedEntryId = (int)row.Cells["Id"].Value;
                // SummonId has no designer column. The lookup relies on the grid auto-generating a
                // column for each table column not already bound. Button visibility is left as the
                // last lookup set it.
                SummonEntryId = (int)row.Cells["SummonId"].Value;

                txtPoliceStation.Text = row.Cells["StationName"].Value.ToString();
                txtVehicleOwner.Text = row.Cells["OwnerName"].Value.ToString();
                txtFatherName.Text = row.Cells["OwnerFatherName"].Value.ToString();
                txtAddress.Text = row.Cells["OwnerAddress"].Value.ToString();
                txtVehicleRegNo.Text = row.Cells["GoodsRegistrationNo"].Value.ToString();
                txtPlace.Text = row.Cells["Place"].Value.ToString();               
                txtPastDays.Text = row.Cells["PastDay"].Value.ToString();
                txtUptoReleaseDays.Text = row.Cells["UptoReleaseDay"].Value.ToString();
                dtDate.Text = string.Format("{0:d}", row.Cells["SummonDate"].Value);
                dtTime.Text = row.Cells["SummonTime"].Value.ToString();
                txtGDNo.Text = row.Cells["CCTNSSlNoOrGDNo"].Value.ToString();
                txtUnderSection.Text = row.Cells["UnderSectionOne"].Value.ToString();

            }
        }

        private void controlEnterTask_KeyDown(object sender, KeyEventArgs e)
        {
            this.ctrl = (Control)sender;

            if (e.KeyCode == Keys.Enter)
            {
                // Moves forward through tab-stop controls, nested ones included, and wraps around
                // after the last one.
                base.SelectNextControl(this.ctrl, true, true, true, true);
            }
        }

        /// <summary>
        /// Binds the station combo to the procedure's drop-down list. The placeholder row is added
        /// only when that list comes back empty.
        /// </summary>
        private void LoadPoliceStation()
        {
            // Get Thana List
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_Summons", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@OperationType", (int)OperationType.LoadDropDown);
            SqlDataAdapter adp = new SqlDataAdapter(cmd);

            DataTable thana = new DataTable();
            adp.Fill(thana);

            DataRow dr;
            // Check if there is no data returned
            if (thana.Rows.Count == 0)
            {
                // Add a new row
                dr = thana.NewRow();
                dr["StationName"] = "Select PoliceStation";
                // Insert the row into the begining
                thana.Rows.InsertAt(dr, 0);
            }

            // Set the DataSource
            txtPoliceStation.DataSource = thana;

            // Set DisplayMember
            txtPoliceStation.DisplayMember = "StationName";
            txtPoliceStation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtPoliceStation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // Of the two AutoCompleteSource assignments the last one wins, so suggestions come
            // from the bound items.
            txtPoliceStation.AutoCompleteSource = AutoCompleteSource.ListItems;

        }

        private void FrmSummonEntry_Load(object sender, EventArgs e)
        {
            // Setting index 0 raises cbEntryType_SelectedIndexChanged when the index actually
            // changes, which runs ClearRecord. The lines below then set the same state explicitly.
            cbEntryType.SelectedIndex = 0;
            EntryTypeId = (int)FormNo.SeizedVehicleDetailsForm;
            SummonEntryId = 0;
            SeizedEntryId = 0;
            txtGDNo.Focus();
            // The station list is bound last, after the reset.
            LoadPoliceStation();
        }

        private void cbEntryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the type discards the previous lookup, so ids found under one type are
            // never saved under another.
            ClearRecord();
            // Positions 0 to 5 map to FormNo values in the order the combo lists its six items.
            switch (cbEntryType.SelectedIndex)
            {
                case 0:
                    EntryTypeId = (int)FormNo.SeizedVehicleDetailsForm;
                    break;
                case 1:
                    EntryTypeId = (int)FormNo.SeizedArmsAndAmmunationDetails;
                    break;
                case 2:
                    EntryTypeId = (int)FormNo.SeizedNarcoticsSubstanceDetails;
                    break;
                case 3:
                    EntryTypeId = (int)FormNo.SeizedExplosiveSubstanceDetails;
                    break;
                case 4:
                    EntryTypeId = (int)FormNo.SeizedCashMoneyJewellsGoldDetails;
                    break;
                case 5:
                    EntryTypeId = (int)FormNo.SeizedOtherGoodsDetails;
                    break;
                default:
                    // Reached for -1, as when no item is selected; EntryTypeId then keeps its
                    // previous value.
                    MessageBox.Show("Entry Type not supply...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        private void FrmSummonEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees these keys before the focused control because KeyPreview is true.
            // Modifiers must be exactly Control, so Ctrl+Shift+S does nothing. Ctrl+S saves only
            // while Save is shown, so it adds no summons where the lookup hid Save.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.S && btnSave.Visible)
            {
                this.btnSave_Click(null, null);
            }

            // Ctrl+P has no visibility check and prints whatever SummonEntryId currently holds.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.P)
            {
                this.btnPrint_Click(null, null);
            }
        }
    }
}
