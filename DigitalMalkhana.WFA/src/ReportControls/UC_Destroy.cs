/*
 * Lists the records that the sp_Nilami procedure returns for a Status of "Destroy", and lets the
 * user print or export the rows they tick. On load the start date is moved back to 1800, the
 * police-station list is filled and the grid is loaded. After that, each filter control (type
 * check boxes, search box, search icon, Show button, station list) leads to getRecords, which
 * refills the shared DataTable dt that gvMalkhana is bound to. Print and export read the grid, not
 * dt, and take only rows whose first cell, the ChkChoose tick, is true. Export runs in two passes:
 * ExportToExcel writes the workbook with a header row and closes it, then exceldata reopens it and
 * appends the ticked rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DigitalMalkhana.WFA.ReportViewer;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace DigitalMalkhana.WFA.ReportControls
{
    public partial class UC_Destroy : UserControl
    {
        public UC_Destroy()
        {
            InitializeComponent();
        }

        private void UC_Destroy_Load(object sender, EventArgs e)
        {
            // Load order matters here: the start date has to be set before getRecords reads it.
            // The literal has 01 for both day and month, so it parses to 1 January 1800 whether
            // the culture puts the day or the month first. The first grid load therefore covers
            // every date up to whatever dtEndDate holds.
            dtStartDate.Value = Convert.ToDateTime("01/01/1800");
            LoadPoliceStation();
            getRecords("", "");
        }

        //Load Police Station 
        private void LoadPoliceStation()
        {
            // Reads the station names from SeizedGoods through FrmMDI.LocalServerDbConnection,
            // which is a different connection from the ConnectionString that getRecords uses.
            // Because of distinct, the list holds one row per station name.
            SqlConnection con = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand command = con.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = "select distinct PoliceStation from SeizedGoods";
            DataTable stations = new DataTable();
            con.Open();
            command.ExecuteNonQuery();
            SqlDataAdapter da = new SqlDataAdapter(command);
            da.Fill(stations);
            con.Close();

            // An extra "All" row goes in at index 0, so it is the first item in the list.
            // getRecords treats that text as no station filter. The new row has to use the
            // PoliceStation column name from the query, because the display and value members both
            // point at that column.
            DataRow dr = stations.NewRow();
            dr["PoliceStation"] = "All";
            stations.Rows.InsertAt(dr, 0);

            cmbPoliceStation.DataSource = stations;
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.ValueMember = "PoliceStation";
        }

        /// <summary>
        /// Rebuilds the grid from scratch. It reads the date range, turns the ticked type boxes
        /// into an id list, calls sp_Nilami, refills the shared dt bound to gvMalkhana, and shows
        /// the row count. The searchPolicestation argument is replaced by an empty string when the
        /// combo text is "All".
        /// </summary>
        private void getRecords(string searchText, string searchPolicestation)
        {
            // The picker values become strings here and are turned back by Convert.ToDateTime
            // below. Both steps use the current culture, so the round trip keeps the date and time
            // to the second and drops only fractions of a second.
            string startDate = dtStartDate.Value.ToString();
            string endDate = dtEndDate.Value.ToString();
            // dt is a field that is reused across calls and stays bound to the grid. Clearing its
            // rows first keeps Fill from adding this result onto the previous one. The columns are
            // kept, and Fill matches the incoming result columns to them by name.
            dt.Rows.Clear();

            // A ticked box adds its id, with a leading comma only when the list already has
            // something in it. The result is a plain comma list in the fixed order of the checks
            // below, not the order on screen. Example: Malkhana, Unclaimed entry and MV Act ticked
            // gives "1,11,5"; Seizure vehicle alone gives "10".
            string StrEntyTypeId = string.Empty;

            if (chkMalkhanaEntry.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",1";
                else
                    StrEntyTypeId = "1";
            }

            if (chkFSLEntry.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",2";
                else
                    StrEntyTypeId = "2";
            }

            if (chkKurkiEntry.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",3";
                else
                    StrEntyTypeId = "3";
            }

            if (chkOthersEntry.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",4";
                else
                    StrEntyTypeId = "4";
            }

            if (chkUnclaimedEntry.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",11";
                else
                    StrEntyTypeId = "11";
            }

            if (chkMVActVehicle.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",5";
                else
                    StrEntyTypeId = "5";
            }
            if (chkARTOVehicle.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",6";
                else
                    StrEntyTypeId = "6";
            }

            if (chkIPCVehicle.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",7";
                else
                    StrEntyTypeId = "7";
            }

            if (chkAbkaariVehicle.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",8";
                else
                    StrEntyTypeId = "8";
            }
            if (chkUnclaimedVehicle.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",9";
                else
                    StrEntyTypeId = "9";
            }
            if (chkSeizureVehicle.Checked == true)
            {
                if (StrEntyTypeId != string.Empty)
                    StrEntyTypeId = StrEntyTypeId + ",10";
                else
                    StrEntyTypeId = "10";
            }

            // A new connection is made on each call. SqlDataAdapter.Fill opens a closed connection
            // and closes it again when it finishes. cmd and da are fields, so each call replaces
            // the previous command and adapter.
            SqlConnection con = new SqlConnection(ConnectionString);
            cmd = new SqlCommand("sp_Nilami", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));
            cmd.Parameters.AddWithValue("@SearchText", searchText);
            cmd.Parameters.AddWithValue("@StrEntryTypeId", StrEntyTypeId);
            cmd.Parameters.AddWithValue("@Status", "Destroy");
            // The test looks at the combo's own text, not at the argument. When it reads "All", an
            // empty string is sent in place of a station name.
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
            da.Fill(dt);
            gvMalkhana.DataSource = dt;
            // The count is the number of rows returned by the query, before the user ticks
            // anything.
            txtNoOfRecords.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// Used by every type box handler. When the box just cleared was the last ticked one, it is
        /// ticked again, so at least one entry type stays selected. Setting Checked back raises
        /// that box's CheckedChanged, which comes back in here with the box ticked and runs
        /// getRecords. The outer call then runs getRecords again, so that case queries twice.
        /// </summary>
        private void ValidateCheckbox(CheckBox checkBox)
        {
            if (checkBox.Checked == false)
            {
                if (chkMalkhanaEntry.Checked == false && chkFSLEntry.Checked == false && chkKurkiEntry.Checked == false &&
                    chkOthersEntry.Checked == false && chkUnclaimedEntry.Checked == false && chkMVActVehicle.Checked == false &&
                    chkARTOVehicle.Checked == false && chkIPCVehicle.Checked == false && chkAbkaariVehicle.Checked == false &&
                    chkUnclaimedVehicle.Checked == false && chkSeizureVehicle.Checked == false)
                {
                    checkBox.Checked = true;
                }
            }
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }

        /// <summary>
        /// Each type box handler passes its own box, so that ValidateCheckbox can tick it again if
        /// it was the last one ticked.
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintRecored();
        }
        /// <summary>
        /// Copies the ticked grid rows into a new DataTable whose columns are named after the grid
        /// columns. That table is passed to FrmReportViewer, which opens as a modal dialog. Nothing
        /// opens when no row is ticked.
        /// </summary>
        private void PrintRecored()
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dtAll = new DataTable();
            foreach (DataGridViewColumn col in gvMalkhana.Columns)
            {
                // Columns are added in grid order, so a cell's ColumnIndex is also its index in
                // dtAll, and the copy below lines up. The ChkChoose column is copied too.
                dtAll.Columns.Add(col.Name);
            }

            foreach (DataGridViewRow item in gvMalkhana.Rows)
            {
                DataRow drow = dtAll.NewRow();
                // Convert.ToBoolean turns a null cell value into false, so rows that were never
                // ticked are skipped. A new row is added to dtAll only when its row is ticked.
                if (Convert.ToBoolean(item.Cells[0].Value) == true)
                {
                    foreach (DataGridViewCell cell in item.Cells)
                    {
                        drow[cell.ColumnIndex] = cell.Value;
                    }
                    dtAll.Rows.Add(drow);
                }
            }

            if (dtAll.Rows.Count > 0)
            {
                FrmReportViewer frm = new FrmReportViewer(dtAll, "FrmMalkhanaReport", 0);
                frm.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// The search icon, Enter in the search box and the Show button all rerun getRecords with
        /// the current search text and station.
        /// </summary>
        private void picSearch_Click(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a query, so typing in the box does not query the database on each
            // key.
            if (e.KeyCode == Keys.Enter)
            {
                getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
            }
        }

        private void chkSelectall_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gvMalkhana.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[0];
                // Each row's tick is set to the header box's state.
                cell.Value = chkSelectall.Checked;
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text);
        }

        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            // Any exception that escapes the export is shown in a message box instead of leaving
            // the click handler.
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
            // The export runs only when the grid has rows. If rows exist but none is ticked, the
            // file still gets the header row and nothing else.
            if (gvMalkhana.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "XLS (*.xls)|*.xlsx";
                sf.FileName = "MalkhanaReport";
                bool fileError = false;
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // Any existing file at the exact chosen path is deleted first. If that delete
                    // fails, fileError stops the export.
                    if (File.Exists(sf.FileName))
                    {
                        try
                        {
                            File.Delete(sf.FileName);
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
                            // ChangeExtension with null strips the extension:
                            // "D:\out\MalkhanaReport.xls" becomes "D:\out\MalkhanaReport". Both
                            // this method and exceldata then add ".xlsx" back.
                            string strCompleteFilename = Path.ChangeExtension(sf.FileName, null);

                            // Create a spreadsheet document by supplying the filepath.
                            // By default, AutoSave = true, Editable = true, and Type = xlsx.
                            SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.
                            Create(strCompleteFilename + ".xlsx", SpreadsheetDocumentType.Workbook);

                            // Add a WorkbookPart to the document.
                            WorkbookPart workbookpart = spreadsheetDocument.AddWorkbookPart();
                            workbookpart.Workbook = new Workbook();

                            // Add a WorksheetPart to the WorkbookPart.
                            WorksheetPart worksheetPart = workbookpart.AddNewPart<WorksheetPart>();                          
                            worksheetPart.Worksheet = new Worksheet(new SheetData());

                            // Add Sheets to the Workbook.
                            Sheets sheets = spreadsheetDocument.WorkbookPart.Workbook.
                                AppendChild<Sheets>(new Sheets());

                            // Append a new worksheet and associate it with the workbook.
                            Sheet sheet = new Sheet()
                            {
                                Id = spreadsheetDocument.WorkbookPart.
                                GetIdOfPart(worksheetPart),
                                SheetId = 1,
                                Name = "Sheet1"
                            };

                            sheets.Append(sheet);

                            // This second worksheet, which carries the header row, is assigned to
                            // worksheetPart below. It replaces the empty one created above, and
                            // the Sheet1 entry still points at the same part.
                            var ws = new DocumentFormat.OpenXml.Spreadsheet.Worksheet();
                            var sd = new SheetData();
                            var row = new Row();
                            Cell[] cell = new Cell[columnCount];
                            string[] strcolvalue = new string[columnCount];
                            // Only grid columns whose header text is in this list are written,
                            // here and in exceldata, which receives the same array. Both loops
                            // walk the grid columns in the same order with the same test, so each
                            // data cell lands under its heading.
                            string[] strcolname = new string[] { "Entry Type", "FIR No", "Year", "Mud No", "GD No", "Seized Date", "IO Name", "Entry Person", "Under Section One", "Case Type One", "Under Section Two", "Case Type Two", "Under Section Three", "Case Type Three", "Case Property", "Description", "Banam", "Location", "Status", "Court" };
                            for (int c = 0; c < columnCount; c++)
                            {
                                var strcolhead = gvMalkhana.Columns[c].HeaderText;                              
                                if (strcolname.Contains(strcolhead))
                                {
                                    strcolvalue[c] = strcolhead;
                                    // Some headings are written as compact names. Headers with no
                                    // mapping, such as "Year" or "Description", are written as
                                    // they appear.
                                    if (strcolhead == "Entry Type")
                                        strcolvalue[c] = "EntryType";
                                    else if (strcolhead == "FIR No")
                                        strcolvalue[c] = "FirNo";
                                    else if (strcolhead == "Mud No")
                                        strcolvalue[c] = "MudNo";
                                    else if (strcolhead == "GD No")
                                        strcolvalue[c] = "GdNo";
                                    else if (strcolhead == "Seized Date")
                                        strcolvalue[c] = "SeizureDate";
                                    else if (strcolhead == "IO Name")
                                        strcolvalue[c] = "IoName";
                                    else if (strcolhead == "Entry Person")
                                        strcolvalue[c] = "EntryPerson";
                                    else if (strcolhead == "Under Section One")
                                        strcolvalue[c] = "UnderSectionOne";
                                    else if (strcolhead == "Case Type One")
                                        strcolvalue[c] = "CaseTypeOne";
                                    else if (strcolhead == "Under Section Two")
                                        strcolvalue[c] = "UnderSectionTwo";
                                    else if (strcolhead == "Case Type Two")
                                        strcolvalue[c] = "CaseTypeTwo";
                                    else if (strcolhead == "Under Section Three")
                                        strcolvalue[c] = "UnderSectionThree";
                                    else if (strcolhead == "Case Type Three")
                                        strcolvalue[c] = "CaseTypeThree";
                                    else if (strcolhead == "Case Property")
                                        strcolvalue[c] = "CaseProperty";

                                    // The column letter comes from how many cells the row already
                                    // holds, not from c, so skipped grid columns leave no gaps.
                                    // The first cell written is A1 and the second B1. The letter
                                    // is a single character counted on from 'A'.
                                    cell[c] = new Cell()
                                    {
                                        CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + "1",
                                        DataType = CellValues.String,
                                        CellValue = new CellValue(strcolvalue[c])
                                    };
                                    row.Append(cell[c]);
                                }
                            }
                            sd.Append(row);
                            ws.Append(sd);

                            worksheetPart.Worksheet = ws;
                            workbookpart.Workbook.Save();
                            // The document has to be closed here so that exceldata can reopen the
                            // same file for editing.
                            spreadsheetDocument.Close();

                            exceldata(strCompleteFilename, strcolname);
                            MessageBox.Show("Data Exported Successfully !!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception er)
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
        /// Reopens the workbook for editing, finds the Sheet1 entry and follows its relationship id
        /// to the worksheet part. It then appends one row for each ticked grid row. The using block
        /// closes the package at the end.
        /// </summary>
        public void exceldata(string docName, string[] columnheadname)
        {
            int rowCount = gvMalkhana.Rows.Count;
            int columnCount = gvMalkhana.Columns.Count;
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.
            Open(docName + ".xlsx", true))
            {
                IEnumerable<Sheet> sheets = spreadsheetDocument.WorkbookPart.Workbook.
                    GetFirstChild<Sheets>().Elements<Sheet>().Where(s => s.Name == "Sheet1");
                // The sheet doesn't exist.

                if (sheets == null)
                {
                    throw new ArgumentException("sheetName");
                }

                string relationshipId = sheets.First().Id.Value;
                WorksheetPart worksheetPart = (WorksheetPart)
                     spreadsheetDocument.WorkbookPart.GetPartById(relationshipId);
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();

                // Row numbers are the count of rows already in sheetData plus one. After the
                // header row, the first ticked row becomes row 2 (A2, B2, ...), the next becomes
                // row 3, and unticked grid rows leave no gaps.
                for (int i = 0; i < rowCount; i++)
                {
                    bool itemChecked = Convert.ToBoolean(gvMalkhana.Rows[i].Cells[0].Value);
                    if (itemChecked)
                    {
                        var row = new Row();
                        Cell[] cell = new Cell[columnCount];
                        for (int c = 0; c < columnCount; c++)
                        {
                            var strcolhead = gvMalkhana.Columns[c].HeaderText;
                            if (columnheadname.Contains(strcolhead))
                            {
                                // Values are written as strings from Value.ToString(), so dates
                                // and numbers appear in their current-culture text form.
                                string stritemvalue = gvMalkhana.Rows[i].Cells[c].Value.ToString();

                                cell[c] = new Cell()
                                {
                                    CellReference = ((char)('A' + row.ChildElements.Count)).ToString() + (sheetData.ChildElements.Count + 1),
                                    DataType = CellValues.String,
                                    CellValue = new CellValue(stritemvalue)
                                };
                                row.Append(cell[c]);
                            }
                        }
                        sheetData.Append(row);
                    }
                }
                worksheetPart.Worksheet.Save();
            }
        }

        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the station runs the query again with the trimmed text. Choosing "All"
            // becomes an empty station filter inside getRecords.
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }

        private void chkMalkhanaEntry_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the same rule as the other type boxes. This box starts ticked, which gives
            // the first load a non-empty type list.
            ValidateCheckbox(chkMalkhanaEntry);
        }
    }
}
