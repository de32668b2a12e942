/*
 * Records moves of stored "mud" items out of the store and their returns, each with an optional
 * photo, fingerprint and attached documents. The entry type chosen in cbEntryType decides how a
 * record is found: by FIR number, which lists each eligible mud as a checkbox in panelMudDetails,
 * or by a single mud number. Lookups call stored procedures and leave the ids they find in the
 * shared fields EntryId and MovementId. chkIsReturn switches between move mode, which inserts a
 * movement row, and return mode, which loads an existing movement with its saved files and updates
 * it. SaveMovementRecord writes the row first, then writes the photo, documents and fingerprint
 * whose update flags are set, under a folder built from entry type, FIR, mud number and the id the
 * database returned. Photos come from a file or an OpenCV camera thread, and fingerprints from
 * MFS100 device events, drawn straight into picture boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using DigitalMalkhana.WFA.ReportViewer;
using OpenCvSharp.Extensions;
using OpenCvSharp;
using System.Threading;
using MANTRA;
using System.Drawing;
using System.Drawing.Imaging;
using DigitalMalkhana.WFA.Shared;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DigitalMalkhana.WFA
{
    public partial class FrmMalkhanaMovement : Form
    {
        #region Variable
        /// <summary>
        /// Id of the movement row to update on return and to print. FindMovementDetails sets it,
        /// and btnMoveMud_Click sets it again for each checked mud. It is 0 when no movement exists
        /// yet, and btnMoveMud_Click uses that 0 to choose the "inserted" message over "updated".
        /// ClearRecord leaves it unchanged.
        /// </summary>
        int MovementId = 0;
        int EntryId = 0;
        /// <summary>
        /// Set to 1 or 0 by the move branch of SaveMovementRecord. The return branch sends whatever
        /// value is left here from the last move saved by this form instance, or 0 if there was
        /// none.
        /// </summary>
        int IsSeizedGoods = 0;
        /// <summary>
        /// True once a photo has been browsed or the camera started. SavePhoto writes picPhoto only
        /// while this is set, and btnMoveMud_Click refuses to save without it when
        /// FrmMDI.GlobalSaveImage is "1". btnCloseCamera_Click, ClearRecord and each mud checkbox
        /// change clear it.
        /// </summary>
        bool isUpdateImage = false;
        /// <summary>
        /// Set by adding files or deleting a grid row. While it is set, SaveDocuments replaces the
        /// whole documents folder with the grid contents.
        /// </summary>
        bool isUpdateDocument = false;

        /// <summary>
        /// Read from the LocalDbConnection app setting. Every query below opens its own
        /// SqlConnection with it.
        /// </summary>
        String ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];

        /// <summary>
        /// Loop condition of the camera thread. The UI thread sets it to true before starting the
        /// thread and to false on the second camera click or on close.
        /// </summary>
        private bool isCameraRunning = false;

        /// <summary>
        /// capture, frame and image are filled on the camera thread. capture is also released or
        /// disposed from the UI thread by the camera buttons.
        /// </summary>
        VideoCapture capture;
        Mat frame;
        Bitmap image;
        /// <summary>
        /// A new thread is created on every camera start. Nothing joins it; it ends when
        /// isCameraRunning turns false or an exception is caught.
        /// </summary>
        Thread cameraThread;

        #endregion

        #region Movement Fingerprint Variables
        /// <summary>
        /// Control that last received a key press in controlEnterTask_KeyDown, used as the starting
        /// point for moving focus.
        /// </summary>
        System.Windows.Forms.Control ctrl;
        /// <summary>
        /// Set to true only by a successful capture in OnCaptureCompleted. SaveFinger writes
        /// picFinger only while this is set, and ClearRecord and each mud checkbox change reset it.
        /// </summary>
        bool isFingerUpdated = false;
        /// <summary>
        /// Created and wired to its events in Load, initialised when OnMFS100Attached fires, and
        /// disposed in FrmMalkhanaMovement_FormClosing.
        /// </summary>
        MANTRA.MFS100 mfs100Movement = null;
        /// <summary>
        /// quality and timeout are passed unchanged to StartCapture on every capture attempt.
        /// </summary>
        int quality = 55;
        int timeout = 60000;
        /// <summary>
        /// Both template buffers are refilled from each successful capture and reset to null when a
        /// new capture starts.
        /// </summary>
        byte[] ANSITemplate = null;
        byte[] isoTemplate = null;
        MANTRA.DeviceInfo deviceInfo = null;
        string key = "";
        /// <summary>
        /// Off-screen scratch box that is never added to the form. Whoever calls AddInFileGrid
        /// first puts the thumbnail source in pb.Image: FindDocumentDetails,
        /// btnDocumentBrowse_Click, and the picture click in gvFileDetails_CellContentClick.
        /// </summary>
        PictureBox pb = new PictureBox();
        #endregion

        #region Methods
        /// <summary>
        /// Only builds the controls. All data loading and device set-up waits for
        /// FrmMalkhanaMovement_Load.
        /// </summary>
        public FrmMalkhanaMovement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also wired to btnCancel. Close raises FormClosing, which disposes the fingerprint
        /// device.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Load
        /// <summary>
        /// Builds the file grid columns, fills the four lookup combo boxes, hides the return-only
        /// controls, shows FIR or mud-number input for the current entry type, and hooks the
        /// fingerprint device events. btnMoveMud stays disabled until a lookup enables it.
        /// </summary>
        private void FrmMalkhanaMovement_Load(object sender, EventArgs e)
        {
            lblTitle.ForeColor = FrmMDI.BaseColor;
            gvFileDetails.Rows.Clear();

            DataGridViewTextBoxColumn snColumn = new DataGridViewTextBoxColumn
            {
                HeaderText = "SN"
            };

            DataGridViewImageColumn Picture = new DataGridViewImageColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                HeaderText = "Picture",
                ImageLayout = DataGridViewImageCellLayout.Stretch
            };


            DataGridViewTextBoxColumn txtFileName = new DataGridViewTextBoxColumn
            {
                HeaderText = "File Name",
                Name = "txtFileName",
                Visible = false
            };

            DataGridViewButtonColumn btnDeleteColumn = new DataGridViewButtonColumn
            {
                HeaderText = "Action",
                UseColumnTextForButtonValue = true,
                Name = "btnDelete",
                Text = "Delete",
            };


            // The add order fixes the column indexes used elsewhere: 0 SN, 1 picture, 2 the hidden
            // full file path, 3 the Delete button. gvFileDetails_CellContentClick and
            // SaveDocuments address cells by these numbers, so reordering here breaks both.
            gvFileDetails.Columns.Add(snColumn);
            gvFileDetails.Columns.Add(Picture);
            gvFileDetails.Columns.Add(txtFileName);
            gvFileDetails.Columns.Add(btnDeleteColumn);
            // Binding cbEntryType inside LoadEntryType can raise cbEntryType_SelectedIndexChanged,
            // which clears the form and sets the FIR or mud-number visibility on its own.
            LoadEntryType();
            LoadTrackingBy();
            LoadMoveTrackingBy();
            LoadPoliceStation();
            btnCloseCamera.Visible = false;
            btnMoveMud.Enabled = false;
            // Grey marks the disabled state. The base colour is restored wherever the button is
            // enabled again.
            btnMoveMud.BackColor = Color.FromArgb(211, 211, 211);


            lblReturnBack.Visible = false;
            dtReturnDate.Visible = false;
            dtpReturnTime.Visible = false;
            lblReceivedBy.Visible = false;
            txtReceivedBy.Visible = false;
            cbReturnTracking.Visible = false;
            lblreturntracking.Visible = false;
            // FIR input is shown for entry type indexes below 4, for 6, 7 and 9, and when nothing
            // is selected (-1). Mud-number input is shown for 4, 5, 8 and 10 upwards. For example,
            // index 5 gives !(true) || false, which is false, so the mud box is shown; index 9 is
            // caught by the final test. The same test appears in cbEntryType_SelectedIndexChanged
            // and btnMoveMud_Click.
            if (!(cbEntryType.SelectedIndex >= 4 && cbEntryType.SelectedIndex != 6 && cbEntryType.SelectedIndex != 7) || cbEntryType.SelectedIndex == 9)
            {
                lblFIRNo.Visible = true;
                txtFIRNo.Visible = true;
                lblMudNo.Visible = false;
                txtMudNo.Visible = false;
            }
            else
            {
                lblFIRNo.Visible = false;
                txtFIRNo.Visible = false;
                lblMudNo.Visible = true;
                txtMudNo.Visible = true;
            }

            // Turns off the check that throws when a control is used from another thread. The
            // device callbacks and the preview threads assign picture box images directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            picFinger.Image = Properties.Resources.fingerprint;
            // Only the object and its event handlers are created here. Init runs later in
            // OnMFS100Attached, through InitializeFingerPrintDevice.
            mfs100Movement = new MANTRA.MFS100(key);
            mfs100Movement.OnMFS100Attached += new MANTRA.MFS100.OnMFS100AttachedHandler(OnMFS100Attached);
            mfs100Movement.OnMFS100Detached += new MANTRA.MFS100.OnMFS100DetachedHandler(OnMFS100Detached);
            mfs100Movement.OnPreview += new MANTRA.MFS100.OnPreviewDataHandler(OnPreview);
            mfs100Movement.OnCaptureCompleted += new MANTRA.MFS100.OnCaptureCompletedHandler(OnCaptureCompleted);

        }
        /// <summary>
        /// Fills cbEntryType from sp_Transactions operation 1, showing "Name" and using "Id" as the
        /// value. Elsewhere SelectedValue (the Id) picks procedures and folders, while
        /// SelectedIndex (the list position) picks the input mode.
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
            sqlData.Fill(dataTable);
            // The row is always created, but it is inserted only when the query returned nothing,
            // so a placeholder appears only for an empty list. The placeholder has a name and no
            // Id.
            DataRow row = dataTable.NewRow();
            if (dataTable.Rows.Count == 0)
            {
                row["Name"] = "Select Entry Type";
                dataTable.Rows.InsertAt(row, 0);
            }

            cbEntryType.DataSource = dataTable;
            cbEntryType.DisplayMember = "Name";
            cbEntryType.ValueMember = "Id";

            cbEntryType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbEntryType.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // Of the two assignments, the last one wins, so suggestions come from the bound list
            // items.
            cbEntryType.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        /// <summary>
        /// Fills cbReturnTracking, the return-mode tracking list, from operation 8, using the
        /// TrackingOfMR column. No ValueMember is set, so the return save sends the box's text.
        /// </summary>
        private void LoadTrackingBy()
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_SeizedGoodsMovements",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@OperationType", 8);
            SqlDataAdapter sqlData = new SqlDataAdapter(command);
            DataTable dataTable = new DataTable();
            sqlData.Fill(dataTable);
            DataRow row = dataTable.NewRow();
            if (dataTable.Rows.Count == 0)
            {
                row["TrackingOfMR"] = "Select Tracking By";
                dataTable.Rows.InsertAt(row, 0);
            }

            cbReturnTracking.DataSource = dataTable;
            cbReturnTracking.DisplayMember = "TrackingOfMR";

            cbReturnTracking.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbReturnTracking.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cbReturnTracking.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        private void LoadMoveTrackingBy()
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_SeizedGoodsMovements",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@OperationType", 10);
            SqlDataAdapter sqlData = new SqlDataAdapter(command);
            DataTable dataTable = new DataTable();
            sqlData.Fill(dataTable);
            DataRow row = dataTable.NewRow();
            if (dataTable.Rows.Count == 0)
            {
                row["MoveTrackingBy"] = "Select Move Tracking By";
                dataTable.Rows.InsertAt(row, 0);
            }

            cbTrackingBy.DataSource = dataTable;
            cbTrackingBy.DisplayMember = "MoveTrackingBy";

            cbTrackingBy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbTrackingBy.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cbTrackingBy.AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        private void LoadPoliceStation()
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_SeizedGoodsMovements",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@OperationType", 9);
            SqlDataAdapter sqlData = new SqlDataAdapter(command);
            DataTable dataTable = new DataTable();
            sqlData.Fill(dataTable);
            DataRow row = dataTable.NewRow();
            if (dataTable.Rows.Count == 0)
            {
                row["PoliceStation"] = "Select PoliceStation";
                dataTable.Rows.InsertAt(row, 0);
            }

            cmbPoliceStation.DataSource = dataTable;
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbPoliceStation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbPoliceStation.AutoCompleteSource = AutoCompleteSource.ListItems;

        }
        #endregion

        #region cbEntryType_SelectedIndexChanged
        /// <summary>
        /// Any change of entry type throws away the current entry, including the mud checkboxes and
        /// loaded files, and switches between FIR and mud-number input before focusing that input.
        /// </summary>
        private void cbEntryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearRecord();
            txtFIRNo.Text = "";
            txtMudNo.Text = "";
            if (!(cbEntryType.SelectedIndex >= 4 && cbEntryType.SelectedIndex != 6 && cbEntryType.SelectedIndex != 7) || cbEntryType.SelectedIndex == 9)
            {
                lblFIRNo.Visible = true;
                txtFIRNo.Visible = true;
                lblMudNo.Visible = false;
                txtMudNo.Visible = false;
                txtFIRNo.Focus();
            }
            else
            {
                lblFIRNo.Visible = false;
                txtFIRNo.Visible = false;
                lblMudNo.Visible = true;
                txtMudNo.Visible = true;
                txtMudNo.Focus();
            }
            try
            {
                ClearMudDetailsPanel();
                if (txtMudNo.Text != string.Empty)
                {
                    string MudNo = txtMudNo.Text;
                    int MovedId = FindMalkhanaDetails(MudNo);
                    FindMovementDetails(MovedId);
                }
                // Unchecking raises chkIsReturn_CheckedChanged only if the box was checked. That
                // handler clears the form again and sets the button back to its move text, so a
                // new entry type always starts in move mode.
                chkIsReturn.Checked = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Runs after the try, so an exception caught above returns early and leaves the
            // case-property label unchanged.
            CasePropertyChange();
        }
        #endregion

        #region CasePropertyChange
        /// <summary>
        /// Matches the displayed entry-type names exactly. The six listed names relabel the
        /// read-only field as a vehicle type; any other name, including a renamed one, shows "Case
        /// Property:".
        /// </summary>
        private void CasePropertyChange()
        {
            if (cbEntryType.Text == "Seizure Vehicle" || cbEntryType.Text == "Unclaimed Vehicle" || cbEntryType.Text == "Excise Vehicle" || cbEntryType.Text == "IPC Vehicle" || cbEntryType.Text == "ARTO Seizure" || cbEntryType.Text == "MV Act Seizure")
            {
                lblCaseProperty.Text = "Vehicle Type:";
            }
            else
            {
                lblCaseProperty.Text = "Case Property:";
            }
        }
        #endregion

        /// <summary>
        /// Empties the GD label or mud checkboxes. MudCheckBox_CheckedChanged and btnMoveMud_Click
        /// iterate over whatever is left in this panel.
        /// </summary>
        private void ClearMudDetailsPanel()
        {
            panelMudDetails.Controls.Clear();
        }
        #region OnCaptureCompleted
        /// <summary>
        /// Raised by the device when a capture finishes. On success it shows the image and keeps
        /// copies of the ISO and ANSI templates. Any exception is shown in the MFS100 message box.
        /// </summary>
        private void OnCaptureCompleted(bool status, int errorCode, string errorMsg, MANTRA.FingerData fingerprintData)
        {
            try
            {

                if (status)
                {
                    picFinger.Image = fingerprintData.FingerImage;
                    picFinger.Refresh();
                    // Each template goes into a new array of its own length, so the data stays in
                    // this form's buffers after the callback returns.
                    isoTemplate = new byte[fingerprintData.ISOTemplate.Length];
                    fingerprintData.ISOTemplate.CopyTo(isoTemplate, 0);
                    ANSITemplate = new byte[fingerprintData.ANSITemplate.Length];
                    fingerprintData.ANSITemplate.CopyTo(ANSITemplate, 0);
                    string strLog;
                    strLog = "Quality: " + fingerprintData.Quality.ToString() + "Nfiq:" + fingerprintData.Nfiq.ToString() + "Bpp:" + fingerprintData.Bpp.ToString() + "     GrayScale:" + fingerprintData.GrayScale.ToString()
                        + "\nW(in):" + fingerprintData.InWidth.ToString() + "     H(in):" + fingerprintData.InHeight.ToString() + "     area(in):" + fingerprintData.InArea.ToString() + "     Dpi/Ppi:" + fingerprintData.Resolution.ToString()
                            + "     Compress Ratio:" + fingerprintData.WSQCompressRatio.ToString() + "     WSQ Info:" + fingerprintData.WSQInfo.ToString();
                    // This flag is what lets SaveFinger write the captured image on the next save.
                    isFingerUpdated = true;
                }
                else
                {
                    // A failed capture starts another one straight away, with the same quality and
                    // timeout.
                    StartCaptureFinger();
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.ToString(), true);
            }
            finally
            {
                GC.Collect();
            }
        }
        #endregion
        #region OnPreview
        /// <summary>
        /// Each preview frame starts a new thread that only sets picFinger.Image, and exceptions
        /// there are dropped. previewThread is separate from the photo camera's cameraThread.
        /// </summary>
        private void OnPreview(MANTRA.FingerData fingerprintData)
        {
            Thread previewThread = new Thread(() =>
            {
                try
                {
                    if (fingerprintData != null)
                    {
                        picFinger.Image = fingerprintData.FingerImage;
                        picFinger.Refresh();
                    }
                }
                catch (Exception)
                {
                    return;
                }
            });

            previewThread.Start();
        }
        #endregion
        #region OnDeviceDetached
        /// <summary>
        /// Shown as an error. The device object stays in place, and a later reattach runs Init
        /// again.
        /// </summary>
        private void OnMFS100Detached()
        {
            ShowMessage("MFS100 removed", true);
        }
        #endregion
        #region OnDeviceAttached
        /// <summary>
        /// Each attach re-initialises the device and sets btnTakeFinger's text.
        /// </summary>
        private void OnMFS100Attached()
        {
            InitializeFingerPrintDevice();
        }
        #endregion

        #region txtMudNo_KeyDown
        /// <summary>
        /// On Enter, looks up the typed mud number for the current entry type. In return mode, if
        /// the mud has been moved, it also loads that movement with its files. A released mud hides
        /// btnMoveMud. Otherwise the button is shown and the case property is filled in.
        /// </summary>
        public void txtMudNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ClearMudDetailsPanel();

                try
                {
                    if (txtMudNo.Text != string.Empty)
                    {
                        string MudNo = txtMudNo.Text;
                        // Besides returning the existing movement id, this sets EntryId and, for
                        // the mud-number entry types, adds the GD label and enables btnMoveMud
                        // when the move or return state fits.
                        int MovedId = FindMalkhanaDetails(MudNo);
                        // A movement is loaded only in return mode. In move mode a moved mud
                        // leaves the fields empty, and FindMalkhanaDetails has already reported
                        // "No Record Found!".
                        if (MovedId > 0 && chkIsReturn.Checked)
                        {
                            FindMovementDetails(MovedId);
                        }
                        // Only the mud number is passed, with an empty FIR, together with the
                        // selected entry type.
                        int ReleaseId = GetReleaseDetails(MudNo, "");
                        if (ReleaseId > 0)
                        {
                            MessageBox.Show("Movement Restricted, This mud record has been released!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Hiding the button is the only block on movement here. It stays
                            // hidden until a later lookup finds a mud that has not been released.
                            btnMoveMud.Visible = false;
                            return;
                        }
                        else
                        {
                            btnMoveMud.Visible = true;
                            txtGivenBy.Focus();
                            // txtFIRNo may be empty in mud-number mode, or hold the FIR that
                            // FindMovementDetails just loaded.
                            FindCaseProperty(txtFIRNo.Text, MudNo);
                        }

                    }
                    else
                    {
                        MessageBox.Show("Please enter MudNo ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the ReleaseId from the first row of sp_GoodsRelease operation 6 for this mud,
        /// FIR and entry type, or 0 when no row comes back. Callers treat any positive value as
        /// "released".
        /// </summary>
        private int GetReleaseDetails(string mudNo, string firNo)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_GoodsRelease",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@OperationType", 6);
            command.Parameters.AddWithValue("@MudNo", mudNo);
            command.Parameters.AddWithValue("@FIRNo", firNo);
            // SelectedValue is passed as it is; the procedure receives the bound Id.
            command.Parameters.AddWithValue("@EntryTypeId", cbEntryType.SelectedValue);

            DataTable dataTable = new DataTable();
            using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
            {
                sqlData.Fill(dataTable);
            }
            int ReleaseId = 0;
            if (dataTable.Rows.Count > 0)
            {
                // The direct cast requires the column to come back as a non-null int. A DBNull or
                // another numeric type throws InvalidCastException.
                ReleaseId = (int)dataTable.Rows[0]["ReleaseId"];
            }
            return ReleaseId;
        }
        /// <summary>
        /// Loads movement movedId (operation 4) into the form, sets MovementId, then rebuilds that
        /// movement's folder path and loads the saved photo, documents and fingerprint from it.
        /// When no row is found, nothing changes.
        /// </summary>
        private void FindMovementDetails(int movedId)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_SeizedGoodsMovements",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };

            command.Parameters.AddWithValue("@Id", movedId);
            command.Parameters.AddWithValue("@OperationType", 4);
            // The connection is opened by hand because ExecuteReader needs it open. The
            // adapter-based queries elsewhere open and close it themselves.
            connection.Open();
            SqlDataReader myReader = command.ExecuteReader();
            if (myReader.Read())
            {
                string MudNo = myReader["MudNo"].ToString();
                // Stored before the folder path is built, because the Id_ part of the path uses
                // it.
                MovementId = movedId;
                txtFIRNo.Text = myReader["FIRNo"].ToString();
                dtMoveDate.Value = Convert.ToDateTime(myReader["MovementDate"]);
                dtpTime.Text = myReader["MovementTime"].ToString();
                txtReceivedBy.Text = myReader["ReceivedBy"].ToString();
                txtGivenBy.Text = myReader["GivenBy"].ToString();
                cbTrackingBy.Text = myReader["MoveTrackingBy"].ToString();
                rtbDescription.Text = myReader["MovePurpose"].ToString();
                // Return values are assigned through Text, so they go through the picker's parsing
                // of the stored string.
                dtReturnDate.Text = myReader["ReturnDate"].ToString();
                dtpReturnTime.Text = myReader["ReturnTime"].ToString();
                txtCaseProperty.Text = myReader["CaseProperty"].ToString();


                // Folder layout is StartupPath\UserData\\Movement\<type
                // folder>\[FIR]\<MudNo>\Id_<movement id>\. Example: entry type Id 1, FIR
                // "12/2023", MudNo "M-5" and movement 7 give
                // ...\Movement\Malkhana\12_2023\M_5\Id_7\. Ids 5, 6, 9 and 11 have no FIR level.
                // The type folder names here must match those used when saving, or saved files are
                // not found.
                string datafolder = Application.StartupPath + "\\UserData\\\\Movement";

                // Two separate chains build the type folder: the first checks the MALKHANA ids and
                // the second checks the vehicle ids plus Unclaimed. An id that matches neither
                // gets no type folder, and the mud folder then sits directly under Movement. The
                // same chains appear in both save branches and must stay identical to them.
                if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Malkhana)
                {
                    datafolder = datafolder + "\\Malkhana\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.FSL)
                {
                    datafolder = datafolder + "\\FSL\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Kurki)
                {
                    datafolder = datafolder + "\\Kurki\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Others)
                {
                    datafolder = datafolder + "\\Others\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                }

                if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.MVAct)
                {
                    datafolder = datafolder + "\\MVActSeizure\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.ARTO)
                {
                    datafolder = datafolder + "\\ARTOSeizure\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.IPCVehicle)
                {
                    datafolder = datafolder + "\\IPCVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle)
                {
                    datafolder = datafolder + "\\ExciseVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle)
                {
                    datafolder = datafolder + "\\UnClaimedVehicle\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
                {
                    datafolder = datafolder + "\\SeizureVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Unclaimed)
                {
                    datafolder = datafolder + "\\UnclaimedEntry\\";
                }
                // Every run of characters other than letters and digits becomes one underscore.
                // For example, "A/12 B" becomes "A_12_B" and "x--y" becomes "x_y". The sanitised
                // mud number is used both as the folder name and as the file name prefix.
                datafolder = datafolder + Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_") + "\\" + "Id_" + MovementId.ToString() + "\\";
                // The three finders read only the move-time Photo, Documents and Finger
                // subfolders. Files that a return saved under Return\ are not loaded here.
                FindPhotoDetails(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), datafolder);
                FindDocumentDetails(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), datafolder);
                FindFingerDetails(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), datafolder);
            }
            myReader.Close();
            connection.Close();
        }

        #region FindFingerDetails
        /// <summary>
        /// Shows folder\Finger\&lt;MudNo&gt;.jpg if it exists; otherwise picFinger keeps its
        /// current image. Image.FromFile keeps the file open until the image is disposed.
        /// </summary>
        private void FindFingerDetails(string MudNo, string folder)
        {
            string fileName = MudNo + ".jpg";
            string filePath = folder + "\\Finger\\";

            if (File.Exists(Path.Combine(filePath, fileName)))
            {
                picFinger.Image = Image.FromFile(Path.Combine(filePath, fileName).Replace('\\', Path.DirectorySeparatorChar));
            }
        }
        #endregion

        #region FindDocumentDetails
        /// <summary>
        /// Adds one grid row per file in folder\Documents, loading each into pb first so that
        /// AddInFileGrid can make its thumbnail.
        /// </summary>
        private void FindDocumentDetails(string MudNo, string folder)
        {
            string filePath = folder + "\\Documents\\";

            if (Directory.Exists(filePath))
            {
                DirectoryInfo d = new DirectoryInfo(filePath);
                FileInfo[] Files = d.GetFiles();
                foreach (FileInfo file in Files)
                {
                    string fileName = file.Name;
                    if (File.Exists(Path.Combine(filePath, fileName)))
                    {
                        // This test is on the whole file name and is case-sensitive. For example,
                        // "M_5_1.pdf" gets the PDF icon, and any other name is loaded as an image.
                        if (fileName.Contains("pdf"))
                        {
                            pb.Image = Properties.Resources.pdfIcon;
                        }
                        else
                        {
                            pb.Image = Image.FromFile(Path.Combine(filePath, fileName).Replace('\\', Path.DirectorySeparatorChar));
                        }
                    }
                    // The grid keeps the path inside the saved Documents folder. SaveDocuments
                    // later copies from these paths into Temporary before it clears that same
                    // folder, which is why it stages through a temporary folder.
                    AddInFileGrid(Path.Combine(filePath, fileName));
                }
            }
        }
        #endregion

        #region FindPhotoDetails
        /// <summary>
        /// Shows folder\Photo\&lt;MudNo&gt;.jpg if it exists; otherwise picPhoto keeps its current
        /// image.
        /// </summary>
        private void FindPhotoDetails(string MudNo, string folder)
        {
            string fileName = MudNo + ".jpg";
            string filePath = folder;
            filePath += "\\Photo\\";

            if (File.Exists(Path.Combine(filePath, fileName)))
            {
                picPhoto.Image = Image.FromFile(Path.Combine(filePath, fileName).Replace('\\', Path.DirectorySeparatorChar));
            }
        }
        #endregion


        /// <summary>
        /// Looks up the mud through operation 7 using the mud number, the current FIR text and the
        /// entry type. It sets EntryId and returns alreadyMovedId, which is 0 when the mud has no
        /// movement. For mud-number entry types it also decides whether btnMoveMud is enabled.
        /// </summary>
        public int FindMalkhanaDetails(string mudNo)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_SeizedGoodsMovements",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };

            command.Parameters.AddWithValue("@MudNo", mudNo);
            command.Parameters.AddWithValue("@FIRNo", txtFIRNo.Text);
            command.Parameters.AddWithValue("@EntryTypeId", cbEntryType.SelectedValue);
            command.Parameters.AddWithValue("@OperationType", 7);
            DataTable dataTable = new DataTable();
            using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
            {
                sqlData.Fill(dataTable);
            }
            int MovedId = 0;
            if (dataTable.Rows.Count > 0)
            {
                // As with ReleaseId, the direct casts require non-null int columns.
                MovedId = (int)dataTable.Rows[0]["alreadyMovedId"];
                EntryId = (int)dataTable.Rows[0]["id"];

                // These indexes (4, 5, 8 and 10 upwards) are exactly the ones that show mud-number
                // input in the visibility test. In FIR mode no label is added here, so
                // panelMudDetails holds only checkboxes.
                if (cbEntryType.SelectedIndex == 4 || cbEntryType.SelectedIndex == 5 || cbEntryType.SelectedIndex == 8 || cbEntryType.SelectedIndex > 9)
                {
                    // A move is allowed for a mud not yet moved, and a return for one already
                    // moved. For example, in move mode with alreadyMovedId 7 the code reaches the
                    // final else: it shows "No Record Found!" and the button stays disabled.
                    if (MovedId == 0 && chkIsReturn.Checked != true)
                    {
                        Label lblGD = new Label();
                        lblGD.Text = "G.D. No: " + dataTable.Rows[0]["CCTNSSlNoOrGDNo"].ToString();
                        lblGD.AutoSize = true;
                        lblGD.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
                        lblGD.Location = new System.Drawing.Point(70, 10);
                        panelMudDetails.Controls.Add(lblGD);
                        btnMoveMud.Enabled = true;
                        btnMoveMud.BackColor = FrmMDI.BaseColor;
                    }
                    else if (MovedId > 0 && chkIsReturn.Checked != false)
                    {
                        Label lblGD = new Label();
                        lblGD.Text = "G.D. No: " + dataTable.Rows[0]["CCTNSSlNoOrGDNo"].ToString();
                        lblGD.AutoSize = true;
                        lblGD.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
                        lblGD.Location = new System.Drawing.Point(70, 10);
                        panelMudDetails.Controls.Add(lblGD);
                        btnMoveMud.Enabled = true;
                        btnMoveMud.BackColor = FrmMDI.BaseColor;
                    }
                    else
                    {
                        MessageBox.Show("No Record Found!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                // An empty result is reported here. Callers still get 0 and carry on, so one
                // lookup can produce several messages.
                MessageBox.Show("No Record Found!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            connection.Close();
            return MovedId;
        }

        /// <summary>
        /// Fills txtCaseProperty from the first matching row. Entry type Ids 5 to 10 read
        /// VehicleType from sp_SeizedVehicles; other Ids read CaseProperty from sp_SeizedGoods.
        /// With no row, the field keeps its previous text.
        /// </summary>
        private void FindCaseProperty(string firNo, string Mudno)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            DataTable dataTable = new DataTable();
            // This test uses the entry type Id (SelectedValue), not the list position used for the
            // FIR or mud-number choice.
            if (Convert.ToInt32(cbEntryType.SelectedValue) > 4 && Convert.ToInt32(cbEntryType.SelectedValue) < 11)
            {
                SqlCommand commandVehicle = new SqlCommand
                {
                    CommandText = "sp_SeizedVehicles",
                    CommandType = CommandType.StoredProcedure,
                    Connection = connection
                };
                commandVehicle.Parameters.AddWithValue("@EntryTypeId", cbEntryType.SelectedValue);
                commandVehicle.Parameters.AddWithValue("@FIRNo", firNo);
                commandVehicle.Parameters.AddWithValue("@MudNo", Mudno);
                commandVehicle.Parameters.AddWithValue("@OperationType", 4);
                using (SqlDataAdapter sqlData = new SqlDataAdapter(commandVehicle))
                {
                    sqlData.Fill(dataTable);
                }
                if (dataTable.Rows.Count > 0)
                {
                    txtCaseProperty.Text = dataTable.Rows[0]["VehicleType"].ToString();
                }
            }
            else
            {
                SqlCommand command = new SqlCommand
                {
                    CommandText = "sp_SeizedGoods",
                    CommandType = CommandType.StoredProcedure,
                    Connection = connection
                };
                command.Parameters.AddWithValue("@EntryTypeId", cbEntryType.SelectedValue);
                command.Parameters.AddWithValue("@FIRNo", firNo);
                command.Parameters.AddWithValue("@MudNo", Mudno);
                command.Parameters.AddWithValue("@OperationType", 4);
                using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
                {
                    sqlData.Fill(dataTable);
                }
                if (dataTable.Rows.Count > 0)
                {
                    txtCaseProperty.Text = dataTable.Rows[0]["CaseProperty"].ToString();
                }
            }
        }
        /// <summary>
        /// Lists every mud under the FIR as a checkbox in panelMudDetails. In move mode only muds
        /// that are neither moved nor released get a box. In return mode only muds already moved
        /// get one. Any exception is shown and the panel stays as far as it was built.
        /// </summary>
        private void FindFIRNoDetails(string firNo)
        {
            try
            {
                SqlConnection connection = new SqlConnection(ConnectionString);
                DataTable dataTable = new DataTable();
                panelMudDetails.Controls.Clear();
                if (Convert.ToInt32(cbEntryType.SelectedValue) > 4 && Convert.ToInt32(cbEntryType.SelectedValue) < 11)
                {
                    SqlCommand commandVehicle = new SqlCommand
                    {
                        CommandText = "sp_SeizedVehicles",
                        CommandType = CommandType.StoredProcedure,
                        Connection = connection
                    };
                    commandVehicle.Parameters.AddWithValue("@EntryTypeId", cbEntryType.SelectedValue);
                    commandVehicle.Parameters.AddWithValue("@FIRNo", firNo);
                    commandVehicle.Parameters.AddWithValue("@OperationType", 4);
                    using (SqlDataAdapter sqlData = new SqlDataAdapter(commandVehicle))
                    {
                        sqlData.Fill(dataTable);
                    }
                }
                else
                {
                    SqlCommand command = new SqlCommand
                    {
                        CommandText = "sp_SeizedGoods",
                        CommandType = CommandType.StoredProcedure,
                        Connection = connection
                    };
                    command.Parameters.AddWithValue("@EntryTypeId", cbEntryType.SelectedValue);
                    command.Parameters.AddWithValue("@FIRNo", firNo);
                    command.Parameters.AddWithValue("@OperationType", 4);
                    using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
                    {
                        sqlData.Fill(dataTable);
                    }
                }
                if (dataTable.Rows.Count > 0)
                {
                    if (chkIsReturn.Checked != true)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            string MudNo = dataTable.Rows[i]["MudNo"].ToString();
                            // Each row makes its own lookup, which overwrites EntryId and may show
                            // "No Record Found!" for that mud.
                            int alreadyMovedId = FindMalkhanaDetails(MudNo);
                            int ReleaseId = GetReleaseDetails(MudNo, firNo);
                            if (ReleaseId > 0)
                            {
                                MessageBox.Show("Movement Restricted, This mud(" + MudNo + ") record has been released!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (alreadyMovedId > 0)
                            {
                                MessageBox.Show("Movement Restricted, This mud(" + MudNo + ") record has been Moved!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                btnMoveMud.Visible = true;
                                txtGivenBy.Focus();
                            }
                            // Both ids come from the checks just above, so a box is created only
                            // when neither a move message nor a release message was shown.
                            if (alreadyMovedId == 0 & ReleaseId == 0)
                            {
                                // Name carries the entry Id, which btnMoveMud_Click reads back as
                                // EntryId. X is the row index × 80, so skipped rows leave gaps:
                                // with rows 0 and 2 kept, the boxes sit at 0 and 160.
                                CheckBox checkbox = new CheckBox
                                {
                                    Tag = i.ToString(),
                                    Text = MudNo,
                                    Name = dataTable.Rows[i]["Id"].ToString(),
                                    AutoSize = true,
                                    Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold),
                                    Location = new System.Drawing.Point(i * 80, 10)
                                };
                                checkbox.CheckedChanged += new EventHandler(MudCheckBox_CheckedChanged);

                                panelMudDetails.Controls.Add(checkbox);
                            }
                        }
                    }
                    else
                    {
                        // Return mode does not check release state, only that a movement exists.
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            string MudNo = dataTable.Rows[i]["MudNo"].ToString();
                            int alreadyMovedId = FindMalkhanaDetails(MudNo);
                            if (alreadyMovedId > 0)
                            {

                                CheckBox checkbox = new CheckBox
                                {
                                    Tag = i.ToString(),
                                    Text = MudNo,
                                    Name = dataTable.Rows[i]["Id"].ToString(),
                                    AutoSize = true,
                                    Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold),
                                    Location = new System.Drawing.Point(i * 80, 10)
                                };
                                checkbox.CheckedChanged += new EventHandler(MudCheckBox_CheckedChanged);

                                panelMudDetails.Controls.Add(checkbox);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No Record Found!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Runs on every checkbox change. Clears photo, finger and file grid with their save flags,
        /// then enables btnMoveMud if any box is checked. In return mode only the clicked box loads
        /// its movement. If that left the grid empty, the second pass loads each checked box in
        /// turn, so the last checked one ends up on screen.
        /// </summary>
        private void MudCheckBox_CheckedChanged(Object sender, System.EventArgs e)
        {
            btnMoveMud.Enabled = false;
            btnMoveMud.BackColor = Color.FromArgb(211, 211, 211);
            picPhoto.Image = Properties.Resources.No_Image_Available;
            picFinger.Image = Properties.Resources.fingerprint;
            gvFileDetails.Rows.Clear();
            isUpdateImage = false;
            isUpdateDocument = false;
            isFingerUpdated = false;
            // The cast assumes every control in the panel is a CheckBox. That holds in FIR mode,
            // where FindMalkhanaDetails adds no GD label.
            foreach (CheckBox chk in panelMudDetails.Controls)
            {
                if (chk.Checked)
                {
                    btnMoveMud.Enabled = true;
                    btnMoveMud.BackColor = FrmMDI.BaseColor;
                    if (chkIsReturn.Checked)
                    {
                        // The lookup runs for every checked box, so EntryId ends up as the last
                        // checked mud's value. Only the box that raised the event has its movement
                        // loaded.
                        int MovedId = FindMalkhanaDetails(chk.Text);
                        if (chk == sender)
                        {
                            FindMovementDetails(MovedId);
                        }
                    }
                    // Runs for each checked box in panel order, so txtCaseProperty ends with the
                    // last checked mud's property.
                    FindCaseProperty(txtFIRNo.Text, chk.Text);
                }
            }
            // An empty grid means no documents were loaded, for example after unchecking the box
            // whose movement was shown. The second pass then loads the movement of each box that
            // is still checked.
            if (gvFileDetails.Rows.Count == 0)
            {
                foreach (CheckBox chk in panelMudDetails.Controls)
                {
                    if (chk.Checked)
                    {
                        btnMoveMud.Enabled = true;
                        btnMoveMud.BackColor = FrmMDI.BaseColor;
                        if (chkIsReturn.Checked)
                        {
                            int MovedId = FindMalkhanaDetails(chk.Text);

                            FindMovementDetails(MovedId);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each click grows picPhoto by 50 px in both directions, for example from 200×150 to
        /// 250×200.
        /// </summary>
        private void btnPZoomIn_Click(object sender, EventArgs e)
        {
            picPhoto.Width = picPhoto.Width + 50;
            picPhoto.Height = picPhoto.Height + 50;
        }
        #region CaptureCamera
        /// <summary>
        /// Starts the frame loop on a background thread so the UI stays responsive. Each call
        /// creates a new thread, and isCameraRunning must already be true.
        /// </summary>
        private void CaptureCamera()
        {
            cameraThread = new Thread(new ThreadStart(CaptureCameraCallback));
            cameraThread.Start();
        }
        #endregion

        #region CaptureCameraCallback
        /// <summary>
        /// Runs on its own thread. Each frame becomes a new Bitmap, which the UI thread shows after
        /// disposing the previous picture, so one frame is held at a time. When the second button
        /// click clears isCameraRunning the loop ends and the last frame stays in picPhoto. That
        /// frame is what SavePhoto writes.
        /// </summary>
        private void CaptureCameraCallback()
        {
            try
            {
                frame = new Mat();
                // Uses camera index 0, the first device OpenCV finds.
                capture = VideoCapture.FromCamera(0);
                capture.Open(0);
                if (capture.IsOpened())
                {
                    while (isCameraRunning)
                    {
                        capture.Read(frame);
                        image = BitmapConverter.ToBitmap(frame);

                        // Invoke runs the swap on the UI thread and blocks the camera thread until
                        // it finishes, so at most one converted frame waits at a time.
                        picPhoto.Invoke(new Action(() =>
                        {
                            if (picPhoto.Image != null)
                            {
                                picPhoto.Image.Dispose();
                            }

                            picPhoto.Image = image;
                        }));
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Shrinks picPhoto by 50 px in both directions per click.
        /// </summary>
        private void btnPZoomOut_Click(object sender, EventArgs e)
        {
            picPhoto.Width = picPhoto.Width - 50;
            picPhoto.Height = picPhoto.Height - 50;
        }
        /// <summary>
        /// RotateFlip changes the image in place. Assigning it back makes the box lay out and
        /// repaint with the new orientation. Rotation does not set isUpdateImage.
        /// </summary>
        private void btnPRotateRight_Click(object sender, EventArgs e)
        {
            Image img = picPhoto.Image;
            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            picPhoto.Image = img;
        }
        private void btnPRotateLeft_Click(object sender, EventArgs e)
        {
            Image img = picPhoto.Image;
            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            picPhoto.Image = img;
        }
        /// <summary>
        /// Same 50 px step as the photo buttons, applied to picFinger.
        /// </summary>
        private void btnFzoomin_Click(object sender, EventArgs e)
        {
            picFinger.Width = picFinger.Width + 50;
            picFinger.Height = picFinger.Height + 50;
        }
        /// <summary>
        /// Shrinks picFinger by 50 px in both directions per click.
        /// </summary>
        private void btnFzoomout_Click(object sender, EventArgs e)
        {
            picFinger.Width = picFinger.Width - 50;
            picFinger.Height = picFinger.Height - 50;
        }
        /// <summary>
        /// In-place rotation of the fingerprint image, shown again by assigning it back.
        /// isFingerUpdated is unchanged.
        /// </summary>
        private void btnFRotateRight_Click(object sender, EventArgs e)
        {
            Image img = picFinger.Image;
            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            picFinger.Image = img;
        }
        /// <summary>
        /// In-place rotation by 270 degrees, the left-hand counterpart of btnFRotateRight_Click.
        /// </summary>
        private void btnFRotateLeft_Click(object sender, EventArgs e)
        {
            Image img = picFinger.Image;
            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            picFinger.Image = img;
        }

        /// <summary>
        /// Same reset that follows a successful save and every change of entry type or return mode.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearRecord();
        }
        /// <summary>
        /// Resets controls, and the isUpdateImage, isUpdateDocument and isFingerUpdated flags with
        /// the photo, finger and documents they stand for. MovementId, EntryId and IsSeizedGoods
        /// keep their values.
        /// </summary>
        private void ClearRecord()
        {
            btnMoveMud.Enabled = false;
            btnMoveMud.BackColor = Color.FromArgb(211, 211, 211);
            gvFileDetails.Rows.Clear();
            txtMudNo.Text = "";
            txtFIRNo.Text = "";
            lblMoveDate.Enabled = true;
            dtpTime.Enabled = true;
            dtMoveDate.Enabled = true;
            // Move date and time go back to the current moment, and the date pickers are enabled
            // again.
            dtMoveDate.Value = DateTime.Today;
            dtpTime.Value = DateTime.Now;
            txtGivenBy.Text = "";
            ClearMudDetailsPanel();
            cbTrackingBy.Text = "";
            rtbDescription.Text = "";
            txtReceivedBy.Text = "";
            lblReturnBack.Visible = false;
            dtpReturnTime.Visible = false;
            dtReturnDate.Visible = false;
            lblreturntracking.Visible = false;
            cbReturnTracking.Visible = false;

            // The second assignment replaces the first, so the return time picker ends at the
            // current time.
            dtpReturnTime.Value = DateTime.Today;
            dtpReturnTime.Value = DateTime.Now;

            picFinger.Image = Properties.Resources.fingerprint;
            isFingerUpdated = false;
            btnCloseCamera.Visible = false;
            lblReturnBack.Visible = false;
            dtReturnDate.Visible = false;
            dtpReturnTime.Visible = false;
            lblReceivedBy.Visible = false;
            txtReceivedBy.Visible = false;
            picPhoto.Image = Properties.Resources.No_Image_Available;
            isUpdateImage = false;
            isUpdateDocument = false;
            lblGivenBy.Enabled = true;
            txtGivenBy.Enabled = true;
            lblTrackingBy.Enabled = true;
            cbTrackingBy.Enabled = true;
            // Focus goes to whichever lookup box the current entry type shows.
            if (txtFIRNo.Visible)
                txtFIRNo.Focus();
            else
                txtMudNo.Focus();
        }
        #region Print Record
        /// <summary>
        /// Any exception from building or showing the report is shown as an error.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintRecord();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Fetches movement MovementId (operation 4) and shows it in FrmReportViewer as a modal
        /// dialog. MovementId comes from the last loaded or saved movement, because ClearRecord
        /// does not reset it.
        /// </summary>
        private void PrintRecord()
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand
            {
                CommandText = "sp_SeizedGoodsMovements",
                CommandType = CommandType.StoredProcedure,
                Connection = connection
            };
            command.Parameters.AddWithValue("@Id", MovementId);
            command.Parameters.AddWithValue("@OperationType", 4);
            DataTable dataTable = new DataTable();
            using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
            {
                sqlData.Fill(dataTable);
            }

            if (dataTable.Rows.Count > 0)
            {
                try
                {
                    FrmReportViewer frmReportViewer = new FrmReportViewer
                    (
                        dataTable
                        , "FrmMalkhanaMovement", 0
                    );
                    frmReportViewer.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                MessageBox.Show("There is no record to print", "Information");
            }
        }
        #endregion
        /// <summary>
        /// The button text is the camera state. The start text begins the frame loop and turns the
        /// button into "Capture". The next click releases the camera and stops the loop, which
        /// leaves the last frame in picPhoto.
        /// </summary>
        private void btnOpenCamera_Click(object sender, EventArgs e)
        {
            btnCloseCamera.Visible = true;

            try
            {
                // Set on both clicks, so merely starting the camera marks the photo as changed for
                // SavePhoto.
                isUpdateImage = true;
                // Both spellings are accepted, so the English text that btnCloseCamera_Click sets
                // still starts the camera under the Hindi language setting.
                if (btnOpenCamera.Text.Equals("Start Camera") || btnOpenCamera.Text.Equals("स्टार्ट कैमरा"))
                {
                    // isCameraRunning is set before the thread starts, which reads it once the
                    // camera is open.
                    isCameraRunning = true;
                    CaptureCamera();
                    if (FrmMDI.GlobalLanguageId == 0)
                        btnOpenCamera.Text = "Capture";
                    else
                        btnOpenCamera.Text = "खिंचे";
                }
                else
                {
                    // Release runs on the UI thread. The loop then ends when it next tests
                    // isCameraRunning, which is cleared a few lines later.
                    capture.Release();
                    if (FrmMDI.GlobalLanguageId == 0)
                        btnOpenCamera.Text = "Start Camera";
                    else
                        btnOpenCamera.Text = "स्टार्ट कैमरा";
                    isCameraRunning = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Loads one chosen image into picPhoto and marks it for saving. Exceptions, such as a file
        /// that is not a valid image, are caught without a message.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Filter = "Image File (*.jpg;*.jpeg;.*.png)|*.jpg;*.jpeg;.*.png",
                    Multiselect = false
                };
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var file in openFileDialog.FileNames)
                    {
                        isUpdateImage = true;
                        FileInfo fileInfo = new FileInfo(file);
                        if (fileInfo.Extension.Contains("pdf"))
                        {
                            picPhoto.Image = Properties.Resources.pdfIcon;
                        }
                        else
                        {
                            // A Bitmap built from a path keeps that file open while the bitmap
                            // lives. SavePhoto writes a fresh JPEG to the mud folder from it.
                            picPhoto.Image = new Bitmap(file);
                        }
                        btnCloseCamera.Visible = true;
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Appends one grid row: a running number, a 180×180 thumbnail made by
        /// UserFunction.ImageFixedSize from pb.Image, and the full file path in the hidden column.
        /// Callers must set pb.Image first.
        /// </summary>
        private void AddInFileGrid(string filePath)
        {
            #region Update File In Grid
            UserFunction userFunction = new UserFunction();
            DataGridViewRow gvRow = new DataGridViewRow();
            // The number is the row count plus one. Deleting rows does not renumber the rows that
            // remain.
            gvRow.Cells.Add(new DataGridViewTextBoxCell() { Value = (gvFileDetails.Rows.Count + 1).ToString() });
            gvRow.Cells.Add(new DataGridViewImageCell() { Value = userFunction.ImageFixedSize(pb.Image, 180, 180) });
            gvRow.Cells.Add(new DataGridViewTextBoxCell() { Value = filePath });
            gvFileDetails.Rows.Add(gvRow);
            // RowTemplate changes apply only to rows added later. The row added just above keeps
            // the template values it was created with.
            gvFileDetails.RowTemplate.Resizable = DataGridViewTriState.True;
            gvFileDetails.RowTemplate.Height = 180;
        }
        #endregion

        /// <summary>
        /// Writes picFinger as &lt;MudNo&gt;.jpg under Finger, or under Return\Finger in return
        /// mode, but only after a successful capture set isFingerUpdated.
        /// </summary>
        private void SaveFinger(string MudNo, string folder)
        {
            if (isFingerUpdated == true)
            {
                string fileName = MudNo + ".jpg";
                string filePath = folder;

                if (chkIsReturn.Checked != true)
                {
                    filePath += "\\Finger\\";
                }
                else
                {
                    filePath += "\\Return\\Finger\\";
                }
                if (picFinger.Image is not null && isFingerUpdated == true)
                {
                    // A new folder is created first. In an existing folder, an old file with the
                    // same name is deleted before the save.
                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                    else
                    {
                        if (File.Exists(Path.Combine(filePath, fileName)))
                        {
                            try
                            {
                                // Running a collection and the pending finalizers first lets
                                // undisposed images release their file handles, so the delete has
                                // a chance to succeed. If it still fails, the message is shown and
                                // the save is still attempted.
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                                File.Delete(Path.Combine(filePath, fileName));
                            }
                            catch (IOException ioExp)
                            {
                                MessageBox.Show("It wasn't possible to write the data to the disk." + ioExp.Message);
                            }
                        }
                    }

                    // Always written in JPEG format, whatever format the source was.
                    picFinger.Image.Save(Path.Combine(filePath, fileName).Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Jpeg);
                }
            }
        }

        /// <summary>
        /// Writes picPhoto as &lt;MudNo&gt;.jpg under Photo, or under Return\Photo in return mode,
        /// when isUpdateImage is set. Errors are shown here and not passed to SaveMovementRecord.
        /// </summary>
        private void SavePhoto(string MudNo, string folder)
        {
            try
            {
                if (isUpdateImage == true)
                {
                    string fileName = MudNo + ".jpg";
                    string filePath = folder;

                    if (chkIsReturn.Checked != true)
                    {
                        filePath += "\\Photo\\";
                    }
                    else
                    {
                        filePath += "\\Return\\Photo\\";
                    }
                    if (picPhoto.Image is not null && isUpdateImage == true)
                    {
                        if (!Directory.Exists(filePath))
                        {
                            Directory.CreateDirectory(filePath);
                        }
                        else
                        {
                            if (File.Exists(Path.Combine(filePath, fileName)))
                            {
                                try
                                {
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    File.Delete(Path.Combine(filePath, fileName));
                                }
                                catch (IOException ioExp)
                                {
                                    MessageBox.Show("It wasn't possible to write the data to the disk." + ioExp.Message);
                                }
                            }

                        }

                        // The displayed image is saved. For a camera photo, that is the last frame
                        // left after stopping.
                        picPhoto.Image.Save(Path.Combine(filePath, fileName).Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Jpeg);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Saves one movement for each checked mud in FIR mode, or a single one for txtMudNo in
        /// mud-number mode. It stops at the first failure, so muds saved before that stay saved. On
        /// success it reports insert or update and clears the form.
        /// </summary>
        private void btnMoveMud_Click(object sender, EventArgs e)
        {
            try
            {
                if (isUpdateImage == false)
                {
                    // A photo is required only when the global setting is "1". Otherwise a save
                    // without a new photo simply writes no photo file.
                    if (FrmMDI.GlobalSaveImage == "1")
                    {
                        MessageBox.Show("Please Upload The Image!, Image Field Can Not Be Blank.");
                        return;
                    }
                }
                if (!(cbEntryType.SelectedIndex >= 4 && cbEntryType.SelectedIndex != 6 && cbEntryType.SelectedIndex != 7) || cbEntryType.SelectedIndex == 9)
                {
                    foreach (CheckBox chk in panelMudDetails.Controls)
                    {
                        if (chk.Checked)
                        {
                            // The checkbox Name holds the entry Id set in FindFIRNoDetails. The
                            // lookup that follows also sets EntryId from the same row, and returns
                            // the existing movement id used by the return branch.
                            EntryId = Convert.ToInt32(chk.Name);
                            MovementId = FindMalkhanaDetails(chk.Text);
                            if (!SaveMovementRecord(chk.Text))
                                return;
                        }
                    }
                }
                else
                {
                    if (!SaveMovementRecord(txtMudNo.Text))
                        return;
                }
                // For FIR saves, this is the MovementId of the last checked mud, so a mix of new
                // and returned muds reports on that last one only.
                if (MovementId == 0)
                    MessageBox.Show("Record inserted successfully.", "Record Inserted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Record updated successfully.", "Record Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs only when every mud saved without a shown error.
                ClearRecord();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// Saves a move (insert) or a return (update), chosen by the button text.
        /// chkIsReturn_CheckedChanged sets that text in English or Hindi, so both spellings must
        /// match those set there. Files are written only after the database returns a positive id.
        /// Returns false when it showed a message instead of saving, so the caller keeps the form.
        /// </summary>
        private bool SaveMovementRecord(string MudNo)
        {
            // The branch is chosen by the button text that chkIsReturn_CheckedChanged sets. If the
            // text matches neither pair, nothing is saved and true is returned.
            if (btnMoveMud.Text == "Move Mud" || btnMoveMud.Text == "मूव मद")
            {
                // Given by, description and move tracking must all be non-empty. A mud that fails
                // this test stops the whole save loop in btnMoveMud_Click.
                if (txtGivenBy.Text != "" && rtbDescription.Text != "" && cbTrackingBy.Text != "")
                {
                    // Entry type Ids below 5, and Unclaimed, are flagged 1; all others are flagged
                    // 0.
                    if (Convert.ToInt32(cbEntryType.SelectedValue) < 5 || Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Unclaimed)
                    {
                        IsSeizedGoods = 1;
                    }
                    else
                    {
                        IsSeizedGoods = 0;
                    }

                    try
                    {
                        SqlConnection connection = new SqlConnection(ConnectionString);
                        SqlCommand command = new SqlCommand
                        {
                            CommandText = "sp_SeizedGoodsMovements",
                            CommandType = CommandType.StoredProcedure,
                            Connection = connection
                        };

                        command.Parameters.AddWithValue("@EntryId", EntryId);
                        // The picker's short-format text is parsed back under the current culture,
                        // which gives a date with no time part. The time is sent separately as
                        // display text.
                        command.Parameters.AddWithValue("@MovementDate", Convert.ToDateTime(dtMoveDate.Text));
                        command.Parameters.AddWithValue("@MovementTime", dtpTime.Text);
                        command.Parameters.AddWithValue("@GivenBy", txtGivenBy.Text);
                        command.Parameters.AddWithValue("@MoveTrackingBy", (cbTrackingBy.Text));
                        command.Parameters.AddWithValue("@MovePurpose", rtbDescription.Text);
                        command.Parameters.AddWithValue("@CreateUser", FrmMDI.GlobalUserId);
                        command.Parameters.AddWithValue("@IsSeizedGoods", IsSeizedGoods);
                        command.Parameters.AddWithValue("@PoliceStation", cmbPoliceStation.Text);
                        command.Parameters.AddWithValue("@OperationType", 1);
                        //Open Connection
                        connection.Open();

                        //Execute Scalar Method
                        object result = command.ExecuteScalar();
                        // A null scalar leaves id at 0, and the files are then skipped.
                        int id = 0;
                        if (result != null)
                        {
                            id = Convert.ToInt32(result);
                        }
                        connection.Close();

                        // Files go into a folder named after the id the database returned. They
                        // can be found again only when FindMovementDetails is later given that
                        // same id.
                        if (id > 0)
                        {
                            string datafolder = Application.StartupPath + "\\UserData\\\\Movement";

                            if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Malkhana)
                            {
                                datafolder = datafolder + "\\Malkhana\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.FSL)
                            {
                                datafolder = datafolder + "\\FSL\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Kurki)
                            {
                                datafolder = datafolder + "\\Kurki\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Others)
                            {
                                datafolder = datafolder + "\\Others\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }

                            if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.MVAct)
                            {
                                datafolder = datafolder + "\\MVActSeizure\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.ARTO)
                            {
                                datafolder = datafolder + "\\ARTOSeizure\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.IPCVehicle)
                            {
                                datafolder = datafolder + "\\IPCVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle)
                            {
                                datafolder = datafolder + "\\ExciseVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle)
                            {
                                datafolder = datafolder + "\\UnClaimedVehicle\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
                            {
                                datafolder = datafolder + "\\SeizureVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Unclaimed)
                            {
                                datafolder = datafolder + "\\UnclaimedEntry\\";
                            }
                            // Example: a Kurki entry with FIR "7/24", mud "B 3" and id 15 gives
                            // ...\Movement\Kurki\7_24\B_3\Id_15\.
                            string Mudfolder = datafolder + Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_") + "\\" + "Id_" + id.ToString() + "\\";
                            SavePhoto(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), Mudfolder);
                            SaveDocuments(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), Mudfolder);
                            SaveFinger(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), Mudfolder);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Please fill proper details!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else if (btnMoveMud.Text == "Return Mud" || btnMoveMud.Text == "रिटर्न मद")
            {
                // Received by, description and return tracking must all be non-empty.
                if (txtReceivedBy.Text != "" && rtbDescription.Text != "" && cbReturnTracking.Text != "")
                {
                    try
                    {
                        SqlConnection connection = new SqlConnection(ConnectionString);
                        SqlCommand command = new SqlCommand
                        {
                            CommandText = "sp_SeizedGoodsMovements",
                            CommandType = CommandType.StoredProcedure,
                            Connection = connection
                        };

                        // Updates the movement found by the last lookup. If MovementId is 0, no
                        // existing movement is named.
                        command.Parameters.AddWithValue("@Id", MovementId);
                        command.Parameters.AddWithValue("@ReturnDate", Convert.ToDateTime(dtReturnDate.Text));
                        // The time-only text is parsed as that time on today's date.
                        command.Parameters.AddWithValue("@ReturnTime", Convert.ToDateTime(dtpReturnTime.Text));
                        command.Parameters.AddWithValue("@ReceivedBy", txtReceivedBy.Text);
                        command.Parameters.AddWithValue("@TrackingOfMR", cbReturnTracking.Text);
                        command.Parameters.AddWithValue("@Purpose", rtbDescription.Text);
                        command.Parameters.AddWithValue("@ModifyUser", FrmMDI.GlobalUserId);
                        // See the IsSeizedGoods field: this value comes from the last move saved
                        // in this form instance, not from the entry type.
                        command.Parameters.AddWithValue("@IsSeizedGoods", IsSeizedGoods);
                        command.Parameters.AddWithValue("@PoliceStation", cmbPoliceStation.Text);
                        command.Parameters.AddWithValue("@OperationType", 6);
                        //Open Connection
                        connection.Open();

                        //Execute Scalar Method
                        object result = command.ExecuteScalar();
                        int id = 0;
                        if (result != null)
                        {
                            id = Convert.ToInt32(result);
                        }

                        // A positive id writes the files under Id_<id>, with the Return
                        // subfolders, because chkIsReturn is checked.
                        if (id > 0)
                        {
                            string datafolder = Application.StartupPath + "\\UserData\\\\Movement";

                            if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Malkhana)
                            {
                                datafolder = datafolder + "\\Malkhana\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.FSL)
                            {
                                datafolder = datafolder + "\\FSL\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Kurki)
                            {
                                datafolder = datafolder + "\\Kurki\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Others)
                            {
                                datafolder = datafolder + "\\Others\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }

                            if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.MVAct)
                            {
                                datafolder = datafolder + "\\MVActSeizure\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.ARTO)
                            {
                                datafolder = datafolder + "\\ARTOSeizure\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.IPCVehicle)
                            {
                                datafolder = datafolder + "\\IPCVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle)
                            {
                                datafolder = datafolder + "\\ExciseVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle)
                            {
                                datafolder = datafolder + "\\UnClaimedVehicle\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
                            {
                                datafolder = datafolder + "\\SeizureVehicle\\" + Regex.Replace(txtFIRNo.Text, "[^0-9a-zA-Z]+", "_") + "\\";
                            }
                            else if (Convert.ToInt32(cbEntryType.SelectedValue) == (int)MALKHANA_ENTRY_TYPE.Unclaimed)
                            {
                                datafolder = datafolder + "\\UnclaimedEntry\\";
                            }
                            string Mudfolder = datafolder + Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_") + "\\" + "Id_" + id.ToString() + "\\";
                            SavePhoto(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), Mudfolder);
                            SaveDocuments(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), Mudfolder);
                            SaveFinger(Regex.Replace(MudNo, "[^0-9a-zA-Z]+", "_"), Mudfolder);
                        }
                        connection.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Please fill proper details!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            // Reached after a database call that did not throw, including one that returned no id.
            return true;
        }
        /// <summary>
        /// Replaces folder\Documents (or Return\Documents) with the current grid rows, renamed
        /// &lt;MudNo&gt;_&lt;n&gt;. Files are staged in a Temporary subfolder because grid paths
        /// can point into the folder about to be emptied. Runs only when isUpdateDocument is set.
        /// </summary>
        private void SaveDocuments(string MudNo, string folder)
        {
            try
            {
                if (isUpdateDocument == true)
                {
                    string filePath = folder;
                    if (chkIsReturn.Checked != true)
                    {
                        filePath += "\\Documents\\";
                    }
                    else
                    {
                        filePath += "\\Return\\Documents\\";
                    }
                    // filePath already ends in a separator, so the doubled one here is accepted by
                    // Windows paths. CreateDirectory also creates filePath when it is missing.
                    string tempPath = filePath + "\\Temporary";

                    // Leftover files in Temporary are deleted first, because File.Copy without
                    // overwrite throws when the target name already exists.
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    else
                    {
                        DirectoryInfo di = new DirectoryInfo(tempPath);
                        FileInfo[] Files = di.GetFiles();
                        foreach (FileInfo file in Files)
                        {
                            string fileName = file.Name;

                            if (File.Exists(Path.Combine(tempPath, fileName)))
                            {
                                try
                                {
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    File.Delete(Path.Combine(tempPath, fileName));
                                }
                                catch (IOException ioExp)
                                {
                                    MessageBox.Show("It wasn't possible to write the data to the disk." + ioExp.Message);
                                }
                            }
                        }
                    }
                    // An empty grid with the flag set copies nothing. The steps below then empty
                    // the documents folder, so deleting every row removes every saved document.
                    if (gvFileDetails.Rows.Count > 0 && isUpdateDocument == true)
                    {
                        for (int i = 1; i <= gvFileDetails.Rows.Count; i++)
                        {
                            string file = "";

                            // Column 2 is the hidden full path added by AddInFileGrid.
                            DataGridViewTextBoxCell cell = gvFileDetails[2, i - 1] as DataGridViewTextBoxCell;
                            if (cell.Value.ToString() != "")
                            {
                                FileInfo fileInfo = new FileInfo(cell.Value.ToString());
                                if (fileInfo.Extension.ToLower().Contains("pdf"))
                                {
                                    // n follows grid order, starting at 1. For example, rows
                                    // scan.pdf, page.jpeg and pic.png with MudNo "M_5" become
                                    // M_5_1.pdf, M_5_2.jpg and M_5_3.jpg. Non-PDF files are copied
                                    // unchanged but always get .jpg.
                                    file = MudNo + "_" + i.ToString() + ".pdf";
                                    File.Copy(cell.Value.ToString(), Path.Combine(tempPath, file));
                                }
                                else
                                {
                                    file = MudNo + "_" + i.ToString() + ".jpg";
                                    File.Copy(cell.Value.ToString(), Path.Combine(tempPath, file));
                                }
                            }
                        }



                    }
                    //Delete files in the main folder and move the temporary files there
                    //Files delete from main
                    DirectoryInfo directory = new DirectoryInfo(filePath);
                    // GetFiles lists only the top level, so the Temporary subfolder survives this
                    // clean-up while its own files are kept.
                    FileInfo[] directoryFiles = directory.GetFiles();
                    foreach (FileInfo file in directoryFiles)
                    {
                        string name = file.Name;
                        if (File.Exists(Path.Combine(filePath, name)))
                        {
                            try
                            {
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                                File.Delete(Path.Combine(filePath, name));
                            }
                            catch (IOException ioExp)
                            {
                                MessageBox.Show("It wasn't possible to write the data to the disk." + ioExp.Message);
                            }
                        }
                    }
                    //Files Move to main folder
                    directory = new DirectoryInfo(tempPath);
                    // The main folder was emptied just before, so File.Move does not meet an
                    // existing target name.
                    directoryFiles = directory.GetFiles();
                    foreach (FileInfo file in directoryFiles)
                    {
                        string name = file.Name;
                        if (File.Exists(Path.Combine(tempPath, name)))
                        {
                            try
                            {
                                File.Move(Path.Combine(tempPath, name), Path.Combine(filePath, name));
                            }
                            catch (IOException ioExp)
                            {
                                MessageBox.Show("It wasn't possible to move the data to the disk." + ioExp.Message);
                            }
                        }
                    }

                    // Temporary is removed with its contents once the files have moved.
                    if (Directory.Exists(tempPath))
                    {
                        Directory.Delete(tempPath, true);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Starts a capture; the image and templates arrive later through OnPreview and
        /// OnCaptureCompleted.
        /// </summary>
        private void btnTakeFinger_Click(object sender, EventArgs e)
        {
            try
            {
                StartCaptureFinger();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Shows the placeholder and drops the old templates before starting. A non-zero return
        /// code is turned into the device's error text and shown.
        /// </summary>
        private void StartCaptureFinger()
        {
            try
            {
                picFinger.Image = Properties.Resources.fingerprint;
                isoTemplate = null;
                ANSITemplate = null;
                int ret = mfs100Movement.StartCapture(quality, timeout, true);
                if (ret != 0)
                {
                    ShowMessage(mfs100Movement.GetErrorMsg(ret), true);
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.ToString(), true);
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// Asks the device to stop an ongoing capture. Errors are shown in the MFS100 message box.
        /// </summary>
        private void StopCaptureFinger()
        {
            try
            {
                mfs100Movement.StopCapture();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.ToString(), true);
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// Runs Init on the device. On failure it shows the device error text. On success it reads
        /// the device info and sets btnTakeFinger's text for the current language.
        /// </summary>
        private void InitializeFingerPrintDevice()
        {
            try
            {
                int ret = mfs100Movement.Init();
                if (ret != 0)
                {
                    ShowMessage(mfs100Movement.GetErrorMsg(ret), true);
                }
                else
                {
                    deviceInfo = mfs100Movement.GetDeviceInfo();
                    if (deviceInfo != null)
                    {
                        string info = "SERIAL NO.: " + deviceInfo.SerialNo + "     MAKE: " + deviceInfo.Make + "     MODEL: " + deviceInfo.Model
                            + "\nWIDTH: " + deviceInfo.Width.ToString() + "     HEIGHT: " + deviceInfo.Height.ToString()
                            + "     CERT: " + mfs100Movement.GetCertification();
                    }
                    if (FrmMDI.GlobalLanguageId == 0)
                        btnTakeFinger.Text = "Take Finger";
                    else
                        btnTakeFinger.Text = "टेक फिंगर";
                }

            }
            catch (Exception ex)
            {
                ShowMessage(ex.ToString(), true);
            }
        }
        /// <summary>
        /// All device-related messages use the "MFS100" caption. iserror chooses the error icon or
        /// the information icon.
        /// </summary>
        private void ShowMessage(string msg, bool iserror)
        {
            MessageBox.Show(msg, "MFS100", MessageBoxButtons.OK, iserror == true ? MessageBoxIcon.Error : MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Disposes the camera, ends the frame loop, and puts the placeholder back in picPhoto. It
        /// also clears isUpdateImage, so a later save writes no photo unless a new one is chosen.
        /// </summary>
        private void btnCloseCamera_Click(object sender, EventArgs e)
        {
            try
            {
                if (capture != null && !capture.IsDisposed)
                {
                    capture.Dispose();
                }
                isCameraRunning = false;
                btnOpenCamera.Text = "Start Camera";
                isUpdateImage = false;
                // Disposes whatever picture is shown, a camera frame or a browsed bitmap, before
                // the placeholder replaces it.
                picPhoto.Image.Dispose();
                picPhoto.Image = Properties.Resources.No_Image_Available;
                picPhoto.Refresh();
                btnCloseCamera.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exceptions from disposing the device are ignored, so closing always goes ahead.
        /// </summary>
        private void FrmMalkhanaMovement_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                mfs100Movement.Dispose();
            }
            catch { }
        }

        #region Shortcut Key - Enter
        /// <summary>
        /// Shared Enter handler for the form's text and combo boxes. It moves focus forward to the
        /// next control that has a tab stop, including nested ones, and wraps at the end.
        /// </summary>
        private void controlEnterTask_KeyDown(object sender, KeyEventArgs e)
        {

            ctrl = (System.Windows.Forms.Control)sender;
            if (e.KeyCode == System.Windows.
          Forms.Keys.Enter)
            {
                this.SelectNextControl(ctrl, true, true, true, true);
            }
            else { }
        }
        #endregion

        /// <summary>
        /// Opens a speech dictation web page in the system's default browser through OpenLink.
        /// </summary>
        private void picEnableMic_Click(object sender, EventArgs e)
        {
            string url = "https://dictation.io/speech/";
            OpenLink(url);
        }

        #region  FIR No Enter
        /// <summary>
        /// On Enter with a FIR typed in, lists that FIR's muds as checkboxes. An empty box shows an
        /// error.
        /// </summary>
        private void txtFIRNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (txtFIRNo.Text != string.Empty)
                    {
                        string FIRNo = txtFIRNo.Text;
                        FindFIRNoDetails(FIRNo);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Please enter FIR No ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        #endregion
        /// <summary>
        /// Each selected file gets a grid row. isUpdateDocument makes SaveDocuments rewrite the
        /// whole documents folder from the grid on the next save. A file whose extension contains
        /// "pdf", in any case, gets the PDF icon.
        /// </summary>
        private void btnDocumentBrowse_Click(object sender, EventArgs e)
        {
            // The filter offers .jpg, .jpeg and .pdf files, and several can be chosen at once.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Image Files (*.jpg;*.jpeg;.*.pdf)|*.jpg;*.jpeg;*.pdf;",
                Multiselect = true
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (var file in openFileDialog.FileNames)
                {
                    isUpdateDocument = true;
                    FileInfo fileInfo = new FileInfo(file);

                    if (fileInfo.Extension.ToLower().Contains("pdf"))
                    {
                        pb.Image = Properties.Resources.pdfIcon;
                    }
                    else
                    {
                        pb.Image = new Bitmap(file);
                    }
                    // The full path is stored in the hidden column. SaveDocuments copies from it
                    // at save time, so the file must still exist there.
                    string filePath = System.IO.Path.GetFullPath(file);

                    AddInFileGrid(filePath);
                }
            }
        }
        #endregion
        #region chkIsReturn_CheckedChanged
        /// <summary>
        /// Switches between move and return mode after clearing the form. Return mode shows
        /// received by, return date and time and return tracking, and locks the move fields. The
        /// button text set here is what SaveMovementRecord branches on.
        /// </summary>
        private void chkIsReturn_CheckedChanged(object sender, EventArgs e)
        {
            ClearRecord();

            if (chkIsReturn.Checked)
            {
                lblReceivedBy.Visible = true;
                txtReceivedBy.Visible = true;
                lblReturnBack.Visible = true;
                dtReturnDate.Visible = true;
                dtpReturnTime.Visible = true;
                lblGivenBy.Enabled = false;
                txtGivenBy.Enabled = false;
                lblTrackingBy.Enabled = false;
                cbTrackingBy.Enabled = false;
                cbReturnTracking.Visible = true;
                lblreturntracking.Visible = true;
                lblMoveDate.Enabled = false;
                dtMoveDate.Enabled = false;
                dtpTime.Enabled = false;
                // These two strings must match the return test in SaveMovementRecord.
                if (FrmMDI.GlobalLanguageId == 0)
                    btnMoveMud.Text = "Return Mud";
                else
                    btnMoveMud.Text = "रिटर्न मद";
            }
            else
            {
                lblReceivedBy.Visible = false;
                txtReceivedBy.Visible = false;
                lblReturnBack.Visible = false;
                dtReturnDate.Visible = false;
                dtpReturnTime.Visible = false;
                cbReturnTracking.Visible = false;
                lblreturntracking.Visible = false;
                // cbTrackingBy and lblTrackingBy were already re-enabled by ClearRecord at the
                // top.
                lblGivenBy.Enabled = true;
                txtGivenBy.Enabled = true;
                lblMoveDate.Enabled = true;
                dtMoveDate.Enabled = true;
                dtpTime.Enabled = true;
                if (FrmMDI.GlobalLanguageId == 0)
                    btnMoveMud.Text = "Move Mud";
                else
                    btnMoveMud.Text = "मूव मद";
            }

        }
        #endregion
        #region Open Web Page
        /// <summary>
        /// Opens a web address or a file path with the default handler. Process.Start(string)
        /// throws on runtimes where UseShellExecute defaults to false, so the catch retries in the
        /// way each platform needs.
        /// </summary>
        private void OpenLink(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch
            {
                // hack because of this: https://github.com/dotnet/corefx/issues/10361
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    // On Windows each & is written as ^& before the start goes through the shell.
                    url = url.Replace("&", "^&");
                    Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    Process.Start("xdg-open", url);
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    Process.Start("open", url);
                }
                else
                {
                    // On any other platform the original exception is passed on to the caller.
                    throw;
                }
            }
        }
        #endregion

        /// <summary>
        /// A Delete button click (column 3) removes the row and marks the documents for rewriting.
        /// A picture click (column 1) opens the file at the row's stored path, and then copies the
        /// thumbnail into pb.
        /// </summary>
        private void gvFileDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                gvFileDetails.Rows.RemoveAt(e.RowIndex);
                isUpdateDocument = true;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewImageCell img = gvFileDetails[1, e.RowIndex] as DataGridViewImageCell;
                DataGridViewTextBoxCell cell = gvFileDetails[2, e.RowIndex] as DataGridViewTextBoxCell;
                if (cell.Value.ToString() != "")
                {
                    FileInfo f = new FileInfo(cell.Value.ToString());
                    // This is the same path that SaveDocuments copies from, so the user sees the
                    // source file that will be saved.
                    OpenLink(cell.Value.ToString());
                }
                if (img is not null)
                    pb.Image = img.Value as System.Drawing.Bitmap;
            }
        }
    }
}
