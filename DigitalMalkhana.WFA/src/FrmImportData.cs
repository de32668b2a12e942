/*
 * Imports seized-goods, movement, release and vehicle records from a chosen file into the local
 * SQL Server database, with message boxes and a progress bar marking each stage. btnBrowse_Click
 * stores the path and extension and resets the entry type. btnImportData_Click then picks readers
 * by extension: Access files go through three OLE DB readers, Excel workbooks through a
 * seized-goods or vehicle sheet reader chosen by the ticked box, and extension-less files through
 * JSON-line readers chosen by words in the path. The readers only build lists of Imported*
 * objects. SaveInSQLServerDatabase then writes each list, skips records whose key columns already
 * match a row, and copies photos for new ones into folders picked by EntryTypeId, the state the
 * checkbox handlers set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DigitalMalkhana.Domain.DTO;
using Newtonsoft.Json;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Guna.UI2.WinForms;

namespace DigitalMalkhana.WFA
{
    public partial class FrmImportData : Form
    {
        /// <summary>
        /// InitializeComponent runs first, so the colours set here from FrmMDI.BaseColor replace
        /// the designer values. The progress bar stays hidden until a reader or the saver shows it.
        /// </summary>
        public FrmImportData()
        {
            InitializeComponent();
            lblTitle.ForeColor = FrmMDI.BaseColor;
            btnImportData.BackColor = FrmMDI.BaseColor;
            progressBar.Visible = false; 
        }

        /// <summary>
        /// Shape of one JSON line in an extension-less movement file. Newtonsoft.Json fills the
        /// properties whose names match the JSON keys, and AccessMovementDataFromFileDatabase
        /// copies them into an ImportedMovement, with _id becoming the Mud number.
        /// </summary>
        public class Movement
        {
            public string _id { get; set; }
            public string fir_no { get; set; }
            public string move_date { get; set; }
            public string purpose { get; set; }
            public string road_cert_no { get; set; }
            public string back_date { get; set; }
        }

        /// <summary>
        /// Shape of one JSON line in an extension-less seized-goods file. Every value is a string,
        /// dates and the decided flag included, so AccessMalkhanaDataFromFileDatabase parses the
        /// dates itself and counts only the exact text YES as decided.
        /// </summary>
        public class Malkhana
        {
            public string _id { get; set; }
            public string mud_no { get; set; }
            public string fir_no { get; set; }
            public string seizure_date { get; set; }
            public string io_name { get; set; }
            public string us1 { get; set; }
            public string case_type1 { get; set; }
            public string us2 { get; set; }
            public string case_type2 { get; set; }
            public string us3 { get; set; }
            public string case_type3 { get; set; }
            public string mud_desc { get; set; }
            public string status { get; set; }
            public string court { get; set; }
            public string dest_order_date { get; set; }
            public string disposal { get; set; }
            public string ps { get; set; }
            public string head { get; set; }
            public string location { get; set; }
            public string mud_year { get; set; }
            public string is_case_decided { get; set; }
            public string case_decide_date { get; set; }
        }

        /// <summary>
        /// Entry type stamped on every seized-goods and vehicle row that is saved. It is part of
        /// both duplicate checks and chooses the photo folder. It holds a MALKHANA_ENTRY_TYPE or
        /// VEHICLE_ENTRY_TYPE value cast to int, and is set on load, on each browse and by the
        /// checkbox handlers.
        /// </summary>
        private int EntryTypeId { get; set; }
        /// <summary>
        /// Extension of the last browsed file, dot included, for example .xlsx. btnImportData_Click
        /// and the Excel readers compare it with Equals, which is case-sensitive, so an upper-case
        /// .XLSX matches none of the accepted values and the file is reported as not a record file.
        /// </summary>
        public string extension { get; set; } = string.Empty;
        /// <summary>
        /// Read once, when the form is created, from the LocalDbConnection app setting.
        /// SaveInSQLServerDatabase builds its connection from it.
        /// </summary>
        string ConnectionString = System.Configuration.ConfigurationManager.AppSettings["LocalDbConnection"];
        /// <summary>
        /// Together with DateEnd, this bounds the seized-goods dates that SaveInSQLServerDatabase
        /// passes on. The span from 1753-01-01 to 9999-12-31 23:59:59 is the range of the SQL
        /// Server datetime type. The checks use &gt; and &lt;, so a date equal to either bound is
        /// also replaced by DateTime.Now.
        /// </summary>
        private DateTime DateStart { get; set; } = new DateTime(1753, 1, 1);
        private DateTime DateEnd { get; set; } = new DateTime(9999, 12, 31, 23, 59, 59);


        /// <summary>
        /// Hides the entry-type boxes until an Excel file is chosen and starts from the Malkhana
        /// type, so EntryTypeId has a defined value even before any box is clicked.
        /// </summary>
        private void FrmImportData_Load(object sender, EventArgs e)
        {
            panelEntryList.Visible = false;

            this.EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Malkhana;
        }

        /// <summary>
        /// The form has no border, so this picture box in the header panel is how the user closes
        /// it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the user pick the source file. It stores the extension and full path, shows the
        /// entry-type boxes only for Excel files and resets the type to Malkhana. txtBrowse is
        /// read-only, so this handler is the only place where the path that every reader uses gets
        /// set.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog accepts any file type. Whether the extension is usable is decided only
            // later, in btnImportData_Click.
            this.OfdAccessDb.InitialDirectory = "C://Desktop";
            this.OfdAccessDb.Title = "Select file to be upload.";
            this.OfdAccessDb.Filter = "All files (*.*)|*.*";
            this.OfdAccessDb.FilterIndex = 1;
            try
            {
                if (OfdAccessDb.ShowDialog() == DialogResult.OK)
                {
                    // CheckFileExists is the dialog option that makes it refuse names of missing
                    // files, not a test of the chosen file. It is true unless changed, and the
                    // Reset call in btnImportData_Click restores that, so this branch runs for
                    // every confirmed choice.
                    if (OfdAccessDb.CheckFileExists)
                    {
                        this.extension = System.IO.Path.GetExtension(OfdAccessDb.FileName);
                        txtBrowse.Text = System.IO.Path.GetFullPath(this.OfdAccessDb.FileName);

                        // Contains matches both .xls and .xlsx, and also names such as .xlsm,
                        // which btnImportData_Click then rejects. Any other file keeps the panel
                        // hidden, so no box can be clicked and its import runs with the Malkhana
                        // type set below.
                        if (extension.Contains("xls"))
                        {
                            panelEntryList.Visible = true;
                        }
                        else
                        {
                            panelEntryList.Visible = false;
                        }

                        // Every newly chosen file starts from the Malkhana entry type, with its
                        // box ticked, and a later box click overrides the value.
                        this.FilterCheckBoxes(chkMalkhanaEntry);
                        this.EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Malkhana;
                    }
                }
                else
                {
                    // After a cancel, the earlier path and extension stay as they were, so a
                    // previous choice can still be imported.
                    MessageBox.Show("Please Upload document.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs one whole import. It checks that a file was chosen and that its extension is
        /// accepted, fills up to four lists through the reader methods and hands them to
        /// SaveInSQLServerDatabase. Lists that no reader fills stay empty, and the saver skips
        /// empty lists. Any exception from a reader or the saver lands in the final catch and shows
        /// its message. In that case the path stays filled, so the same file can be imported again.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtBrowse.Text != "")
                {
                    List<ImportedMovement> importedMovementData = new List<ImportedMovement>();
                    List<ImportedMalkhana> importedMalkhanaData = new List<ImportedMalkhana>();
                    List<ImportedVehicle> importedVehicleData= new List<ImportedVehicle>();
                    List<ImportedRelease> importedReleaseData = new List<ImportedRelease>();

                    // Accepted extensions are .accdb and .mdb for Access, .xls and .xlsx for
                    // Excel, and none at all. A path without an extension is read as JSON lines.
                    if (extension.Equals(".accdb") || extension.Equals(".mdb") 
                        || extension.Equals(".xls") || extension.Equals(".xlsx") || extension.Equals(""))
                    {
                        if (extension.Equals(".xls") || extension.Equals(".xlsx"))
                        {
                            // Any of the five seized-goods boxes selects the Sheet1 seized-goods
                            // reader, and any vehicle box the vehicle reader. btnBrowse_Click
                            // ticks the Malkhana box, so one box is always ticked.
                            if (chkMalkhanaEntry.Checked || chkFSLEntry.Checked || chkKurkiEntry.Checked || chkOthersEntry.Checked || chkUnclaimedEntry.Checked)
                            {
                                // The Sheet1 rows are stored as seized goods under whichever of
                                // the five seized-goods types is ticked.
                                importedMalkhanaData = AccessMalkhanaDataFromExcelFile();
                            }
                            else
                            {
                                // Reached only when a vehicle box is ticked. The ticked box's
                                // VEHICLE_ENTRY_TYPE then tags every saved vehicle row.
                                importedVehicleData = AccessVehicleDataFromExcelFile();
                            }
                        }
                        else if (extension.Equals(""))
                        {
                            // The whole path is searched, folder names included. A path holding
                            // rcbarcodedelete also contains rcbarcode, so it goes to the
                            // seized-goods reader, which then marks its records as deleted. The
                            // two checks are independent: a path containing both rcmov and
                            // rcbarcode runs both readers. With neither word, all lists stay empty
                            // and the saver writes nothing before the success message.
                            if (txtBrowse.Text.Contains("rcmov"))
                            {
                                importedMovementData = AccessMovementDataFromFileDatabase();
                            }
                            if (txtBrowse.Text.Contains("rcbarcode"))
                            {
                                importedMalkhanaData = AccessMalkhanaDataFromFileDatabase();
                            }
                        }
                        else
                        {
                            // Access files are read in this order, and each reader shows its own
                            // message and restarts the progress bar: movements from
                            // malkhana_movement, seized goods from malkhana and Deleted_malkhana,
                            // then releases from Receiver.
                            importedMovementData = AccessMovementDataFromMsAccess();
                            importedMalkhanaData = AccessMalkhanaDataFromMsAccess();
                            importedReleaseData = AccessReleaseDataFromMsAccess();
                        }

                        // All readers finish before anything is written, so an error while reading
                        // saves nothing. Errors raised while saving end up in the catch below.
                        this.SaveInSQLServerDatabase(importedMalkhanaData, importedMovementData, importedReleaseData, importedVehicleData);

                        MessageBox.Show("Data Imported Successfully", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Clearing txtBrowse means a second click shows "Please Choose document."
                        // until a file is browsed again. The extension field keeps its old value
                        // until then.
                        this.progressBar.Visible = false;
                        this.txtBrowse.Text = string.Empty;
                        // Reset returns the dialog to its defaults, clearing its file name and
                        // filter. btnBrowse_Click sets the folder, title and filter again before
                        // every use.
                        this.OfdAccessDb.Reset();
                    }
                    else
                    {
                        MessageBox.Show("Not a record file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Please Choose document.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the Receiver table of an Access file into ImportedRelease objects, one per row.
        /// ToString turns DBNull cells into empty strings. Without a Receiver table the method
        /// returns an empty list, and the release step of the save is then skipped.
        /// </summary>
        private List<ImportedRelease> AccessReleaseDataFromMsAccess()
        {
            List<ImportedRelease> importedReleaseData = new List<ImportedRelease>();
            // The ACE OLE DB provider opens both .accdb and .mdb files. The path is inserted into
            // the connection string as it stands.
            using (OleDbConnection cn = new OleDbConnection(string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", this.txtBrowse.Text)))
            {
                bool datatableexists = false;
                cn.Open();
                // For the Tables schema, the restriction array gives catalog, schema, table name
                // and table type, so this asks for user tables named Receiver. Any row in the
                // result means the table exists.
                datatableexists = cn.GetSchema("Tables", new[] { null, null, "Receiver", "TABLE" }).Rows.Count > 0;
                cn.Close();
                if (datatableexists)
                {
                    using (OleDbCommand cmd = new OleDbCommand(@"select * from Receiver", cn))
                    {
                        cn.Open();
                        // The message box blocks until the user dismisses it, so the table is
                        // filled only after that.
                        MessageBox.Show("MS Access Connection Established, Fetching Malkhana Release Records!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DataTable dtReceiver = new DataTable();
                        OleDbDataAdapter da = new OleDbDataAdapter();
                        da.SelectCommand = cmd;
                        da.Fill(dtReceiver);

                        progressBar.Visible = true;
                        progressBar.Value = 0;
                        // Maximum equals the row count and Value rises by one per row, so the bar
                        // is full when the loop ends. For an empty table the loop does not run at
                        // all.
                        progressBar.Maximum = dtReceiver.Rows.Count;
                        for (int i = 0; i < dtReceiver.Rows.Count; i++)
                        {
                            ImportedRelease importedRelease = new ImportedRelease();

                            // These column names are fixed, with no spelling fallbacks like those
                            // in the other Access readers. A missing column makes the row indexer
                            // throw ArgumentException, which ends the import before anything is
                            // saved.
                            importedRelease.MudNo = dtReceiver.Rows[i]["Mud_Number"].ToString();
                            importedRelease.FIRNo = dtReceiver.Rows[i]["FIR"].ToString(); 

                            importedRelease.Status = dtReceiver.Rows[i]["Status"].ToString();
                            importedRelease.ReceiverName = dtReceiver.Rows[i]["RName"].ToString();
                            importedRelease.ReceiverFatherName = dtReceiver.Rows[i]["RFName"].ToString();
                            importedRelease.ReceiverAddress = dtReceiver.Rows[i]["RAdd"].ToString();
                            importedRelease.ReceiverMobile = dtReceiver.Rows[i]["RMobile"].ToString();

                            importedReleaseData.Add(importedRelease);
                            this.progressBar.Value += 1;
                        }
                        cn.Close();
                    }
                }
            }
            return importedReleaseData;
        }
        /// <summary>
        /// Reads live rows from the malkhana table and removed rows from Deleted_malkhana into one
        /// list, with IsDelete set to false and true respectively. Both queries use one connection,
        /// opened and closed around each. Mud_No or Mud_no and Fir_No or Fir_no are tried in turn,
        /// while CCTNS_SL_NO and Mud_Date are optional. Every other column named below must exist,
        /// or the row indexer throws and the import ends.
        /// </summary>
        private List<ImportedMalkhana> AccessMalkhanaDataFromMsAccess()
        {
            List<ImportedMalkhana> importedMalkhanaData = new List<ImportedMalkhana>();
            using (OleDbConnection cn = new OleDbConnection(string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", this.txtBrowse.Text)))
            {
                using (OleDbCommand cmd = new OleDbCommand(@"select * from malkhana", cn))
                {
                    cn.Open();
                    MessageBox.Show("MS Access Connection Established, Fetching Malkhana Records!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DataTable dtMalkhana = new DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(dtMalkhana);

                    progressBar.Visible = true;
                    progressBar.Value = 0;
                    progressBar.Maximum = dtMalkhana.Rows.Count;
                    for (int i = 0; i < dtMalkhana.Rows.Count; i++)
                    {
                        ImportedMalkhana importedMalkhana = new ImportedMalkhana();

                        // Uses Mud_No when that column is found and otherwise reads Mud_no. If
                        // neither column exists, reading Mud_no throws.
                        if (dtMalkhana.Columns.Contains("Mud_No"))
                        {
                            importedMalkhana.MudNo = dtMalkhana.Rows[i]["Mud_No"].ToString();
                        }
                        else
                        {
                            importedMalkhana.MudNo = dtMalkhana.Rows[i]["Mud_no"].ToString();
                        }

                        if (dtMalkhana.Columns.Contains("Fir_No"))
                        {
                            importedMalkhana.FIRNo = dtMalkhana.Rows[i]["Fir_No"].ToString();
                        }
                        else
                        {
                            importedMalkhana.FIRNo = dtMalkhana.Rows[i]["Fir_no"].ToString();
                        }

                        // DBNull.ToString() returns an empty string, so a blank cell skips parsing
                        // and leaves the date at its 1800-01-01 default, which is stored as it
                        // is.
                        if (dtMalkhana.Rows[i]["Date_Seizure"].ToString() != null && dtMalkhana.Rows[i]["Date_Seizure"].ToString() != "")
                        {
                            try
                            {
                                // DateTime.Parse follows the current culture. Text it cannot read
                                // becomes 1800-01-01, which lies inside the SQL range and is
                                // stored as it is, like a blank cell. "01/01/1800" reads the
                                // same whether the culture puts day or month first.
                                importedMalkhana.SeizureDate = DateTime.Parse(dtMalkhana.Rows[i]["Date_Seizure"].ToString());
                            }
                            catch
                            {
                                importedMalkhana.SeizureDate = DateTime.Parse("01/01/1800");
                            }
                        }
                        // IO_Name through Court, and PS, Location and MudYear, are copied as text.
                        // A blank cell gives an empty string rather than null, so the saver sends
                        // an empty string and not NULL for these columns.
                        importedMalkhana.IoName = dtMalkhana.Rows[i]["IO_Name"].ToString();
                        importedMalkhana.UnderSectionOne = dtMalkhana.Rows[i]["US1"].ToString();
                        importedMalkhana.CaseTypeOne = dtMalkhana.Rows[i]["Case_Type1"].ToString();
                        importedMalkhana.UnderSectionTwo = dtMalkhana.Rows[i]["US2"].ToString();
                        importedMalkhana.CaseTypeTwo = dtMalkhana.Rows[i]["Case_Type2"].ToString();
                        importedMalkhana.UnderSectionThree = dtMalkhana.Rows[i]["US3"].ToString();
                        importedMalkhana.CaseTypeThree = dtMalkhana.Rows[i]["Case_Type3"].ToString();
                        importedMalkhana.Description = dtMalkhana.Rows[i]["Mud_Desc"].ToString();
                        importedMalkhana.Status = dtMalkhana.Rows[i]["Mud_Status"].ToString();
                        importedMalkhana.Court = dtMalkhana.Rows[i]["Court"].ToString();

                        importedMalkhana.PoliceStation = dtMalkhana.Rows[i]["PS"].ToString();
                        importedMalkhana.Location = dtMalkhana.Rows[i]["Location"].ToString();
                        importedMalkhana.Year = dtMalkhana.Rows[i]["MudYear"].ToString();
                        // ToUpper lets YES, Yes or yes mark the case as decided. Any other text,
                        // an empty cell included, leaves it undecided.
                        if (dtMalkhana.Rows[i]["CaseDecideYesNo"].ToString().ToUpper() == "YES")
                        {
                            importedMalkhana.IsCaseDecided = true;
                        }
                        else
                        {
                            importedMalkhana.IsCaseDecided = false;
                        }
                        // Follows the seizure-date pattern: a blank cell skips parsing, and text
                        // that fails to parse becomes 1800-01-01.
                        if (dtMalkhana.Rows[i]["DateCaseDecide"].ToString() != null && dtMalkhana.Rows[i]["DateCaseDecide"].ToString() != "")
                        {
                            try
                            {
                                importedMalkhana.CaseDecidedDate = DateTime.Parse(dtMalkhana.Rows[i]["DateCaseDecide"].ToString());
                            }
                            catch 
                            {
                                importedMalkhana.CaseDecidedDate = DateTime.Parse("01/01/1800");
                            }
                        }
                        // Owner is read only from Access files. The JSON and Excel readers set it
                        // to an empty string.
                        importedMalkhana.Owner = dtMalkhana.Rows[i]["Owner"].ToString();

                        // An Access file without a CCTNS_SL_NO column gets an empty serial number
                        // rather than NULL, so the insert still has a value for CctnsSlNoOrGDNo.
                        if (dtMalkhana.Columns.Contains("CCTNS_SL_NO"))
                        {
                            importedMalkhana.CCTNSSlNo = dtMalkhana.Rows[i]["CCTNS_SL_NO"].ToString();
                        }
                        else
                        {
                            importedMalkhana.CCTNSSlNo = "";
                        }

                        // Without a Mud_Date column the date is fixed at 1800-01-01. With the
                        // column present but blank, it keeps the same 1800-01-01 default. MudDate
                        // feeds the CreateDate column; the duplicate check sends the seizure date.
                        if (dtMalkhana.Columns.Contains("Mud_Date"))
                        {
                            if (dtMalkhana.Rows[i]["Mud_Date"].ToString() != null && dtMalkhana.Rows[i]["Mud_Date"].ToString() != "")
                            {
                                try
                                {
                                    importedMalkhana.MudDate = DateTime.Parse(dtMalkhana.Rows[i]["Mud_Date"].ToString());
                                }
                                catch { 

                                    importedMalkhana.MudDate = DateTime.Parse("01/01/1800"); 
                                
                                }
                            }
                        }
                        else
                        {
                            importedMalkhana.MudDate = DateTime.Parse("01/01/1800");
                        }
                        // Rows read from malkhana count as live. The Deleted_malkhana loop below
                        // sets the same flag to true.
                        importedMalkhana.IsDelete = false;

                        importedMalkhanaData.Add(importedMalkhana);
                        this.progressBar.Value += 1;
                    }
                    cn.Close();
                }

                // Reuses the closed connection for the deleted rows, filling a fresh DataTable so
                // the two tables' columns stay separate. An Access file with no Deleted_malkhana
                // table makes this query fail, and that exception ends the whole import, live rows
                // read above included.
                using (OleDbCommand cmd = new OleDbCommand(@"select * from Deleted_malkhana", cn))
                {
                    cn.Open();
                    DataTable dtDeletedMalkhana = new DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(dtDeletedMalkhana);
                    // Maximum grows by the deleted-row count while Value carries on from the live
                    // loop, so one bar covers both tables. For example, 40 live and 10 deleted
                    // rows give a maximum of 50, reached after the last deleted row.
                    progressBar.Maximum += dtDeletedMalkhana.Rows.Count;
                    for (int i = 0; i < dtDeletedMalkhana.Rows.Count; i++)
                    {
                        ImportedMalkhana importedMalkhana = new ImportedMalkhana();

                        if (dtDeletedMalkhana.Columns.Contains("Mud_No"))
                        {
                            importedMalkhana.MudNo = dtDeletedMalkhana.Rows[i]["Mud_No"].ToString();
                        }
                        else
                        {
                            importedMalkhana.MudNo = dtDeletedMalkhana.Rows[i]["Mud_no"].ToString();
                        }

                        if (dtDeletedMalkhana.Columns.Contains("Fir_No"))
                        {
                            importedMalkhana.FIRNo = dtDeletedMalkhana.Rows[i]["Fir_No"].ToString();
                        }
                        else
                        {
                            importedMalkhana.FIRNo = dtDeletedMalkhana.Rows[i]["Fir_no"].ToString();
                        }

                        if (dtDeletedMalkhana.Rows[i]["Date_Seizure"].ToString() != null && dtDeletedMalkhana.Rows[i]["Date_Seizure"].ToString() != "")
                        {
                            try
                            {
                                importedMalkhana.SeizureDate = DateTime.Parse(dtDeletedMalkhana.Rows[i]["Date_Seizure"].ToString());
                            }
                            catch
                            {
                                importedMalkhana.SeizureDate = DateTime.Parse("01/01/1800");
                            }
                        }
                        importedMalkhana.IoName = dtDeletedMalkhana.Rows[i]["IO_Name"].ToString();
                        importedMalkhana.UnderSectionOne = dtDeletedMalkhana.Rows[i]["US1"].ToString();
                        importedMalkhana.CaseTypeOne = dtDeletedMalkhana.Rows[i]["Case_Type1"].ToString();
                        importedMalkhana.UnderSectionTwo = dtDeletedMalkhana.Rows[i]["US2"].ToString();
                        importedMalkhana.CaseTypeTwo = dtDeletedMalkhana.Rows[i]["Case_Type2"].ToString();
                        importedMalkhana.UnderSectionThree = dtDeletedMalkhana.Rows[i]["US3"].ToString();
                        importedMalkhana.CaseTypeThree = dtDeletedMalkhana.Rows[i]["Case_Type3"].ToString();
                        importedMalkhana.Description = dtDeletedMalkhana.Rows[i]["Mud_Desc"].ToString();
                        importedMalkhana.Status = dtDeletedMalkhana.Rows[i]["Mud_Status"].ToString();
                        importedMalkhana.Court = dtDeletedMalkhana.Rows[i]["Court"].ToString();

                        // Date_Dest_order and Date_Dest are required columns in this table. A
                        // blank cell skips parsing, and unreadable text becomes 1800-01-01, as
                        // with the other dates.
                        if (dtDeletedMalkhana.Rows[i]["Date_Dest_order"].ToString() != null && dtDeletedMalkhana.Rows[i]["Date_Dest_order"].ToString() != "")
                        {
                            try
                            {
                                importedMalkhana.DestOrderDate = DateTime.Parse(dtDeletedMalkhana.Rows[i]["Date_Dest_order"].ToString());
                            }
                            catch 
                            {
                                importedMalkhana.DestOrderDate = DateTime.Parse("01/01/1800");
                            }
                        }

                        if (dtDeletedMalkhana.Rows[i]["Date_Dest"].ToString() != null && dtDeletedMalkhana.Rows[i]["Date_Dest"].ToString() != "")
                        {
                            try
                            {
                                importedMalkhana.DestDate = DateTime.Parse(dtDeletedMalkhana.Rows[i]["Date_Dest"].ToString());
                            }
                            catch 
                            {
                                importedMalkhana.DestDate = DateTime.Parse("01/01/1800");
                            }
                        }
                        importedMalkhana.PoliceStation = dtDeletedMalkhana.Rows[i]["PS"].ToString();
                        importedMalkhana.Location = dtDeletedMalkhana.Rows[i]["Location"].ToString();
                        importedMalkhana.Year = dtDeletedMalkhana.Rows[i]["MudYear"].ToString();
                        if (dtDeletedMalkhana.Rows[i]["CaseDecideYesNo"].ToString().ToUpper() == "YES")
                        {
                            importedMalkhana.IsCaseDecided = true;
                        }
                        else
                        {
                            importedMalkhana.IsCaseDecided = false;
                        }
                        if (dtDeletedMalkhana.Rows[i]["DateCaseDecide"].ToString() != null && dtDeletedMalkhana.Rows[i]["DateCaseDecide"].ToString() != "")
                        {
                            try
                            {
                                importedMalkhana.CaseDecidedDate = DateTime.Parse(dtDeletedMalkhana.Rows[i]["DateCaseDecide"].ToString());
                            }
                            catch 
                            {
                                importedMalkhana.CaseDecidedDate = DateTime.Parse("01/01/1800");
                            }
                        }
                        importedMalkhana.Owner = dtDeletedMalkhana.Rows[i]["Owner"].ToString();
                        if (dtDeletedMalkhana.Columns.Contains("CCTNS_SL_NO"))
                        {
                            importedMalkhana.CCTNSSlNo = dtDeletedMalkhana.Rows[i]["CCTNS_SL_NO"].ToString();
                        }
                        else
                        {
                            importedMalkhana.CCTNSSlNo = "";
                        }
                        if (dtDeletedMalkhana.Columns.Contains("Mud_Date"))
                        {
                            if (dtDeletedMalkhana.Rows[i]["Mud_Date"].ToString() != null && dtDeletedMalkhana.Rows[i]["Mud_Date"].ToString() != "")
                            {
                                try
                                {
                                    importedMalkhana.MudDate = DateTime.Parse(dtDeletedMalkhana.Rows[i]["Mud_Date"].ToString());
                                }
                                catch
                                {
                                    importedMalkhana.MudDate = DateTime.Parse("01/01/1800");

                                }
                            }
                        }
                        else
                        {
                            importedMalkhana.MudDate = DateTime.Parse("01/01/1800");
                        }
                        // Every row from this table is flagged as deleted, and the saver writes
                        // the flag to the IsDelete column.
                        importedMalkhana.IsDelete = true;

                        importedMalkhanaData.Add(importedMalkhana);
                        this.progressBar.Value += 1;
                    }
                    cn.Close();
                }


                // The return sits inside the using block, so the connection is disposed as the
                // method leaves it.
                return importedMalkhanaData;
            }
        }
        /// <summary>
        /// Reads malkhana_movement into ImportedMovement objects. MovementDate, Purpose, RCNo and
        /// DateRec are required columns. The Mud, FIR and CCTNS columns are optional here and fall
        /// back to empty strings, whereas the seized-goods reader throws when the Mud or FIR column
        /// is absent.
        /// </summary>
        private List<ImportedMovement> AccessMovementDataFromMsAccess()
        {
            List<ImportedMovement> importedMovementData = new List<ImportedMovement>();
            using (OleDbConnection cn = new OleDbConnection(string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}", this.txtBrowse.Text)))
            {
                using (OleDbCommand cmd = new OleDbCommand(@"select * from malkhana_movement", cn))
                {
                    cn.Open();
                    // Blocks until dismissed. Each Access reader shows one such message, so an
                    // Access import shows three before any saving starts.
                    MessageBox.Show("MS Access Connection Established, Fetching Movement Records!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DataTable dtMovement = new DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(dtMovement);

                    progressBar.Visible = true;
                    progressBar.Value = 0;
                    progressBar.Maximum = dtMovement.Rows.Count;

                    var columns = dtMovement.Columns;

                    for (int i = 0; i < dtMovement.Rows.Count; i++)
                    {
                        ImportedMovement importedMovement = new ImportedMovement();
                        // A blank MovementDate leaves MoveDate as ImportedMovement initialises it.
                        // Text that fails to parse becomes 1800-01-01.
                        if (dtMovement.Rows[i]["MovementDate"].ToString() != null && dtMovement.Rows[i]["MovementDate"].ToString() != "")
                        {
                            try
                            {
                                importedMovement.MoveDate = DateTime.Parse(dtMovement.Rows[i]["MovementDate"].ToString());
                            }
                            catch 
                            {
                                importedMovement.MoveDate = DateTime.Parse("01/01/1800");
                            }
                        }
                        importedMovement.Purpose = dtMovement.Rows[i]["Purpose"].ToString();
                        importedMovement.RoadCertNo = dtMovement.Rows[i]["RCNo"].ToString();
                        if (dtMovement.Rows[i]["DateRec"].ToString() != null && dtMovement.Rows[i]["DateRec"].ToString() != "")
                        {
                            try
                            {
                                importedMovement.ReturnDate = DateTime.Parse(dtMovement.Rows[i]["DateRec"].ToString());
                            }
                            catch 
                            {
                                importedMovement.ReturnDate = DateTime.Parse("01/01/1800");
                            }
                        }

                        // Tries Mud_No, then Mud_no, and otherwise uses an empty string. A
                        // movement table without either column still imports, and its duplicate
                        // check then matches on the FIR number and purpose with an empty Mud
                        // number.
                        if (columns.Contains("Mud_No"))
                        {
                            importedMovement.MudNo = dtMovement.Rows[i]["Mud_No"].ToString();
                        }
                        else if (columns.Contains("Mud_no"))
                        {
                            importedMovement.MudNo = dtMovement.Rows[i]["Mud_no"].ToString();
                        }
                        else
                        {
                            importedMovement.MudNo = "";
                        }

                        if (columns.Contains("Fir_No"))
                        {
                            importedMovement.FIRNo = dtMovement.Rows[i]["Fir_No"].ToString();
                        }
                        else if (columns.Contains("Fir_no"))
                        {
                            importedMovement.FIRNo = dtMovement.Rows[i]["Fir_no"].ToString();
                        }
                        else
                        {
                            importedMovement.FIRNo = "";
                        }


                        if (columns.Contains("CCTNS_SL_NO"))
                        {
                            importedMovement.CCTNSSlNo = dtMovement.Rows[i]["CCTNS_SL_NO"].ToString();
                        }
                        else
                        {
                            importedMovement.CCTNSSlNo = "";
                        }

                        importedMovementData.Add(importedMovement);
                        this.progressBar.Value += 1;
                    }
                    cn.Close();
                }
                return importedMovementData;
            }
        }

        /// <summary>
        /// Reads an extension-less file in which each line is one JSON object shaped like Malkhana,
        /// and maps it onto ImportedMalkhana. A missing file yields an empty list with no message.
        /// A blank line deserialises to null, so the first property access throws, and malformed
        /// JSON throws from JsonConvert. Either way the import ends with nothing saved.
        /// </summary>
        private List<ImportedMalkhana> AccessMalkhanaDataFromFileDatabase()
        {
            List<ImportedMalkhana> importedMalkhanaData = new List<ImportedMalkhana>();
            if (System.IO.File.Exists(txtBrowse.Text))
            {
                string[] data = System.IO.File.ReadAllLines(txtBrowse.Text);
                // The path decides both the message and, further down, the IsDelete flag: any path
                // containing rcbarcodedelete is read as deleted records.
                if (txtBrowse.Text.Contains("rcbarcodedelete"))
                {
                    MessageBox.Show("Database Connection Established, Fetching Malkhana Deleted Records!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Database Connection Established, Fetching Malkhana Records!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.progressBar.Visible = true;
                progressBar.Value = 0;
                progressBar.Maximum = data.Length;
                if (data != null)
                {
                    for (int i = 0; i < data.Length; i++)
                    {
                        // Keys missing from a line leave the matching string properties null.
                        // Those nulls reach the saver, which sends them to SQL Server as NULL.
                        Malkhana malkhana = JsonConvert.DeserializeObject<Malkhana>(data[i]);

                        ImportedMalkhana importedMalkhana = new ImportedMalkhana();
                        importedMalkhana.MudNo = malkhana.mud_no;
                        importedMalkhana.FIRNo = malkhana.fir_no;

                        if (malkhana.seizure_date != null && malkhana.seizure_date != "")
                        {
                            try
                            {
                                importedMalkhana.SeizureDate = DateTime.Parse(malkhana.seizure_date);
                            }
                            catch { 

                                importedMalkhana.SeizureDate = DateTime.Parse("01/01/1800"); 
                            
                            }
                        }

                        importedMalkhana.IoName = malkhana.io_name;
                        importedMalkhana.UnderSectionOne = malkhana.us1;
                        importedMalkhana.CaseTypeOne = malkhana.case_type1;
                        importedMalkhana.UnderSectionTwo = malkhana.us2;
                        importedMalkhana.CaseTypeTwo = malkhana.case_type2;
                        importedMalkhana.UnderSectionThree = malkhana.us3;
                        importedMalkhana.CaseTypeThree = malkhana.case_type3;
                        importedMalkhana.Description = malkhana.mud_desc;
                        importedMalkhana.Status = malkhana.status;
                        importedMalkhana.Court = malkhana.court;

                        importedMalkhana.PoliceStation = malkhana.ps;
                        importedMalkhana.Location = malkhana.location;
                        importedMalkhana.Year = malkhana.mud_year;
                        // Only the exact text YES counts. yes or Yes leave the case undecided,
                        // unlike the Access reader, which upper-cases first.
                        if (malkhana.is_case_decided == "YES")
                        {
                            importedMalkhana.IsCaseDecided = true;
                        }
                        else
                        {
                            importedMalkhana.IsCaseDecided = false;
                        }
                        if (malkhana.case_decide_date != null && malkhana.case_decide_date != "")
                        {
                            try
                            {
                                importedMalkhana.CaseDecidedDate = DateTime.Parse(malkhana.case_decide_date);
                            }
                            catch 
                            {
                                importedMalkhana.CaseDecidedDate = DateTime.Parse("01/01/1800");   
                            }
                        }
                        // The JSON records carry no owner, serial number or entry date, so fixed
                        // values are used: empty strings and 1800-01-01.
                        importedMalkhana.Owner = "";

                        importedMalkhana.CCTNSSlNo = "";

                        importedMalkhana.MudDate = DateTime.Parse("01/01/1800");

                        if (txtBrowse.Text.Contains("rcbarcodedelete"))
                        {
                            importedMalkhana.IsDelete = true;
                        }
                        else
                        {
                            importedMalkhana.IsDelete = false;
                        }

                        importedMalkhanaData.Add(importedMalkhana);
                        this.progressBar.Value += 1;
                    }
                }
            }
            return importedMalkhanaData;
        }

        /// <summary>
        /// Reads an extension-less movement file line by line, each line one JSON object shaped
        /// like Movement. Missing files and blank or malformed lines are handled as in the
        /// seized-goods JSON reader.
        /// </summary>
        private List<ImportedMovement> AccessMovementDataFromFileDatabase()
        {
            List<ImportedMovement> importedMovementData = new List<ImportedMovement>();
            if (System.IO.File.Exists(txtBrowse.Text))
            {
                string[] data = System.IO.File.ReadAllLines(txtBrowse.Text);
                MessageBox.Show("Database Connection Established, Fetching Movement Records!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.progressBar.Visible = true;
                progressBar.Value = 0;
                progressBar.Maximum = data.Length;
                if (data != null)
                {
                    for (int i = 0; i < data.Length; i++)
                    {
                        Movement movement = JsonConvert.DeserializeObject<Movement>(data[i]);

                        ImportedMovement importedMovement = new ImportedMovement();
                        // fir_no, purpose and road_cert_no are null when a line lacks those keys,
                        // and they are copied here unchanged.
                        importedMovement.FIRNo = movement.fir_no;
                        if (movement.move_date != null && movement.move_date != "")
                        {
                            try
                            {
                                importedMovement.MoveDate = DateTime.Parse(movement.move_date);
                            }
                            catch
                            {
                                importedMovement.MoveDate = DateTime.Parse("01/01/1800");
                            }
                        }
                        importedMovement.Purpose = movement.purpose;
                        importedMovement.RoadCertNo = movement.road_cert_no;
                        if (movement.back_date != null && movement.back_date != "")
                        {
                            try
                            {
                                importedMovement.ReturnDate = DateTime.Parse(movement.back_date);
                            }
                            catch 
                            {
                                importedMovement.ReturnDate = DateTime.Parse("01/01/1800");
                            }
                        }

                        // The record's _id becomes the Mud number, since Movement has no separate
                        // Mud field. The CCTNS serial is left empty.
                        importedMovement.MudNo = movement._id;

                        importedMovement.CCTNSSlNo = "";

                        importedMovementData.Add(importedMovement);
                        this.progressBar.Value += 1;
                    }
                }
            }
            return importedMovementData;
        }

        /// <summary>
        /// Reads the sheet named Sheet1 of an Excel workbook into ImportedMalkhana objects, one per
        /// data row, with the first row giving column names. MudNo, FirNo, SeizureDate, IoName, the
        /// three section and case-type pairs, Description, Status, Court, Location, Year, GdNo and
        /// Banam are required, and a missing one throws ArgumentException. Other columns are read
        /// only when present.
        /// </summary>
        List<ImportedMalkhana> AccessMalkhanaDataFromExcelFile()
        {
            List<ImportedMalkhana> importedMalkhanaData = new List<ImportedMalkhana>();
            if (System.IO.File.Exists(txtBrowse.Text))
            {
                string connectionstring = "";
                // The .xlsx format needs the ACE provider with Excel 12.0, and the older .xls
                // format needs the Jet 4.0 provider with Excel 8.0. Only these two extensions
                // reach this method.
                if (extension.Equals(".xlsx"))
                {
                    connectionstring = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}; Extended Properties=Excel 12.0;", txtBrowse.Text);
                }
                else if (extension.Equals(".xls"))
                {
                    connectionstring = string.Format("Provider=Microsoft.Jet.OLEDB.4.0; data source={0}; Extended Properties=Excel 8.0;", txtBrowse.Text);
                }
                // The adapter opens and closes the connection itself. A workbook without a sheet
                // named Sheet1 makes Fill throw, which ends the import.
                OleDbDataAdapter oda = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", connectionstring);
                DataSet ds = new DataSet();
                oda.Fill(ds, "dtExcel");
                DataTable dtExcel = ds.Tables["dtExcel"];

                MessageBox.Show("Excel File Connection Established, Fetching Malkhana Records!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.progressBar.Visible = true;
                progressBar.Value = 0;
                progressBar.Maximum = dtExcel.Rows.Count;
                // An empty sheet leaves the list empty, so the saver skips the seized-goods step.
                if (dtExcel.Rows.Count > 0)
                {
                    var columns = dtExcel.Columns;

                    foreach (DataRow row in dtExcel.Rows)
                    {
                        ImportedMalkhana importedMalkhana = new ImportedMalkhana();
                        importedMalkhana.MudNo = row["MudNo"].ToString();
                        importedMalkhana.FIRNo = row["FirNo"].ToString();

                        if (row["SeizureDate"].ToString() != null && row["SeizureDate"].ToString() != "")
                        {
                            try
                            {
                                importedMalkhana.SeizureDate = DateTime.Parse(row["SeizureDate"].ToString());
                            }
                            catch { importedMalkhana.SeizureDate = DateTime.Parse("01/01/1800"); }
                        }
                        importedMalkhana.IoName = row["IoName"].ToString();
                        importedMalkhana.UnderSectionOne = row["UnderSectionOne"].ToString();
                        importedMalkhana.CaseTypeOne = row["CaseTypeOne"].ToString();
                        importedMalkhana.UnderSectionTwo = row["UnderSectionTwo"].ToString();
                        importedMalkhana.CaseTypeTwo = row["CaseTypeTwo"].ToString();
                        importedMalkhana.UnderSectionThree = row["UnderSectionThree"].ToString();
                        importedMalkhana.CaseTypeThree = row["CaseTypeThree"].ToString();
                        importedMalkhana.Description = row["Description"].ToString();
                        importedMalkhana.Status = row["Status"].ToString();
                        importedMalkhana.Court = row["Court"].ToString();
                        if (columns.Contains("PoliceStation"))
                        {
                            importedMalkhana.PoliceStation = row["PoliceStation"].ToString();
                        }
                        if (columns.Contains("Head"))
                        {
                            importedMalkhana.Head = row["Head"].ToString();
                        }
                        importedMalkhana.Location = row["Location"].ToString();
                        importedMalkhana.Year = row["Year"].ToString();
                        // CaseDecided and CaseDecidedDate go together: when CaseDecided exists,
                        // CaseDecidedDate must exist too. Only the exact text YES counts as
                        // decided.
                        if (columns.Contains("CaseDecided"))
                        {
                            if (row["CaseDecided"].ToString() == "YES")
                            {
                                importedMalkhana.IsCaseDecided = true;
                            }
                            else
                            {
                                importedMalkhana.IsCaseDecided = false;
                            }
                            if (row["CaseDecidedDate"].ToString() != null && row["CaseDecidedDate"].ToString() != "")
                            {
                                try
                                {
                                    importedMalkhana.CaseDecidedDate = DateTime.Parse(row["CaseDecidedDate"].ToString());
                                }
                                catch 
                                {
                                    importedMalkhana.CaseDecidedDate = DateTime.Parse("01/01/1800");
                                }
                            }
                        }
                        importedMalkhana.Owner = "";
                        if (columns.Contains("EntryPerson"))
                        {
                            importedMalkhana.EntryPerson = row["EntryPerson"].ToString();
                        }

                        if (columns.Contains("CaseProperty"))
                        {
                            importedMalkhana.CaseProperty = row["CaseProperty"].ToString();
                        }
                        // The GdNo column fills the CCTNS serial field, which the saver writes to
                        // CctnsSlNoOrGDNo.
                        importedMalkhana.CCTNSSlNo = row["GdNo"].ToString();
                        // Passing the current time through ToString and Convert.ToDateTime, both
                        // in the current culture, drops fractions of a second: 10:15:30.789
                        // becomes 10:15:30. Each row gets the time of its own pass through the
                        // loop.
                        importedMalkhana.MudDate = Convert.ToDateTime(DateTime.Now.ToString());
                        importedMalkhana.Banam = row["Banam"].ToString();
                        if (columns.Contains("PhotoPath"))
                        {
                            importedMalkhana.PhotoPath = row["PhotoPath"].ToString();
                        }
                        if (columns.Contains("Cash"))
                        {
                            importedMalkhana.Cash = row["Cash"].ToString();
                        }
                        if (columns.Contains("Gold"))
                        {
                            importedMalkhana.Gold = row["Gold"].ToString();
                        }
                        if (columns.Contains("AntiqueItem"))
                        {
                            importedMalkhana.AntiqueItem = row["AntiqueItem"].ToString();
                        }
                        importedMalkhana.IsDelete = false;

                        importedMalkhanaData.Add(importedMalkhana);
                        this.progressBar.Value += 1;
                    }
                }
            }
            return importedMalkhanaData;
        }

        /// <summary>
        /// Reads Sheet1 of an Excel workbook into ImportedVehicle objects when a vehicle box is
        /// ticked. Unlike the seized-goods sheet reader, it requires every column named here,
        /// PoliceStation included, so a sheet missing any of them ends the import with an
        /// ArgumentException.
        /// </summary>
        List<ImportedVehicle> AccessVehicleDataFromExcelFile()
        {
            List<ImportedVehicle> importedVehicleData = new List<ImportedVehicle>();
            if (System.IO.File.Exists(txtBrowse.Text))
            {
                string connectionstring = "";
                if (extension.Equals(".xlsx"))
                {
                    connectionstring = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}; Extended Properties=Excel 12.0;", txtBrowse.Text);
                }
                else if (extension.Equals(".xls"))
                {
                    connectionstring = string.Format("Provider=Microsoft.Jet.OLEDB.4.0; data source={0}; Extended Properties=Excel 8.0;", txtBrowse.Text);
                }
                OleDbDataAdapter oda = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", connectionstring);
                DataSet ds = new DataSet();
                oda.Fill(ds, "dtExcel");
                DataTable dtExcel = ds.Tables["dtExcel"];

                // The provider choice, Sheet1 lookup and header row work as in
                // AccessMalkhanaDataFromExcelFile.
                MessageBox.Show("Excel File Connection Established, Fetching Vehicle Records!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.progressBar.Visible = true;
                progressBar.Value = 0;
                progressBar.Maximum = dtExcel.Rows.Count;
                if (dtExcel.Rows.Count > 0)
                {
                    foreach (DataRow row in dtExcel.Rows)
                    {
                        ImportedVehicle importedVehicle = new ImportedVehicle();
                        importedVehicle.MudNo = row["MudNo"].ToString();
                        importedVehicle.FIRNo = row["FirNo"].ToString();
                        importedVehicle.GdNo = row["GdNo"].ToString();
                        if (row["SeizureDate"].ToString() != null && row["SeizureDate"].ToString() != "")
                        {
                            try
                            {
                                importedVehicle.SeizureDate = DateTime.Parse(row["SeizureDate"].ToString());
                            }
                            catch { importedVehicle.SeizureDate = DateTime.Parse("01/01/1800"); }
                        }
                        importedVehicle.UnderSectionOne = row["UnderSectionOne"].ToString();
                        importedVehicle.CaseTypeOne = row["CaseTypeOne"].ToString();
                        importedVehicle.VehicleType = row["VehicleType"].ToString();
                        importedVehicle.Colour = row["Colour"].ToString();
                        importedVehicle.RegistrationNo = row["RegistrationNo"].ToString();
                        importedVehicle.EngineNo = row["EngineNo"].ToString();
                        importedVehicle.ChasisNo = row["ChasisNo"].ToString();
                        importedVehicle.Banam = row["Banam"].ToString();
                        importedVehicle.Vivechak = row["Vivechak"].ToString();
                        importedVehicle.VehicleOwner = row["VehicleOwner"].ToString();
                        importedVehicle.Result = row["Result"].ToString();
                        // CreateDate gets the current time to the second, by the same round trip
                        // as in the seized-goods sheet reader.
                        importedVehicle.CreateDate = Convert.ToDateTime(DateTime.Now.ToString());
                        importedVehicle.PoliceStation = row["PoliceStation"].ToString();

                        importedVehicleData.Add(importedVehicle);
                        this.progressBar.Value += 1;
                    }
                }
            }
            return importedVehicleData;
        }

        /// <summary>
        /// Writes the four lists to SQL Server in a fixed order: seized goods, movements, releases,
        /// vehicles. For each record it first looks for a row with the same key columns and inserts
        /// only when none is found. For new seized goods and vehicles it then copies photos into
        /// UserData. Each command commits on its own, so an exception part way leaves earlier rows
        /// saved. A second run skips those whose key values match exactly.
        /// </summary>
        private void SaveInSQLServerDatabase(List<ImportedMalkhana> importedMalkhanaData, List<ImportedMovement> importedMovementData,
            List<ImportedRelease> importedReleaseData, List<ImportedVehicle> importedVehicleData)
        {
            try
            {
                using SqlConnection cn = new SqlConnection(this.ConnectionString);
                // Each step runs only for a non-empty list and gets its own message and a fresh
                // progress bar. A null entry is skipped but still moves the bar.
                if (importedMalkhanaData.Count > 0)
                {
                    MessageBox.Show("Importing Malkhana Records Into SQL Server!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    progressBar.Visible = true;
                    progressBar.Maximum = importedMalkhanaData.Count;
                    progressBar.Value = 0;
                    for (int i = 0; i < importedMalkhanaData.Count; i++)
                    {
                        ImportedMalkhana importedMalkhana = importedMalkhanaData[i];
                        if (importedMalkhana != null)
                        {
                            // Duplicate check for seized goods. With SQL Server's default
                            // ANSI_NULLS setting, comparing with a NULL parameter is never true,
                            // so a record whose FIRNo, MudNo, IoName or Court is null never
                            // matches and is inserted again on every run. ExecuteScalar returns
                            // null when no row matches, and Convert.ToInt32(null) gives 0, which
                            // the test below reads as no duplicate.
                            SqlCommand sqlCommand = new SqlCommand("SELECT Id FROM SeizedGoods WHERE FIRNo = @FIRNo AND MudNo=@MudNo AND IOName=@IoName AND SeizedDate=@MudDate AND Court=@Court AND EntryTypeId = @EntryTypeId", cn);
                            sqlCommand.Parameters.AddWithValue("@FIRNo", importedMalkhana.FIRNo ?? (object)DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@MudNo", importedMalkhana.MudNo ?? (object)DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@IoName", importedMalkhana.IoName ?? (object)DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@MudDate", importedMalkhana.SeizureDate);
                            sqlCommand.Parameters.AddWithValue("@Court", importedMalkhana.Court ?? (object)DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@EntryTypeId", EntryTypeId);
                            // The connection is opened only around ExecuteScalar and closed at
                            // once. The insert below opens it again, and calling Open on an
                            // already open SqlConnection throws.
                            cn.Open();
                            int siezedGoodId = Convert.ToInt32(sqlCommand.ExecuteScalar());
                            cn.Close();
                            // Any Id other than 0 means a matching row exists, and both the insert
                            // and the photo copy are skipped for this record.
                            if (siezedGoodId == 0)
                            {
                                // @CCTNSSlNo fills CctnsSlNoOrGDNo. Every parameter added below
                                // must have a matching name in this VALUES list, or SQL Server
                                // rejects the command.
                                string insert_Query = "INSERT INTO SeizedGoods (EntryTypeId, MudNo, FIRNo, SeizedDate, IOName, UnderSectionOne, CaseTypeOne, UnderSectionTwo, CaseTypeTwo, UnderSectionThree, CaseTypeThree, Description, Status, Court, DestOrderDate, DestDate, Head, Location, Year, IsCaseDecided, CaseDecidedDate, Owner, EntryPerson, CaseProperty, CctnsSlNoOrGDNo, Banam, CreateDate, IsDelete,PoliceStation) VALUES (@EntryTypeId, @MudNo, @FIRNo, @SeizureDate, @IoName, @UnderSectionOne, @CaseTypeOne, @UnderSectionTwo, @CaseTypeTwo, @UnderSectionThree, @CaseTypeThree, @Description, @Status, @Court, @DestOrderDate, @DestDate, @Head, @Location, @Year, @IsCaseDecided, @CaseDecidedDate, @Owner, @EntryPerson, @CaseProperty, @CCTNSSlNo, @Banam, @MudDate, @IsDelete,@PoliceStation)";

                                // Head and Banam are replaced with empty strings when null, so
                                // those columns get text rather than NULL.
                                if (importedMalkhana.Head == null) { importedMalkhana.Head = ""; }
                                if (importedMalkhana.Banam == null) { importedMalkhana.Banam = ""; }
                                try
                                {
                                    using (SqlCommand cmd = new SqlCommand(insert_Query, cn))
                                    {

                                        cmd.Parameters.Add("@EntryTypeId", SqlDbType.Int).Value = EntryTypeId;
                                        // A sized string parameter sends at most its declared
                                        // length, so longer text is cut: a 60-character Mud number
                                        // is stored as its first 50 characters, and a description
                                        // as its first 1000.
                                        cmd.Parameters.Add("@MudNo", SqlDbType.NVarChar, 50).Value = importedMalkhana.MudNo ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@FIRNo", SqlDbType.NVarChar, 50).Value = importedMalkhana.FIRNo ?? (object)DBNull.Value;
                                        // For a DateTime, TryParse of its own ToString succeeds in
                                        // the current culture, so the range check decides. A field
                                        // never set keeps its 1800-01-01 default, which passes and
                                        // is stored as it is, as does the 1800-01-01 fallback.
                                        if (DateTime.TryParse(importedMalkhana.SeizureDate.ToString(), out DateTime seizureDate)
                                            && importedMalkhana.SeizureDate > DateStart && importedMalkhana.SeizureDate < DateEnd)
                                        {
                                            cmd.Parameters.Add("@SeizureDate", SqlDbType.DateTime).Value = importedMalkhana.SeizureDate;
                                        }
                                        else
                                        {
                                            // A date outside the range, such as 0001-01-01, fails
                                            // the lower bound and is stored as the moment of
                                            // insertion instead of being rejected.
                                            cmd.Parameters.Add("@SeizureDate", SqlDbType.DateTime).Value = DateTime.Now;
                                        }
                                        cmd.Parameters.Add("@IoName", SqlDbType.NVarChar, 50).Value = importedMalkhana.IoName ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@UnderSectionOne", SqlDbType.NVarChar, 50).Value = importedMalkhana.UnderSectionOne ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@CaseTypeOne", SqlDbType.NVarChar, 50).Value = importedMalkhana.CaseTypeOne ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@UnderSectionTwo", SqlDbType.NVarChar, 50).Value = importedMalkhana.UnderSectionTwo ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@CaseTypeTwo", SqlDbType.NVarChar, 50).Value = importedMalkhana.CaseTypeTwo ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@UnderSectionThree", SqlDbType.NVarChar, 50).Value = importedMalkhana.UnderSectionThree ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@CaseTypeThree", SqlDbType.NVarChar, 50).Value = importedMalkhana.CaseTypeThree ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@Description", SqlDbType.NVarChar, 1000).Value = importedMalkhana.Description ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@Status", SqlDbType.NVarChar, 50).Value = importedMalkhana.Status ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@Court", SqlDbType.NVarChar, 50).Value = importedMalkhana.Court ?? (object)DBNull.Value;

                                        // Only rows from Deleted_malkhana carry a destruction
                                        // order date. All other rows keep the 1800-01-01 default
                                        // here, and the same holds for DestDate.
                                        if (DateTime.TryParse(importedMalkhana.DestOrderDate.ToString(), out DateTime destOrderDate)
                                            && importedMalkhana.DestOrderDate > DateStart && importedMalkhana.DestOrderDate < DateEnd)
                                        {
                                            cmd.Parameters.Add("@DestOrderDate", SqlDbType.DateTime).Value = importedMalkhana.DestOrderDate;
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add("@DestOrderDate", SqlDbType.DateTime).Value = DateTime.Now;
                                        }
                                        if (DateTime.TryParse(importedMalkhana.DestDate.ToString(), out DateTime destDate) 
                                            && importedMalkhana.DestDate > DateStart && importedMalkhana.DestDate < DateEnd)
                                        {
                                            cmd.Parameters.Add("@DestDate", SqlDbType.DateTime).Value = importedMalkhana.DestDate;
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add("@DestDate", SqlDbType.DateTime).Value = DateTime.Now;
                                        }
                                        cmd.Parameters.Add("@Head", SqlDbType.NVarChar, 50).Value = importedMalkhana.Head ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@Location", SqlDbType.NVarChar, 50).Value = importedMalkhana.Location ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@Year", SqlDbType.NVarChar, 10).Value = importedMalkhana.Year ?? (object)DBNull.Value;
                                        // The bool is sent as a bit: 1 for decided, 0 otherwise.
                                        cmd.Parameters.Add("@IsCaseDecided", SqlDbType.Bit).Value = importedMalkhana.IsCaseDecided;
                                        if (DateTime.TryParse(importedMalkhana.CaseDecidedDate.ToString(), out DateTime caseDecidedDate)
                                            && importedMalkhana.CaseDecidedDate > DateStart && importedMalkhana.CaseDecidedDate < DateEnd)
                                        {
                                            cmd.Parameters.Add("@CaseDecidedDate", SqlDbType.DateTime).Value = importedMalkhana.CaseDecidedDate;
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add("@CaseDecidedDate", SqlDbType.DateTime).Value = DateTime.Now;
                                        }
                                        cmd.Parameters.Add("@Owner", SqlDbType.NVarChar, 50).Value = importedMalkhana.Owner ?? (object)DBNull.Value;
                                        // EntryPerson and CaseProperty are set only by the Excel
                                        // reader, and only when the sheet has those columns. A
                                        // null is sent as an empty string.
                                        if (importedMalkhana.EntryPerson != null)
                                        {
                                            cmd.Parameters.Add("@EntryPerson", SqlDbType.NVarChar, 50).Value = importedMalkhana.EntryPerson;
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add("@EntryPerson", SqlDbType.NVarChar, 50).Value = "";
                                        }
                                        if (importedMalkhana.CaseProperty != null)
                                        {
                                            cmd.Parameters.Add("@CaseProperty", SqlDbType.NVarChar, 50).Value = importedMalkhana.CaseProperty;
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add("@CaseProperty", SqlDbType.NVarChar, 50).Value = "";
                                        }
                                        cmd.Parameters.Add("@CCTNSSlNo", SqlDbType.NVarChar, 50).Value = importedMalkhana.CCTNSSlNo ?? (object)DBNull.Value;
                                        cmd.Parameters.Add("@Banam", SqlDbType.NVarChar, 50).Value = importedMalkhana.Banam ?? (object)DBNull.Value;
                                        if (DateTime.TryParse(importedMalkhana.MudDate.ToString(), out DateTime mudDate)
                                            && importedMalkhana.MudDate > DateStart && importedMalkhana.MudDate < DateEnd)
                                        {
                                            cmd.Parameters.Add("@MudDate", SqlDbType.DateTime).Value = importedMalkhana.MudDate;
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add("@MudDate", SqlDbType.DateTime).Value = DateTime.Now;
                                        }
                                        cmd.Parameters.Add("@IsDelete", SqlDbType.Bit).Value = importedMalkhana.IsDelete;
                                        // PoliceStation is null for a JSON line without ps or an
                                        // Excel sheet without a PoliceStation column, and is then
                                        // stored as an empty string.
                                        if (importedMalkhana.PoliceStation != null)
                                        {
                                            cmd.Parameters.Add("@PoliceStation", SqlDbType.NVarChar, 50).Value = importedMalkhana.PoliceStation;
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add("@PoliceStation", SqlDbType.NVarChar, 50).Value = "";
                                        }

                                        cn.Open();
                                        // The photo copy runs only when the insert affected a
                                        // row.
                                        int rowsAffected = cmd.ExecuteNonQuery();
                                        cn.Close();

                                        //move file to folder
                                        try
                                        {
                                            if (rowsAffected != 0)
                                            {

                                                // Photos are looked for in the fixed folder
                                                // C:\DigitalMalkhana, named as the Mud number
                                                // followed by A to E and .jpg, and copied as _1 to
                                                // _5 images named after the cleaned Mud number. For
                                                // Mud number 45-B the loop checks 45-BA.jpg to
                                                // 45-BE.jpg and writes 45_B_1.jpg to 45_B_5.jpg.
                                                String sourcepath = @"C:\DigitalMalkhana";
                                                String destpath = "";
                                                for (int c = 0; c < 5; c++)
                                                {
                                                    var filename = importedMalkhana.MudNo;
                                                    if (c == 0)
                                                    {
                                                        filename += "A.jpg";
                                                        // The pattern replaces each run of characters other
                                                        // than ASCII letters and digits with a single
                                                        // underscore: 45-B becomes 45_B, and 12 / 2020
                                                        // becomes 12_2020.
                                                        destpath = Regex.Replace(importedMalkhana.MudNo, @"[^0-9a-zA-Z]+", "_") + "_1.jpg";
                                                    }
                                                    else if (c == 1)
                                                    {
                                                        filename += "B.jpg";
                                                        destpath = Regex.Replace(importedMalkhana.MudNo, @"[^0-9a-zA-Z]+", "_") + "_2.jpg";
                                                    }
                                                    else if (c == 2)
                                                    {
                                                        filename += "C.jpg";
                                                        destpath = Regex.Replace(importedMalkhana.MudNo, @"[^0-9a-zA-Z]+", "_") + "_3.jpg";
                                                    }
                                                    else if (c == 3)
                                                    {
                                                        filename += "D.jpg";
                                                        destpath = Regex.Replace(importedMalkhana.MudNo, @"[^0-9a-zA-Z]+", "_") + "_4.jpg";
                                                    }
                                                    else if (c == 4)
                                                    {
                                                        filename += "E.jpg";
                                                        destpath = Regex.Replace(importedMalkhana.MudNo, @"[^0-9a-zA-Z]+", "_") + "_5.jpg";
                                                    }
                                                    try
                                                    {
                                                        if (File.Exists(Path.Combine(sourcepath, filename)))
                                                        {
                                                            // The target folder is UserData beside the
                                                            // executable, then a folder for the entry type, then
                                                            // the cleaned FIR number except for Unclaimed, then
                                                            // the cleaned Mud number. For type Malkhana, FIR
                                                            // 101/2021 and Mud 45-B this gives
                                                            // UserData\Malkhana\101_2021\45_B.
                                                            String path = System.Windows.Forms.Application.StartupPath + "\\UserData";

                                                            //malkhana entry types which are fixed always
                                                            if (this.EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Malkhana)
                                                            {
                                                                path += @"\Malkhana\" + Regex.Replace(importedMalkhana.FIRNo, @"[^0-9a-zA-Z]+", "_");
                                                            }
                                                            else if (this.EntryTypeId == (int)MALKHANA_ENTRY_TYPE.FSL)
                                                            {
                                                                path += @"\FSL\" + Regex.Replace(importedMalkhana.FIRNo, @"[^0-9a-zA-Z]+", "_");
                                                            }
                                                            else if (this.EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Kurki)
                                                            {
                                                                path += @"\Kurki\" + Regex.Replace(importedMalkhana.FIRNo, @"[^0-9a-zA-Z]+", "_");
                                                            }
                                                            else if (this.EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Others)
                                                            {
                                                                path += @"\Others\" + Regex.Replace(importedMalkhana.FIRNo, @"[^0-9a-zA-Z]+", "_");
                                                            }
                                                            else if (this.EntryTypeId == (int)MALKHANA_ENTRY_TYPE.Unclaimed)
                                                            {
                                                                path += @"\Unclaimed\";
                                                            }
                                                            path += @"\" + Regex.Replace(importedMalkhana.MudNo, @"[^0-9a-zA-Z]+", "_");

                                                            // CreateDirectory builds every missing level of the
                                                            // path in one call.
                                                            if (!Directory.Exists(path))
                                                            {
                                                                Directory.CreateDirectory(path);
                                                            }

                                                            if (destpath != "")
                                                            {
                                                                // An image already at the target is left as it is.
                                                                // The copy is skipped rather than overwriting, so a
                                                                // re-import does not replace a stored photo.
                                                                if (!System.IO.File.Exists(Path.Combine(path, destpath)))
                                                                {
                                                                    System.IO.File.Copy(Path.Combine(sourcepath, filename), Path.Combine(path, destpath));
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {
                                                        // Rethrows unchanged. A failed photo copy therefore
                                                        // leaves the row just inserted in place. The error
                                                        // reaches btnImportData_Click and the remaining
                                                        // records are not imported.
                                                        throw;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            throw;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                            }
                        }
                        // The bar moves on for every record, whether it was inserted, found as a
                        // duplicate or null.
                        this.progressBar.Value += 1;
                    }
                }

                if (importedMovementData.Count > 0)
                {
                    MessageBox.Show("Importing Movement Records Into SQL Server!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    progressBar.Visible = true;
                    progressBar.Maximum = importedMovementData.Count;
                    progressBar.Value = 0;
                    for (int i = 0; i < importedMovementData.Count; i++)
                    {
                        ImportedMovement importedMovement = importedMovementData[i];
                        if (importedMovement != null)
                        {
                            // A movement counts as a duplicate when FIR number, Mud number and
                            // purpose all match. AddWithValue with a null value sends no value at
                            // all, so a null FIRNo, MudNo or Purpose, as from a JSON line missing
                            // those keys, makes SQL Server reject the command and ends the save.
                            SqlCommand sqlCommand = new SqlCommand("SELECT Id FROM ImportedMovement WHERE FIRNo = @FIRNo AND MudNo=@MudNo AND Purpose=@Purpose", cn);
                            sqlCommand.Parameters.AddWithValue("@FIRNo", importedMovement.FIRNo);
                            sqlCommand.Parameters.AddWithValue("@MudNo", importedMovement.MudNo);
                            sqlCommand.Parameters.AddWithValue("@Purpose", importedMovement.Purpose);

                            cn.Open();
                            int existingMovementId = Convert.ToInt32(sqlCommand.ExecuteScalar());
                            cn.Close();
                            if (existingMovementId == 0)
                            {
                                string insert_Query = "INSERT INTO ImportedMovement (FIRNo, MovDate, Purpose, RoadCertNo, ReturnDate, MudNo, CCTNSSlNo) VALUES (@FIRNo, @MovDate, @Purpose, @RoadCertNo, @ReturnDate, @MudNo, @CCTNSSlNo) ";
                                using (SqlCommand cmd = new SqlCommand(insert_Query, cn))
                                {
                                    cmd.Parameters.Add("@FIRNo", SqlDbType.NVarChar, 50).Value = importedMovement.FIRNo;
                                    // Movement dates are sent without the DateStart and DateEnd
                                    // check used for seized goods. A date outside the SQL datetime
                                    // range makes the command fail with an overflow error, which
                                    // ends the save.
                                    cmd.Parameters.Add("@MovDate", SqlDbType.DateTime).Value = importedMovement.MoveDate;
                                    cmd.Parameters.Add("@Purpose", SqlDbType.NVarChar, 1000).Value = importedMovement.Purpose;
                                    cmd.Parameters.Add("@RoadCertNo", SqlDbType.NVarChar, 50).Value = importedMovement.RoadCertNo;
                                    cmd.Parameters.Add("@ReturnDate", SqlDbType.DateTime).Value = importedMovement.ReturnDate;
                                    cmd.Parameters.Add("@MudNo", SqlDbType.NVarChar, 50).Value = importedMovement.MudNo;
                                    cmd.Parameters.Add("@CCTNSSlNo", SqlDbType.NVarChar, 50).Value = importedMovement.CCTNSSlNo;

                                    cn.Open();
                                    cmd.ExecuteNonQuery();
                                    cn.Close();
                                }
                            }
                        }
                        this.progressBar.Value += 1;
                    }
                }

                if (importedReleaseData.Count > 0)
                {
                    MessageBox.Show("Importing Release Records Into SQL Server!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    progressBar.Visible = true;
                    progressBar.Maximum = importedReleaseData.Count;
                    progressBar.Value = 0;
                    for (int i = 0; i < importedReleaseData.Count; i++)
                    {
                        ImportedRelease importedRelease = importedReleaseData[i];
                        if (importedRelease != null)
                        {
                            // A release counts as a duplicate when FIR number, Mud number and
                            // receiver name match. Values read from Access are strings, never
                            // null, so each parameter has a value.
                            SqlCommand sqlCommand = new SqlCommand("SELECT Id FROM ImportedRelease WHERE FIRNo = @FIRNo AND MudNo=@MudNo AND ReceiverName=@ReceiverName", cn);
                            sqlCommand.Parameters.AddWithValue("@FIRNo", importedRelease.FIRNo);
                            sqlCommand.Parameters.AddWithValue("@MudNo", importedRelease.MudNo);
                            sqlCommand.Parameters.AddWithValue("@ReceiverName", importedRelease.ReceiverName);

                            cn.Open();
                            int existingReleaseId = Convert.ToInt32(sqlCommand.ExecuteScalar());
                            cn.Close();
                            if (existingReleaseId == 0)
                            {
                                string insert_Query = "INSERT INTO ImportedRelease (MudNo, FIRNo, Status, ReleaseDate, ReceiverName," +
                                    "ReceiverFatherName, ReceiverAddress, ReceiverMobile) VALUES (@MudNo, @FIRNo, @Status, @ReleaseDate, @ReceiverName, @ReceiverFatherName, @ReceiverAddress, @ReceiverMobile) ";
                                using (SqlCommand cmd = new SqlCommand(insert_Query, cn))
                                {
                                    cmd.Parameters.Add("@MudNo", SqlDbType.NVarChar, 50).Value = importedRelease.MudNo;
                                    cmd.Parameters.Add("@FIRNo", SqlDbType.NVarChar, 50).Value = importedRelease.FIRNo;
                                    cmd.Parameters.Add("@Status", SqlDbType.NVarChar, 50).Value = importedRelease.Status;
                                    cmd.Parameters.Add("@ReleaseDate", SqlDbType.DateTime).Value = importedRelease.ReleaseDate;
                                    cmd.Parameters.Add("@ReceiverName", SqlDbType.NVarChar, 50).Value = importedRelease.ReceiverName;
                                    cmd.Parameters.Add("@ReceiverFatherName", SqlDbType.NVarChar, 50).Value = importedRelease.ReceiverFatherName;
                                    cmd.Parameters.Add("@ReceiverAddress", SqlDbType.NVarChar, 100).Value = importedRelease.ReceiverAddress;
                                    cmd.Parameters.Add("@ReceiverMobile", SqlDbType.NVarChar, 50).Value = importedRelease.ReceiverMobile;

                                    cn.Open();
                                    cmd.ExecuteNonQuery();
                                    cn.Close();
                                }
                            }
                        }
                        this.progressBar.Value += 1;
                    }
                }

                if (importedVehicleData.Count > 0)
                {
                    MessageBox.Show("Importing Vehicle Records Into SQL Server!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    progressBar.Visible = true;
                    progressBar.Maximum = importedVehicleData.Count;
                    progressBar.Value = 0;
                    for (int i = 0; i < importedVehicleData.Count; i++)
                    {
                        ImportedVehicle importedVehicle = importedVehicleData[i];
                        if (importedVehicle != null)
                        {
                            // A vehicle counts as a duplicate when FIR number, Mud number, seizure
                            // date, registration number and entry type match. Because the entry
                            // type is part of the key, the same vehicle imported once as MVAct and
                            // once as ARTO gives two rows.
                            SqlCommand sqlCommand = new SqlCommand("SELECT Id FROM SeizedVehicle WHERE FIRNo = @FIRNo AND MudNo=@MudNo AND SeizedDate=@MudDate AND VehicleRegistrationNo=@RegistrationNo AND EntryTypeId = @EntryTypeId", cn);
                            sqlCommand.Parameters.AddWithValue("@FIRNo", importedVehicle.FIRNo);
                            sqlCommand.Parameters.AddWithValue("@MudNo", importedVehicle.MudNo);
                            sqlCommand.Parameters.AddWithValue("@MudDate", importedVehicle.SeizureDate);
                            sqlCommand.Parameters.AddWithValue("@RegistrationNo", importedVehicle.RegistrationNo);
                            sqlCommand.Parameters.AddWithValue("@EntryTypeId", EntryTypeId);

                            cn.Open();
                            int siezedVehicleId = Convert.ToInt32(sqlCommand.ExecuteScalar());
                            cn.Close();
                            if (siezedVehicleId == 0)
                            {
                                string insert_Query = "INSERT INTO SeizedVehicle (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, SeizedDate, UnderSectionOne, " +
                                    "CaseTypeOne, VehicleColor, VehicleType, VehicleRegistrationNo, VehicleEngineNo, VehicleChasisNo, " +
                                    "Banam, Vivechak, VehicleOwner, Result,PoliceStation) VALUES (@EntryTypeId, @MudNo, @FIRNo, @GdNo, @SeizureDate, @UnderSectionOne, @CaseTypeOne, @VehicleColor, @VehicleType, @VehicleRegistrationNo, " +
                                    "@VehicleEngineNo, @VehicleChasisNo, @Banam, @Vivechak, @VehicleOwner, @Result,@PoliceStation) ";
                                using (SqlCommand cmd = new SqlCommand(insert_Query, cn))
                                {
                                    cmd.Parameters.Add("@EntryTypeId", SqlDbType.Int).Value = EntryTypeId;
                                    cmd.Parameters.Add("@MudNo", SqlDbType.NVarChar, 50).Value = importedVehicle.MudNo;
                                    cmd.Parameters.Add("@FIRNo", SqlDbType.NVarChar, 50).Value = importedVehicle.FIRNo;
                                    cmd.Parameters.Add("@GdNo", SqlDbType.NVarChar, 50).Value = importedVehicle.GdNo;
                                    // The seizure date is sent as it was read, with no range
                                    // check. The 1800-01-01 fallback for unreadable text lies
                                    // inside the SQL datetime range.
                                    cmd.Parameters.Add("@SeizureDate", SqlDbType.DateTime).Value = importedVehicle.SeizureDate;
                                    cmd.Parameters.Add("@UnderSectionOne", SqlDbType.NVarChar, 50).Value = importedVehicle.UnderSectionOne;
                                    cmd.Parameters.Add("@CaseTypeOne", SqlDbType.NVarChar, 50).Value = importedVehicle.CaseTypeOne;
                                    cmd.Parameters.Add("@VehicleColor", SqlDbType.NVarChar, 50).Value = importedVehicle.Colour;
                                    cmd.Parameters.Add("@VehicleType", SqlDbType.NVarChar, 50).Value = importedVehicle.VehicleType;
                                    cmd.Parameters.Add("@VehicleRegistrationNo", SqlDbType.NVarChar, 50).Value = importedVehicle.RegistrationNo;
                                    cmd.Parameters.Add("@VehicleEngineNo", SqlDbType.NVarChar, 50).Value = importedVehicle.EngineNo;
                                    cmd.Parameters.Add("@VehicleChasisNo", SqlDbType.NVarChar, 50).Value = importedVehicle.ChasisNo;
                                    cmd.Parameters.Add("@Banam", SqlDbType.NVarChar, 50).Value = importedVehicle.Banam;
                                    cmd.Parameters.Add("@Vivechak", SqlDbType.NVarChar, 50).Value = importedVehicle.Vivechak;
                                    cmd.Parameters.Add("@VehicleOwner", SqlDbType.NVarChar, 50).Value = importedVehicle.VehicleOwner;
                                    cmd.Parameters.Add("@Result", SqlDbType.NVarChar, 50).Value = importedVehicle.Result;
                                    if (importedVehicle.PoliceStation != null)
                                    {
                                        cmd.Parameters.Add("@PoliceStation", SqlDbType.NVarChar, 50).Value = importedVehicle.PoliceStation;
                                    }
                                    else
                                    {
                                        cmd.Parameters.Add("@PoliceStation", SqlDbType.NVarChar, 50).Value = "";
                                    }
                                    cn.Open();
                                    int rowsAffected = cmd.ExecuteNonQuery();
                                    cn.Close();
                                    if (rowsAffected != 0)
                                    {
                                        // When PhotoPath names an existing file, it is copied as
                                        // the cleaned Mud number plus _1.jpg into UserData, under
                                        // a folder for the vehicle type. IPC, Abkaari and seizure
                                        // vehicles add a FIR-number level. For IPCVehicle, FIR
                                        // 7/2022 and Mud V-9 the target is
                                        // UserData\IPCVehicle\7_2022\V_9\V_9_1.jpg. This File.Copy
                                        // does not overwrite, so an existing target throws
                                        // IOException.
                                        if (importedVehicle.PhotoPath != null && importedVehicle.PhotoPath != "")
                                        {
                                            if (System.IO.File.Exists(importedVehicle.PhotoPath))
                                            {
                                                String path = System.Windows.Forms.Application.StartupPath + "\\UserData";

                                                //vehicle entry types which are fixed always
                                                if (this.EntryTypeId == (int)VEHICLE_ENTRY_TYPE.MVAct)
                                                {
                                                    path += @"\MVActSeizure\";
                                                }
                                                else if (this.EntryTypeId == (int)VEHICLE_ENTRY_TYPE.ARTO)
                                                {
                                                    path += @"\ARTOSeizure\";
                                                }
                                                else if (this.EntryTypeId == (int)VEHICLE_ENTRY_TYPE.IPCVehicle)
                                                {
                                                    path += @"\IPCVehicle\" + Regex.Replace(importedVehicle.FIRNo, @"[^0-9a-zA-Z]+", "_") + @"\";
                                                }
                                                else if (this.EntryTypeId == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle)
                                                {
                                                    path += @"\AbkaariVehicle\" + Regex.Replace(importedVehicle.FIRNo, @"[^0-9a-zA-Z]+", "_") + @"\";
                                                }
                                                else if (this.EntryTypeId == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle)
                                                {
                                                    path += @"\UnClaimedVehicle\";
                                                }
                                                else if (this.EntryTypeId == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
                                                {
                                                    path += @"\SeizureVehicle\" + Regex.Replace(importedVehicle.FIRNo, @"[^0-9a-zA-Z]+", "_") + @"\";
                                                }
                                                path += Regex.Replace(importedVehicle.MudNo, @"[^0-9a-zA-Z]+", "_") + @"\";

                                                if (!Directory.Exists(path))
                                                {
                                                    Directory.CreateDirectory(path);
                                                }

                                                var destpath = Regex.Replace(importedVehicle.MudNo, @"[^0-9a-zA-Z]+", "_") + "_1.jpg";

                                                System.IO.File.Copy(importedVehicle.PhotoPath, Path.Combine(path, destpath));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        this.progressBar.Value += 1;
                    }
                }
            }
            catch (SqlException)
            {
                // btnImportData_Click shows the error and does not report success.
                throw;
            }
        }
        /// <summary>
        /// Ticking Malkhana makes later seized-goods rows carry MALKHANA_ENTRY_TYPE.Malkhana and
        /// sends their photos under UserData\Malkhana.
        /// </summary>
        private void chkMalkhanaEntry_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkMalkhanaEntry);

            this.EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Malkhana;
        }

        /// <summary>
        /// Makes the eleven boxes act as one choice by clearing them all and ticking the given one.
        /// A CheckBox toggles itself before raising Click, so clicking the box that is already
        /// ticked first clears it, and this call ticks it again. Setting Checked from code raises
        /// CheckedChanged, not Click, so no handler runs a second time.
        /// </summary>
        private void FilterCheckBoxes(CheckBox checkBox)
        {
            chkMalkhanaEntry.Checked = false;
            chkFSLEntry.Checked = false;
            chkKurkiEntry.Checked = false;
            chkOthersEntry.Checked = false;
            chkUnclaimedEntry.Checked = false;
            chkMVAct.Checked = false;
            chkARTO.Checked = false;
            chkIPCVehicle.Checked = false;
            chkAbkaariVehicle.Checked = false;
            chkUnclaimedVehicle.Checked = false;
            chkSeizureVehicle.Checked = false;

            checkBox.Checked = true;
        }
        /// <summary>
        /// FSL rows get MALKHANA_ENTRY_TYPE.FSL, and their photos go under UserData\FSL with a
        /// FIR-number folder.
        /// </summary>
        private void chkFSLEntry_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkFSLEntry);

            this.EntryTypeId = (int)MALKHANA_ENTRY_TYPE.FSL;
        }
        /// <summary>
        /// Kurki rows get MALKHANA_ENTRY_TYPE.Kurki, and their photos go under UserData\Kurki with
        /// a FIR-number folder.
        /// </summary>
        private void chkKurkiEntry_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkKurkiEntry);

            this.EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Kurki;
        }

        /// <summary>
        /// Rows of type Others get MALKHANA_ENTRY_TYPE.Others, and their photos go under
        /// UserData\Others with a FIR-number folder.
        /// </summary>
        private void chkOthersEntry_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkOthersEntry);

            this.EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Others;
        }

        /// <summary>
        /// Unclaimed rows get MALKHANA_ENTRY_TYPE.Unclaimed, and their photos skip the FIR level,
        /// going straight to UserData\Unclaimed and then the Mud folder.
        /// </summary>
        private void chkUnclaimedEntry_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkUnclaimedEntry);

            this.EntryTypeId = (int)MALKHANA_ENTRY_TYPE.Unclaimed;
        }

        /// <summary>
        /// With a vehicle box ticked, no seized-goods box is, so btnImportData_Click uses the
        /// vehicle sheet reader. MVAct photos go to UserData\MVActSeizure with no FIR folder.
        /// </summary>
        private void chkMVAct_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkMVAct);

            this.EntryTypeId = (int)VEHICLE_ENTRY_TYPE.MVAct;
        }

        /// <summary>
        /// ARTO vehicles get VEHICLE_ENTRY_TYPE.ARTO, and their photos go to UserData\ARTOSeizure
        /// with no FIR folder.
        /// </summary>
        private void chkARTO_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkARTO);

            this.EntryTypeId = (int)VEHICLE_ENTRY_TYPE.ARTO;
        }

        /// <summary>
        /// IPC vehicles get VEHICLE_ENTRY_TYPE.IPCVehicle, and their photos go under
        /// UserData\IPCVehicle with a FIR-number folder.
        /// </summary>
        private void chkIPCVehicle_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkIPCVehicle);

            this.EntryTypeId = (int)VEHICLE_ENTRY_TYPE.IPCVehicle;
        }

        /// <summary>
        /// Abkaari vehicles get VEHICLE_ENTRY_TYPE.AbkaariVehicle, and their photos go under
        /// UserData\AbkaariVehicle with a FIR-number folder.
        /// </summary>
        private void chkAbkaariVehicle_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkAbkaariVehicle);

            this.EntryTypeId = (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle;
        }

        /// <summary>
        /// Unclaimed vehicles get VEHICLE_ENTRY_TYPE.UnclaimedVehicle, and their photos go to
        /// UserData\UnClaimedVehicle with no FIR folder.
        /// </summary>
        private void chkUnclaimedVehicle_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkUnclaimedVehicle);

            this.EntryTypeId = (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle;
        }

        /// <summary>
        /// Seizure vehicles get VEHICLE_ENTRY_TYPE.SeizureVehicle, and their photos go under
        /// UserData\SeizureVehicle with a FIR-number folder.
        /// </summary>
        private void chkSeizureVehicle_Click(object sender, EventArgs e)
        {
            this.FilterCheckBoxes(chkSeizureVehicle);

            this.EntryTypeId = (int)VEHICLE_ENTRY_TYPE.SeizureVehicle;
        }
    }
}
