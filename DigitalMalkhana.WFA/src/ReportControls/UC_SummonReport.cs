/*
 * Shows summon records from the sp_Summons stored procedure in a grid filtered by date range,
 * search text and police station, and lets the user print or export the rows ticked in the first
 * column. Loading sets a wide start date, fills the grid, then fills the station combo with an
 * "All" entry at the top. The search icon, Enter in the search box, the Show button and a station
 * change all rerun getRecords with the current filters. Print copies ticked rows into a new
 * DataTable for the report viewer, while export writes a header row to a new .xlsx file, closes
 * it, and exceldata reopens it to append the ticked rows.
 */
using DigitalMalkhana.WFA.ReportViewer;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DigitalMalkhana.WFA.ReportControls
{
    public partial class UC_SummonReport : UserControl
    {
        /// <summary>
        /// Used by getRecords; LoadPoliceStation connects through FrmMDI.LocalServerDbConnection
        /// instead.
        /// </summary>
        string ConnectionString = System.Configuration.ConfigurationManager.AppSettings["LocalDbConnection"];
        SqlCommand cmd;
        SqlDataAdapter da;
        /// <summary>
        /// One table is kept for the control's lifetime and stays bound to the grid; getRecords
        /// clears and refills it on every search.
        /// </summary>
        DataTable dt = new DataTable();
        public UC_SummonReport()
        {
            
            InitializeComponent();
          
        }

        private void UC_SummonReport_Load(object sender, EventArgs e)
        {
            // A start date of 1 January 1800 makes the first load cover every record up to the end
            // picker's date.
            dtStartDate.Value = Convert.ToDateTime("01/01/1800");
            // Runs before the station list is bound, and either branch of the "All" test then
            // sends an empty station, so this first fill has no station filter.
            getRecords("","");
            // Binding the list can change the combo's selected index, which raises
            // cmbPoliceStation_SelectedIndexChanged and reruns getRecords.
            LoadPoliceStation();

        }
        private void LoadPoliceStation()
        {
            SqlConnection Conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand sqlCmd = Conn.CreateCommand();
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandText = "select distinct PoliceStation from SeizedGoods";
            DataTable dt = new DataTable();
            Conn.Open();
            sqlCmd.ExecuteNonQuery();

            SqlDataAdapter sqlDadapter = new SqlDataAdapter(sqlCmd);
           
            sqlDadapter.Fill(dt);
            Conn.Close();
            

            // "All" is inserted at index 0 so it is the first item; getRecords turns that choice
            // into an empty station parameter.
            DataRow row = dt.NewRow();
            row["PoliceStation"] = "All";
            dt.Rows.InsertAt(row, 0);

            // Display and value are both the station name, so cmbPoliceStation.Text is the name
            // handed to getRecords.
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.ValueMember = "PoliceStation";
            cmbPoliceStation.DataSource = dt;


        }
        private void getRecords(string searchText, string searchPolicestation)
        {
            // Going through ToString and back drops fractions of a second from both dates.
            string startDate = dtStartDate.Value.ToString();
            string endDate = dtEndDate.Value.ToString();
            // Clearing rows but not columns keeps the schema of the previous fill, so Fill adds
            // the new result into the columns the grid is already bound to.
            dt.Rows.Clear();
            SqlConnection Conn = new SqlConnection(ConnectionString);
            cmd = new SqlCommand("sp_Summons", Conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));

            cmd.Parameters.AddWithValue("@SearchText", searchText);

            // Tests the combo's own text, not the argument, so choosing "All" always sends an
            // empty station.
            if(cmbPoliceStation.Text.Trim()== "All")
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", "");
            }
            else
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", searchPolicestation);
            }
            

            cmd.Parameters.AddWithValue("@OperationType", 7);
            da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            gvSummonReport.DataSource = dt;
            // This is the count of all rows returned, not of rows ticked for print or export.
            txtNoOfRecords.Text = dt.Rows.Count.ToString();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintRecored();
        }
        private void PrintRecored()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Print columns are named after each grid column's Name, such as "chkChoose" or
            // "FIRNo", not its header text.
            DataTable printTable = new DataTable();
            foreach (DataGridViewColumn col in gvSummonReport.Columns)
            {
                printTable.Columns.Add(col.Name);
            }
            foreach (DataGridViewRow row in gvSummonReport.Rows)
            {
                DataRow printRow = printTable.NewRow();
                // Convert.ToBoolean gives false for a null cell, so rows whose box was never
                // touched are left out.
                if( Convert.ToBoolean(row.Cells[0].Value) == true)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Indexing by ColumnIndex works because printTable's columns were added in
                        // the grid's column order just above.
                        printRow[cell.ColumnIndex] = cell.Value;
                    }
                    printTable.Rows.Add(printRow);
                }
               
            }
            // With nothing ticked no viewer opens and the cursor is just reset.
            if(printTable.Rows.Count > 0)
            {
                DigitalMalkhana.WFA.ReportViewer.FrmReportViewer frm = new DigitalMalkhana.WFA.ReportViewer.FrmReportViewer(printTable,"FrmSummonReport",0);
                frm.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }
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
            foreach (DataGridViewRow row in gvSummonReport.Rows)
            {
                // Column 0 is the unbound chkChoose column that print and export read to pick
                // rows.
                DataGridViewCheckBoxCell checkBox = ((DataGridViewCheckBoxCell)row.Cells[0]);
                // Each row is set to the box's state, so rows ticked by hand stay ticked when
                // Select All is checked.
                checkBox.Value = chkSelectall.Checked;
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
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
            // Counts all grid rows, not ticked ones; with rows but none ticked the file still gets
            // its header row.
            if (gvSummonReport.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                SaveFileDialog SD = new SaveFileDialog();
                SD.Filter = "XLS (*.xls)|*.xlsx";
                SD.FileName = "SummonReport";
                bool fileError = false;
                if (SD.ShowDialog() == DialogResult.OK)
                {
                    // The old file is removed because Create writes to the same path; an
                    // IOException sets fileError and skips the export.
                    if (File.Exists(SD.FileName))
                    {
                        try
                        {
                            File.Delete(SD.FileName);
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
                            int columnCount = gvSummonReport.Columns.Count;
                            string docName = Path.ChangeExtension(SD.FileName, null);
                            // The path is the dialog's file name with its extension replaced by
                            // ".xlsx", and exceldata reopens exactly docName + ".xlsx", so the two
                            // places must build the path the same way.
                            SpreadsheetDocument package = SpreadsheetDocument.Create(docName + ".xlsx", SpreadsheetDocumentType.Workbook);
                            WorkbookPart wbp = package.AddWorkbookPart();
                            wbp.Workbook = new Workbook();
                            WorksheetPart wsp = wbp.AddNewPart<WorksheetPart>();

                            // This worksheet is replaced by ws before saving; it gives the part a
                            // relationship id for the sheet entry.
                            wsp.Worksheet = new Worksheet(new SheetData());
                            Sheets sheets = package.WorkbookPart.Workbook.AppendChild(new Sheets());
                            // Named "Sheet1" because exceldata finds the sheet by that name.
                            Sheet sheet = new Sheet()
                            {
                                Id = package.WorkbookPart.GetIdOfPart(wsp),
                                SheetId = 1,
                                Name = "Sheet1"
                            };
                            sheets.Append(sheet);
                            Worksheet ws = new Worksheet();
                            SheetData data = new SheetData();
                            Row r = new Row();
                            Cell[] c = new Cell[columnCount];
                            string[] celldata = new string[columnCount];

                            // Only grid columns whose resource-set header text is in this list are
                            // exported; the same list goes to exceldata so data lines up under the
                            // headers.
                            string[] columnheadname = new string[] { "Police Station",  "Vehicle Owner Name",
            "Owner Father Name", "Owner Address", "Reg. No", "Summon Date", "Summon Time", "Place", "G.D. No", "Mud No" , "FIR No", "Entry Type", "Under Section", "Past Days", "Upto Release Days"};

                            for (int j = 0; j < columnCount; j++)
                            {
                                string textheader = gvSummonReport.Columns[j].HeaderText;
                                if (columnheadname.Contains(textheader))
                                {
                                    celldata[j] = textheader;
                                    // The letter is 'A' plus the cells already in the row, so
                                    // skipped columns leave no gaps: the first match goes to A1,
                                    // the second to B1, and 15 names reach O1.
                                    c[j] = new Cell()
                                    {
                                        CellReference = ((char)('A' + r.ChildElements.Count)).ToString() + "1",
                                        DataType = CellValues.String,
                                        CellValue = new CellValue(celldata[j])
                                    };
                                    r.Append(c[j]);
                                }
                            }


                            data.Append(r);
                            ws.Append(data);
                            wsp.Worksheet = ws;
                            // Saving and closing the package writes the header-only file and
                            // releases it so exceldata can reopen it for editing.
                            wbp.Workbook.Save();
                            package.Close();
                            exceldata(docName, columnheadname);
                            MessageBox.Show("Data Exported Successfully !!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error :" + ex.Message);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                // Reached after the dialog closes on every path, including cancel and a caught
                // error.
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No Record To Export !!!", "Info");
            }
        }

        public void exceldata(string docName, string[] columnheadname)
        {
            // The rows come from the grid as left by the last getRecords, filtered again by their
            // checkbox.
            int rowCount = gvSummonReport.Rows.Count;
            int columnCount = gvSummonReport.Columns.Count;
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(docName + ".xlsx", true))
            {
                var theSheet = document.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>().Where(s => s.Name == "Sheet1").FirstOrDefault();
                if (theSheet == null)
                {
                    throw new ArgumentException("sheetName");
                }

                string relationshipId = theSheet.Id.Value;
                WorksheetPart worksheetPart = (WorksheetPart)document.WorkbookPart.GetPartById(relationshipId);
                Worksheet worksheet = worksheetPart.Worksheet;
                SheetData sheetData = worksheet.GetFirstChild<SheetData>();
                for (int i = 0; i < rowCount; i++)
                {
                    bool is_checked = Convert.ToBoolean(gvSummonReport.Rows[i].Cells[0].Value);
                    if (is_checked == true)
                    {
                        Row r = new Row();

                        Cell[] c = new Cell[columnCount];
                        for (int j = 0; j < columnCount; j++)
                        {
                            string textheader = gvSummonReport.Columns[j].HeaderText;
                            if (columnheadname.Contains(textheader))
                            {
                                // Null fields arrive as DBNull, whose ToString gives an empty
                                // string, so they become empty text cells.
                                string txtcelldata = gvSummonReport.Rows[i].Cells[j].Value.ToString();
                                // The row number is the sheet's row count plus one before this row
                                // is appended: after the header it is 2, and the third ticked row
                                // lands on row 4 whatever its grid index.
                                c[j] = new Cell()
                                {
                                    CellReference = ((char)('A' + r.ChildElements.Count)).ToString() + (sheetData.ChildElements.Count + 1),
                                    DataType = CellValues.String,
                                    CellValue = new CellValue(txtcelldata)
                                };
                                r.Append(c[j]);
                            }
                        }
                        sheetData.Append(r);
                    }
                }
                // Saving before the using block disposes the document writes the appended rows
                // into the file.
                worksheet.Save();

            }
        }

        private void gvSummonReport_DoubleClick(object sender, EventArgs e)
        {
            if (gvSummonReport.CurrentCell == null) return;
            FrmSummonEntry frmSummonEntry = new FrmSummonEntry();
            int row = gvSummonReport.CurrentCell.RowIndex;
            string firNo = gvSummonReport.Rows[row].Cells["FIRNo"].Value.ToString();
            string mudNo = gvSummonReport.Rows[row].Cells["MudNo"].Value.ToString();

            // The entry form is hosted as a borderless child filling panel3, and panel3.Tag keeps
            // a reference to it.
            frmSummonEntry.TopLevel = false;
            frmSummonEntry.FormBorderStyle = FormBorderStyle.None;
            frmSummonEntry.Dock = DockStyle.Fill;
            panel3.BringToFront();
            panel3.Controls.Add(frmSummonEntry);
            panel3.Tag = frmSummonEntry;
            frmSummonEntry.Show();
            frmSummonEntry.BringToFront();

            // The entry form takes the row's goods register, else the seized-vehicle item, and is
            // looked up by the row's MudNo.
            ComboBox cbEntryType = (ComboBox)frmSummonEntry.Controls.Find("cbEntryType", true)[0];
            // FindStringExact returns -1 when the row's entry type is not listed, and Math.Max
            // turns that into 0, the first item; the MudNo lookup then runs with the entry type
            // already chosen.
            cbEntryType.SelectedIndex = Math.Max(0, cbEntryType.FindStringExact(gvSummonReport.Rows[row].Cells["EntryType"].Value.ToString()));
            frmSummonEntry.FindRecord(mudNo);


        }

        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The station name is trimmed before it becomes the parameter; the "All" test in
            // getRecords trims on its own.
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text.Trim());

        }
    }

}
