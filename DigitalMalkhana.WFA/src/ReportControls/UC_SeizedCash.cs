/*
 * Lists seized cash records in a grid and turns the rows the user ticks into a printed report, an
 * .xlsx file or barcode labels. Every filter control (date pickers, search text and the station
 * combo) feeds getRecords, which refills one shared DataTable that stays bound to the grid. The
 * tick box in grid column 0 is the selection used by print, export and barcodes, and column 1
 * carries the Id sent to the barcode query. Excel export runs in two steps: ExportToExcel writes a
 * header-only workbook and closes it, then exceldata reopens the file and appends the ticked rows.
 */
using DigitalMalkhana.WFA.ReportViewer;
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

namespace DigitalMalkhana.WFA.ReportControls
{
    /// <summary>
    /// The seized cash report: the cash rows of a station, dates and search text (sp_SeizedCash 4),
    /// with Print, Excel export and barcode labels of the ticked rows, like UC_AntiquesItem.
    /// </summary>
    public partial class UC_SeizedCash : UserControl
    {
        /// <summary>
        /// Replaced on each query or barcode request; it holds only the most recent command.
        /// </summary>
        private SqlCommand cmd;
        private SqlDataAdapter da;
        /// <summary>
        /// Read once, when the control is constructed, from the LocalDbConnection app setting; the
        /// station list uses FrmMDI.LocalServerDbConnection instead.
        /// </summary>
        private string ConnectionString = System.Configuration.ConfigurationManager.AppSettings["LocalDbConnection"];
        /// <summary>
        /// The same instance stays bound to the grid; getRecords clears and refills it rather than
        /// replacing it.
        /// </summary>
        private DataTable dt = new DataTable();

        public UC_SeizedCash()
        {
            InitializeComponent();
        }

        private void UC_SeizedCash_Load(object sender, EventArgs e)
        {
            // Month and day are both 01, so the parse gives 1 January 1800 whatever the date order
            // of the current culture, and the first load covers everything up to the end picker's
            // date.
            dtStartDate.Value = Convert.ToDateTime("01/01/1800");
            // This runs before the combo is bound, so its text is not "All" and the empty station
            // argument is what goes to the query.
            getRecords("", "");
            LoadPoliceStation();
        }

        private void LoadPoliceStation()
        {
            // Uses the MDI form's connection string, not the one this control uses for
            // sp_SeizedCash.
            SqlConnection con = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "select distinct PoliceStation from SeizedGoods";
            DataTable dt = new DataTable();
            con.Open();
            cmd.ExecuteNonQuery();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            // The extra "All" row at index 0 is the entry getRecords maps to an empty station
            // filter.
            DataRow row = dt.NewRow();
            row["PoliceStation"] = ("All");
            dt.Rows.InsertAt(row, 0);
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.ValueMember = "PoliceStation";
            cmbPoliceStation.DataSource = dt;
        }

        private void getRecords(string searchText, string searchPolicestation)
        {
            // The picker values are turned into text and parsed back, so both @StartDate and
            // @EndDate reach the procedure as DateTime values.
            string FromDate = dtStartDate.Value.ToString();
            string ToDate = dtEndDate.Value.ToString();
            // Clearing keeps the bound table, so the grid shows only the new result set and no
            // rows are appended to the old ones.
            dt.Rows.Clear();
            SqlConnection con = new SqlConnection(ConnectionString);
            cmd = new SqlCommand("sp_SeizedCash", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(FromDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(ToDate));
            cmd.Parameters.AddWithValue("@SearchText", searchText);
            // The combo text decides the "All" case, whatever station string the caller passed.
            if (cmbPoliceStation.Text.Trim() == "All")
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", "");
            }
            else
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", searchPolicestation);
            }
            // Operation 4 selects the report query in sp_SeizedCash; the barcode request uses 7 on
            // the same procedure.
            cmd.Parameters.AddWithValue("@OperationType", 4);
            da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            gvSeizedCashReport.DataSource = dt;
            // Shows the number of rows returned, not the number ticked.
            txtNoOfRecords.Text = dt.Rows.Count.ToString();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintRecored();
        }

