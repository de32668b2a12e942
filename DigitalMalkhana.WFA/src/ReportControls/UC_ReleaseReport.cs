/*
 * Shows release records in a grid, filtered by entry type, date range, search text and police
 * station, and prints or exports the rows the user has ticked. On load and after each filter
 * change, getRecords clears the shared table dt, refills it from the sp_GoodsRelease stored
 * procedure and rebinds gvRelease. Export works in two steps: ExportToExcel writes and closes a
 * workbook holding only the header row, then exceldata reopens that file and appends the ticked
 * rows. Printing copies the ticked rows into a fresh table for the report viewer. A double-click
 * embeds a release form over the grid and loads the selected row by its Id.
 */
using DigitalMalkhana.WFA.ReportViewer;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace DigitalMalkhana.WFA.ReportControls
{
    public partial class UC_ReleaseReport : UserControl
    {
        /// <summary>
        /// Read once per instance from the LocalDbConnection app setting and used only by
        /// getRecords; LoadPoliceStation connects through FrmMDI.LocalServerDbConnection instead.
        /// </summary>
        private readonly string ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];
        /// <summary>
        /// Lives as long as the control and stays bound to gvRelease; each reload clears its rows
        /// and fills it again, so the columns made by the first fill are reused.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// getRecords replaces this with a new command on every call.
        /// </summary>
        private SqlCommand cmd;
        public UC_ReleaseReport()
        {
            InitializeComponent();
        }

        private void UC_ReleaseReport_Load(object sender, EventArgs e)
        {
            // Moves the start of the range far back so the first load is not limited by the
            // picker's default date; the string reads the same whether the culture puts the day or
            // the month first.
            dtStartDate.Value = Convert.ToDateTime("01/01/1800");
            // Runs before the station list is bound, so the combo text is still empty and no
            // station filter is sent.
            getRecords("", "");
            LoadPoliceStation();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
        }

        private void LoadPoliceStation()
        {
            SqlConnection con = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "select distinct PoliceStation from SeizedGoods";
            DataTable dts=new DataTable();
            con.Open();
            cmd.ExecuteNonQuery();
            SqlDataAdapter da=new SqlDataAdapter(cmd);
            da.Fill(dts);
            con.Close();
            // A synthetic "All" row inserted at index 0 becomes the first item; getRecords turns
            // that choice into an empty station filter.
            DataRow dr=dts.NewRow();
            dr["PoliceStation"] = "All";
            dts.Rows.InsertAt(dr, 0);
            // The station column serves as both the shown text and the value.
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.ValueMember = "PoliceStation";
            cmbPoliceStation.DataSource = dts;
        }

        private void getRecords(string searchText, string searchPolicestation)
        {

            // Both dates go to strings and back through Convert.ToDateTime, each step using the
            // current culture, so the value survives the round trip.
            string startDate = dtStartDate.Value.ToString();
            string endDate = dtToDate.Value.ToString();

            // The grid stays bound to dt, so it is empty from here until Fill succeeds; if the
            // query fails, the grid stays empty and the record count keeps its old value.
            dt.Rows.Clear();
            // Builds a comma-terminated list of entry-type ids in the order of the checks below,
            // not in numeric order. With only the default box ticked it is "1,"; with Unclaimed
            // Entry and MV Act ticked it is "11,5,".
            string strEntryTypeId = string.Empty;

            if (chkMalkhanaEntry.Checked)
            {
                strEntryTypeId += "1,";
            }
            if (chkFSLEntry.Checked)
            {
                strEntryTypeId += "2,";
            }
            if (chkKurkiEntry.Checked)
            {
                strEntryTypeId += "3,";
            }
            if (chkOthersEntry.Checked)
            {
                strEntryTypeId += "4,";
            }
            if (chkUnclaimedEntry.Checked)
            {
                strEntryTypeId += "11,";
            }
            if (chkMVActVehicle.Checked)
            {
                strEntryTypeId += "5,";
            }
            if (chkARTOVehicle.Checked)
            {
                strEntryTypeId += "6,";
            }
            if (chkIPCVehicle.Checked)
            {
                strEntryTypeId += "7,";
            }
            if (chkAbkaariVehicle.Checked)
            {
                strEntryTypeId += "8,";
            }
            if (chkUnclaimedVehicle.Checked)
            {
                strEntryTypeId += "9,";
            }
            if (chkSeizureVehicle.Checked)
            {
                strEntryTypeId += "10,";
            }

            SqlConnection con = new SqlConnection(ConnectionString);
            cmd = new SqlCommand("sp_GoodsRelease", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StrEntryTypeId", strEntryTypeId);
            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));
            cmd.Parameters.AddWithValue("@SearchText", searchText);
            // This tests the combo's own text rather than the parameter, so "All" becomes an empty
            // station filter whatever string the caller passed.
            if (cmbPoliceStation.Text.Trim()=="All")
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", "");
            }
            else
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", searchPolicestation);
            } 
            cmd.Parameters.AddWithValue("@OperationType", 5);
            try
            {
                // The adapter opens and closes the connection itself for the fill.
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(dt);
                gvRelease.DataSource = dt;
                txtNoOfRecords.Text = dt.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps at least one entry-type box ticked. If the user clears the last one, it is ticked
        /// again, which raises its CheckedChanged and re-enters this method with the box checked.
        /// Either way the grid is reloaded, so the re-tick case reloads twice.
        /// </summary>
        public void ValidateCheckbox(CheckBox checkBox)
        {
            if (!checkBox.Checked)
            {
                if (!chkMalkhanaEntry.Checked &&
                    !chkFSLEntry.Checked &&
                    !chkKurkiEntry.Checked && 
                    !chkOthersEntry.Checked && 
                    !chkUnclaimedEntry.Checked && 
                    !chkMVActVehicle.Checked && 
                    !chkARTOVehicle.Checked && 
                    !chkIPCVehicle.Checked && 
                    !chkAbkaariVehicle.Checked && 
                    !chkUnclaimedVehicle.Checked && 
                    !chkSeizureVehicle.Checked)
                {
                    checkBox.Checked = true;
                }
            }
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
        }

        private void chkMalkhanaEntry_Click(object sender, EventArgs e)
        {
            ValidateCheckbox(chkMalkhanaEntry);
        }

        /// <summary>
        /// Each type handler passes its own box so that ValidateCheckbox knows which one to tick
        /// again.
        /// </summary>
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


        /// <summary>
        /// Each row is set to the box's state, so rows ticked by hand stay ticked when Select All
        /// is checked.
        /// </summary>
        private void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gvRelease.Rows)
            {
                // Cell 0 is the chkChoose column, the tick that both export and print read.
                DataGridViewCheckBoxCell checkboxCell = (DataGridViewCheckBoxCell)row.Cells[0];
                checkboxCell.Value = ChkSelectAll.Checked;
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same reload as the Show button and the search icon.
            if (e.KeyCode == Keys.Enter)
            {
                getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
            }
        }

        private void picSearch_Click(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
        }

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
        private void ExportToExcel()
        {
            // This counts every grid row, ticked or not; if rows exist but none is ticked, the
            // file gets only the header row.
            if (gvRelease.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "XLS (*.xls)|*.xlsx";
                saveFileDialog.FileName = "ReleaseReport";
                bool fileError = false;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // An existing file is deleted first; if that throws an IOException, fileError
                    // skips the whole write.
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
                            int columnCount = gvRelease.Columns.Count;
                            // Drops whatever extension was chosen; ".xlsx" is appended both here
                            // and when exceldata reopens the file, so "Report.xls" is saved as
                            // "Report.xlsx".
                            string docName = Path.ChangeExtension(saveFileDialog.FileName, null);

                            // create a excel document and save to local
                            SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Create(docName + ".xlsx", SpreadsheetDocumentType.Workbook);
                            WorkbookPart workbookPart = spreadsheetDocument.AddWorkbookPart();
                            workbookPart.Workbook = new Workbook();
                            WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                            worksheetPart.Worksheet = new Worksheet(new SheetData());
                            Sheets sheets = spreadsheetDocument.WorkbookPart.Workbook.AppendChild(new Sheets());
                            // Registers the worksheet part under the name "Sheet1", the name
                            // exceldata later searches for.
                            Sheet sheet = new Sheet() { Id = spreadsheetDocument.WorkbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = "Sheet1" };
                            sheets.Append(sheet);

                            Worksheet worksheet = new Worksheet();
                            SheetData sheetData = new SheetData();

                            Row row = new Row();
                            Cell[] cell = new Cell[columnCount];
                            string[] excelcolumnname = new string[columnCount];
                            // A grid column is written only if its header text matches one of
                            // these names, and columns appear in grid order, not in this array's
                            // order.
                            string[] headername = new string[] { "Entry Type", "Mud No", "FIR No", "G.D. No", "Release Date", "Release Time", "Receiver Name", "Release Item", "Father Name", "Address", "Mobile" };
                            for (int j = 0; j < columnCount; j++)
                            {
                                string headerText = gvRelease.Columns[j].HeaderText;
                                if (headername.Contains(headerText))
                                {
                                    excelcolumnname[j] = headerText;
                                    // The column letter comes from how many cells the row already
                                    // holds, so skipped grid columns leave no gaps: the first
                                    // matching header goes to A1 and the third to C1.
                                    cell[j] = new Cell() { CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + "1", DataType = CellValues.String, CellValue = new CellValue(excelcolumnname[j])
                                    };
                                    row.Append(cell[j]);
                                }
                            }
                            sheetData.Append(row);
                            worksheet.Append(sheetData);
                            worksheetPart.Worksheet = worksheet;
                            // The header-only workbook is saved and closed here because exceldata
                            // opens the same file again for editing.
                            workbookPart.Workbook.Save(); spreadsheetDocument.Close();
                            exceldata(docName, headername);
                            MessageBox.Show("Data Exported Successfully !!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error :" + ex.Message);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                // The cursor is reset on every path through the dialog, including a cancel.
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No Record To Export !!!", "Info");
            }
        }

       
        /// <summary>
        /// Appends one sheet row for each ticked grid row to the file ExportToExcel created, using
        /// the same header filter so each data cell sits under its header.
        /// </summary>
        public void exceldata(string docName, string[] columnheadname)
        {
            int rowcount = gvRelease.Rows.Count;
            int columnCount = gvRelease.Columns.Count;
            using (SpreadsheetDocument spreadSheet = SpreadsheetDocument.Open(docName + ".xlsx", true))
            {
                IEnumerable<Sheet> sheets = spreadSheet.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>().Where(s => s.Name == "Sheet1");
                // A missing Sheet1 throws here, and the caller's catch shows the message.
                if (sheets == null || sheets.Count() == 0)
                {
                    throw new ArgumentException("sheetName");
                }
                string relationshipId = sheets.First().Id.Value;
                WorksheetPart worksheetPart = (WorksheetPart)spreadSheet.WorkbookPart.GetPartById(relationshipId);
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();

                for (int i = 0; i < rowcount; i++)
                {
                    // Convert.ToBoolean turns a never-ticked cell's null value into false, so only
                    // rows ticked by the user or by Select All are written.
                    bool chk = Convert.ToBoolean(gvRelease.Rows[i].Cells[0].Value);
                    if (chk)
                    {
                        Row row = new Row();
                        Cell[] cell = new Cell[columnCount];
                        for (int j = 0; j < columnCount; j++)
                        {
                            string headerText = gvRelease.Columns[j].HeaderText;
                            if (columnheadname.Contains(headerText))
                            {
                                string cellText = gvRelease.Rows[i].Cells[j].Value.ToString();
                                // The row number is the current row count plus one: with only the
                                // header present, the first data row goes to row 2, and each
                                // appended row moves the next one down.
                                cell[j] = new Cell() { CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + (sheetData.ChildElements.Count + 1), DataType = CellValues.String, CellValue = new CellValue(cellText)
                                };
                                row.Append(cell[j]);
                            }
                        }
                        sheetData.Append(row);
                    }
                }
                // Saving the worksheet before the using block disposes the document keeps the
                // appended rows.
                worksheetPart.Worksheet.Save();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintRecored();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the ticked grid rows into a new untyped table whose columns are named after the
        /// grid columns, then shows it in the report viewer; if no row is ticked, nothing opens.
        /// </summary>
        private void PrintRecored()
        {
            Cursor.Current = Cursors.WaitCursor;

            DataTable dtrelease = new DataTable();

            foreach (DataGridViewColumn dg in gvRelease.Columns)
            {
                dtrelease.Columns.Add(dg.Name);
            }

            foreach (DataGridViewRow item in gvRelease.Rows)
            {
                DataRow row = dtrelease.NewRow();
                // A new row is created for every grid row, but only ticked ones are added to the
                // table.
                if (Convert.ToBoolean(item.Cells[0].Value))
                {
                    foreach (DataGridViewCell dc in item.Cells)
                    {
                        // ColumnIndex follows the Columns collection order, the same order the
                        // table columns were added in; user reordering changes only display order,
                        // so values stay aligned.
                        row[dc.ColumnIndex] = dc.Value;
                    }
                    dtrelease.Rows.Add(row);
                }
            }
            if (dtrelease.Rows.Count > 0)
            {
                FrmReportViewer frmreportview = new FrmReportViewer(dtrelease, "FrmReleaseReport", 0);
                // The viewer is modal, so the cursor is reset only after it closes.
                frmreportview.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only this path trims the station text; "All" still becomes an empty filter inside
            // getRecords.
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }

        /// <summary>
        /// Handles double-clicks on both the grid and the control itself. Opens the selected row,
        /// whose "Id" cell parses as an integer; with no current cell or selected row it does
        /// nothing. FullRowSelect makes a cell click select its row.
        /// </summary>
        private void UC_ReleaseReport_DoubleClick(object sender, EventArgs e)
        {
            if (gvRelease.CurrentCell == null || gvRelease.SelectedRows.Count == 0) return;
            FrmMalkhanaRelease malkhanaRelease = new FrmMalkhanaRelease();
            string mudNo= gvRelease.SelectedRows[0].Cells["MudNo"].Value.ToString();
            string firNo = gvRelease.SelectedRows[0].Cells["FirNo"].Value.ToString();
            int id = Convert.ToInt32(gvRelease.SelectedRows[0].Cells["Id"].Value.ToString());
            // These settings let the form sit inside panel3 as a child control that fills the
            // panel and covers the grid.
            malkhanaRelease.TopLevel = false;
            malkhanaRelease.FormBorderStyle = FormBorderStyle.None;
            malkhanaRelease.Dock = DockStyle.Fill;
            panel3.Controls.Add(malkhanaRelease);
            // The panel's Tag keeps a reference to the embedded form.
            panel3.Tag = malkhanaRelease;
            malkhanaRelease.Show();
            malkhanaRelease.BringToFront();
            // The release details are loaded after the form is shown, using the Id read from the
            // selected row.
            malkhanaRelease.FindReleaseDetails(id);
        }
    }
}
