/*
 * When the table has rows, renders one of the program's slips or list reports from a DataTable
 * into a PDF under the application folder, opens it and closes, all inside a borderless window
 * with its own title bar and resize grip. The caller passes the table, its own form name and, for
 * slips, an entry type, and the Load handler picks a loader by that name. Each loader sets an
 * embedded RDLC layout, hidden parameters and one named data source on the viewer's LocalReport,
 * then hands a fixed file name to downloadFile. Slip loaders that show a photo build a folder path
 * from the first row's FIRNo and MudNo and pass a file URI of an image found there. The language
 * choice and barcode layout come from static settings on FrmMDI.
 */
using DigitalMalkhana.WFA.Shared;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DigitalMalkhana.WFA.ReportViewer
{
    public partial class FrmReportViewer : Form
    {
        #region WinAPI
        /// <summary>
        /// Imported from user32 for the title-bar drag handler, which releases the mouse capture
        /// and then sends the form a system command so Windows moves it.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();
        /// <summary>
        /// Declared with a void return, so whatever SendMessage returns is discarded.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        #endregion

        /// <summary>
        /// Holds the caller's table by reference, so LoadBarcodePrint's added column changes the
        /// caller's object in place.
        /// </summary>
        private DataTable _datatable { get; set; } = new DataTable();

        /// <summary>
        /// Compared by exact, case-sensitive string equality in FrmReportViewer_Load; a name
        /// matching none of the cases loads nothing and leaves the viewer blank.
        /// </summary>
        private string _formName { get; set; } = string.Empty;

        /// <summary>
        /// Compared with MALKHANA_ENTRY_TYPE or VEHICLE_ENTRY_TYPE values depending on the loader,
        /// and with the raw values 12 to 14 in the cash slip.
        /// </summary>
        private int _entryType { get; set; } = 0;

        #region support sizeGrip for this form
        /// <summary>
        /// Side in pixels of the square resize grip at the bottom-right corner of the client area;
        /// a larger value widens both the grab area and the painted square.
        /// </summary>
        int tolerance = 12;
        /// <summary>
        /// Hit-test message number and the hit code for the bottom-right sizing corner; answering
        /// with that code lets Windows resize the borderless form from the grip.
        /// </summary>
        const int WM_NCHITTEST = 132;
        const int HTBOTTOMRIGHT = 17;
        /// <summary>
        /// Recomputed on every size change and read by both WndProc and OnPaint; it stays an empty
        /// rectangle until the first OnSizeChanged.
        /// </summary>
        Rectangle sizeGripRectangle;

        /// <summary>
        /// Answers hit tests itself so a form with no border can still be resized by dragging the
        /// grip square.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_NCHITTEST:
                    // The base handler runs first so its result stands for every point outside the
                    // grip; only a point inside the grip gets its result overwritten.
                    base.WndProc(ref m);
                    // The hit-test message carries the cursor position in screen coordinates, with
                    // X in the low 16 bits and Y in the high 16 bits, each signed (negative left of
                    // or above the primary screen). An LParam of 0x01F40320 gives X 800 and Y 500.
                    // The point is then converted to client coordinates for the grip test.
                    var hitPoint = this.PointToClient(new Point((short)(m.LParam.ToInt64() & 0xFFFF), (short)((m.LParam.ToInt64() >> 16) & 0xFFFF)));
                    // Example: with a 905 by 566 client area the grip spans x 893 to 904 and y 554
                    // to 565, so a cursor at client point (900, 560) is reported as the
                    // bottom-right corner and a drag resizes the form.
                    if (sizeGripRectangle.Contains(hitPoint))
                        m.Result = new IntPtr(HTBOTTOMRIGHT);
                    break;
                // Every other message keeps its default handling.
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The region starts as the whole client area from the origin, before the grip square
            // is cut out of it.
            var region = new Region(new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height));

            sizeGripRectangle = new Rectangle(this.ClientRectangle.Width - tolerance, this.ClientRectangle.Height - tolerance, tolerance, tolerance);
            // The grip square, in the form's client coordinates, is excluded from the region
            // given to the container panel.
            region.Exclude(sizeGripRectangle);

            this.panelContainer.Region = region;
            // Queues a repaint so OnPaint draws the grip at its new corner after each resize.
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Fills the square with a light gray first, so the grip lines drawn later have a plain
            // background.
            SolidBrush gripBrush = new SolidBrush(Color.FromArgb(244, 244, 244));
            e.Graphics.FillRectangle(gripBrush, sizeGripRectangle);

            base.OnPaint(e);
            // The grip lines are drawn after base painting so the form's own painting does not
            // cover them.
            ControlPaint.DrawSizeGrip(e.Graphics, Color.Transparent, sizeGripRectangle);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // OR-ing adds only the minimize-box bit and keeps every other style the base class
                // computed for the borderless form.
                cp.Style |= 0x00020000/*WS_MINIMIZEBOX*/;
                return cp;
            }
        }        

        #endregion

        #region Title Bar

        /// <summary>
        /// Moves the form while the left button is held; any other button, or a move with no button
        /// down, returns at once without touching the window.
        /// </summary>
        private void panelBarTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Bounds saved by btnMaximize_Click and put back by btnRestore_Click. btnRestore starts
        /// hidden in the designer and is shown only after a maximize has filled these, so a restore
        /// never uses their zero defaults.
        /// </summary>
        private int restoreX, restoreY;
        private int restoreWidth, restoreHeight;
        private void btnRestore_Click(object sender, EventArgs e)
        {
            btnMaximize.Visible = true;
            btnRestore.Visible = false;
            // Size and location both come from the bounds saved by the most recent maximize.
            this.Size = new Size(restoreWidth, restoreHeight);
            this.Location = new Point(restoreX, restoreY);
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Maximizes by hand: the form is sized and placed to cover the primary screen's working
        /// area instead of setting WindowState, so the taskbar stays uncovered.
        /// </summary>
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            // Current bounds are saved before anything changes, so a later restore returns here; a
            // second maximize before a restore can't happen because this button hides itself.
            restoreX = this.Location.X;
            restoreY = this.Location.Y;
            restoreWidth = this.Size.Width;
            restoreHeight = this.Size.Height;
            btnMaximize.Visible = false;
            btnRestore.Visible = true;

            // Always the primary screen, whichever monitor holds the form. Example: a 1920 by 1080
            // screen with a 40-pixel taskbar at the bottom gives size 1920 by 1040 at (0, 0).
            this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            this.Location = Screen.PrimaryScreen.WorkingArea.Location;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which resets the stored table, name and type.
            this.Close();
        }
        #endregion
       
        #region Constructor

        /// <summary>
        /// Only stores the arguments; all report work waits for the Load event. entryType defaults
        /// to 0 for loaders that never read it, such as the list prints.
        /// </summary>
        public FrmReportViewer(DataTable dataTable, string formName, int entryType = 0)
        {
            InitializeComponent();
            _formName = formName;
            _datatable = dataTable;
            _entryType = entryType;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// The form names are distinct, so at most one loader runs. An exception a loader raises
        /// before reaching downloadFile, such as a missing column, ends here as an error box and
        /// leaves the form open, since downloadFile catches its own failures.
        /// </summary>
        private void FrmReportViewer_Load(object sender, EventArgs e)
        {
            try
            {
                // A null table throws here and is reported by the catch below; an empty one goes
                // to the else branch.
                if (_datatable.Rows.Count > 0)
                {
                    if (_formName == "FrmBarcode") LoadBarcodePrint();
                    if (_formName == "FrmMalkhanaEntry") LoadMalkhanaEntrySlip();
                    if (_formName == "FrmSeizedVehicleEntry") LoadSeizedVehicleEntrySlip();
                    if (_formName == "FrmSummonEntry") LoadSummonEntrySlip();
                    if (_formName == "FrmMalkhanaMovement") LoadMalkhanaMovementSlip();
                    if (_formName == "FrmMalkhanaRelease") LoadMalkhanaReleaseSlip();
                    if (_formName == "FrmSeizedCashEntry") LoadSeizedCashEntrySlip();
                    if (_formName == "FrmSeizedGoldEntry") LoadSeizedGoldEntrySlip();
                    if (_formName == "FrmSeizedAntiquesEntry") LoadSeizedAntiquesEntrySlip();

                    if (_formName == "FrmMalkhanaReport") LoadMalkhanaListPrint();
                    if (_formName == "FrmVehicleReport") LoadVehicleListPrint();
                    if (_formName == "FrmSummonReport") LoadSummonListPrint();
                    if (_formName == "FrmMovementReport") LoadMovementListPrint();
                    if (_formName == "FrmReleaseReport") LoadReleaseListPrint();
                    if (_formName == "FrmCashReport") LoadCashListPrint();
                    if (_formName == "FrmGoldReport") LoadGoldListPrint();
                    if (_formName == "FrmNilamiReport") NilamiListPrint();
                    if (_formName == "FrmAntiquesReport") AntiqueItemListPrint();
                    if (_formName == "FrmDashboardReport") TotalmalkhanaListPrint();

                }
                else
                {
                    // With no rows the viewer is cleared and refreshed to show an empty report,
                    // and the form stays open because downloadFile, which closes it, is never
                    // reached.
                    reportViewer.LocalReport.DataSources.Clear();
                    reportViewer.RefreshReport();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every close, including the one downloadFile starts, so the stored values are
        /// reset each time.
        /// </summary>
        private void FrmReportViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClearRecords();
        }

        /// <summary>
        /// Swaps in a new empty table rather than null, so a later Rows.Count check still works;
        /// the caller's own table is left as it is.
        /// </summary>
        private void ClearRecords()
        {
            _formName = "";
            _datatable = new DataTable();
            _entryType = 0;
        }
        #endregion

        #region Download File

        /// <summary>
        /// Last step of every loader: renders whatever LocalReport now holds to PDF, writes it to
        /// UserData\Temporary under the startup folder, opens it and closes the form. On any
        /// failure the message is shown and the form still closes.
        /// </summary>
        private void downloadFile(string fileName)
        {
            try
            {
                string tempDirectory = Application.StartupPath + "\\UserData\\Temporary";
                // Rendering comes before any folder or file work, so a layout, parameter or data
                // source error lands in the catch before anything is written.
                byte[] bytes = reportViewer.LocalReport.Render("PDF");

                if (!Directory.Exists(tempDirectory))
                {
                    // Created on first use; CreateDirectory also makes any missing parent folders
                    // such as UserData.
                    Directory.CreateDirectory(tempDirectory);
                }

                // This sets the current directory for the whole process, not just this form; the
                // write below uses a full path either way.
                Directory.SetCurrentDirectory(tempDirectory);
                // FileMode.Create replaces an existing file of the same name, so each run of a
                // report kind overwrites its last PDF, e.g. a second barcode print replaces
                // Temporary\Barcode.pdf; if that file is locked open elsewhere the exception goes
                // to the catch.
                FileStream fs = new FileStream(tempDirectory + "\\" + fileName, FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();

                UserFunction userFunction = new UserFunction();
                // The full path of the written file goes to UserFunction.OpenLink; Path.Combine
                // here yields the same path as the concatenation above.
                userFunction.OpenLink(Path.Combine(tempDirectory, fileName));
                // Records are cleared before Close, and FormClosing clears them again.
                ClearRecords();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        #endregion

        #region Load Reports

        /// <summary>
        /// Adds a BarcodeImage column holding, for each row with text, a base64 PNG of the barcode,
        /// then picks a layout. Adding the column throws DuplicateNameException if the table
        /// already has it, for example when the same table object comes back a second time.
        /// </summary>
        private void LoadBarcodePrint()
        {
            string formName = "Barcode Report";

            _datatable.Columns.Add("BarcodeImage", typeof(string));

            foreach (DataRow row in _datatable.Rows)
            {
                // Convert.ToString turns DBNull into an empty string, so rows with no BarcodeText
                // skip drawing and keep DBNull in BarcodeImage.
                string barcodeText = Convert.ToString(row["BarcodeText"]);

                if (barcodeText != ""
                   && barcodeText != null
                   && barcodeText != string.Empty)
                {
                    using (MemoryStream memory = new MemoryStream())
                    {
                        // The bitmap is 32 pixels wide per character and 80 high. Example:
                        // BarcodeText of 6 characters gives a 192 by 80 image.
                        using (Bitmap bitMap = new Bitmap(barcodeText.Length * 32, 80))
                        {
                            using (Graphics graphics = Graphics.FromImage(bitMap))
                            {
                                Font fontBarcode = new Font("IDAutomationHC39M Free Version", 14);
                                PointF pointBarcode = new PointF(2f, 2f);
                                SolidBrush solidBrushWhite = new SolidBrush(Color.White);
                                // The whole bitmap is painted white first because a new Bitmap
                                // starts transparent.
                                graphics.FillRectangle(solidBrushWhite, 0, 0, bitMap.Width, bitMap.Height);
                                SolidBrush solidBrushBlack = new SolidBrush(Color.Black);
                                // The text is wrapped in asterisks and drawn at (2, 2) in the
                                // barcode font named above; if that font is not installed GDI+
                                // substitutes another family and plain text is drawn.
                                graphics.DrawString("*" + barcodeText + "*", fontBarcode, solidBrushBlack, pointBarcode);
                            }
                            // Saved after the Graphics block ends, so the drawing is complete
                            // before the PNG bytes are written to the stream.
                            bitMap.Save(memory, ImageFormat.Png);

                            // The PNG bytes are kept as base64 text because the added column is a
                            // string column.
                            string base64String = Convert.ToBase64String(memory.ToArray());
                            row["BarcodeImage"] = base64String;
                        }
                    }
                }
            }

            // The data source name has to match the dataset name in the chosen layout, or
            // rendering fails for lack of data; the same holds for every loader below.
            ReportDataSource dataSource = new ReportDataSource();
            dataSource.Name = "BarcodeDetails";
            dataSource.Value = _datatable;
            // The third argument marks the parameter hidden, so it never shows as a prompt in the
            // viewer.
            List<ReportParameter> parameters = new List<ReportParameter>
            {
                new ReportParameter("FormName", formName, false),
            };

            // The first row's LabelNo is converted before the count test, so that column must
            // exist and convert for every table; DBNull there throws InvalidCastException, which
            // Load reports. Example: one row with LabelNo 3 uses the label-wise layout; two rows
            // with LabelNo 3, or one row with 0, go to the size switch.
            if (Convert.ToInt32(_datatable.Rows[0]["LabelNo"]) > 0
                && _datatable.Rows.Count == 1)
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeLabelWise.rdlc";
            }
            else
            {
                // GlobalBarcodeSizeId 0 to 7 selects one of eight layouts; any other value falls
                // back to the layout used for 0.
                switch (FrmMDI.GlobalBarcodeSizeId)
                {
                    case 0:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeFirst.rdlc";
                        break;
                    case 1:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeSecond.rdlc";
                        break;                  
                    case 2:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeThird.rdlc";
                        break;
                    case 3:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeFourth.rdlc";
                        break;
                    case 4:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeFifth.rdlc";
                        break;
                    case 5:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeSixth.rdlc";
                        break;
                    case 6:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeFourth - Copy.rdlc";
                        break;
                    case 7:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeEight.rdlc";
                        break;
                    default:
                        reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.BarcodeFirst.rdlc";
                        break;
                }
                    
            }

            // External images must be enabled for pictures loaded by URI. SetParameters comes
            // after the embedded resource is set because it checks parameter names against the
            // loaded layout.
            reportViewer.LocalReport.EnableExternalImages = true;
            reportViewer.ShowPrintButton = true;
            reportViewer.LocalReport.SetParameters(parameters);
            reportViewer.LocalReport.DataSources.Add(dataSource);

            string fileName = "Barcode.pdf";
            downloadFile(fileName);
        }

        /// <summary>
        /// Builds the title from entry type and language, looks for a photo in the entry's folder,
        /// and renders the Hindi or English slip. A type matching none of the five leaves the title
        /// empty, adds no category folder and keeps the default file name.
        /// </summary>
        private void LoadMalkhanaEntrySlip()
        {
            string formName = string.Empty;
            string imagePath = string.Empty;

            // GlobalLanguageId 1 selects Hindi titles and the Hindi layout; any other value uses
            // English.
            if (FrmMDI.GlobalLanguageId == 1)
            {
                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Malkhana) formName = "मालखाना प्रवेश";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.FSL) formName = "ऍफ़ एस एल प्रवेश";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Kurki) formName = "कुर्की प्रवेश ";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Others) formName = "अन्य प्रवेश";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed) formName = "लावारिस प्रवेश";
            }
            else
            {
                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Malkhana) formName = "Malkhana Entry";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.FSL) formName = "FSL Entry";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Kurki) formName = "Kurki Entry";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Others) formName = "Others Entry";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed) formName = "Unclaimed Entry";
            }

            // Only the first row's MudNo and FIRNo name the folder, so one image path serves the
            // whole table.
            if (_datatable.Rows.Count > 0)
            {
                string articleNo = _datatable.Rows[0]["MudNo"].ToString();
                string firNo = _datatable.Rows[0]["FIRNo"].ToString();
                // Example: FIRNo "45/23" and MudNo "A-12" for a Malkhana entry give
                // UserData\Malkhana\45_23\A_12\; an Unclaimed entry with the same MudNo gives
                // UserData\Unclaimed\A_12\.
                string directoryPath = Application.StartupPath + "\\UserData\\";

                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Malkhana) directoryPath += "Malkhana\\";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.FSL) directoryPath += "FSL\\";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Kurki) directoryPath += "Kurki\\";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Others) directoryPath += "Others\\";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed) directoryPath += "Unclaimed\\";

                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed)
                {
                    // Each run of characters other than ASCII letters and digits becomes one
                    // underscore, so "A - 12" becomes "A_12"; non-ASCII letters are replaced too.
                    directoryPath += Regex.Replace(articleNo, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else
                {
                    directoryPath += Regex.Replace(firNo, "[^0-9a-zA-Z]+", "_") + "\\" + Regex.Replace(articleNo, "[^0-9a-zA-Z]+", "_") + "\\";
                }

                // A missing folder just leaves ImagePath empty and the slip still renders.
                if (Directory.Exists(directoryPath))
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
                    FileInfo[] fileInfos = directoryInfo.GetFiles();

                    // Every file whose name lacks "pdf" anywhere overwrites imagePath, so the last
                    // such file in GetFiles order wins; the test is case-sensitive, so a name
                    // ending ".PDF" is taken as an image.
                    foreach (FileInfo fileInfo in fileInfos)
                    {
                        string imageFileName = fileInfo.Name;

                        if (File.Exists(Path.Combine(directoryPath, imageFileName)))
                        {
                            if (!imageFileName.Contains("pdf"))
                            {
                                imagePath = new Uri(Path.Combine(directoryPath, imageFileName)).AbsoluteUri;
                            }
                        }
                    }
                }
            }

            // The whole table is bound, not just the first row that named the folder.
            ReportDataSource dataSource = new ReportDataSource("MalkhanaEntrySlip", _datatable);
            List<ReportParameter> parameters = new List<ReportParameter>
            {
                new ReportParameter("FormName", formName, false),
                new ReportParameter("ImagePath", imagePath, false)
            };
            
            // Clearing first leaves this as the only data source on the report.
            reportViewer.LocalReport.DataSources.Clear();

            if(FrmMDI.GlobalLanguageId == 1)
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.MalkhanaEntrySlipHindi.rdlc";
            }
            else
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.MalkhanaEntrySlip.rdlc";
            }
            
            reportViewer.LocalReport.EnableExternalImages = true;
            reportViewer.ShowPrintButton = true;
            // Print layout shows the report as paged output, matching the PDF that is written.
            reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer.LocalReport.SetParameters(parameters);
            reportViewer.LocalReport.DataSources.Add(dataSource);

            // The default name stays for a type matching none of the five.
            string fileName = "MalkhanaEntrySlip.pdf";

            if (_entryType == (int)MALKHANA_ENTRY_TYPE.Malkhana) fileName = "MalkhanaEntrySlip.pdf";
            else if (_entryType == (int)MALKHANA_ENTRY_TYPE.FSL) fileName = "FSLEntrySlip.pdf";
            else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Kurki) fileName = "KurkiEntry.pdf";
            else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Others) fileName = "OthersEntry.pdf";
            else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed) fileName = "UnclaimedEntry.pdf";

            downloadFile(fileName);
        }

        /// <summary>
        /// Same flow as the Malkhana slip with vehicle entry types; the folder ends in the
        /// normalized registration number from MudNo, and a type matching none of the six leaves
        /// the title empty.
        /// </summary>
        private void LoadSeizedVehicleEntrySlip()
        {
            string formName = string.Empty;
            string imagePath = string.Empty;

            if (FrmMDI.GlobalLanguageId == 1)
            {
                if (_entryType == (int)VEHICLE_ENTRY_TYPE.MVAct) formName = "एम वी एक्ट सीज़ वाहन";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.ARTO) formName = "ऐ आर टी ओ सीज़";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.IPCVehicle) formName = "आई० पी० सी० वाहन";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle) formName = "अबकारी वाहन";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle) formName = "लावारिस वाहन";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle) formName = "जब्त वाहन";
            }
            else
            {
                if (_entryType == (int)VEHICLE_ENTRY_TYPE.MVAct) formName = "M.V.Act Seizure";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.ARTO) formName = "ARTO Seizure";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.IPCVehicle) formName = "IPC Vehicle";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle) formName = "Excise Vehicle";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle) formName = "Unclaimed Vehicle";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle) formName = "Seizure Vehicle";
            }

            if (_datatable.Rows.Count > 0)
            {
                string registrationNo = _datatable.Rows[0]["MudNo"].ToString();
                string firNo = _datatable.Rows[0]["FIRNo"].ToString();
                string directoryPath = Application.StartupPath + "\\UserData\\";

                // Types 5, 6 and 9 have no FIR segment. Types 7, 8 and 10 put the normalized FIR number
                // between the category folder and the registration folder.
                if (_entryType == (int)VEHICLE_ENTRY_TYPE.MVAct) directoryPath += "MVActSeizure\\";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.ARTO) directoryPath += "ARTOSeizure\\";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.IPCVehicle) directoryPath += "IPCVehicle\\" + Regex.Replace(firNo, "[^0-9a-zA-Z]+", "_") + "\\";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle) directoryPath += "AbkaariVehicle\\" + Regex.Replace(firNo, "[^0-9a-zA-Z]+", "_") + "\\";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle) directoryPath += "UnClaimedVehicle\\";
                else if (_entryType == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle) directoryPath += "SeizureVehicle\\" + Regex.Replace(firNo, "[^0-9a-zA-Z]+", "_") + "\\";

                // No trailing separator here, which Directory.Exists and Path.Combine both accept.
                // Example: an MVAct entry with MudNo "AB 12 CD 3456" looks in
                // UserData\MVActSeizure\AB_12_CD_3456.
                directoryPath += Regex.Replace(registrationNo, "[^0-9a-zA-Z]+", "_");

                if (Directory.Exists(directoryPath))
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
                    FileInfo[] fileInfos = directoryInfo.GetFiles();

                    foreach (FileInfo fileInfo in fileInfos)
                    {
                        string imageFileName = fileInfo.Name;

                        if (File.Exists(Path.Combine(directoryPath, imageFileName)))
                        {
                            if (!imageFileName.Contains("pdf"))
                            {
                                imagePath = new Uri(Path.Combine(directoryPath, imageFileName)).AbsoluteUri;
                            }
                        }
                    }
                }
            }

            ReportDataSource dataSource = new ReportDataSource("SeizedVehicle", _datatable);
            List<ReportParameter> parameters = new List<ReportParameter>
            {
                new ReportParameter("FormName", formName, false),
                new ReportParameter("ImagePath", imagePath, false)
            };

            reportViewer.LocalReport.DataSources.Clear();

            if (FrmMDI.GlobalLanguageId == 1)
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedVehicleEntrySlipHindi.rdlc";
            }
            else
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedVehicleEntrySlip.rdlc";
            }

            reportViewer.LocalReport.EnableExternalImages = true;
            reportViewer.ShowPrintButton = true;
            reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer.LocalReport.SetParameters(parameters);
            reportViewer.LocalReport.DataSources.Add(dataSource);

            // The default name stays for a type matching none of the six.
            string fileName = "MVActSlip.pdf";

            if (_entryType == (int)VEHICLE_ENTRY_TYPE.MVAct) fileName = "MVActSlip.pdf";
            else if (_entryType == (int)VEHICLE_ENTRY_TYPE.ARTO) fileName = "ARTOSeizureSlip.pdf";
            else if (_entryType == (int)VEHICLE_ENTRY_TYPE.IPCVehicle) fileName = "IPCVehicleSlip.pdf";
            else if (_entryType == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle) fileName = "ExciseVehicleSlip.pdf";
            else if (_entryType == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle) fileName = "UnclaimedVehicleSlip.pdf";
            else if (_entryType == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle) fileName = "SeizureVehicleSlip.pdf";

            downloadFile(fileName);
        }

        /// <summary>
        /// Binds the data only, with no title parameter and no photo lookup.
        /// </summary>
        private void LoadSummonEntrySlip()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("SummonEntrySlip", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SummonEntrySlip.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "SummonPrint.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// A fixed English title and a single layout, whatever the language setting.
        /// </summary>
        private void LoadMalkhanaMovementSlip()
        {
            if (_datatable.Rows.Count > 0)
            {
                string formName = "Malkhana Movement";
                ReportDataSource dataSource = new ReportDataSource("MovementEntrySlip", _datatable);
                List<ReportParameter> parameters = new List<ReportParameter>
                {
                    new ReportParameter("FormName", formName, false)
                };

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.MovementEntrySlip.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.SetParameters(parameters);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "MovementSlip.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// A fixed English title and a single layout, whatever the language setting.
        /// </summary>
        private void LoadMalkhanaReleaseSlip()
        {
            if (_datatable.Rows.Count > 0)
            {
                string formName = "Malkhana Release";
                ReportDataSource dataSource = new ReportDataSource("ReleaseEntrySlip", _datatable);
                List<ReportParameter> parameters = new List<ReportParameter>
                {
                    new ReportParameter("FormName", formName, false)
                };

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.ReleaseEntrySlip.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.SetParameters(parameters);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "ReleaseSlip.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Builds the cash entry slip and adds entry type 12 with its own SeizedCash folder. Both
        /// languages use the cash slip layout, whose dataset is named DataSet1.
        /// </summary>
        private void LoadSeizedCashEntrySlip()
        {
            string formName = string.Empty;
            string imagePath = string.Empty;

            // Type 12 is tested as a raw number after the five enum types; types 13 and 14 match
            // nothing here, so the title stays empty for them.
            if (FrmMDI.GlobalLanguageId == 1)
            {
                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Malkhana) formName = "मालखाना प्रवेश";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.FSL) formName = "ऍफ़ एस एल प्रवेश";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Kurki) formName = "कुर्की प्रवेश ";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Others) formName = "अन्य प्रवेश";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed) formName = "लावारिस प्रवेश";
                else if (_entryType == 12) formName = "जब्त नकद प्रवेश";
            }
            else
            {
                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Malkhana) formName = "Malkhana Entry";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.FSL) formName = "FSL Entry";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Kurki) formName = "Kurki Entry";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Others) formName = "Others Entry";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed) formName = "Unclaimed Entry";
                else if (_entryType == 12) formName = "Seized Cash Entry";
            }

            if (_datatable.Rows.Count > 0)
            {
                string articleNo = _datatable.Rows[0]["MudNo"].ToString();
                string firNo = _datatable.Rows[0]["FIRNo"].ToString();
                string directoryPath = Application.StartupPath + "\\UserData\\";

                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Malkhana) directoryPath += "Malkhana\\";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.FSL) directoryPath += "FSL\\";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Kurki) directoryPath += "Kurki\\";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Others) directoryPath += "Others\\";
                else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed) directoryPath += "Unclaimed\\";
                else if (_entryType == 12) directoryPath += "SeizedCash\\";

                // Only Unclaimed drops the FIR segment; type 12 keeps the FIR-then-article
                // pattern, e.g. UserData\SeizedCash\45_23\A_12\.
                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed)
                {
                    directoryPath += Regex.Replace(articleNo, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else
                {
                    directoryPath += Regex.Replace(firNo, "[^0-9a-zA-Z]+", "_") + "\\" + Regex.Replace(articleNo, "[^0-9a-zA-Z]+", "_") + "\\";
                }

                if (Directory.Exists(directoryPath))
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
                    FileInfo[] fileInfos = directoryInfo.GetFiles();

                    foreach (FileInfo fileInfo in fileInfos)
                    {
                        string imageFileName = fileInfo.Name;

                        if (File.Exists(Path.Combine(directoryPath, imageFileName)))
                        {
                            if (!imageFileName.Contains("pdf"))
                            {
                                imagePath = new Uri(Path.Combine(directoryPath, imageFileName)).AbsoluteUri;
                            }
                        }
                    }
                }
            }

            ReportDataSource dataSource = new ReportDataSource("DataSet1", _datatable);
            List<ReportParameter> parameters = new List<ReportParameter>
            {
                new ReportParameter("FormName", formName, false),
                new ReportParameter("ImagePath", imagePath, false)
            };

            reportViewer.LocalReport.DataSources.Clear();

            // Both branches name the same layout, so language changes only the title.
            if (FrmMDI.GlobalLanguageId == 1)
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedCashEntrySlip.rdlc";
            }
            else
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedCashEntrySlip.rdlc";
            }

            reportViewer.LocalReport.EnableExternalImages = true;
            reportViewer.ShowPrintButton = true;
            reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer.LocalReport.SetParameters(parameters);
            reportViewer.LocalReport.DataSources.Add(dataSource);

            // The default applies to any type not listed; this chain also names 13 and 14, which
            // get no title or category folder above.
            string fileName = "MalkhanaEntrySlip.pdf";

            if (_entryType == (int)MALKHANA_ENTRY_TYPE.Malkhana) fileName = "MalkhanaEntrySlip.pdf";
            else if (_entryType == (int)MALKHANA_ENTRY_TYPE.FSL) fileName = "FSLEntrySlip.pdf";
            else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Kurki) fileName = "KurkiEntry.pdf";
            else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Others) fileName = "OthersEntry.pdf";
            else if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed) fileName = "UnclaimedEntry.pdf";
            else if (_entryType == 12) fileName = "SeizedCashEntry.pdf";
            else if (_entryType == 13) fileName = "SeizedGoldEntry.pdf";
            else if (_entryType == 14) fileName = "SeizedAntiquesEntry.pdf";

            downloadFile(fileName);
        }

        /// <summary>
        /// Doesn't read _entryType: the folder is always SeizedGold\FIR\article, e.g.
        /// UserData\SeizedGold\45_23\A_12\, and the file name is fixed.
        /// </summary>
        private void LoadSeizedGoldEntrySlip()
        {
            string formName = string.Empty;
            string imagePath = string.Empty;

            if (FrmMDI.GlobalLanguageId == 1)
            {
                formName = "मालखाना प्रवेश";
            }
            else
            {
                formName = "Seized Gold Entry";
            }

            if (_datatable.Rows.Count > 0)
            {
                string articleNo = _datatable.Rows[0]["MudNo"].ToString();
                string firNo = _datatable.Rows[0]["FIRNo"].ToString();
                string directoryPath = Application.StartupPath + "\\UserData\\";

                directoryPath += "SeizedGold\\";
                directoryPath += Regex.Replace(firNo, "[^0-9a-zA-Z]+", "_") + "\\" + Regex.Replace(articleNo, "[^0-9a-zA-Z]+", "_") + "\\";

                if (Directory.Exists(directoryPath))
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
                    FileInfo[] fileInfos = directoryInfo.GetFiles();

                    foreach (FileInfo fileInfo in fileInfos)
                    {
                        string imageFileName = fileInfo.Name;

                        if (File.Exists(Path.Combine(directoryPath, imageFileName)))
                        {
                            if (!imageFileName.Contains("pdf"))
                            {
                                imagePath = new Uri(Path.Combine(directoryPath, imageFileName)).AbsoluteUri;
                            }
                        }
                    }
                }
            }

            ReportDataSource dataSource = new ReportDataSource("SeizedGoldRecords", _datatable);
            List<ReportParameter> parameters = new List<ReportParameter>
            {
                new ReportParameter("FormName", formName, false),
                new ReportParameter("ImagePath", imagePath, false)
            };

            reportViewer.LocalReport.DataSources.Clear();

            // Both branches name one layout; only the title above differs by language.
            if (FrmMDI.GlobalLanguageId == 1)
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedGoldEntrySlip.rdlc";
            }
            else
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedGoldEntrySlip.rdlc";
            }

            reportViewer.LocalReport.EnableExternalImages = true;
            reportViewer.ShowPrintButton = true;
            reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer.LocalReport.SetParameters(parameters);
            reportViewer.LocalReport.DataSources.Add(dataSource);

            string fileName = "SeizedGoldEntry.pdf";

            downloadFile(fileName);
        }

        /// <summary>
        /// The title is the same in both languages and one layout serves both; only an Unclaimed
        /// entry type drops the FIR folder segment.
        /// </summary>
        private void LoadSeizedAntiquesEntrySlip()
        {
            string formName = string.Empty;
            string imagePath = string.Empty;

            if (FrmMDI.GlobalLanguageId == 1)
            {
                formName = "Seized Antiques Entry";
            }
            else
            {
                formName = "Seized Antiques Entry";
            }

            if (_datatable.Rows.Count > 0)
            {
                string articleNo = _datatable.Rows[0]["MudNo"].ToString();
                string firNo = _datatable.Rows[0]["FIRNo"].ToString();
                string directoryPath = Application.StartupPath + "\\UserData\\";

                // Example: UserData\SeizedAntique\45_23\A_12\ for FIRNo "45/23" and MudNo "A-12",
                // or UserData\SeizedAntique\A_12\ for Unclaimed.
                directoryPath += "SeizedAntique\\";

                if (_entryType == (int)MALKHANA_ENTRY_TYPE.Unclaimed)
                {
                    directoryPath += Regex.Replace(articleNo, "[^0-9a-zA-Z]+", "_") + "\\";
                }
                else
                {
                    directoryPath += Regex.Replace(firNo, "[^0-9a-zA-Z]+", "_") + "\\" + Regex.Replace(articleNo, "[^0-9a-zA-Z]+", "_") + "\\";
                }

                if (Directory.Exists(directoryPath))
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
                    FileInfo[] fileInfos = directoryInfo.GetFiles();

                    foreach (FileInfo fileInfo in fileInfos)
                    {
                        string imageFileName = fileInfo.Name;

                        if (File.Exists(Path.Combine(directoryPath, imageFileName)))
                        {
                            if (!imageFileName.Contains("pdf"))
                            {
                                imagePath = new Uri(Path.Combine(directoryPath, imageFileName)).AbsoluteUri;
                            }
                        }
                    }
                }
            }

            ReportDataSource dataSource = new ReportDataSource("SeizedAntiquesEntry", _datatable);
            List<ReportParameter> parameters = new List<ReportParameter>
            {
                new ReportParameter("FormName", formName, false),
                new ReportParameter("ImagePath", imagePath, false)
            };

            reportViewer.LocalReport.DataSources.Clear();

            if (FrmMDI.GlobalLanguageId == 1)
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedAntiquesEntrySlip.rdlc";
            }
            else
            {
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedAntiquesEntrySlip.rdlc";
            }

            reportViewer.LocalReport.EnableExternalImages = true;
            reportViewer.ShowPrintButton = true;
            reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer.LocalReport.SetParameters(parameters);
            reportViewer.LocalReport.DataSources.Add(dataSource);

            string fileName = "SeizedAntiquesEntry.pdf";

            downloadFile(fileName);
        }

        /// <summary>
        /// The list loaders from here on bind the table to a fixed layout with no parameters or
        /// images and pass a fixed file name to downloadFile.
        /// </summary>
        private void LoadMalkhanaListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("MalkhanaReport", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.MalkhanaReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "MalkhanaReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Vehicle list, bound under the dataset name VehicleReport.
        /// </summary>
        private void LoadVehicleListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("VehicleReport", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SeizedVehicleReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "VehicleReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Summon list, bound under the dataset name SummonReport.
        /// </summary>
        private void LoadSummonListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("SummonReport", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SummonReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "SummonReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Movement list, bound under the dataset name MovementReport.
        /// </summary>
        private void LoadMovementListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("MovementReport", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.MovementReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "MovementReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Release list, bound under the dataset name ReleaseReport.
        /// </summary>
        private void LoadReleaseListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("ReleaseReport", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.ReleaseReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "ReleaseReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Cash and gold list layouts both take the dataset name DataSet1, so only the embedded
        /// resource tells them apart.
        /// </summary>
        private void LoadCashListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("DataSet1", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.CashReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "CashReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Gold list, bound under DataSet1 like the cash list.
        /// </summary>
        private void LoadGoldListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("DataSet1", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.GoldReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "GoldReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Run from Load for FrmAntiquesReport; the layout's dataset is AntiqueReport.
        /// </summary>
        private void AntiqueItemListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("AntiqueReport", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.AntiquesReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "AntiqueReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Run from Load for FrmDashboardReport; the table goes to the total-entry layout under the
        /// dataset name TotalEntry.
        /// </summary>
        private void TotalmalkhanaListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("TotalEntry", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.TotalEntryRecord.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "TotalEntryRecord.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Uses the summon list layout, so the data source carries that layout's dataset name,
        /// SummonReport.
        /// </summary>
        private void NilamiListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("SummonReport", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SummonReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                // A separate file name keeps this output from overwriting SummonReport.pdf, though
                // the layout is shared.
                string fileName = "NilamiReport.pdf";

                downloadFile(fileName);
            }
        }

        /// <summary>
        /// Also uses the summon list layout and dataset name, writing its output to
        /// DestroyReport.pdf.
        /// </summary>
        private void DestroyListPrint()
        {
            if (_datatable.Rows.Count > 0)
            {
                ReportDataSource dataSource = new ReportDataSource("SummonReport", _datatable);

                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "DigitalMalkhana.WFA.Reports.SummonReportListPrint.rdlc";
                reportViewer.LocalReport.EnableExternalImages = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewer.LocalReport.DataSources.Add(dataSource);

                string fileName = "DestroyReport.pdf";

                downloadFile(fileName);
            }
        }

        #endregion
    }
}