        private void PrintRecored()
        {
            Cursor.Current = Cursors.WaitCursor;
            // A fresh local table, so the grid's bound table is left untouched; its columns are
            // named after the grid column names, checkbox and Id included.
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn col in gvSeizedCashReport.Columns)
            {
                dt.Columns.Add(col.Name);
            }
            foreach (DataGridViewRow row in gvSeizedCashReport.Rows)
            {
                DataRow dRow = dt.NewRow();
                // Convert.ToBoolean turns a null cell into false, so rows whose box was never
                // touched are skipped.
                if (Convert.ToBoolean(row.Cells[0].Value) == true)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        dRow[cell.ColumnIndex] = cell.Value;
                    }
                    dt.Rows.Add(dRow);
                }
            }
            // With nothing ticked no viewer opens and no message is shown.
            if (dt.Rows.Count > 0)
            {
                FrmReportViewer frm = new FrmReportViewer(dt, "FrmCashReport", 0);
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

        /// <summary>
        /// Writes the header box's state into column 0 of every row, so unticking it clears all
        /// selections as well.
        /// </summary>
        private void chkSelectall_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gvSeizedCashReport.Rows)
            {
                DataGridViewCheckBoxCell chk = (row.Cells[0] as DataGridViewCheckBoxCell);
                chk.Value = chkSelectall.Checked;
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
                // Any exception the export lets through ends up in this message box.
                ExportToExcel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ExportToExcel()
        {
            if (gvSeizedCashReport.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                // The extension the user types does not matter: the write below strips it and
                // always uses .xlsx.
                sfd.Filter = "XLS (*.xls)|*.xlsx";
                sfd.FileName = "SeizedCashReport";
                bool fileError = false;
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (File.Exists(sfd.FileName))
                    {
                        try
                        {
                            // An existing file with the chosen name is removed first; if that
                            // fails with an IOException, fileError stops the write.
                            File.Delete(sfd.FileName);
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
                            int columnCount = gvSeizedCashReport.Columns.Count;
                            // For example "D:\Reports\SeizedCashReport.xls" becomes
                            // "D:\Reports\SeizedCashReport", and ".xlsx" is added below.
                            string strPath = Path.ChangeExtension(sfd.FileName, null);
                            SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Create(strPath + ".xlsx", SpreadsheetDocumentType.Workbook);
                            WorkbookPart workbookpart = spreadsheetDocument.AddWorkbookPart();
                            workbookpart.Workbook = new Workbook();
                            WorksheetPart worksheetPart = workbookpart.AddNewPart<WorksheetPart>();
                            // This placeholder worksheet is replaced at the end by the one holding
                            // the header row.
                            worksheetPart.Worksheet = new Worksheet(new SheetData());
                            Sheets sheets = spreadsheetDocument.WorkbookPart.Workbook.AppendChild<Sheets>(new Sheets());
                            Sheet sheet = new Sheet()
                            {
                                Id = spreadsheetDocument.WorkbookPart.GetIdOfPart(worksheetPart),
                                SheetId = 1,
                                Name = "Sheet1"
                            };
                            sheets.Append(sheet);
                            Worksheet worksheet = new Worksheet();
                            SheetData sheetData = new SheetData();
                            Row dataRow = new Row();
                            Cell[] cel = new Cell[columnCount];
                            string[] headerNames = new string[columnCount];
                            // Only the grid columns with these header texts are exported, in grid order.
                            string[] columnheadname = { "PoliceStation", "FIRNo", "MudNo", "TotalOf_2000", "TotalOf_500", "TotalOf_200", "TotalOf_100", "TotalOf_50",
                                "TotalOf_20", "TotalOf_10", "TotalOf_5", "TotalOf_2", "TotalOf_1", "TotalNotes", "TotalAmount", "Remarks", "Createddate" };
                            for (int i = 0; i < columnCount; i++)
                            {
                                string cname = gvSeizedCashReport.Columns[i].HeaderText;
                                // Grid columns whose header text is not listed, such as the
                                // checkbox and Id columns, are left out without leaving a gap.
                                if (columnheadname.Contains(cname))
                                {
                                    headerNames[i] = cname;
                                    // The letter comes from the number of cells already in the
                                    // row, so headers pack to the left: if the third grid column
                                    // is the first match it lands in A1. The list has 17 names, so
                                    // while grid header texts are distinct the letters stop at Q.
                                    cel[i] = new Cell()
                                    {
                                        CellReference = ((char)('A' + dataRow.ChildElements.Count)).ToString() + "1",
                                        DataType = CellValues.String,
                                        CellValue = new CellValue(headerNames[i])
                                    };
                                    dataRow.Append(cel[i]);
                                }
                            }
                            sheetData.Append(dataRow);
                            worksheet.Append(sheetData);
                            worksheetPart.Worksheet = worksheet;
                            workbookpart.Workbook.Save();
                            // The document must be closed before exceldata, because exceldata
                            // opens the same file again from disk to add the data rows.
                            spreadsheetDocument.Close();
                            exceldata(strPath, columnheadname);
                            MessageBox.Show("Data Exported Successfully !!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error :" + ex.Message);
                            // The cursor is reset here because this path skips the success
                            // message, and reset again below in every case.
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
        /// Appends one spreadsheet row for each ticked grid row to the sheet named "Sheet1" in
        /// docName plus ".xlsx", using the same header filter as ExportToExcel so data cells line
        /// up under the headers. With nothing ticked the file keeps only its header row, and the
        /// caller still reports success.
        /// </summary>
        public void exceldata(string docName, string[] columnheadname)
        {
            int rowsCount = gvSeizedCashReport.Rows.Count;
            int columnCount = gvSeizedCashReport.Columns.Count;
            using (SpreadsheetDocument spreadSheet = SpreadsheetDocument.Open(docName + ".xlsx", true))
            {
                IEnumerable<Sheet> sheets = spreadSheet.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>().Where(s => s.Name == "Sheet1");
                string relationshipId = sheets.First().Id.Value;
                WorksheetPart worksheetPart = (WorksheetPart)spreadSheet.WorkbookPart.GetPartById(relationshipId);
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                for (int i = 0; i < rowsCount; i++)
                {
                    // Same selection rule as printing: a null or false checkbox skips the row.
                    bool chkexport = Convert.ToBoolean(gvSeizedCashReport.Rows[i].Cells[0].Value);
                    if (chkexport == true)
                    {
                        Row dataRow = new Row();
                        Cell[] cel = new Cell[columnCount];
                        for (int j = 0; j < columnCount; j++)
                        {
                            string cname = gvSeizedCashReport.Columns[j].HeaderText;
                            if (columnheadname.Contains(cname))
                            {
                                string cvalue = gvSeizedCashReport.Rows[i].Cells[j].Value.ToString();
                                // The row number is the count of rows already in the sheet plus
                                // one, so it does not depend on the grid index: if grid rows 0 and
                                // 4 are ticked they become rows 2 and 3 under the header in row 1.
                                cel[j] = new Cell()
                                {
                                    CellReference = ((char)('A' + dataRow.ChildElements.Count)).ToString() + (sheetData.ChildElements.Count + 1),
                                    DataType = CellValues.String,
                                    CellValue = new CellValue(cvalue)
                                };
                                dataRow.Append(cel[j]);
                            }
                        }
                        sheetData.Append(dataRow);
                    }
                }
                // Saving the worksheet and then disposing the document writes the appended rows to
                // the file.
                worksheetPart.Worksheet.Save();
            }
        }

        /// <summary>
        /// The Ids (column 1) of the ticked rows as a comma list; empty when nothing is ticked.
        /// </summary>
        private string GetSelectedIds()
        {
            string Ids = "";
            for (int i = 0; i <= gvSeizedCashReport.Rows.Count - 1; i++)
            {
                // Checkbox cells that were never clicked hold null, and this check avoids the cast
                // below on them.
                if (gvSeizedCashReport.Rows[i].Cells[0].Value != null)
                {
                    bool chkValue = (bool)gvSeizedCashReport.Rows[i].Cells[0].Value;
                    if (chkValue)
                    {
                        // The first Id starts the list and later ones are joined with commas, so
                        // ticked Ids 5 and 9 give "5,9".
                        if (Ids == "")
                        {
                            Ids += gvSeizedCashReport.Rows[i].Cells[1].Value.ToString();
                        }
                        else
                        {
                            Ids = Ids + "," + gvSeizedCashReport.Rows[i].Cells[1].Value.ToString();
                        }
                    }
                }
            }
            return Ids;
        }

        private void btnGenerateBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty result means no row is ticked, and the database is then not queried.
                string strIds = GetSelectedIds();
                if (strIds != "")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    SqlConnection con = new SqlConnection(ConnectionString);
                    cmd = new SqlCommand("sp_SeizedCash", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The comma list of Ids goes to operation 7 together with the MDI form's
                    // barcode column setting, and the returned rows feed the barcode viewer.
                    cmd.Parameters.AddWithValue("@StrEntryTypeId", strIds);
                    cmd.Parameters.AddWithValue("@OperationType", 7);
                    cmd.Parameters.AddWithValue("@ColumnId", FrmMDI.GlobalBarcodeColumnId);
                    DataTable dt = new DataTable();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                    // If the procedure returns no rows the viewer is not opened and no message is
                    // shown.
                    if (dt.Rows.Count > 0)
                    {
                        FrmReportViewer frm = new FrmReportViewer(dt, "FrmBarcode", 0);
                        frm.ShowDialog();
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
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picking a station reruns the query straight away with the current search text and both
        /// dates, so there is no need to press Show.
        /// </summary>
        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }
    }
}
