/*
 * Shows a filterable report of seized-goods movements in a grid and lets the user print or export
 * the rows they tick. Every reload goes through ShowRecords, which reads the entry-type
 * checkboxes, the move or return date pickers and the police-station combo, calls the
 * sp_SeizedGoodsMovements stored procedure and refills the shared dt table that the grid is bound
 * to. The checkbox, button, search-box and combo handlers all lead into that one method, and
 * ValidateCheckbox keeps at least one entry type ticked. Printing copies ticked rows into a fresh
 * table for FrmReportViewer. The Excel export writes a header row and closes the file, then
 * exceldata reopens it to append the ticked rows.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DigitalMalkhana.WFA.ReportViewer;

namespace DigitalMalkhana.WFA.ReportControls
{
    public partial class UC_MovementReport : UserControl
    {
        /// <summary>
        /// Replaced with a new command on every ShowRecords call; only ShowRecords uses it.
        /// </summary>
        private SqlCommand cmd;
        /// <summary>
        /// Read from the LocalDbConnection app setting when the control is constructed and used by
        /// ShowRecords, whereas LoadPoliceStation connects through FrmMDI.LocalServerDbConnection.
        /// </summary>
        private string ConnectionString = System.Configuration.ConfigurationManager.AppSettings["LocalDbConnection"];
        /// <summary>
        /// One table for the life of the control: ShowRecords clears its rows and refills it, and
        /// the grid stays bound to this same instance.
        /// </summary>
        private DataTable dt = new DataTable();

        public UC_MovementReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start dates are set to 1800 before the first query, so the initial move range runs from
        /// then to whatever the to-date picker holds. The first ShowRecords runs before
        /// LoadPoliceStation, so the combo is still empty and the station parameter goes out as an
        /// empty string.
        /// </summary>
        private void UC_MovementReport_Load(object sender, EventArgs e)
        {
            // Set default dates
            dtMoveStartDate.Value = Convert.ToDateTime("01/01/1800");
            dtReturnStartDate.Value = Convert.ToDateTime("01/01/1800");

            // Load data
            ShowRecords(false, "", "");
            LoadPoliceStation();
        }

        /// <summary>
        /// Fills the station combo with the distinct PoliceStation values from SeizedGoods, plus an
        /// All row inserted at index 0 so it is listed first; ShowRecords treats the text All as no
        /// station filter.
        /// </summary>
        private void LoadPoliceStation()
        {
            using (var conn = new SqlConnection(FrmMDI.LocalServerDbConnection))
            {
                var cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select distinct PoliceStation from SeizedGoods";

                var dt = new DataTable();
                conn.Open();
                cmd.ExecuteNonQuery();
                using (var adapter = new SqlDataAdapter(cmd))
                {
                    adapter.Fill(dt);
                }
                conn.Close();

                var dr = dt.NewRow();
                dr["PoliceStation"] = "All";
                dt.Rows.InsertAt(dr, 0);

                cmbPoliceStation.DisplayMember = "PoliceStation";
                cmbPoliceStation.ValueMember = "PoliceStation";
                cmbPoliceStation.DataSource = dt;
            }
        }

        /// <summary>
        /// Called by every entry-type CheckedChanged handler. If the box just cleared was the last
        /// ticked one, it is ticked again, which raises CheckedChanged once more and re-enters this
        /// method on the checked branch. Clearing the last box therefore reloads twice and leaves
        /// at least one type in the filter. The reload uses the move date range and the move search
        /// text.
        /// </summary>
        private void ValidateCheckbox(CheckBox checkBox)
        {
            if (!checkBox.Checked)
            {
                if (!chkMalkhanaEntry.Checked && !chkFSLEntry.Checked && !chkKurkiEntry.Checked &&
                    !chkOthersEntry.Checked && !chkUnclaimedEntry.Checked && !chkMVActVehicle.Checked &&
                    !chkARTOVehicle.Checked && !chkIPCVehicle.Checked && !chkAbkaariVehicle.Checked &&
                    !chkUnclaimedVehicle.Checked && !chkSeizureVehicle.Checked)
                {
                    checkBox.Checked = true;
                }
            }
            ShowRecords(false, txtMoveSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }

        private void chkMalkhanaEntry_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkMalkhanaEntry);
        private void chkFSLEntry_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkFSLEntry);
        private void chkKurkiEntry_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkKurkiEntry);
        private void chkOthersEntry_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkOthersEntry);
        private void chkUnclaimedEntry_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkUnclaimedEntry);
        private void chkMVActVehicle_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkMVActVehicle);
        private void chkARTOVehicle_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkARTOVehicle);
        private void chkIPCVehicle_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkIPCVehicle);
        private void chkAbkaariVehicle_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkAbkaariVehicle);
        private void chkUnclaimedVehicle_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkUnclaimedVehicle);
        private void chkSeizureVehicle_CheckedChanged(object sender, EventArgs e) => ValidateCheckbox(chkSeizureVehicle);

        /// <summary>
        /// IsReturn picks which pair of date pickers bounds the query and is also passed to the
        /// procedure. The dates are converted to strings and then parsed back with
        /// Convert.ToDateTime before they are sent.
        /// </summary>
        private void ShowRecords(bool IsReturn, string searchText, string searchPolicestation)
        {
            var startDate = dtMoveStartDate.Value.ToString();
            var endDate = dtMoveToDate.Value.ToString();

            if (IsReturn)
            {
                startDate = dtReturnStartDate.Value.ToString();
                endDate = dtReturnToDate.Value.ToString();
            }

            // Only rows are cleared; the columns added by the first fill stay in place, and Fill
            // below adds the new rows into them.
            dt.Rows.Clear();

            // Build entry type filter
            var entryTypes = new List<string>();
            // Each ticked box adds its type id. The order of the checks, not numeric order, sets
            // the list order; for example, Unclaimed Entry adds 11 before MV Act adds 5.
            if (chkMalkhanaEntry.Checked) entryTypes.Add("1");
            if (chkFSLEntry.Checked) entryTypes.Add("2");
            if (chkKurkiEntry.Checked) entryTypes.Add("3");
            if (chkOthersEntry.Checked) entryTypes.Add("4");
            if (chkUnclaimedEntry.Checked) entryTypes.Add("11");
            if (chkMVActVehicle.Checked) entryTypes.Add("5");
            if (chkARTOVehicle.Checked) entryTypes.Add("6");
            if (chkIPCVehicle.Checked) entryTypes.Add("7");
            if (chkAbkaariVehicle.Checked) entryTypes.Add("8");
            if (chkUnclaimedVehicle.Checked) entryTypes.Add("9");
            if (chkSeizureVehicle.Checked) entryTypes.Add("10");

            using (var conn = new SqlConnection(ConnectionString))
            {
                cmd = new SqlCommand("sp_SeizedGoodsMovements", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };

                // The ids are joined with a comma after each one, including the last: with
                // Malkhana and FSL ticked, the value is "1,2,".
                cmd.Parameters.AddWithValue("@StrEntryTypeId", string.Concat(entryTypes.Select(id => id + ",")));
                cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
                cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));
                cmd.Parameters.AddWithValue("@IsReturn", IsReturn);
                cmd.Parameters.AddWithValue("@SearchText", searchText);
                // The station filter is the passed argument only when the combo shows something
                // other than All or blank; otherwise an empty string is sent. The Show buttons
                // pass an empty argument, so they send an empty station either way.
                cmd.Parameters.AddWithValue("@searchPolicestation", 
                    cmbPoliceStation.Text.Trim() == "All" || cmbPoliceStation.Text.Trim() == "" ? "" : searchPolicestation);
                cmd.Parameters.AddWithValue("@OperationType", 5);

                using (var adapter = new SqlDataAdapter(cmd))
                {
                    adapter.Fill(dt);
                }
            }

            // Rebinding the same table and writing its row count keeps the record-count box in
            // step with the grid after each query.
            gvMovement.DataSource = dt;
            txtNoOfRecords.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// The Show buttons reload with no search text and no station argument, using the move or
        /// the return date range respectively.
        /// </summary>
        private void btnMoveShow_Click(object sender, EventArgs e) => ShowRecords(false, "", "");
        private void btnReturnShow_Click(object sender, EventArgs e) => ShowRecords(true, "", "");

        private void picMoveSearch_Click(object sender, EventArgs e) => 
            ShowRecords(false, txtMoveSearch.Text.Trim(), cmbPoliceStation.Text.Trim());

        /// <summary>
        /// Only the Enter key starts a search; other keys fall through untouched.
        /// </summary>
        private void txtMoveSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ShowRecords(false, txtMoveSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }

        private void txtReturnSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ShowRecords(true, txtReturnSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }

        private void picReturnSearch_Click(object sender, EventArgs e) => 
            ShowRecords(true, txtReturnSearch.Text.Trim(), cmbPoliceStation.Text.Trim());

        private void btnPrint_Click(object sender, EventArgs e) => PrintRecored();

        /// <summary>
        /// Copies the ticked rows into a new table whose columns are named after all grid columns,
        /// including the checkbox column at index 0, and opens it in FrmReportViewer as a modal
        /// dialog.
        /// </summary>
        private void PrintRecored()
        {
            Cursor.Current = Cursors.WaitCursor;

            var dtPrintTable = new DataTable();
            foreach (DataGridViewColumn column in gvMovement.Columns)
            {
                dtPrintTable.Columns.Add(column.Name);
            }

            foreach (DataGridViewRow row in gvMovement.Rows)
            {
                var dataRow = dtPrintTable.NewRow();
                // Convert.ToBoolean gives false for a null cell, so rows whose box was never
                // touched count as unticked. A new row is created for every grid row but is added
                // only when ticked.
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Values are copied by column index, which lines up because the print
                        // table's columns were added in grid column order.
                        dataRow[cell.ColumnIndex] = cell.Value;
                    }
                    dtPrintTable.Rows.Add(dataRow);
                }
            }

            // With nothing ticked, no viewer is shown and the method just restores the cursor.
            if (dtPrintTable.Rows.Count > 0)
            {
                var frmReportViewer = new FrmReportViewer(dtPrintTable, "FrmMovementReport", 0);
                frmReportViewer.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Any exception that escapes the export is shown in a message box instead of propagating
        /// to the form.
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
        /// Writes the header row here, saves and closes the document, then hands the same base path
        /// to exceldata, which reopens it to append the data. The order matters because exceldata
        /// expects Sheet1 to exist already.
        /// </summary>
        private void ExportToExcel()
        {
            if (gvMovement.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                var saveFileDialog = new SaveFileDialog
                {
                    Filter = "XLS (*.xls)|*.xlsx",
                    FileName = "MovementReport"
                };
                var fileError = false;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // An existing file at the chosen path is deleted first; if deletion throws an
                    // IOException, fileError stops the export after showing the message.
                    if (File.Exists(saveFileDialog.FileName))
                    {
                        try
                        {
                            File.Delete(saveFileDialog.FileName);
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
                            var columnCount = gvMovement.Columns.Count;
                            // The extension is stripped and .xlsx is appended, so a chosen
                            // MovementReport.xlsx maps back to the same path; docName is the base
                            // that both methods add .xlsx to.
                            var docName = Path.ChangeExtension(saveFileDialog.FileName, null);

                            var document = SpreadsheetDocument.Create(docName + ".xlsx", SpreadsheetDocumentType.Workbook);
                            var workbookPart = document.AddWorkbookPart();
                            workbookPart.Workbook = new Workbook();
                            var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                            worksheetPart.Worksheet = new Worksheet(new SheetData());
                            var sheets = document.WorkbookPart.Workbook.AppendChild(new Sheets());
                            var sheet = new Sheet
                            {
                                Id = document.WorkbookPart.GetIdOfPart(worksheetPart),
                                SheetId = 1U,
                                Name = "Sheet1"
                            };
                            sheets.Append(sheet);

                            // A second worksheet is built here and replaces the placeholder
                            // attached above, so the saved sheet holds only this header row.
                            var worksheet = new Worksheet();
                            var sheetData = new SheetData();
                            var headerRow = new Row();
                            var headerCells = new Cell[columnCount];
                            var headerNames = new string[columnCount];
                            // Only grid columns whose HeaderText appears in this list are
                            // exported; the same array is passed to exceldata so header and data
                            // columns match.
                            var headers = new[] { "Entry Type", "Mud No", "FIR No", "GD No", "Movement Date", 
                                "Movement Time", "Move Tracking", "Move Purpose", "Taken By", "Tracking By", 
                                "Purpose", "Return Date", "Return Time", "Received By" };

                            // Add headers
                            for (int i = 0; i < columnCount; i++)
                            {
                                var headerText = gvMovement.Columns[i].HeaderText;
                                if (headers.Contains(headerText))
                                {
                                    headerNames[i] = headerText;
                                    // Column letters come from the number of cells already in the
                                    // row, so matched columns are packed to the left: the third
                                    // match gets 'A' + 2, which is C, in row 1.
                                    headerCells[i] = new Cell
                                    {
                                        CellReference = ((char)('A' + headerRow.ChildElements.Count)).ToString() + "1",
                                        DataType = CellValues.String,
                                        CellValue = new CellValue(headerNames[i])
                                    };
                                    headerRow.Append(headerCells[i]);
                                }
                            }

                            sheetData.Append(headerRow);
                            worksheet.Append(sheetData);
                            worksheetPart.Worksheet = worksheet;
                            workbookPart.Workbook.Save();
                            document.Close();

                            // Add data
                            exceldata(docName, headers);

                            MessageBox.Show("Data Exported Successfully !!!", "Information", 
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error :" + ex.Message);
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
        /// Reopens the workbook for editing, finds the sheet named Sheet1 through its relationship
        /// id and appends one row per ticked grid row, using the header list to choose columns.
        /// </summary>
        public void exceldata(string docName, string[] columnheadname)
        {
            int rowCount = gvMovement.Rows.Count;
            int columnCount = gvMovement.Columns.Count;

            using (var document = SpreadsheetDocument.Open(docName + ".xlsx", true))
            {
                var sheets = document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>()
                    .Where(s => s.Name == "Sheet1");
                string relationshipId = sheets.First().Id.Value;
                var worksheetPart = (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                var sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();

                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    // Unticked rows are skipped, the same rule printing uses.
                    if (Convert.ToBoolean(gvMovement.Rows[rowIndex].Cells[0].Value))
                    {
                        var row = new Row();
                        var cells = new Cell[columnCount];
                        for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                        {
                            var headerText = gvMovement.Columns[columnIndex].HeaderText;
                            if (columnheadname.Contains(headerText))
                            {
                                var cellText = gvMovement.Rows[rowIndex].Cells[columnIndex].Value.ToString();
                                // The row number is the count of rows already in SheetData plus
                                // one. The header is row 1, so the first data row is 2, and since
                                // the row is appended only after its cells, all cells of one row
                                // share a number. Column letters are packed as in the header.
                                cells[columnIndex] = new Cell
                                {
                                    CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + (sheetData.ChildElements.Count + 1),
                                    DataType = CellValues.String,
                                    CellValue = new CellValue(cellText)
                                };
                                row.Append(cells[columnIndex]);
                            }
                        }
                        sheetData.Append(row);
                    }
                }

                // Saving the worksheet part before the using block disposes the document writes
                // the appended rows to the file.
                worksheetPart.Worksheet.Save();
            }
        }

        /// <summary>
        /// Sets the checkbox cell of every row to the Select All state, so clearing Select All also
        /// clears every row.
        /// </summary>
        private void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gvMovement.Rows)
            {
                var cell = (DataGridViewCheckBoxCell)row.Cells[0];
                // Each row is set to the box's state, so rows ticked by hand stay ticked when
                // Select All is checked.
                cell.Value = ChkSelectAll.Checked;
            }
        }

        /// <summary>
        /// Opens FrmMalkhanaMovement inside panel3 as a borderless child control that fills the
        /// panel, with panel3 brought forward and its Tag pointing to the form, then loads details
        /// for the Mud No of the current row.
        /// </summary>
        private void gvMovement_DoubleClick(object sender, EventArgs e)
        {
            if (gvMovement.CurrentCell == null) return;
            var form = new FrmMalkhanaMovement();
            var rowIndex = gvMovement.CurrentCell.RowIndex;
            // Cells are looked up by the column Name values set in the designer.
            var firNo = gvMovement.Rows[rowIndex].Cells["FIRNo"].Value.ToString();
            var mudNo = gvMovement.Rows[rowIndex].Cells["MudNo"].Value.ToString();

            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            panel3.BringToFront();
            panel3.Controls.Add(form);
            panel3.Tag = form;
            form.Show();
            form.BringToFront();
            form.FindMalkhanaDetails(mudNo);
        }

        /// <summary>
        /// Changing the station reloads with the move date range and no search text.
        /// </summary>
        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e) =>
            ShowRecords(false, "", cmbPoliceStation.Text.Trim());
    }
}
