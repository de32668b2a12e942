/*
 * Fills a grid of seized-goods records from the stored procedure sp_SeizedGoods and lets the user
 * filter, export, print, re-file and open those records. On load it fills four filter lists, then
 * calls getRecords, which every filter control calls again. getRecords builds its query from the
 * ticked entry-type boxes, the date pickers and any list filters, then refills the shared
 * DataTable dt bound to gvMalkhana. Most actions use only rows whose first-column checkbox is
 * ticked. Those actions are Excel export, print, moving rows to another entry type and barcode
 * output. Moving rows sends their Id values back to the same procedure and then reloads the grid.
 */
using DigitalMalkhana.WFA.ReportViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DigitalMalkhana.WFA.ReportControls
{
    public partial class UC_MalkhanaReport : UserControl
    {
        /// <summary>
        /// Connection string for the record queries and updates. The lookup lists in the Load*
        /// methods use FrmMDI.LocalServerDbConnection instead.
        /// </summary>
        string ConnectionString = System.Configuration.ConfigurationManager.AppSettings["LocalDbConnection"];
        /// <summary>
        /// Shared command field, replaced on every getRecords, move or barcode call. It holds
        /// nothing between calls that later code relies on.
        /// </summary>
        SqlCommand cmd;
        /// <summary>
        /// The one table bound to gvMalkhana. getRecords clears its rows and refills it in place,
        /// so the grid's DataSource keeps pointing at the same object.
        /// </summary>
        DataTable dt = new DataTable();
        FrmMDI mdi = new FrmMDI();
        bool isHandled = false;
        public UC_MalkhanaReport()
        {
            InitializeComponent();
        }

        private void UC_MalkhanaReport_Load(object sender, EventArgs e)
        {
            // Starts the default date range far back so the first load reaches older records.
            // "01/01/1800" has day and month both 1, so day-first and month-first cultures read it
            // as the same date.
            dtStartDate.Value = Convert.ToDateTime("01/01/1800");

            // The lists are filled before the first query so the combo boxes exist with their
            // "All" entries by the time getRecords reads them.
            LoadPoliceStation();
            LoadACTType();
            LoadUnderSection();
            LoadCaseProperty();
            // Passing all blanks makes getRecords take its dates from the pickers. Only the
            // Malkhana box starts checked in the designer, so the first query asks for entry type
            // id "1".
            getRecords("", "", "", "", "", "", "");
        }

        

        #region Start :- Methods

        //Police Station
        private void LoadPoliceStation()
        {
            // Reads the distinct police stations and binds them with an extra "All" row at index
            // 0. getRecords treats that row as "no station filter".
            SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = $"select distinct PoliceStation from SeizedGoods";
            DataTable dtPoliceStation = new DataTable();
            conn.Open();
            cmd.ExecuteNonQuery();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtPoliceStation);
            conn.Close();
            DataRow dr = dtPoliceStation.NewRow();
            dr["PoliceStation"] = "All";
            // InsertAt(0) puts "All" first, ahead of the database order.
            dtPoliceStation.Rows.InsertAt(dr, 0);
            // DisplayMember and ValueMember are set after DataSource. Any SelectedIndexChanged
            // raised by the binding can therefore see the row's type name as the combo text, which
            // getRecords also treats as "All".
            cmbPoliceStation.DataSource = dtPoliceStation;
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.ValueMember = "PoliceStation";
        }

        /// <summary>
        /// Fills the act-type checked combo from distinct non-empty CaseTypeOne values of rows with
        /// IsDelete=0. Every item starts unticked.
        /// </summary>
        private void LoadACTType()
        {
            SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = $"select distinct CaseTypeOne from SeizedGoods WHERE CaseTypeOne<>'' AND IsDelete=0";
            DataTable dtCaseType = new DataTable();
            conn.Open();
            cmd.ExecuteNonQuery();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtCaseType);

            conn.Close();

            // "All" goes in at position 0. cmbActType_SelectedIndexChanged writes the combined
            // tick state to Items[0], so it must stay first.
            DataRow dr = dtCaseType.NewRow();
            dr["CaseTypeOne"] = "All";
            dtCaseType.Rows.InsertAt(dr, 0);
            foreach (DataRow row in dtCaseType.Rows)
            {
                string itemName = row["CaseTypeOne"].ToString();
                // Add items to the checked ComboBox
                cmbActType.Items.Add(new CheckComboBoxItem(itemName, false));
            }
        }

        /// <summary>
        /// Fills the under-section checked combo the same way from distinct non-empty
        /// UnderSectionOne values, with "All" inserted first.
        /// </summary>
        private void LoadUnderSection()
        {
            SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"SELECT Distinct UnderSectionOne FROM SeizedGoods WHERE UnderSectionOne<>'' AND IsDelete=0
";
            DataTable dtUnderSection = new DataTable();
            conn.Open();
            cmd.ExecuteNonQuery();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtUnderSection);
            conn.Close();
            DataRow dr = dtUnderSection.NewRow();
            dr["UnderSectionOne"] = "All";
            dtUnderSection.Rows.InsertAt(dr, 0);
            foreach (DataRow row in dtUnderSection.Rows)
            {
                string itemName = row["UnderSectionOne"].ToString();
                // Add items to the checked ComboBox
                cmbUnderSection.Items.Add(new CheckComboBoxItem(itemName, false));
            }


        }

        //CaseProperty
        private void LoadCaseProperty()
        {
            // The query leaves out the three fixed property names because they are added by hand
            // below. Without that filter they would appear twice.
            SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = $"select distinct CaseProperty from SeizedGoods WHERE  IsDelete=0 and CaseProperty not in('Cash','Yellow Item','Antiques Item')";
            DataTable dtCaseProperty = new DataTable();
            conn.Open();
            cmd.ExecuteNonQuery();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtCaseProperty);

            conn.Close();

            // Fixed items come first, and "All" comes first of all.
            // txtCaseProperty_SelectedIndexChanged writes the combined tick state to Items[0], so
            // this order must hold.
            var items = new[] { "All", "Cash", "Yellow Item", "Antiques Item" };
            foreach (var item in items)
            {
                txtCaseProperty.Items.Add(new CheckComboBoxItem(item, false));
            }

            foreach (DataRow row in dtCaseProperty.Rows)
            {
                string itemName = row["CaseProperty"].ToString();

                // Add items to the checked ComboBox
                txtCaseProperty.Items.Add(new CheckComboBoxItem(itemName, false));
            }
        }
        /// <summary>
        /// To get all the records from the "SeizedGoods" table.
        /// </summary>
        public void getRecords(string searchText, string searchCaseProperty, string searchPolicestation, string startDate, string endDate, string ActType, string UnderSection)
        {
            //For date range report 
            if (startDate == "" && endDate == "")
            {
                // Both dates must be blank for the pickers to be used. The checked-combo handlers
                // pass the pickers' Text instead. The values are strings either way and are
                // converted back with Convert.ToDateTime below.
                startDate = dtStartDate.Value.ToString();
                endDate = dtEndDate.Value.ToString();
            }

            // Clearing only the rows keeps the columns that the first Fill created. Later fills
            // then map into the same schema and the grid bindings stay valid.
            dt.Rows.Clear();

            // Builds a comma-separated list of entry type ids from the ticked boxes, in a fixed
            // order: Malkhana 1, FSL 2, Kurki 3, Others 4, Unclaimed 11. For example, Malkhana and
            // Kurki ticked give "1,3". ValidateCheckbox keeps at least one box ticked, so the list
            // is not left empty through those boxes.
            string entryTypeIds = string.Empty;
            if (chkMalkhanaEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",1";
                else
                    entryTypeIds = "1";
            }
            if (chkFSLEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",2";
                else
                    entryTypeIds = "2";
            }
            if (chkKurkiEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",3";
                else
                    entryTypeIds = "3";
            }
            if (chkOthersEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",4";
                else
                    entryTypeIds = "4";
            }
            if (chkUnclaimedEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",11";
                else
                    entryTypeIds = "11";
            }

            SqlConnection conn = new SqlConnection(ConnectionString);
            // Operation type 5 selects the listing branch of the shared procedure. The move uses 6
            // and the barcode query uses 17.
            cmd = new SqlCommand("sp_SeizedGoods", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StrEntryTypeId", entryTypeIds);
            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));
            cmd.Parameters.AddWithValue("@SearchText", searchText);
            // Sent as one string holding a quoted, comma-separated list, the same shape the
            // checked-combo handlers build for their filters.
            cmd.Parameters.AddWithValue("@Status", "'Nilami','Destroy'");
            // A null or empty property filter is sent as an empty string, so this parameter is
            // always present.
            if (!string.IsNullOrEmpty(searchCaseProperty))
            {
                cmd.Parameters.AddWithValue("@SearchCaseProperty", searchCaseProperty);
            }
            else {
                cmd.Parameters.AddWithValue("@SearchCaseProperty", "");
            }

            // The decision reads the combo's current text, but the value sent is the caller's
            // argument. btnShow_Click and the checked-combo handlers pass "", so they send a blank
            // station filter even when a station is selected.
            if (cmbPoliceStation.Text.Trim() == "All" || cmbPoliceStation.Text.Trim() == "System.Data.DataRowView")
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", "");
            }
            else {
                cmd.Parameters.AddWithValue("@searchPolicestation", searchPolicestation);
            }

            // These two parameters are added only when the caller supplies text. Otherwise the
            // call carries no value for them at all.
            if (!string.IsNullOrEmpty(UnderSection))
            {
                cmd.Parameters.AddWithValue("@UnderSection", UnderSection);
            }
            if (!string.IsNullOrEmpty(ActType))
            {
                cmd.Parameters.AddWithValue("@ActType", ActType);
            }

            cmd.Parameters.AddWithValue("@OperationType", 5);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // Fill opens and closes the connection itself. Rows are appended into dt, which was
            // emptied above.
            da.Fill(dt);
            gvMalkhana.DataSource = dt;
            // The read-only record counter shows the number of rows returned, whatever their
            // checkbox state.
            txtNoOfRecords.Text = dt.Rows.Count.ToString();
        }

        #endregion End :- Methods
        #region Start :- Events

        private void picSearch_Click(object sender, EventArgs e)
        {
            // Clicking the search picture re-queries with the search text, the case property combo
            // text and the station text, with dates from the pickers.
            getRecords(txtSearch.Text.Trim(), txtCaseProperty.Text.Trim(), cmbPoliceStation.Text.Trim(),"","","","");
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a search. Other keys just edit the text.
            if (e.KeyCode == Keys.Enter)
            {
                getRecords(txtSearch.Text.Trim(), txtCaseProperty.Text.Trim(), cmbPoliceStation.Text.Trim(),"","","","");
            }
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The Show button re-queries with the search text only. Property and station arguments
            // go as blanks, and dates come from the pickers.
            getRecords(txtSearch.Text.Trim(),"","", "","","","");
        }


        //Entry Type
        private void ValidateCheckbox(CheckBox checkBox)
        {
            // When the box just cleared was the last ticked entry type, it is ticked again, so the
            // entry type list in getRecords always has at least one id.
            if (checkBox.Checked == false)
            {
                if (!chkMalkhanaEntry.Checked && !chkFSLEntry.Checked && !chkKurkiEntry.Checked && !chkOthersEntry.Checked && !chkUnclaimedEntry.Checked)
                {
                    // For the four boxes wired to CheckedChanged, this assignment raises the event
                    // again. The nested ValidateCheckbox call then runs getRecords, and this call
                    // runs it once more below. chkMalkhanaEntry is wired to Click, so its re-tick
                    // raises nothing.
                    checkBox.Checked = true;
                }
            }
            // Every entry-type change reloads the grid with the current search, property and
            // station text.
            getRecords(txtSearch.Text.Trim(), txtCaseProperty.Text.Trim(), cmbPoliceStation.Text.Trim(),"","","","");
        }

        /// <summary>
        /// This box reacts to Click, not CheckedChanged. Its Checked value has already flipped by
        /// the time the handler runs.
        /// </summary>
        private void chkMalkhanaEntry_Click(object sender, EventArgs e)
        {
            ValidateCheckbox(chkMalkhanaEntry);
        }

        private void chkFSLEntry_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkFSLEntry);
        }

        private void chkKurkiEntry_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkKurkiEntry);
        }

        private void chkOthersEntry_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkOthersEntry);
        }
        private void chkUnclaimedEntry_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkUnclaimedEntry);
        }


        //Select All-CheckBox
        private void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Row in gvMalkhana.Rows)
            {
                // Cells[0] is the ChkChoose column because it is first in the grid's column list.
                // Letting users reorder columns changes display order, not this index.
                DataGridViewCheckBoxCell checkBoxCell = (DataGridViewCheckBoxCell)Row.Cells[0];
                // Each row is set to the box's state, so rows ticked by hand stay ticked when
                // Select All is checked.
                checkBoxCell.Value = ChkSelectAll.Checked;
            }
        }


        //Export to Excel
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            // Any failure inside ExportToExcel that it does not catch itself ends here as a
            // message box.
            try
            {
                ExportToExcel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ExportToExcel()
        {
            // Nothing is offered when the grid has no rows. A grid with rows but none ticked still
            // produces a file with only the header row.
            if (gvMalkhana.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                SaveFileDialog savefile = new SaveFileDialog();
                // set a default file name
                savefile.FileName = "MalkhanaReport";
                // set filters - this can be done in properties as well
                savefile.Filter = "XLS (*.xls)|*.xlsx";
                bool fileError = false;
                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    // A file that cannot be deleted sets fileError, which skips the write and
                    // shows the IOException text.
                    if (File.Exists(savefile.FileName))
                    {
                        try
                        {
                            File.Delete(savefile.FileName);
                        }
                        catch (IOException ex)
                        {
                            fileError = true;
                            MessageBox.Show("It wasn't possible to write the data to the disk." + ex.Message);
                        }
                    }
                    if (!fileError)
                    {
                        try
                        {

                            int columnCount = gvMalkhana.Columns.Count;
                            // The chosen extension is stripped and ".xlsx" is added back. For
                            // example, "C:\out\Report.xls" becomes "C:\out\Report" and the
                            // workbook is written to "C:\out\Report.xlsx".
                            string path = Path.ChangeExtension(savefile.FileName, null);
                            using (DocumentFormat.OpenXml.Packaging.SpreadsheetDocument document = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Create(path + ".xlsx",  DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
                            {
                                // Builds a one-sheet workbook whose sheet "Sheet1" points at
                                // worksheetPart by relationship id. exceldata later finds the
                                // sheet by that name.
                                DocumentFormat.OpenXml.Packaging.WorkbookPart workbookpart = document.AddWorkbookPart();
                                workbookpart.Workbook = new DocumentFormat.OpenXml.Spreadsheet.Workbook();
                                DocumentFormat.OpenXml.Packaging.WorksheetPart worksheetPart = workbookpart.AddNewPart<DocumentFormat.OpenXml.Packaging.WorksheetPart>();
                                worksheetPart.Worksheet = new DocumentFormat.OpenXml.Spreadsheet.Worksheet(new DocumentFormat.OpenXml.Spreadsheet.SheetData());
                                DocumentFormat.OpenXml.Spreadsheet.Sheets sheets = document.WorkbookPart.Workbook.AppendChild(new DocumentFormat.OpenXml.Spreadsheet.Sheets());
                                DocumentFormat.OpenXml.Spreadsheet.Sheet sheet = new DocumentFormat.OpenXml.Spreadsheet.Sheet() { Id = document.WorkbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = "Sheet1" };
                                sheets.Append(sheet);

                                DocumentFormat.OpenXml.Spreadsheet.Worksheet worksheet = new DocumentFormat.OpenXml.Spreadsheet.Worksheet();
                                DocumentFormat.OpenXml.Spreadsheet.SheetData sheetData = new DocumentFormat.OpenXml.Spreadsheet.SheetData();

                                DocumentFormat.OpenXml.Spreadsheet.Row row = new DocumentFormat.OpenXml.Spreadsheet.Row();
                                DocumentFormat.OpenXml.Spreadsheet.Cell[] cell = new DocumentFormat.OpenXml.Spreadsheet.Cell[columnCount];
                                string[] headertext = new string[columnCount];
                                // Only grid columns whose HeaderText is in this list are written.
                                // The same test is used for data rows in exceldata, so header and
                                // data cells line up column for column.
                                string[] columnheadname = { "Entry Type", "FIR No", "Year", "Police Station", "Mud No", "GD No", "Seized Date", "IO Name", "Entry Person", "Under Section One", "Case Type One", "Under Section Two", "Case Type Two", "Under Section Three", "Case Type Three", "CaseProperty", "Description", "Banam", "Location", "Status", "Court", "cash", "Gold", "AntiqueItem" };
                                for (int i = 0; i < columnCount; i++)
                                {
                                    string columnHeader = gvMalkhana.Columns[i].HeaderText;
                                    if (columnheadname.Contains(columnHeader))
                                    {
                                        headertext[i] = columnHeader;
                                        // Listed headers are renamed to compact names. Headers
                                        // with no branch here, such as "Year" or "Description",
                                        // keep their text unchanged.
                                        if (columnHeader == "Entry Type") headertext[i] = "EntryType";
                                        else if (columnHeader == "FIR No") headertext[i] = "FirNo";
                                        else if (columnHeader == "Mud No") headertext[i] = "MudNo";
                                        else if (columnHeader == "GD No") headertext[i] = "GdNo";
                                        else if (columnHeader == "Police Station") headertext[i] = "PoliceStation";
                                        else if (columnHeader == "Seized Date") headertext[i] = "SeizureDate";
                                        else if (columnHeader == "IO Name") headertext[i] = "IoName";
                                        else if (columnHeader == "Entry Person") headertext[i] = "EntryPerson";
                                        else if (columnHeader == "Under Section One") headertext[i] = "UnderSectionOne";
                                        else if (columnHeader == "Case Type One") headertext[i] = "CaseTypeOne";
                                        else if (columnHeader == "Under Section Two") headertext[i] = "UnderSectionTwo";
                                        else if (columnHeader == "Case Type Two") headertext[i] = "CaseTypeTwo";
                                        else if (columnHeader == "Under Section Three") headertext[i] = "UnderSectionThree";
                                        else if (columnHeader == "Case Type Three") headertext[i] = "CaseTypeThree";
                                        else if (columnHeader == "CaseProperty") headertext[i] = "CaseProperty";
                                        else if (columnHeader == "cash") headertext[i] = "cash";
                                        else if (columnHeader == "Gold") headertext[i] = "Gold";
                                        else if (columnHeader == "AntiqueItem") headertext[i] = "AntiqueItem";
                                        // The column letter comes from how many cells the row
                                        // already has, not from the grid index. For example, if
                                        // the first two kept columns are grid columns 3 and 5,
                                        // they get A1 and B1.
                                        cell[i] = new DocumentFormat.OpenXml.Spreadsheet.Cell() { CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + "1", DataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.String, CellValue = new DocumentFormat.OpenXml.Spreadsheet.CellValue(headertext[i]) };
                                        row.Append(cell[i]);
                                    }

                                }
                                sheetData.Append(row);
                                worksheet.Append(sheetData);

                                // Replaces the empty worksheet created above with the one holding
                                // the header row.
                                worksheetPart.Worksheet = worksheet;
                                document.WorkbookPart.Workbook.Save();
                                // The document must be saved and closed before exceldata reopens
                                // the same file to add rows.
                                document.Close();
                                // The path is passed without an extension because exceldata adds
                                // ".xlsx" itself. Exceptions from exceldata reach the catch below
                                // and are shown as a message.
                                exceldata(path, columnheadname);
                                MessageBox.Show("Data Exported Successfully !!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error :" + ex.Message);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }

                // Restores the normal cursor after a completed, cancelled or failed export.
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No Record To Export !!!", "Info");
            }

        }
        public void exceldata(string docName, string[] columnheadname)
        {
            int rowcount = gvMalkhana.Rows.Count;
            int columncount = gvMalkhana.Columns.Count;

            // Opens the file written by ExportToExcel for editing and appends one row per ticked
            // grid row under the header.
            using (DocumentFormat.OpenXml.Packaging.SpreadsheetDocument document = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(docName + ".xlsx", true))
            {
                // Get the workbook part
                DocumentFormat.OpenXml.Packaging.WorkbookPart workbookPart = document.WorkbookPart;

                // Find the sheet with the specified name
                var sheet = document.WorkbookPart.Workbook
                    .GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.Sheets>()
                    .Elements<DocumentFormat.OpenXml.Spreadsheet.Sheet>()
                    .Where(s => s.Name == "Sheet1")
                    .FirstOrDefault();

                if (sheet == null)
                {
                    // Raised when the workbook has no sheet named "Sheet1". ExportToExcel always
                    // creates it under that name.
                    throw new ArgumentException("sheetName");
                }
                // Get the worksheet part based on the sheet's relationship ID
                string relationshipId = sheet.Id.Value;
                // The sheet element only holds a relationship id. The worksheet part is resolved
                // through the workbook part.
                DocumentFormat.OpenXml.Packaging.WorksheetPart worksheetPart = (DocumentFormat.OpenXml.Packaging.WorksheetPart)workbookPart.GetPartById(relationshipId);

                // Access the sheet data
                DocumentFormat.OpenXml.Spreadsheet.SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.SheetData>();

                #region Logic for check/uncheck check box
                
                for (int i = 0; i < rowcount; i++)
                {
                    var checkBoxCell = gvMalkhana.Rows[i].Cells[0].Value;
                    // A row whose checkbox was never touched holds null and is skipped. Only rows
                    // ticked by hand or by Select All are written.
                    if (checkBoxCell != null && Convert.ToBoolean(checkBoxCell))
                    {
                        DocumentFormat.OpenXml.Spreadsheet.Row row = new DocumentFormat.OpenXml.Spreadsheet.Row();
                        DocumentFormat.OpenXml.Spreadsheet.Cell[] cell = new DocumentFormat.OpenXml.Spreadsheet.Cell[columncount];

                        for (int j = 0; j < columncount; j++)
                        {
                            string columnHeader = gvMalkhana.Columns[j].HeaderText;
                            // Uses the same header list as the header row, so each data cell falls
                            // under its matching header.
                            if (columnheadname.Contains(columnHeader))
                            {
                                var val = gvMalkhana.Rows[i].Cells[j].Value;
                                var cellValue = val.ToString();
                                // The row number is one more than the rows already in the sheet.
                                // Because the header is row 1, the first ticked row gets row 2 and
                                // the second gets row 3.
                                cell[j] = new DocumentFormat.OpenXml.Spreadsheet.Cell() { CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + (sheetData.ChildElements.Count + 1), DataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.String, CellValue = new DocumentFormat.OpenXml.Spreadsheet.CellValue(cellValue) };
                                row.Append(cell[j]);
                            }
                        }
                        sheetData.Append(row);
                    }
                }

                #endregion

                // Saves the worksheet before the using block disposes the document.
                worksheetPart.Worksheet.Save();
            }

        }
       
        //Print
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing uses only the ticked rows. If none are ticked, no viewer is shown and no
            // message appears.
            PrintRecored();
        }

        private void PrintRecored()
        {
            Cursor.Current = Cursors.WaitCursor;
            // This local table hides the dt field. It has one text column per grid column, named
            // by the column's Name, so the report sees names such as FIRNo and MudNo.
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn dc in gvMalkhana.Columns)
            {
                dt.Columns.Add(dc.Name);
            }
            foreach (DataGridViewRow row in gvMalkhana.Rows)
            {
                DataRow dr = dt.NewRow();
                // Convert.ToBoolean returns false for a null cell value, so untouched rows are
                // left out.
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Cells are copied by column index, which matches the order in which the
                        // columns were added above.
                        dr[cell.ColumnIndex] = cell.Value;
                    }
                    dt.Rows.Add(dr);
                }
            }
            if (dt.Rows.Count > 0)
            {
                // The viewer is modal. The cursor is reset only after it closes.
                FrmReportViewer frm = new FrmReportViewer(dt, "FrmMalkhanaReport", 0);
                frm.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        //Move Malkhana Entry
        private void btnMoveToOtherEntry_Click(object sender, EventArgs e)
        {
            // Each move button passes its target entry type to MoveMalkhanaEntries. The enum
            // values are cast to int for the procedure's parameter.
            MoveMalkhanaEntries((int)MALKHANA_ENTRY_TYPE.Others);
        }
        private void BtnMoveToKurkiEntry_Click(object sender, EventArgs e)
        {
            MoveMalkhanaEntries((int)MALKHANA_ENTRY_TYPE.Kurki);
        }
        private void btnMoveToFSLEntry_Click(object sender, EventArgs e)
        {
            MoveMalkhanaEntries((int)MALKHANA_ENTRY_TYPE.FSL);
        }
        private void btnMoveToMalkhana_Click(object sender, EventArgs e)
        {
            MoveMalkhanaEntries((int)MALKHANA_ENTRY_TYPE.Malkhana);
        }
        private void btnMoveToUnclaimedEntry_Click(object sender, EventArgs e)
        {
            MoveMalkhanaEntries((int)MALKHANA_ENTRY_TYPE.Unclaimed);
        }
        private void MoveMalkhanaEntries(int moveToId)
        {
            // Moving is refused while the Unclaimed filter is ticked, even if other entry types
            // are also ticked.
            if (chkUnclaimedEntry.Checked)
            {
                MessageBox.Show("Due to FIRNo, unable to move unclaimed entry. Please uncheck unclaimed entry.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string selectedIds = GetSelectedIds();
                if (selectedIds != "")
                {
                    SqlConnection conn = new SqlConnection(ConnectionString);
                    cmd = new SqlCommand("sp_SeizedGoods", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // @EntryTypeId carries the target type. @StrEntryTypeId here carries the
                    // selected record Ids, not entry type ids, and operation type 6 selects the
                    // move branch.
                    cmd.Parameters.AddWithValue("@EntryTypeId", moveToId);
                    cmd.Parameters.AddWithValue("@StrEntryTypeId", selectedIds);
                    // The current user id from FrmMDI is recorded as the modifier.
                    cmd.Parameters.AddWithValue("@ModifyUser", FrmMDI.GlobalUserId);
                    cmd.Parameters.AddWithValue("@OperationType", 6);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    // After the update the grid is reloaded with the current filters, so moved
                    // rows drop out of view when their new type is not ticked.
                    getRecords(txtSearch.Text.Trim(), txtCaseProperty.Text.Trim(), cmbPoliceStation.Text.Trim(),"", "","","");
                }
                else
                {
                    MessageBox.Show("Please select at least one record!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Returns the Id values of ticked rows as a comma-separated string, in grid order. For
        /// example, ticked rows with Id 12 and 40 give "12,40", and no ticked rows give "".
        /// </summary>
        private string GetSelectedIds()
        {
            string ids = "";
            for (int i = 0; i <= gvMalkhana.Rows.Count - 1; i++)
            {
                // Null means the checkbox was never touched. Any value set by a click or by Select
                // All is a bool.
                if (gvMalkhana.Rows[i].Cells[0].Value != null)
                {
                    bool isSelected = (bool)gvMalkhana.Rows[i].Cells[0].Value;
                    if (isSelected)
                    {
                        if (ids == "")
                        {
                            // Cells[1] is the Id column, second in the grid's column list.
                            ids += gvMalkhana.Rows[i].Cells[1].Value.ToString();
                        }
                        else
                        {
                            ids = ids + "," + gvMalkhana.Rows[i].Cells[1].Value.ToString();
                        }

                    }
                }
            }
            return ids;
        }

        //Generate Barcode.
        private void btnGenerateBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                string ids = GetSelectedIds();
                if (ids != "")
                {
                    Cursor.Current = Cursors.WaitCursor;

                    SqlConnection conn = new SqlConnection(ConnectionString);
                    cmd = new SqlCommand("sp_SeizedGoods", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The selected record Ids go in @StrEntryTypeId as in the move. Operation type
                    // 17 and the barcode column id from FrmMDI choose the result set.
                    cmd.Parameters.AddWithValue("@StrEntryTypeId", ids);
                    cmd.Parameters.AddWithValue("@OperationType", 17);
                    cmd.Parameters.AddWithValue("@ColumnId", FrmMDI.GlobalBarcodeColumnId);

                    DataTable barcodeTable = new DataTable();
                    using SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    sda.Fill(barcodeTable);

                    // If the query returns no rows, no viewer is shown and no message appears.
                    if (barcodeTable.Rows.Count > 0)
                    {
                        FrmReportViewer formReportViewer = new FrmReportViewer(barcodeTable, "FrmBarcode", 0);
                        formReportViewer.ShowDialog();
                    }

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Please select at least one record!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or the viewer is shown as an error box.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        //Record edit
        private void gvMalkhana_DoubleClick(object sender, EventArgs e)
        {
            // Needs both a current cell and a selected row. With full-row selection a double-click
            // on a cell normally supplies both.
            if (gvMalkhana.CurrentCell == null || gvMalkhana.SelectedRows.Count == 0) return;
            FrmMalkhanaEntry frmMalkhanaEntry = new FrmMalkhanaEntry();
            int selectedRow = gvMalkhana.CurrentCell.RowIndex;
            // FIRNo comes from the current cell's row and MudNo from the first selected row. Both
            // are looked up by column Name.
            string firNo = gvMalkhana.Rows[selectedRow].Cells["FIRNo"].Value.ToString();
            string mudNo = gvMalkhana.SelectedRows[0].Cells["MudNo"].Value.ToString();

            // The entry form is embedded as a child control filling panel3 and brought in front of
            // the grid. panel3.Tag keeps a reference to it.
            frmMalkhanaEntry.TopLevel = false;
            frmMalkhanaEntry.FormBorderStyle = FormBorderStyle.None;
            frmMalkhanaEntry.Dock = DockStyle.Fill;
            panel3.Controls.Add(frmMalkhanaEntry);
            panel3.Tag = frmMalkhanaEntry;
            frmMalkhanaEntry.Show();
            frmMalkhanaEntry.BringToFront();
            // Builds the same entry type id list as getRecords. For each ticked box it also calls
            // that entry type's button handler on the form, in the same Malkhana, FSL, Kurki,
            // Others, Unclaimed order.
            string entryTypeIds = string.Empty;
            if (chkMalkhanaEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",1";
                else
                    entryTypeIds = "1";
                frmMalkhanaEntry.gunaBtnMalkhanaEntry_Click(sender, e);
            }
            if (chkFSLEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",2";
                else
                    entryTypeIds = "2";
                frmMalkhanaEntry.gunaBtnFSLEntry_Click(sender, e);
            }
            if (chkKurkiEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",3";
                else
                    entryTypeIds = "3";
                frmMalkhanaEntry.gunaBtnKurkiEntry_Click(sender, e);
            }
            if (chkOthersEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",4";
                else
                    entryTypeIds = "4";
                frmMalkhanaEntry.gunaBtnOthersEntry_Click(sender, e);
            }
            if (chkUnclaimedEntry.Checked)
            {
                if (entryTypeIds != string.Empty)
                    entryTypeIds += ",11";
                else
                    entryTypeIds = "11";
                frmMalkhanaEntry.gunaBtnUnclaimedEntry_Click(sender, e);
            }

            // The form looks up the record by MudNo, FIRNo and the entry type ids built above.
            frmMalkhanaEntry.FindRecord(mudNo, firNo, entryTypeIds);
        }
        private void txtCaseProperty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                getRecords(txtSearch.Text.Trim(), txtCaseProperty.Text.Trim(), cmbPoliceStation.Text.Trim(),"","","","");
            }
        }

        #endregion End :- Events

        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the other callers, this passes the station text untrimmed.
            getRecords(txtSearch.Text.Trim(), txtCaseProperty.Text.Trim(), cmbPoliceStation.Text,"","","","");
        }

        private void cmbUnderSection_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index means there is no item to draw.
            if (e.Index < 0) return;

            // Each item is drawn as a checkbox at the left edge with its text 20 pixels to the
            // right. The box reflects the item's IsChecked flag, not the combo's selection.
            var item = (CheckComboBoxItem)cmbUnderSection.Items[e.Index];
            e.DrawBackground();

            CheckBoxRenderer.DrawCheckBox(e.Graphics,
                new Point(e.Bounds.Left, e.Bounds.Top),
                item.IsChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);

            e.Graphics.DrawString(item.Text, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + 20, e.Bounds.Top);
            e.DrawFocusRectangle();
        }

        private void cmbUnderSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change toggles the chosen item's tick. Ticking "All" sets every item to
            // its new state. Any other item recomputes "All" from the rest.
            if (cmbUnderSection.SelectedIndex < 0) return;

            var item = (CheckComboBoxItem)cmbUnderSection.SelectedItem;

            // Check if the clicked item is the "All" checkbox
            if (item.Text == "All")
            {
                // Flips "All" and copies the new state to every other item. Ticking "All"
                // therefore ticks all sections, and unticking it clears them.
                bool newCheckedState = !item.IsChecked;
                item.IsChecked = newCheckedState;

                // Update all other items to match the state of "All"
                foreach (CheckComboBoxItem comboItem in cmbUnderSection.Items)
                {
                    if (comboItem.Text != "All")
                    {
                        comboItem.IsChecked = newCheckedState;
                    }
                }
            }
            else
            {
                // Toggle the checked state of the individual items
                item.IsChecked = !item.IsChecked;

                // Check if all items except the "All" checkbox are checked
                bool allChecked = true;
                // The All box is ticked only when every other item is. The result is written to
                // Items[0], which must hold "All" because LoadUnderSection inserts it at
                // position 0.
                foreach (CheckComboBoxItem comboItem in cmbUnderSection.Items)
                {
                    if (comboItem.Text != "All" && !comboItem.IsChecked)
                    {
                        allChecked = false;
                        break;
                    }
                }

                // Set the state of the "All" checkbox
                ((CheckComboBoxItem)cmbUnderSection.Items[0]).IsChecked = allChecked;
            }

            // Get the checked items
            var checkedItems = new List<string>();
            // Collects every ticked item's text, including "All" when it is ticked.
            foreach (CheckComboBoxItem comboItem in cmbUnderSection.Items)
            {
                if (comboItem.IsChecked)
                {
                    checkedItems.Add(comboItem.Text);
                }
            }

            // Join the checked items as a quoted, comma-separated list
            string concatenatedItems = string.Join(", ", checkedItems.Select(item => $"'{item}'"));

            // Removes "All" and its comma from the quoted list. For example, "All", "A" and "B"
            // ticked give "'All', 'A', 'B'", which becomes " 'A', 'B'".
            concatenatedItems = concatenatedItems.Replace("'All',", "");

            // Refresh the ComboBox to update the display
            cmbUnderSection.Refresh();
            // Only the under-section filter is sent. Search, property, station and act type go as
            // blanks, and the dates come from the pickers' text.
            getRecords("","","",dtStartDate.Text, dtEndDate.Text,"",concatenatedItems);
        }

        private void cmbActType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same toggle rules as the under-section combo, applied to act types. Items[0] holds
            // "All" because LoadACTType inserts it there.
            if (cmbActType.SelectedIndex < 0) return;

            var item = (CheckComboBoxItem)cmbActType.SelectedItem;

            // Check if the clicked item is the "All" checkbox
            if (item.Text == "All")
            {
                bool newCheckedState = !item.IsChecked;
                item.IsChecked = newCheckedState;

                // Update all other items to match the state of "All"
                foreach (CheckComboBoxItem comboItem in cmbActType.Items)
                {
                    if (comboItem.Text != "All")
                    {
                        comboItem.IsChecked = newCheckedState;
                    }
                }
            }
            else
            {
                // Toggle the checked state of the individual items
                item.IsChecked = !item.IsChecked;

                // Check if all items except the "All" checkbox are checked
                bool allChecked = true;
                foreach (CheckComboBoxItem comboItem in cmbActType.Items)
                {
                    if (comboItem.Text != "All" && !comboItem.IsChecked)
                    {
                        allChecked = false;
                        break;
                    }
                }

                // Set the state of the "All" checkbox
                ((CheckComboBoxItem)cmbActType.Items[0]).IsChecked = allChecked;
            }

            // Get the checked items
            var checkedItems = new List<string>();
            foreach (CheckComboBoxItem comboItem in cmbActType.Items)
            {
                if (comboItem.IsChecked)
                {
                    checkedItems.Add(comboItem.Text);
                }
            }

            // Join the checked items as a quoted, comma-separated list
            string concatenatedItems = string.Join(", ", checkedItems.Select(item => $"'{item}'"));

            // Strips "All" the same way as the under-section handler before the list is sent as
            // @ActType.
            concatenatedItems = concatenatedItems.Replace("'All',", "");

            // Refresh the ComboBox to update the display
            cmbActType.Refresh();
            // Only the act-type filter is sent. The other filters go as blanks, and the dates come
            // from the pickers' text.
            getRecords("", "", "", dtStartDate.Text, dtEndDate.Text, concatenatedItems, "");
        }

        private void cmbActType_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws act-type items the same way as cmbUnderSection_DrawItem: a checkbox from
            // IsChecked, then the text offset by 20 pixels.
            if (e.Index < 0) return;

            var item = (CheckComboBoxItem)cmbActType.Items[e.Index];
            e.DrawBackground();

            CheckBoxRenderer.DrawCheckBox(e.Graphics,
                new Point(e.Bounds.Left, e.Bounds.Top),
                item.IsChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);

            e.Graphics.DrawString(item.Text, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + 20, e.Bounds.Top);
            e.DrawFocusRectangle();
        }
        private void txtCaseProperty_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws case property items the same way, with checkbox state taken from each item's
            // IsChecked flag.
            if (e.Index < 0) return;

            var item = (CheckComboBoxItem)txtCaseProperty.Items[e.Index];
            e.DrawBackground();

            CheckBoxRenderer.DrawCheckBox(e.Graphics,
                new Point(e.Bounds.Left, e.Bounds.Top),
                item.IsChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);

            e.Graphics.DrawString(item.Text, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + 20, e.Bounds.Top);
            e.DrawFocusRectangle();
        }

        private void txtCaseProperty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same toggle rules for case properties. Items[0] is "All" because LoadCaseProperty
            // adds it first among the fixed items.
            if (txtCaseProperty.SelectedIndex < 0) return;

            var item = (CheckComboBoxItem)txtCaseProperty.SelectedItem;

            // Check if the clicked item is the "All" checkbox
            if (item.Text == "All")
            {
                bool newCheckedState = !item.IsChecked;
                item.IsChecked = newCheckedState;

                // Update all other items to match the state of "All"
                foreach (CheckComboBoxItem comboItem in txtCaseProperty.Items)
                {
                    if (comboItem.Text != "All")
                    {
                        comboItem.IsChecked = newCheckedState;
                    }
                }
            }
            else
            {
                // Toggle the checked state of the individual items
                item.IsChecked = !item.IsChecked;

                // Check if all items except the "All" checkbox are checked
                bool allChecked = true;
                foreach (CheckComboBoxItem comboItem in txtCaseProperty.Items)
                {
                    if (comboItem.Text != "All" && !comboItem.IsChecked)
                    {
                        allChecked = false;
                        break;
                    }
                }

                // Set the state of the "All" checkbox
                ((CheckComboBoxItem)txtCaseProperty.Items[0]).IsChecked = allChecked;
            }

            // Get the checked items
            var checkedItems = new List<string>();
            foreach (CheckComboBoxItem comboItem in txtCaseProperty.Items)
            {
                if (comboItem.IsChecked)
                {
                    checkedItems.Add(comboItem.Text);
                }
            }

            // Join the checked items as a quoted, comma-separated list
            string concatenatedItems = string.Join(", ", checkedItems.Select(item => $"'{item}'"));

            // Strips "All" from the quoted list before it is sent as the case property filter.
            concatenatedItems = concatenatedItems.Replace("'All',", "");

            // Refresh the ComboBox to update the display
            txtCaseProperty.Refresh();
            // Only the case property filter is sent. The other filters go as blanks, and the dates
            // come from the pickers' text.
            getRecords("", concatenatedItems, "", dtStartDate.Text, dtEndDate.Text, "","");
        }
    }
}
