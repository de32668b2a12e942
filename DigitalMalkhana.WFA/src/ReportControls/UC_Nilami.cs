/*
 * Shows records that the stored procedure sp_Nilami returns for the fixed status "Nilami",
 * filtered by a date range, search text, a police station and eleven entry-type checkboxes, and
 * lets the user print or export the rows ticked in the grid's first column. Every filter control
 * ends in getRecords, which rebuilds a comma-separated list of entry-type IDs, runs the procedure
 * and refills the shared table bound to the grid. Printing copies ticked rows into a new table for
 * FrmReportViewer. Exporting runs in two passes: ExportToExcel creates the .xlsx with a header row
 * and closes it, then exceldata reopens that file and appends the ticked rows.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DigitalMalkhana.WFA.ReportViewer;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace DigitalMalkhana.WFA.ReportControls
{
    public partial class UC_Nilami : UserControl
    {
        /// <summary>
        /// Replaced on every getRecords call; kept as fields only so the latest command and adapter
        /// stay reachable.
        /// </summary>
        SqlCommand cmd;
        SqlDataAdapter da;
        /// <summary>
        /// Used only for the record query; LoadPoliceStation reads its list through
        /// FrmMDI.LocalServerDbConnection instead.
        /// </summary>
        readonly string ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];
        /// <summary>
        /// The single table bound to gvMalkhana; getRecords empties and refills it in place rather
        /// than creating a new one.
        /// </summary>
        readonly DataTable dt = new DataTable();
        public UC_Nilami()
        {
            InitializeComponent();
        }

        private void UC_Nilami_Load(object sender, EventArgs e)
        {
            // Moves the start of the range far back, so the first load is bounded in practice only
            // by the end picker's value.
            dtStartDate.Value = Convert.ToDateTime("01/01/1800");
            // Runs before LoadPoliceStation, so the combo box is still unbound and its text is not
            // "All"; the empty argument is what reaches @searchPolicestation.
            getRecords("","");
            LoadPoliceStation();
        }

        /// <summary>
        /// Fills the police-station combo box with the distinct PoliceStation values of
        /// SeizedGoods, headed by an extra "All" entry.
        /// </summary>
        private void LoadPoliceStation()
        {
            SqlConnection con = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "select distinct PoliceStation from SeizedGoods";
            DataTable dt = new DataTable();
            con.Open();
            cmd.ExecuteNonQuery();
            SqlDataAdapter adpt = new SqlDataAdapter(cmd);
            adpt.Fill(dt);
            con.Close();

            // The "All" row goes in at index 0 so it is the first item; getRecords turns that text
            // into an empty parameter instead of sending the word itself.
            DataRow row = dt.NewRow();
            row["PoliceStation"] = "All";
            dt.Rows.InsertAt(row, 0);

            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.ValueMember = "PoliceStation";
            // DataSource is set after DisplayMember and ValueMember, so the list binds to the
            // PoliceStation column straight away.
            cmbPoliceStation.DataSource = dt;
        }

        /// <summary>
        /// Reads the date pickers and checkboxes at call time, so any caller gets the current
        /// filter state; only the search text and station arrive as arguments.
        /// </summary>
        private void getRecords(string searchText, String searchPolicestation)
        {
            // The dates make a round trip through a current-culture string and Convert.ToDateTime,
            // which drops any fraction of a second.
            string startDate = dtStartDate.Value.ToString();
            string endDate = dtEndDate.Value.ToString();
            // Clearing rows keeps the columns from the first fill, so later fills map into the
            // same schema by column name.
            dt.Rows.Clear();

            // Each ticked box appends its ID, with a comma only after the first one; for example,
            // Malkhana and IPC vehicle ticked gives "1,7".
            string strEntryTypeId = string.Empty;
            if (chkMalkhanaEntry.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",1";
                }
                else
                {
                    strEntryTypeId = "1";
                }
            }
            if (chkFSLEntry.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",2";
                }
                else
                {
                    strEntryTypeId = "2";
                }
            }
            if (chkKurkiEntry.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",3";
                }
                else
                {
                    strEntryTypeId = "3";
                }
            }
            if (chkOthersEntry.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",4";
                }
                else
                {
                    strEntryTypeId = "4";
                }
            }
            // Unclaimed entry adds 11 at this point, ahead of the vehicle IDs 5 to 10, so FSL,
            // unclaimed entry and MV Act ticked gives "2,11,5".
            if (chkUnclaimedEntry.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",11";
                }
                else
                {
                    strEntryTypeId = "11";
                }
            }
            if (chkMVActVehicle.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",5";
                }
                else
                {
                    strEntryTypeId = "5";
                }
            }
            if (chkARTOVehicle.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",6";
                }
                else
                {
                    strEntryTypeId = "6";
                }
            }
            if (chkIPCVehicle.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",7";
                }
                else
                {
                    strEntryTypeId = "7";
                }
            }
            if (chkAbkaariVehicle.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",8";
                }
                else
                {
                    strEntryTypeId = "8";
                }
            }
            if (chkUnclaimedVehicle.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",9";
                }
                else
                {
                    strEntryTypeId = "9";
                }
            }
            if (chkSeizureVehicle.Checked)
            {
                if (strEntryTypeId != string.Empty)
                {
                    strEntryTypeId += ",10";
                }
                else
                {
                    strEntryTypeId = "10";
                }
            }

            // The connection is never opened explicitly; SqlDataAdapter.Fill opens a closed
            // connection and closes it again, and the using block disposes it.
            using (var con = new SqlConnection(ConnectionString))
            {
                cmd = new SqlCommand("sp_Nilami", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
                cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));
                cmd.Parameters.AddWithValue("@SearchText", searchText);
                cmd.Parameters.AddWithValue("@StrEntryTypeId", strEntryTypeId);
                cmd.Parameters.AddWithValue("@Status", "Nilami");
                // Tests the combo box's own text, not the searchPolicestation argument, so
                // whenever the box reads "All" an empty value is sent whatever the caller passed.
                if (cmbPoliceStation.Text.Trim() == "All")
                {
                    cmd.Parameters.AddWithValue("@searchPolicestation", "");
                }
                else
                {
                    cmd.Parameters.AddWithValue("@searchPolicestation", searchPolicestation);
                }
                cmd.Parameters.AddWithValue("@OperationType", 1);
                da = new SqlDataAdapter(cmd);
                // Appends to the cleared shared table; reassigning the grid's DataSource and
                // updating the count shows the new result.
                da.Fill(dt);
                gvMalkhana.DataSource = dt;
                txtNoOfRecords.Text = dt.Rows.Count.ToString();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintRecored();
        }

        /// <summary>
        /// Builds a table with one column per grid column, named by the designer column names,
        /// holding only the rows whose ChkChoose cell is ticked.
        /// </summary>
        private void PrintRecored()
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // Columns are added in the order of the grid's Columns collection, not the order on
            // screen, so reordering by the user does not change the printed layout.
            foreach (DataGridViewColumn column in gvMalkhana.Columns)
            {
                dt.Columns.Add(column.Name);
            }
            foreach (DataGridViewRow row in gvMalkhana.Rows)
            {
                DataRow dRow = dt.NewRow();
                // Convert.ToBoolean turns a null cell value into false, so rows never ticked are
                // skipped.
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // ColumnIndex matches the position of the same column in the new table,
                        // because both follow the Columns collection.
                        dRow[cell.ColumnIndex] = cell.Value;
                    }
                    dt.Rows.Add(dRow);
                }
            }
            // With no ticked rows the viewer is not opened and nothing tells the user.
            if (dt.Rows.Count > 0)
            {
                FrmReportViewer frmReportViewer = new FrmReportViewer(dt, "FrmMalkhanaReport", 0);
                frmReportViewer.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The search icon, Enter in the search box and the Show button all run the same query with
        /// the trimmed search text.
        /// </summary>
        private void picSearch_Click(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
            }
        }

        private void chkSelectall_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gvMalkhana.Rows)
            {
                // The cast assumes ChkChoose stays at index 0 of the Columns collection.
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells[0];
                // Each row is set to the box's state, so rows ticked by hand stay ticked when
                // Select All is checked.
                chk.Value = chkSelectall.Checked;
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
        }

        /// <summary>
        /// Any exception from the export is shown as its bare message in a box.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                ExportToExcel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Writes the header row with the Open XML SDK, closes the file, then hands it to exceldata
        /// for the data rows.
        /// </summary>
        private void ExportToExcel()
        {
            // Counts every grid row, ticked or not, so a grid with rows but no ticks still
            // produces a file holding only the header.
            if (gvMalkhana.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "XLS (*.xls)|*.xlsx",
                    FileName = "MalkhanaReport"
                };

                bool fileError = false;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // An existing file with the chosen name is removed first; if that fails with
                    // an IOException the export stops and the error is shown.
                    if (System.IO.File.Exists(saveFileDialog.FileName))
                    {
                        try
                        {
                            System.IO.File.Delete(saveFileDialog.FileName);
                        }
                        catch (System.IO.IOException ex)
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
                            // For example, "C:\out\MalkhanaReport.xlsx" becomes
                            // "C:\out\MalkhanaReport".
                            string docName = Path.ChangeExtension(saveFileDialog.FileName, null);

                            // ".xlsx" is appended to the chosen name, less its extension, here and
                            // again in exceldata.
                            // Both must use the same suffix to reach the same file.
                            SpreadsheetDocument document = SpreadsheetDocument.Create(docName + ".xlsx", SpreadsheetDocumentType.Workbook);
                            WorkbookPart wbp = document.AddWorkbookPart();
                            wbp.Workbook = new Workbook();
                            WorksheetPart wsp = wbp.AddNewPart<WorksheetPart>();
                            wsp.Worksheet = new Worksheet(new SheetData());

                            Sheets sheets = document.WorkbookPart.Workbook.AppendChild(new Sheets());
                            Sheet sheet = new Sheet() { Id = document.WorkbookPart.GetIdOfPart(wsp), SheetId = 1, Name = "Sheet1" };
                            sheets.Append(sheet);

                            // A second worksheet object carries the header row and replaces the
                            // empty one created above once it is complete.
                            Worksheet worksheet = new Worksheet();
                            SheetData sheetData = new SheetData();
                            Row row = new Row();
                            Cell[] cell = new Cell[columnCount];
                            string[] columnhead = new string[columnCount];
                            // Only grid columns whose header text, as applied from the resources,
                            // exactly equals one of these 20 names are written; this same list is
                            // passed to exceldata.
                            string[] columnheadname = new string[] { "Entry Type", "FIR No", "Year", "Mud No", "GD No", "Seized Date", "IO Name", "Entry Person", "Under Section One", "Case Type One", "Under Section Two", "Case Type Two", "Under Section Three", "Case Type Three", "Case Property", "Description", "Banam", "Location", "Status", "Court" };
                            for (int colIndex = 0; colIndex < columnCount; colIndex++)
                            {
                                string columnName = gvMalkhana.Columns[colIndex].HeaderText;
                                if (columnheadname.Contains(columnName))
                                {
                                    columnhead[colIndex] = columnName;
                                    // Some headers are written in a compact form, such as "FIR No"
                                    // as "FirNo"; names with no branch here, such as "Year" or
                                    // "Banam", are kept as they are.
                                    if (columnName == "Entry Type")
                                        columnhead[colIndex] = "EntryType";
                                    else if (columnName == "FIR No")
                                        columnhead[colIndex] = "FirNo";
                                    else if (columnName == "Mud No")
                                        columnhead[colIndex] = "MudNo";
                                    else if (columnName == "GD No")
                                        columnhead[colIndex] = "GdNo";
                                    else if (columnName == "Seized Date")
                                        columnhead[colIndex] = "SeizureDate";
                                    else if (columnName == "IO Name")
                                        columnhead[colIndex] = "IoName";
                                    else if (columnName == "Entry Person")
                                        columnhead[colIndex] = "EntryPerson";
                                    else if (columnName == "Under Section One")
                                        columnhead[colIndex] = "UnderSectionOne";
                                    else if (columnName == "Case Type One")
                                        columnhead[colIndex] = "CaseTypeOne";
                                    else if (columnName == "Under Section Two")
                                        columnhead[colIndex] = "UnderSectionTwo";
                                    else if (columnName == "Case Type Two")
                                        columnhead[colIndex] = "CaseTypeTwo";
                                    else if (columnName == "Under Section Three")
                                        columnhead[colIndex] = "UnderSectionThree";
                                    else if (columnName == "Case Type Three")
                                        columnhead[colIndex] = "CaseTypeThree";
                                    else if (columnName == "Case Property")
                                        columnhead[colIndex] = "CaseProperty";

                                    // The letter is 'A' plus the cells already in the row, so
                                    // matched columns get consecutive letters whatever their grid
                                    // index; the third match lands in C1. With distinct header
                                    // texts there are at most 20 matches, reaching T.
                                    cell[colIndex] = new Cell() { CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + "1", DataType = CellValues.String, CellValue = new CellValue(columnhead[colIndex]) };
                                    row.Append(cell[colIndex]);
                                }
                            }
                            sheetData.Append(row);
                            worksheet.Append(sheetData);
                            wsp.Worksheet = worksheet;
                            wbp.Workbook.Save();
                            // The document must be closed before exceldata reopens the same file
                            // for editing.
                            document.Close();

                            exceldata(docName, columnheadname);
                            MessageBox.Show("Data Exported Successfully !!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch(Exception er)
                        {
                            MessageBox.Show("Error :" + er.Message);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No Record To Export !!!", "Info");
            }
        }
        /// <summary>
        /// Reopens docName plus ".xlsx" for editing and appends one spreadsheet row per ticked grid
        /// row below the rows already there, using the same header-text filter so data cells line
        /// up under the header letters.
        /// </summary>
        public void exceldata(string docName, string[] columnheadname)
        {
            int rowCount = gvMalkhana.Rows.Count;
            int columnCount = gvMalkhana.Columns.Count;

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(docName + ".xlsx", true))
            {
                // Looks up the sheet by the name ExportToExcel gave it.
                var sheets = (document.WorkbookPart.Workbook.GetFirstChild<Sheets>()).Elements<Sheet>().Where(s => s.Name == "Sheet1");

                if (sheets == null)
                {
                    throw new ArgumentException("sheetName");
                }

                // First throws if no sheet has that name.
                string relationshipId = sheets.First().Id.Value;
                WorksheetPart worksheetPart = (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    // Unticked rows are skipped and leave no gap, because row numbers come from
                    // the rows already written.
                    bool checkRowSelections = Convert.ToBoolean(gvMalkhana.Rows[rowIndex].Cells[0].Value);
                    if (checkRowSelections)
                    {
                        Row row = new Row();
                        Cell[] cell = new Cell[columnCount];
                        for (int colIndex = 0; colIndex < columnCount; colIndex++)
                        {
                            string columnName = gvMalkhana.Columns[colIndex].HeaderText;
                            if (columnheadname.Contains(columnName))
                            {
                                // A null cell value makes ToString throw; the exception reaches
                                // ExportToExcel's catch and is shown as an error.
                                string cellvalue = gvMalkhana.Rows[rowIndex].Cells[colIndex].Value.ToString();
                                // The row number is the count of existing rows plus one: with the
                                // header and two data rows written, the next cells are A4, B4 and
                                // so on. Every value is stored as a string, dates and numbers
                                // included.
                                cell[colIndex] = new Cell() { CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + (sheetData.ChildElements.Count + 1), DataType = CellValues.String, CellValue = new CellValue(cellvalue) };
                                row.Append(cell[colIndex]);
                            }
                        }
                        sheetData.Append(row);
                    }
                }
                // The worksheet is saved here, before the using block disposes the document.
                worksheetPart.Worksheet.Save();
            }

        }

        /// <summary>
        /// Choosing a station reloads at once with the trimmed combo text.
        /// </summary>
        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }

        /// <summary>
        /// Each entry-type box hands itself to ValidateCheckbox, which keeps one box ticked and
        /// reloads the grid.
        /// </summary>
        private void chkMalkhanaEntry_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkMalkhanaEntry);
        }

        /// <summary>
        /// Ensures at least one of the eleven entry types stays ticked, so getRecords never builds
        /// an empty ID list from user clicks, then reloads the grid.
        /// </summary>
        private void ValidateCheckbox(CheckBox checkBox)
        {
            if (!chkMalkhanaEntry.Checked && !chkFSLEntry.Checked && !chkKurkiEntry.Checked && !chkOthersEntry.Checked && !chkUnclaimedEntry.Checked
                && !chkMVActVehicle.Checked && !chkARTOVehicle.Checked && !chkIPCVehicle.Checked && !chkAbkaariVehicle.Checked && !chkUnclaimedVehicle.Checked && !chkSeizureVehicle.Checked)
            {
                // Setting Checked raises CheckedChanged again, which runs this method once more
                // and reloads; the outer call then reloads a second time, so unticking the last
                // box re-ticks it and queries twice.
                checkBox.Checked = true;
            }
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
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

        private void chkMVActVehicle_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkMVActVehicle);
        }

        private void chkARTOVehicle_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkARTOVehicle);
        }

        private void chkIPCVehicle_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkIPCVehicle);
        }

        private void chkAbkaariVehicle_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkAbkaariVehicle);
        }

        private void chkUnclaimedVehicle_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkUnclaimedVehicle);
        }

        private void chkSeizureVehicle_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckbox(chkSeizureVehicle);
        }
    }
}
