/*
 * Stores seized-vehicle records in a local SQL Server database through the stored procedure
 * sp_SeizedVehicles, and the @OperationType number picks the action: SaveRecord sends 1,
 * ModifyRecord 2, DeleteRecord 3, lookups and printing 4, and the combo loaders 7, 8 and 10. A
 * radio-style button per vehicle category sets EntryTypeId, which decides the visible fields, the
 * combo defaults, the Enter-key focus chain and the folder the attachments go to. Pressing Enter
 * in Mud No or FIR No loads a record, fills the fields and pulls its stored files from disk into
 * gvFileDetails. It also shows or hides Modify, Delete and Save depending on whether the record is
 * released or in movement. Attachments come from the file dialog or a webcam thread, and each
 * becomes a grid row holding a thumbnail and its source path. SavePhoto turns those rows into the
 * record's folder after a save or update, and ClearRecord resets the shared state
 * (SeizedVehicleEnryId, isUpdateImage and the grid) between records.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using OpenCvSharp.Extensions;
using OpenCvSharp;
using DigitalMalkhana.WFA.Shared;
using DigitalMalkhana.WFA.ReportViewer;

namespace DigitalMalkhana.WFA
{
    public partial class FrmSeizedVehicleEntry : Form
    {
        /// <summary>
        /// Read once when the form is built, from the appSettings key LocalDbConnection. Every
        /// query in this form builds a new SqlConnection from it. A missing key leaves this null.
        /// </summary>
        private string ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];
        private int SeizedVehicleEnryId = 0;
        /// <summary>
        /// Only ever cleared, in FindRecord, when a lookup finds a record.
        /// </summary>
        DataTable dtGridDetails = new DataTable();
        /// <summary>
        /// This becomes true once the attached files change in this session (browse, camera, row
        /// removal). It gates SavePhoto and the mandatory-image check, and ClearRecord resets it
        /// for the next record.
        /// </summary>
        private bool isUpdateImage = false;
        int EntryTypeId
        {
            get; set;
        } = 0;
        /// <summary>
        /// EntryTypeId is set before the combo loaders run, because LoadCaseTypeOne picks its
        /// default first row from it. Here that row is "MV ACT". Modify, Delete and Print stay
        /// hidden until FindRecord loads a record.
        /// </summary>
        public FrmSeizedVehicleEntry()
        {
            InitializeComponent();
            // Matches the designer's checked state, so the highlighted button and EntryTypeId
            // agree when the form opens.
            gunaBtnMVActSeizure.Checked = true;
            EntryTypeId = (int)VEHICLE_ENTRY_TYPE.MVAct;
            HideExtraFields();
            ClearMudNo();
            btnModify.Visible = false;
            btnDelete.Visible = false;
            btnPrint.Visible = false;
            btnCloseCamera.Visible = false;
            // These three loaders catch no exceptions. A database that cannot be reached makes the
            // constructor throw, and the form is never created.
            LoadCaseTypeOne();
            LoadCaseUndersection();
            LoadPoliceStation();
        }
        /// <summary>
        /// Starts as an unopened capture. CaptureCameraCallback replaces it with one opened on
        /// device 0 each time the camera starts. Browse and close-camera dispose it only if it is
        /// not already disposed.
        /// </summary>
        VideoCapture capture = new VideoCapture();
        /// <summary>
        /// Written on the UI thread and read by the camera loop and by every frame callback queued
        /// with BeginInvoke. Browse, capture and close-camera clear it.
        /// </summary>
        bool isCameraRunning = false;
        /// <summary>
        /// Fills cbActType from operation 7, whose rows carry a CaseTypeOne column, and puts one
        /// extra row at index 0 so it becomes the default selection. For example, with EntryTypeId
        /// IPCVehicle the first item reads "IPC". ARTO and Unclaimed match no branch, so their
        /// extra row holds DBNull and the first item shows blank. SqlDataAdapter.Fill opens and
        /// closes the connection itself.
        /// </summary>
        private void LoadCaseTypeOne()
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_SeizedVehicles", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@OperationType", 7);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            DataRow newRow = dt.NewRow();
            if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.MVAct)
            {
                newRow["CaseTypeOne"] = "MV ACT";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.IPCVehicle)
            {
                newRow["CaseTypeOne"] = "IPC";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle)
            {
                newRow["CaseTypeOne"] = "EXCISE";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
            {
                newRow["CaseTypeOne"] = "SEIZED VEHICAL";
            }
            // The extra row goes in front of the database rows. If the database also returns the
            // same text, the list shows it twice.
            dt.Rows.InsertAt(newRow, 0);
            cbActType.DataSource = dt;
            cbActType.DisplayMember = "CaseTypeOne";
            // AutoCompleteSource is assigned twice and the last value, ListItems, takes effect, so
            // suggestions come from the bound rows.
            cbActType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbActType.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cbActType.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        /// <summary>
        /// Fills cbUnderSection from operation 8 and puts "207" first as the default under-section.
        /// ClearRecord reloads this list only for the MVAct category; the other categories blank
        /// the text instead.
        /// </summary>
        private void LoadCaseUndersection()
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_SeizedVehicles", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@OperationType", 8);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            DataRow newRow = dt.NewRow();
            newRow["UnderSectionOne"] = "207";
            dt.Rows.InsertAt(newRow, 0);
            cbUnderSection.DataSource = dt;
            cbUnderSection.DisplayMember = "UnderSectionOne";
            cbUnderSection.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbUnderSection.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cbUnderSection.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        /// <summary>
        /// Fills cmbPoliceStation from operation 10. The placeholder row is added only when the
        /// query returns no rows, so with one or more stations the first database row is the
        /// default. The new row is built every time but inserted only in that case.
        /// </summary>
        private void LoadPoliceStation()
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_SeizedVehicles", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@OperationType", 10);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            DataRow newRow = dt.NewRow();
            if (dt.Rows.Count == 0)
            {
                newRow["PoliceStation"] = "Select PoliceStation";
                dt.Rows.InsertAt(newRow, 0);
            }
            cmbPoliceStation.DataSource = dt;
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbPoliceStation.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbPoliceStation.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        /// <summary>
        /// Hides the same four label/text-box pairs that ShowExtraFields shows: FIR No, Vivechak,
        /// Vehicle Owner and Banam. The category handlers call one of the two and then flip single
        /// pairs.
        /// </summary>
        private void HideExtraFields()
        {
            lblFIRNo.Visible = false;
            txtFIRNo.Visible = false;
            lblVivechak.Visible = false;
            txtVivechak.Visible = false;
            lblVehicleOwner.Visible = false;
            txtVehicleOwner.Visible = false;
            lblBanam.Visible = false;
            txtBanam.Visible = false;
        }
        private void ShowExtraFields()
        {
            lblFIRNo.Visible = true;
            txtFIRNo.Visible = true;
            lblVivechak.Visible = true;
            txtVivechak.Visible = true;
            lblVehicleOwner.Visible = true;
            txtVehicleOwner.Visible = true;
            lblBanam.Visible = true;
            txtBanam.Visible = true;
        }
        /// <summary>
        /// EntryTypeId is set before ClearRecord because ClearRecord branches on it; for MVAct it
        /// reloads both combos so "207" and "MV ACT" come back. The title follows
        /// FrmMDI.GlobalLanguageId, where 0 is English and 1 is Hindi. Any other value leaves the
        /// previous title in place.
        /// </summary>
        public void gunaBtnMVActSeizure_Click(object sender, EventArgs e)
        {
            EntryTypeId = (int)VEHICLE_ENTRY_TYPE.MVAct;
            HideExtraFields();
            ClearRecord();
            switch (FrmMDI.GlobalLanguageId)
            {
                case 0:
                    grpVehicleEntry.Text = "M.V. Act Seizure";
                    break;
                case 1:
                    grpVehicleEntry.Text = "एम वी एक्ट सीज़ वाहन";
                    break;
            }
            txtGDNo.Text = "NA";
        }
        /// <summary>
        /// Called only from the constructor, before any record is loaded.
        /// </summary>
        private void ClearMudNo()
        {
            txtMudNo.Clear();
        }
        /// <summary>
        /// ARTO shows none of the extra fields. ClearRecord blanks both combos for this category
        /// instead of reloading them.
        /// </summary>
        public void gunaBtnARTOSeizure_Click(object sender, EventArgs e)
        {
            EntryTypeId = (int)VEHICLE_ENTRY_TYPE.ARTO;
            HideExtraFields();
            ClearRecord();
            switch (FrmMDI.GlobalLanguageId)
            {
                case 0:
                    grpVehicleEntry.Text = "A.R.T.O. Vehicle Entry";
                    break;
                case 1:
                    grpVehicleEntry.Text = "ऐ आर टी ओ सीज़ वाहन";
                    break;
            }
            txtGDNo.Text = "NA";
        }

        /// <summary>
        /// Shows FIR No, Vivechak and Vehicle Owner, but not Banam. cbActType.Text is set after
        /// ClearRecord, which reloads the list with "IPC" first, so the box shows that value
        /// whatever the reload selected.
        /// </summary>
        public void gunaBtnIPCVehicle_Click(object sender, EventArgs e)
        {
            EntryTypeId = (int)VEHICLE_ENTRY_TYPE.IPCVehicle;
            ShowExtraFields();
            lblBanam.Visible = false;
            txtBanam.Visible = false;
            ClearRecord();
            switch (FrmMDI.GlobalLanguageId)
            {
                case 0:
                    grpVehicleEntry.Text = "IPC Vehicle Entry";
                    break;
                case 1:
                    grpVehicleEntry.Text = "आई० पी० सी० वाहन";
                    break;
            }
            txtGDNo.Text = "NA";
            cbActType.Text = "IPC";
        }

        /// <summary>
        /// Shows FIR No, Vivechak and Banam, but not Vehicle Owner. "EXCISE" is written after
        /// ClearRecord for the same reason as in the IPC handler.
        /// </summary>
        public void gunaBtnAbkaariVehicle_Click(object sender, EventArgs e)
        {
            EntryTypeId = (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle;
            ShowExtraFields();
            lblVehicleOwner.Visible = false;
            txtVehicleOwner.Visible = false;
            ClearRecord();
            switch (FrmMDI.GlobalLanguageId)
            {
                case 0:
                    grpVehicleEntry.Text = "Excise Vehicle Entry";
                    break;
                case 1:
                    grpVehicleEntry.Text = "अबकारी वाहन";
                    break;
            }
            txtGDNo.Text = "NA";
            cbActType.Text = "EXCISE";
        }

        /// <summary>
        /// Only Vivechak and Banam are shown; FIR No stays hidden. SavePhoto therefore builds this
        /// category's folder without a FIR level, as "UnClaimedVehicle\&lt;mud&gt;\".
        /// </summary>
        public void gunaBtnUnclaimedVehicle_Click(object sender, EventArgs e)
        {
            EntryTypeId = (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle;
            HideExtraFields();
            lblVivechak.Visible = true;
            txtVivechak.Visible = true;
            lblBanam.Visible = true;
            txtBanam.Visible = true;
            ClearRecord();
            switch (FrmMDI.GlobalLanguageId)
            {
                case 0:
                    grpVehicleEntry.Text = "Unclaimed Vehicle Entry";
                    break;
                case 1:
                    grpVehicleEntry.Text = "लावारिस वाहन";
                    break;
            }
            txtGDNo.Text = "NA";
        }
        /// <summary>
        /// All four extra pairs are shown, so the Enter chain from Chassis No runs Banam, Vivechak,
        /// Vehicle Owner, Result.
        /// </summary>
        public void gunaBtnSeizureVehicle_Click(object sender, EventArgs e)
        {
            EntryTypeId = (int)VEHICLE_ENTRY_TYPE.SeizureVehicle;
            ShowExtraFields();
            ClearRecord();
            switch (FrmMDI.GlobalLanguageId)
            {
                case 0:
                    grpVehicleEntry.Text = "Seizure Vehicle Entry";
                    break;
                case 1:
                    grpVehicleEntry.Text = "जब्त वाहन";
                    break;
            }
            txtGDNo.Text = "NA";
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each chosen file is added as a new grid row; rows already in the grid stay. If the
        /// dialog is cancelled, no row is added and pic keeps its image.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // The camera loop is stopped before files are shown, so frames do not overwrite
                // pic.Image. Its thread is waited for, so the capture is not disposed while it
                // reads.
                isCameraRunning = false;
                cameraThread?.Join();
                if (capture.IsDisposed == false)
                {
                    capture.Dispose();
                }
                if (FrmMDI.GlobalLanguageId == 0)
                    btnOpenCamera.Text = "Start Camera";
                else
                    btnOpenCamera.Text = "स्टार्ट कैमरा";
                isUpdateImage = false;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Image Files (*.jpg;*.jpeg;.*.gif;*.pdf)|*.jpg;*.jpeg;.*.gif;*.pdf";
                openFileDialog1.Multiselect = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // pic is set to the file, or to the PDF icon, before AddInFileGrid runs,
                    // because AddInFileGrid makes the row's thumbnail from pic.Image. When three
                    // files are picked, three rows are added and pic ends on the last one.
                    foreach (string fileName in openFileDialog1.FileNames)
                    {
                        // If any selection is made then set the value of isUpdateImage = true.
                        isUpdateImage = true;
                        FileInfo fi = new FileInfo(fileName);
                        // The test is a substring match on the extension, so ".pdf" in any case
                        // spelled that way counts as a document and gets the icon instead of being
                        // decoded.
                        if (fi.Extension.Contains("pdf"))
                        {
                            pic.Image = DigitalMalkhana.WFA.Properties.Resources.pdfIcon;
                        }
                        else
                        {
                            // A Bitmap built from a path keeps that file open while it exists.
                            // SavePhoto forces a garbage collection before deleting files for this
                            // reason.
                            pic.Image = new Bitmap(fileName);
                        }
                        btnCloseCamera.Visible = true;

                        // The absolute path is stored in the hidden path column. SavePhoto copies
                        // from this path when it writes the record's folder.
                        string fullpath = Path.GetFullPath(fileName);
                        AddInFileGrid(fullpath);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The button's own caption records the camera state. The English or Hindi "start" caption
        /// starts the thread; any other caption captures the current frame. Renaming the captions
        /// means changing this comparison too.
        /// </summary>
        private void btnOpenCamera_Click(object sender, EventArgs e)
        {
            try
            {
                // Set on both the start click and the capture click, so starting the camera counts
                // as a file change for the mandatory-image check in save and modify.
                isUpdateImage = true;
                btnCloseCamera.Visible = true;


                if (btnOpenCamera.Text.Equals("Start Camera") || btnOpenCamera.Text.Equals("स्टार्ट कैमरा"))
                {
                    // The flag is set before the thread starts, since its loop ends as soon as it
                    // reads the flag false.
                    isCameraRunning = true;
                    CaptureCamera();
                    if (FrmMDI.GlobalLanguageId == 0)
                        btnOpenCamera.Text = "Capture";
                    else
                        btnOpenCamera.Text = "खींचे";

                }
                else
                {
                    // The thread is stopped and waited for before the capture is released, so
                    // the release never meets a Read in progress.
                    isCameraRunning = false;
                    cameraThread.Join();
                    capture.Release();
                    if (FrmMDI.GlobalLanguageId == 0)
                        btnOpenCamera.Text = "Start Camera";
                    else
                        btnOpenCamera.Text = "स्टार्ट कैमरा";
                    // An empty path marks a camera row. Its thumbnail of the frame currently in
                    // pic is the only copy, and SavePhoto later writes it out as JPEG.
                    AddInFileGrid("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reused by the camera thread on every loop pass; frame is the target of each Read and
        /// image the Bitmap converted from it.
        /// </summary>
        Mat frame;
        Bitmap image;
        /// <summary>
        /// Holds the latest camera thread so the stop paths can Join it. Every start overwrites it
        /// with a new thread.
        /// </summary>
        System.Threading.Thread cameraThread;
        /// <summary>
        /// Only starts the thread; the device is opened on that thread inside
        /// CaptureCameraCallback.
        /// </summary>
        private void CaptureCamera()
        {
            cameraThread = new System.Threading.Thread(new System.Threading.ThreadStart(CaptureCameraCallback));
            cameraThread.Start();
        }
        /// <summary>
        /// This runs on its own thread and loops until isCameraRunning is false, handing each
        /// frame to the UI thread, which shows it in pic.
        /// </summary>
        private void CaptureCameraCallback()
        {
            try
            {
                // Device 0 with any backend. If it does not open, the thread ends at once without
                // a message, and pic keeps its image. Exceptions thrown inside the loop are
                // swallowed and end the thread.
                frame = new Mat();
                capture = new VideoCapture(0);
                capture.Open(0, VideoCaptureAPIs.ANY);
                if (capture.IsOpened())
                {
                    while (isCameraRunning)
                    {
                        capture.Read(frame);
                        // Every pass makes a new Bitmap, and the queued callback owns it: it
                        // either disposes it after a stop or makes it pic.Image after disposing
                        // the previous one. The loop has no delay, so its pace is set by Read.
                        image = BitmapConverter.ToBitmap(frame);
                        // pic belongs to the UI thread, so the frame is shown there. BeginInvoke
                        // does not wait, so a stop that waits for this thread cannot deadlock; a
                        // frame that arrives after the stop is dropped.
                        pic.BeginInvoke(new Action<Bitmap>(next =>
                        {
                            if (!isCameraRunning)
                            {
                                next.Dispose();
                                return;
                            }
                            if (pic.Image != null)
                            {
                                pic.Image.Dispose();
                            }
                            pic.Image = next;
                        }), image);
                    }
                }
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Only the control's size grows, 50 pixels each way per click. How the image scales with
        /// it depends on pic's SizeMode from the resources.
        /// </summary>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            pic.Width = pic.Width + 50;
            pic.Height = pic.Height + 50;
        }
        /// <summary>
        /// Shrinks the control 50 pixels each way per click, with no lower limit checked here.
        /// </summary>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            pic.Width = pic.Width - 50;
            pic.Height = pic.Height - 50;
        }
        /// <summary>
        /// RotateFlip changes the Image object in place, and assigning it back makes pic repaint.
        /// The source file a row's path points to is not changed, so SavePhoto copies the file
        /// unrotated.
        /// </summary>
        private void btnRotateRight_Click(object sender, EventArgs e)
        {
            System.Drawing.Image img = pic.Image;
            img.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
            pic.Image = img;
        }
        /// <summary>
        /// Turns the shown image a quarter turn the other way (270 degrees clockwise). It otherwise
        /// works like btnRotateRight_Click.
        /// </summary>
        private void btnRotateLeft_Click(object sender, EventArgs e)
        {
            System.Drawing.Image img = pic.Image;
            img.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
            pic.Image = img;
        }
        /// <summary>
        /// Closes the form like btnClose_Click, and shows any exception thrown while closing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearRecord();
        }
        /// <summary>
        /// Resets the form for a new entry. It runs after every category click, after a successful
        /// save, update or delete, and at the start of a lookup that finds a record. Its combo
        /// handling depends on the category. For IPC, Excise and Seizure it reloads the act list
        /// with the category label first and blanks the section. For MVAct it reloads both lists.
        /// For ARTO and Unclaimed it blanks both texts.
        /// </summary>
        private void ClearRecord()
        {
            // Drops the pending attachments from the grid only; files already stored on disk are
            // untouched.
            gvFileDetails.Rows.Clear();
            txtMudNo.Text = "";
            txtGDNo.Text = "NA";
            if (EntryTypeId != (int)VEHICLE_ENTRY_TYPE.MVAct && EntryTypeId != (int)VEHICLE_ENTRY_TYPE.ARTO && EntryTypeId != (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle)
            {
                LoadCaseTypeOne();
                cbUnderSection.Text = "";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.MVAct)
            {
                LoadCaseUndersection();
                LoadCaseTypeOne();
            }
            else
            {
                cbUnderSection.Text = "";
                cbActType.Text = "";
            }
            txtColour.Text = "";
            txtRegNo.Text = "";
            txtChasisNo.Text = "";
            txtVivechak.Text = "";
            txtResult.Text = "";
            txtFIRNo.Text = "";
            // The text is written in day/month/year form. Save and Modify later read dtGdDate.Text
            // back with Convert.ToDateTime, which parses with the current culture.
            dtGdDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            txtVehicleType.Text = "";
            txtEngineNo.Text = "";
            txtBanam.Text = "";
            txtVehicleOwner.Text = "";
            // Dropping the Id together with the buttons below means Delete, Modify and Print
            // cannot act on the record that was shown before.
            SeizedVehicleEnryId = 0;
            isUpdateImage = false;
            btnModify.Visible = false;
            btnDelete.Visible = false;
            btnPrint.Visible = false;
            btnSave.Visible = true;
            // Only the preview returns to the placeholder; the previous image object is not
            // disposed here.
            pic.Image = DigitalMalkhana.WFA.Properties.Resources.No_Image_Available;
            lblTrackingBy.Visible = false;
            txtTrackingBy.Visible = false;
            txtMudNo.Focus();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintRecord();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void PrintRecord()
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_SeizedVehicles", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Id", SeizedVehicleEnryId);
            cmd.Parameters.AddWithValue("@OperationType", 4);
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            if (dt.Rows.Count > 0)
            {
                try
                {
                    FrmReportViewer objrpt = new FrmReportViewer(dt, "FrmSeizedVehicleEntry", EntryTypeId);
                    objrpt.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("There is no record to print", "Information");
            }
        }
        /// <summary>
        /// Acts only when FindRecord has loaded a record. Only the Yes answer of the Yes/No box
        /// goes on to DeleteRecord.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SeizedVehicleEnryId > 0)
            {
                DialogResult result = MessageBox.Show("Please select a recored for delete... ", "User Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                switch (result)
                {
                    case DialogResult.Yes:
                        try
                        {
                            DeleteRecord(SeizedVehicleEnryId);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else
            {
                MessageBox.Show("Please select a recored for delete... ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DeleteRecord(int vehicleEntryId)
        {
            try
            {
                using SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_SeizedVehicles", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id", vehicleEntryId);
                cmd.Parameters.AddWithValue("@OperationType", 3);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("Record deleted successfully.", "Record Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearRecord();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Requires non-empty Mud No and GD No. GD No holds "NA" after ClearRecord, so in practice
        /// the Mud No decides. When FrmMDI.GlobalSaveImage is "1", an update is refused unless the
        /// files were changed in this session, even if the record already has files on disk.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnModify.Visible)
                {
                    if (txtMudNo.Text != string.Empty && txtGDNo.Text != string.Empty)
                    {
                        if (!isUpdateImage)
                        {
                            if (FrmMDI.GlobalSaveImage == "1")
                            {
                                MessageBox.Show("Please Upload The Image!, Image Field Can Not Be Blank.");
                                return;
                            }
                        }
                        ModifyRecord();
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

        private void ModifyRecord()
        {
            try
            {
                using SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_SeizedVehicles", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id", SeizedVehicleEnryId);
                cmd.Parameters.AddWithValue("@EntryTypeId", EntryTypeId);
                cmd.Parameters.AddWithValue("@MudNo", txtMudNo.Text);
                cmd.Parameters.AddWithValue("@FIRNo", txtFIRNo.Text);
                cmd.Parameters.AddWithValue("@CctnsSlNoOrGDNo", txtGDNo.Text);
                // Throws FormatException when the picker text does not parse; the catch below
                // shows it and nothing is sent.
                cmd.Parameters.AddWithValue("@SeizedDate", Convert.ToDateTime(dtGdDate.Text));
                cmd.Parameters.AddWithValue("@UnderSectionOne", cbUnderSection.Text);
                cmd.Parameters.AddWithValue("@CaseTypeOne", cbActType.Text);
                cmd.Parameters.AddWithValue("@VehicleColor", txtColour.Text);
                cmd.Parameters.AddWithValue("@VehicleType", txtVehicleType.Text);
                cmd.Parameters.AddWithValue("@VehicleRegistrationNo", txtRegNo.Text);
                cmd.Parameters.AddWithValue("@VehicleEngineNo", txtEngineNo.Text);
                cmd.Parameters.AddWithValue("@VehicleChasisNo", txtChasisNo.Text);
                cmd.Parameters.AddWithValue("@Banam", txtBanam.Text);
                cmd.Parameters.AddWithValue("@Vivechak", txtVivechak.Text);
                cmd.Parameters.AddWithValue("@VehicleOwner", txtVehicleOwner.Text);
                cmd.Parameters.AddWithValue("@Result", txtResult.Text);
                cmd.Parameters.AddWithValue("@PoliceStation", cmbPoliceStation.Text);
                cmd.Parameters.AddWithValue("@IsSync", 0);
                cmd.Parameters.AddWithValue("@Status", cbStatus.Text);
                cmd.Parameters.AddWithValue("@OperationType", 2);
                con.Open();
                // The first column of the first result row; null when the procedure returns no
                // rows.
                object identityValue = cmd.ExecuteScalar();
                int identityIntValue = 0;
                if (identityValue != null)
                {
                    identityIntValue = Convert.ToInt32(identityValue);
                }
                con.Close();
                if (identityIntValue > 0)
                {
                    if (isUpdateImage)
                    {
                        SavePhoto();
                    }
                    MessageBox.Show("Record update successfully.", "Record Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearRecord();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ctrl+S also lands here, with null arguments. The Visible check makes that shortcut do
        /// nothing while Save is hidden, as it is for a released or moved record. An empty Mud No
        /// or GD No returns silently here, unlike in Modify.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnSave.Visible)
                {
                    if (txtMudNo.Text != string.Empty && txtGDNo.Text != string.Empty)
                    {
                        if (!isUpdateImage)
                        {
                            if (FrmMDI.GlobalSaveImage == "1")
                            {
                                MessageBox.Show("Please Upload The Image!, Image Field Can Not Be Blank.");
                                return;
                            }
                        }

                        SaveRecord();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SaveRecord()
        {
            try
            {
                using SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_SeizedVehicles", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@EntryTypeId", EntryTypeId);
                cmd.Parameters.AddWithValue("@MudNo", txtMudNo.Text);
                cmd.Parameters.AddWithValue("@FIRNo", txtFIRNo.Text);
                cmd.Parameters.AddWithValue("@CctnsSlNoOrGDNo", txtGDNo.Text);
                cmd.Parameters.AddWithValue("@SeizedDate", Convert.ToDateTime(dtGdDate.Text));
                cmd.Parameters.AddWithValue("@UnderSectionOne", cbUnderSection.Text);
                cmd.Parameters.AddWithValue("@CaseTypeOne", cbActType.Text);
                cmd.Parameters.AddWithValue("@VehicleColor", txtColour.Text);
                cmd.Parameters.AddWithValue("@VehicleType", txtVehicleType.Text);
                cmd.Parameters.AddWithValue("@VehicleRegistrationNo", txtRegNo.Text);
                cmd.Parameters.AddWithValue("@VehicleEngineNo", txtEngineNo.Text);
                cmd.Parameters.AddWithValue("@VehicleChasisNo", txtChasisNo.Text);
                cmd.Parameters.AddWithValue("@Banam", txtBanam.Text);
                cmd.Parameters.AddWithValue("@Vivechak", txtVivechak.Text);
                cmd.Parameters.AddWithValue("@VehicleOwner", txtVehicleOwner.Text);
                cmd.Parameters.AddWithValue("@Result", txtResult.Text);
                cmd.Parameters.AddWithValue("@PoliceStation", cmbPoliceStation.Text);
                cmd.Parameters.AddWithValue("@Status", cbStatus.Text);
                cmd.Parameters.AddWithValue("@OperationType", 1);
                con.Open();
                object identityValue = cmd.ExecuteScalar();
                int identityIntValue = 0;
                if (identityValue != null)
                {
                    identityIntValue = Convert.ToInt32(identityValue);
                }
                con.Close();
                if (identityIntValue > 0)
                {
                    SavePhoto();
                    MessageBox.Show("Record inserted successfully.", "Record Inserted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearRecord();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Rebuilds the record's folder from the grid. The folder is
        /// StartupPath\UserData\&lt;category&gt;\[&lt;FIR&gt;\]&lt;Mud&gt;\; for example IPC with
        /// FIR "45/7" and Mud "M-5" gives UserData\IPCVehicle\45_7\M_5\. Rows are first written
        /// into a Temporary subfolder. Next every file directly in the record folder is deleted,
        /// and then the temporary files are moved in. The staging matters because rows loaded by
        /// FindPhotoDetails point at files in that same folder; deleting first would lose them.
        /// </summary>
        private void SavePhoto()
        {
            try
            {
                if (isUpdateImage == true)
                {
                    string photoPath = Application.StartupPath + "\\UserData";
                    if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.MVAct)
                    {
                        photoPath += "\\MVActSeizure\\";
                    }
                    else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.ARTO)
                    {
                        photoPath += "\\ARTOSeizure\\";
                    }
                    else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.IPCVehicle)
                    {
                        // The FIR level is used only for the categories that show the FIR No box:
                        // IPC, Excise and Seizure.
                        photoPath += "\\IPCVehicle\\" + Regex.Replace(txtFIRNo.Text, @"[^0-9a-zA-Z]+", "_") + "\\";
                    }
                    else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle)
                    {
                        photoPath += "\\AbkaariVehicle\\" + Regex.Replace(txtFIRNo.Text, @"[^0-9a-zA-Z]+", "_") + "\\";
                    }
                    else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle)
                    {
                        photoPath += "\\UnClaimedVehicle\\";
                    }
                    else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
                    {
                        photoPath += "\\SeizureVehicle\\" + Regex.Replace(txtFIRNo.Text, @"[^0-9a-zA-Z]+", "_") + "\\";
                    }
                    // Each run of characters outside 0-9, a-z and A-Z becomes one underscore, so
                    // "MV-12/ A" turns into "MV_12_A". FindPhotoDetails builds the path the same
                    // way, and the two must stay in step or loaded records lose their files.
                    photoPath += Regex.Replace(txtMudNo.Text, @"[^0-9a-zA-Z]+", "_") + "\\";

                    // photoPath already ends in a backslash, so the joined path has a doubled
                    // separator, which Windows path handling accepts.
                    string tempFilePath = photoPath + "\\Temporary";
                    if (!Directory.Exists(tempFilePath))
                    {
                        Directory.CreateDirectory(tempFilePath);
                    }
                    else
                    {

                        // Files left in Temporary by an earlier run are removed first, so the
                        // copies below, which do not overwrite, never meet an existing name.
                        DirectoryInfo tempDirInfo = new DirectoryInfo(tempFilePath);
                        FileInfo[] tempFiles = tempDirInfo.GetFiles();
                        foreach (FileInfo fi in tempFiles)
                        {
                            string fileName = fi.Name;
                            if (System.IO.File.Exists(System.IO.Path.Combine(tempFilePath, fileName)))
                            {
                                try
                                {
                                    // Forces collection and finalization so that unreferenced
                                    // images loaded from these files release their file handles
                                    // before the delete.
                                    System.GC.Collect();
                                    System.GC.WaitForPendingFinalizers();
                                    System.IO.File.Delete(System.IO.Path.Combine(tempFilePath, fileName));
                                }
                                catch (IOException ex)
                                {
                                    MessageBox.Show("It wasn't possible to write the data to the disk." + ex.Message);
                                }
                            }
                        }
                    }
                    // Rows are written in grid order and numbered from 1, so each file is named
                    // <mud>_<n>. For example, Mud "M5" with a PDF row and then a camera row gives
                    // M5_1.pdf and M5_2.jpg. Numbers are assigned afresh on each save, so deleting
                    // a row renumbers the files after it.
                    if (gvFileDetails.Rows.Count > 0 && isUpdateImage == true)
                    {
                        for (int cnt = 1; cnt <= gvFileDetails.Rows.Count; cnt++)
                        {
                            string fileName = "";
                            // Column 2 is the hidden path column and column 1 the thumbnail, by
                            // the order FrmSeizedVehicleEntry_Load adds them.
                            DataGridViewTextBoxCell pathCell = gvFileDetails[2, cnt - 1] as DataGridViewTextBoxCell;
                            if (pathCell.Value.ToString() != "")
                            {
                                FileInfo fi = new FileInfo(pathCell.Value.ToString());
                                if (fi.Extension.Contains("pdf"))
                                {
                                    fileName = Regex.Replace(txtMudNo.Text, @"[^0-9a-zA-Z]+", "_") + "_" + (cnt).ToString() + ".pdf";
                                    System.IO.File.Copy(pathCell.Value.ToString(), System.IO.Path.Combine(tempFilePath, fileName));
                                }
                                else
                                {
                                    // Any file that is not a PDF is copied byte for byte; only the
                                    // new name ends in ".jpg", whatever format the source had.
                                    fileName = Regex.Replace(txtMudNo.Text, @"[^0-9a-zA-Z]+", "_") + "_" + (cnt).ToString() + ".jpg";
                                    System.IO.File.Copy(pathCell.Value.ToString(), System.IO.Path.Combine(tempFilePath, fileName));
                                }
                            }
                            else
                            {
                                // A camera row has no source file. Its thumbnail is placed in pic
                                // and saved as JPEG, so the stored image has the size
                                // AddInFileGrid's ImageFixedSize call produced, not the full
                                // frame.
                                fileName = Regex.Replace(txtMudNo.Text, @"[^0-9a-zA-Z]+", "_") + "_" + (cnt).ToString() + ".jpg";
                                DataGridViewImageCell imageCell = gvFileDetails[1, cnt - 1] as DataGridViewImageCell;
                                if (imageCell != null)
                                    pic.Image = imageCell.Value as Bitmap;
                                pic.Image.Save(Path.Combine(tempFilePath, fileName).Replace('\\', Path.DirectorySeparatorChar), System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                        }
                    }

                    // Deletes every file directly in the record folder, including ones whose rows
                    // were removed from the grid. GetFiles does not descend, so the Temporary
                    // subfolder survives this loop.
                    DirectoryInfo dirInfo = new DirectoryInfo(photoPath);
                    FileInfo[] Files = dirInfo.GetFiles();
                    foreach (FileInfo file in Files)
                    {
                        string name = file.Name;
                        if (System.IO.File.Exists(System.IO.Path.Combine(photoPath, name)))
                        {
                            try
                            {
                                System.GC.Collect();
                                System.GC.WaitForPendingFinalizers();
                                System.IO.File.Delete(System.IO.Path.Combine(photoPath, name));
                            }
                            catch (IOException ex)
                            {
                                MessageBox.Show("It wasn't possible to write the data to the disk." + ex.Message);
                            }
                        }
                    }
                    // Moves the freshly written files into the now empty record folder under the
                    // same names.
                    DirectoryInfo dirPath = new DirectoryInfo(tempFilePath);
                    FileInfo[] dirFiles = dirPath.GetFiles();
                    foreach (FileInfo file in dirFiles)
                    {
                        string name = file.Name;
                        if (System.IO.File.Exists(System.IO.Path.Combine(tempFilePath, name)))
                        {
                            try
                            {
                                System.IO.File.Move(System.IO.Path.Combine(tempFilePath, name), System.IO.Path.Combine(photoPath, name));
                            }
                            catch (IOException ex)
                            {
                                MessageBox.Show("It wasn't possible to move the data to the disk." + ex.Message);
                            }
                        }
                    }
                    // The recursive delete removes the Temporary folder along with anything a
                    // failed move left in it.
                    if (System.IO.Directory.Exists(tempFilePath))
                    {
                        System.IO.Directory.Delete(tempFilePath, true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the same folder path as SavePhoto from the current FIR No and Mud No boxes, so
        /// FindRecord calls it only after filling them. For each stored file, pic shows the file or
        /// the PDF icon, and AddInFileGrid adds a row whose path is that stored file. After the
        /// loop, pic shows the last file, or the placeholder if the folder does not exist.
        /// </summary>
        private void FindPhotoDetails()
        {
            string photoPath = Application.StartupPath + "\\UserData";
            if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.MVAct)
            {
                photoPath += "\\MVActSeizure\\";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.ARTO)
            {
                photoPath += "\\ARTOSeizure\\";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.IPCVehicle)
            {
                photoPath += "\\IPCVehicle\\" + Regex.Replace(txtFIRNo.Text, @"[^0-9a-zA-Z]+", "_") + "\\";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle)
            {
                photoPath += "\\AbkaariVehicle\\" + Regex.Replace(txtFIRNo.Text, @"[^0-9a-zA-Z]+", "_") + "\\";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle)
            {
                photoPath += "\\UnClaimedVehicle\\";
            }
            else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
            {
                photoPath += "\\SeizureVehicle\\" + Regex.Replace(txtFIRNo.Text, @"[^0-9a-zA-Z]+", "_") + "\\";
            }
            photoPath += Regex.Replace(txtMudNo.Text, @"[^0-9a-zA-Z]+", "_") + "\\";
            if (Directory.Exists(photoPath))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(photoPath);
                FileInfo[] Files = dirInfo.GetFiles();
                foreach (FileInfo file in Files)
                {
                    string name = file.Name;
                    if (System.IO.File.Exists(System.IO.Path.Combine(photoPath, name)))
                    {
                        // The test looks for "pdf" anywhere in the file name, not only in the
                        // extension.
                        if (name.Contains("pdf"))
                        {
                            pic.Image = DigitalMalkhana.WFA.Properties.Resources.pdfIcon;
                        }
                        else
                        {
                            // Image.FromFile holds the file open while the image lives, which is
                            // why SavePhoto collects garbage before deleting.
                            pic.Image = Image.FromFile(Path.Combine(photoPath, name).Replace('\\', Path.DirectorySeparatorChar));
                        }
                    }
                    AddInFileGrid(Path.Combine(photoPath, name));
                }
            }
        }
        /// <summary>
        /// Builds a row from whatever pic shows at the moment, so callers set pic.Image first. The
        /// cells are, in order, a serial number (row count plus 1, as text), a thumbnail from
        /// UserFunction.ImageFixedSize with 200 and 220, and the path. The fourth column, the
        /// Delete button, takes its caption from the column. Example: with two rows present, the
        /// new row's serial is "3".
        /// </summary>
        private void AddInFileGrid(string filePath)
        {
            Image img = pic.Image;
            UserFunction uf = new UserFunction();
            DataGridViewRow row = new DataGridViewRow();
            row.Cells.Add(new DataGridViewTextBoxCell() { Value = (gvFileDetails.Rows.Count + 1).ToString() });
            row.Cells.Add(new DataGridViewImageCell() { Value = uf.ImageFixedSize(img, 200, 220) });
            row.Cells.Add(new DataGridViewTextBoxCell() { Value = filePath });
            gvFileDetails.Rows.Add(row);
            // These template settings affect rows created from the template afterwards, not the
            // row just added.
            gvFileDetails.RowTemplate.Resizable = DataGridViewTriState.True;
            gvFileDetails.RowTemplate.Height = 220;
        }
        /// <summary>
        /// Enter looks the record up by Mud No alone. The empty third argument means FindRecord
        /// moves no focus to a category button. The barcode pop-up, when FrmMDI.GlobalShowBarcode
        /// is "1", gets the FIR No and Mud No if a FIR is present, and otherwise the Mud No twice.
        /// </summary>
        private void txtMudNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // These scenario will occure when we enter master mud no.
                try
                {
                    if (txtMudNo.Text != string.Empty)
                    {
                        string mudNo = txtMudNo.Text;
                        FindRecord(mudNo, "", "");
                        
                        // Barcode Pop Up Form  
                        if (FrmMDI.GlobalShowBarcode == "1")
                        {
                            if (txtFIRNo.Text != string.Empty)
                            {
                                FrmPopUpBarcode objBarCode = new FrmPopUpBarcode(txtFIRNo.Text, txtMudNo.Text);
                                objBarCode.ShowDialog();
                            }
                            else
                            {
                                FrmPopUpBarcode objBarCode = new FrmPopUpBarcode(txtMudNo.Text, txtMudNo.Text);
                                objBarCode.ShowDialog();
                            }
                        }

                        // Focus moves to FIR No for the categories that show that box, and to GD
                        // No for the rest.
                        if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.IPCVehicle 
                            || EntryTypeId == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle 
                            || EntryTypeId == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
                        {
                            txtFIRNo.Focus();
                        }
                        else
                        {
                            txtGDNo.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please enter Mud No", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Public so other forms can open a record here. The string EntrytypeId, "5" to "10", only
        /// moves focus to a category button. The query uses the EntryTypeId property, whose name
        /// differs only in case. Empty mudNo or firNo strings are left out of the call, so the
        /// procedure's own defaults apply to them.
        /// </summary>
        public void FindRecord(string mudNo, string firNo, string EntrytypeId)
        {
            try
            {
                if (EntrytypeId == "5")
                {
                    gunaBtnMVActSeizure.Focus();
                }
                if (EntrytypeId == "6")
                {
                    gunaBtnARTOSeizure.Focus();
                }
                if (EntrytypeId == "7")
                {
                    gunaBtnIPCVehicle.Focus();
                }
                if (EntrytypeId == "8")
                {
                    gunaBtnAbkaariVehicle.Focus();
                }
                if (EntrytypeId == "9")
                {
                    gunaBtnUnclaimedVehicle.Focus();
                }
                if (EntrytypeId == "10")
                {
                    gunaBtnSeizureVehicle.Focus();
                }
                SqlConnection con = new SqlConnection(ConnectionString);
                SqlCommand cmd = new SqlCommand("sp_SeizedVehicles", con);
                cmd.CommandType = CommandType.StoredProcedure;
                if (mudNo != "")
                { cmd.Parameters.AddWithValue("@MudNo", mudNo); }
                if (firNo != "")
                { cmd.Parameters.AddWithValue("@FIRNo", firNo); }
                cmd.Parameters.AddWithValue("@EntryTypeId", EntryTypeId);
                cmd.Parameters.AddWithValue("@OperationType", 4);
                DataTable dt = new DataTable();
                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(dt);
                }
                // ClearRecord runs before the fields are filled, because it would otherwise blank
                // them and reset the Id. Only the first returned row is used when several match.
                if (dt.Rows.Count > 0)
                {
                    ClearRecord();
                    dtGridDetails.Rows.Clear();
                    gvFileDetails.Rows.Clear();
                    EntryTypeId = EntryTypeId;
                    // The cast needs an int Id column; any other type throws InvalidCastException,
                    // which the catch below shows.
                    SeizedVehicleEnryId = (int)dt.Rows[0]["Id"];
                    txtMudNo.Text = dt.Rows[0]["MudNo"].ToString();
                    txtFIRNo.Text = dt.Rows[0]["FIRNo"].ToString();
                    txtGDNo.Text = dt.Rows[0]["CctnsSlNoOrGDNo"].ToString();
                    // A null SeizedDate makes Convert.ToDateTime throw. The catch then shows the
                    // error with the fields filled only up to this point.
                    dtGdDate.Value = Convert.ToDateTime(dt.Rows[0]["SeizedDate"]);
                    cbUnderSection.Text = dt.Rows[0]["UnderSectionOne"].ToString();
                    cbActType.Text = dt.Rows[0]["CaseTypeOne"].ToString();
                    txtColour.Text = dt.Rows[0]["VehicleColor"].ToString();
                    txtVehicleType.Text = dt.Rows[0]["VehicleType"].ToString();
                    txtRegNo.Text = dt.Rows[0]["VehicleRegistrationNo"].ToString();
                    txtEngineNo.Text = dt.Rows[0]["VehicleEngineNo"].ToString();
                    txtChasisNo.Text = dt.Rows[0]["VehicleChasisNo"].ToString();
                    txtBanam.Text = dt.Rows[0]["Banam"].ToString();
                    txtVivechak.Text = dt.Rows[0]["Vivechak"].ToString();
                    txtVehicleOwner.Text = dt.Rows[0]["VehicleOwner"].ToString();
                    txtResult.Text = dt.Rows[0]["Result"].ToString();
                    cmbPoliceStation.Text = dt.Rows[0]["PoliceStation"].ToString();
                    cbStatus.Text = dt.Rows[0]["Status"].ToString();
                    if (dt.Rows[0]["TrackingBy"].ToString() != "")
                    {
                        lblTrackingBy.Visible = true;
                        txtTrackingBy.Visible = true;
                        txtTrackingBy.Text = dt.Rows[0]["TrackingBy"].ToString();
                    }
                    else
                    {
                        lblTrackingBy.Visible = false;
                        txtTrackingBy.Visible = false;
                        txtTrackingBy.Text = "";
                    }
                    // Must come after the FIR No and Mud No boxes are filled, since the folder
                    // path is built from them.
                    FindPhotoDetails();
                    btnPrint.Visible = true;

                    UserFunction objUserFunction = new UserFunction();
                    // Both checks get the mudNo and firNo arguments as passed, not the loaded
                    // values. A lookup by Mud No alone therefore sends an empty FIR No. When both
                    // checks hit, the release message wins.
                    int releaseId = objUserFunction.GetReleaseDetails(mudNo, firNo, EntryTypeId);
                    int movementId = objUserFunction.GetMovementDetails(mudNo, firNo, EntryTypeId);
                    if (releaseId > 0 || movementId > 0)
                    {
                        if (releaseId > 0)
                            MessageBox.Show("Modification Restricted, This mud record has been released!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else if (movementId > 0)
                            MessageBox.Show("Modification Restricted, This mud record is out of station (In Movement)!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Save is hidden as well, so neither the button nor Ctrl+S can write over
                        // a locked record; Print stays available.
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
                    MessageBox.Show("No record found with this Mud No", "No Data Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Nothing matched. The fields are left as they were, since ClearRecord only
                    // runs on a hit, but the Id is dropped, so the record loaded before cannot be
                    // deleted or printed from here.
                    SeizedVehicleEnryId = 0;
                    btnModify.Visible = false;
                    btnDelete.Visible = false;
                    btnSave.Visible = true;
                }
                con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The caption is reset to the English "Start Camera", which the text test in
        /// btnOpenCamera_Click accepts in either language. If pic has no image, the Dispose call
        /// throws and the catch shows it.
        /// </summary>
        private void btnCloseCamera_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing isCameraRunning ends the capture loop, and its thread is waited for
                // before the capture is disposed. The change mark is dropped, but rows already in
                // the grid stay.
                isCameraRunning = false;
                cameraThread?.Join();
                if (capture.IsDisposed == false)
                {
                    capture.Dispose();
                }
                btnOpenCamera.Text = "Start Camera";
                isUpdateImage = false;
                pic.Image.Dispose();
                pic.Image = DigitalMalkhana.WFA.Properties.Resources.No_Image_Available;
                pic.Refresh();
                btnCloseCamera.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Column indexes follow FrmSeizedVehicleEntry_Load: 1 is the thumbnail, 2 the hidden path,
        /// 3 the Delete button. Removing a row marks the files changed, so the next save or update
        /// writes the folder without it. The other rows keep their serial text.
        /// </summary>
        private void gvFileDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3) // Delete column
            {
                gvFileDetails.Rows.RemoveAt(e.RowIndex);
                isUpdateImage = true;
                pic.Image.Dispose();
                pic.Image = DigitalMalkhana.WFA.Properties.Resources.No_Image_Available;
                pic.Refresh();
            }
            else if (e.ColumnIndex == 1) // Photo (displayed) column 
            {
                DataGridViewImageCell imageCell = gvFileDetails[1, e.RowIndex] as DataGridViewImageCell;
                DataGridViewTextBoxCell pathCell = gvFileDetails[2, e.RowIndex] as DataGridViewTextBoxCell;
                // Only rows with a source path are opened in the default program; camera rows,
                // which have an empty path, are just previewed.
                if (pathCell.Value.ToString() != "")
                {
                    FileInfo fi = new FileInfo(pathCell.Value.ToString());
                    OpenLink(pathCell.Value.ToString().Replace('\\', Path.DirectorySeparatorChar));
                }
                // pic gets a copy: its image is disposed when replaced (row delete, camera), and
                // the row keeps its own.
                if (imageCell != null)
                    pic.Image = (imageCell.Value as Bitmap)?.Clone() as Bitmap;
            }
        }
        /// <summary>
        /// On runtimes where Process.Start(string) does not use the shell, opening a document path
        /// throws. The catch then retries through the shell on Windows, xdg-open on Linux and open
        /// on macOS. On Windows "&amp;" is written as "^&amp;" before the retry. Any other platform
        /// rethrows the original exception.
        /// </summary>
        private void OpenLink(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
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
                    throw;
                }
            }
        }
        /// <summary>
        /// Enter moves focus to the next tab stop, going forward, stepping into nested controls and
        /// wrapping at the end. Other keys do nothing here.
        /// </summary>
        private void controlEnterTask_KeyDown(object sender, KeyEventArgs e)
        {
            ctrl = (Control)sender;
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(ctrl, true, true, true, true);
            }
            else
            {
            }
        }
        /// <summary>
        /// Set by controlEnterTask_KeyDown and read only there.
        /// </summary>
        Control ctrl;
        /// <summary>
        /// The grid's four columns are created here, not by the designer, and their order fixes the
        /// indexes used elsewhere: 0 serial, 1 picture, 2 hidden path named txtFileName, 3 Delete
        /// button. Adding or moving a column means updating SavePhoto and
        /// gvFileDetails_CellContentClick.
        /// </summary>
        private void FrmSeizedVehicleEntry_Load(object sender, EventArgs e)
        {
            txtMudNo.Focus();
            // Initialize DataGridView (Photo Details)

            gvFileDetails.Rows.Clear();
            DataGridViewTextBoxColumn snColumn = new DataGridViewTextBoxColumn();
            snColumn.HeaderText = "SN";
            DataGridViewImageColumn pictureColumn = new DataGridViewImageColumn();
            pictureColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pictureColumn.HeaderText = "Picture";
            pictureColumn.DefaultCellStyle.BackColor = Color.White;

            DataGridViewTextBoxColumn pathColumn = new DataGridViewTextBoxColumn();
            pathColumn.HeaderText = "File Name";
            pathColumn.Name = "txtFileName";

            DataGridViewButtonColumn deleteColumn = new DataGridViewButtonColumn();
            deleteColumn.HeaderText = "Action";
            deleteColumn.UseColumnTextForButtonValue = true;
            deleteColumn.Name = "btnDelete";
            deleteColumn.Text = "Delete";

            // The path stays in the row for SavePhoto and the open-file click, but the user never
            // sees it.
            pathColumn.Visible = false;
            gvFileDetails.Columns.Add(snColumn);
            gvFileDetails.Columns.Add(pictureColumn);
            gvFileDetails.Columns.Add(pathColumn);
            gvFileDetails.Columns.Add(deleteColumn);
            lblTrackingBy.Visible = false;
            txtTrackingBy.Visible = false;
        }
        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts fire whichever control has focus. Both
        /// click handlers ignore their arguments, so passing null is harmless.
        /// </summary>
        private void FrmSeizedVehicleEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                btnSave_Click(null, null);
            }
            if (e.KeyData == (Keys.Control | Keys.P))
            {
                btnPrint_Click(null, null);
            }
        }

        /// <summary>
        /// Last step of the manual Enter chain for the categories that show Vehicle Owner.
        /// </summary>
        private void txtVehicleOwner_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtResult.Focus();
            }
        }

        /// <summary>
        /// IPC and Seizure show Vehicle Owner and go there next. Excise and Unclaimed hide it and
        /// go straight to Result.
        /// </summary>
        private void txtVivechak_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.IPCVehicle || EntryTypeId == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
                    txtVehicleOwner.Focus();
                else
                    txtResult.Focus();
            }
        }

        /// <summary>
        /// Banam is followed by Vivechak in each category that shows Banam.
        /// </summary>
        private void txtBanam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtVivechak.Focus();
            }
        }

        /// <summary>
        /// The next stop is chosen by which fields the category shows. MVAct and ARTO have no extra
        /// fields and go to Result. IPC has no Banam and goes to Vivechak. Excise, Unclaimed and
        /// Seizure go to Banam.
        /// </summary>
        private void txtChasisNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.MVAct || EntryTypeId == (int)VEHICLE_ENTRY_TYPE.ARTO)
                    txtResult.Focus();
                else if (EntryTypeId == (int)VEHICLE_ENTRY_TYPE.IPCVehicle)
                    txtVivechak.Focus();
                else
                    txtBanam.Focus();
            }
        }

        /// <summary>
        /// Enter looks the record up by Mud No and FIR No together, then moves on to GD No even
        /// when nothing was found. An empty FIR No gives an error message and no lookup.
        /// </summary>
        private void txtFIRNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (txtFIRNo.Text != string.Empty)
                    {
                        FindRecord(txtMudNo.Text, txtFIRNo.Text, "");
                        txtGDNo.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Please enter Fir No", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
