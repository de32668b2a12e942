/*
 * Lists item records returned by a stored procedure in a grid, filtered by a date range, search
 * text and police station. Users tick rows to print them, export them to an .xlsx file or generate
 * barcodes. Loading sets a wide start date, fills the grid, then fills the station list. The Show
 * button, the search icon, Enter in the search box and a station change all rerun the same query
 * through getRecords. Grid column 0 is the tick box and column 1 the Id; printing, export and
 * barcodes act only on ticked rows, and a double-click opens the selected row in a form embedded
 * over the grid.
 */
using DigitalMalkhana.WFA.ReportViewer;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

using Microsoft.Reporting.WinForms;

using Newtonsoft.Json;
using System.Net.Mail;
using OpenCvSharp.Extensions;
using OpenCvSharp;
using DocumentFormat.OpenXml;
using Microsoft.Win32;
namespace DigitalMalkhana.WFA.ReportControls
{
    public partial class UC_AntiquesItem : UserControl
    {
        /// <summary>
        /// Replaced on every call to getRecords and btnGenerateBarcode_Click, so it only ever holds
        /// the most recent command.
        /// </summary>
        private SqlCommand cmd;
        private SqlDataAdapter da;
        /// <summary>
        /// Read once when the control is built; getRecords and barcode generation use it, while
        /// LoadPoliceStation connects through FrmMDI.LocalServerDbConnection instead.
        /// </summary>
        private string ConnectionString = System.Configuration.ConfigurationManager.AppSettings["LocalDbConnection"];
        /// <summary>
        /// The one table the grid is bound to. getRecords clears its rows and refills it rather
        /// than creating a new table, so the columns from the first fill are kept and the grid's
        /// DataSource keeps pointing at the same object.
        /// </summary>
        private DataTable dt = new DataTable();
        private Label label1;
        private Panel panel1;
        public UC_AntiquesItem()
        {
            InitializeComponent();
        }

        #region Function
        /// <summary>
        /// Order matters: the grid is filled before the station list exists, so the first query
        /// sends empty search text and an empty station filter.
        /// </summary>
        private void UC_AntiquesItem_Load(object sender, EventArgs e)
        {
            // Pushing the start date far back makes the first load cover everything up to whatever
            // date the end picker holds. The string is parsed with the current culture.
            dtStartDate.Value = Convert.ToDateTime("01/01/1800");
            getRecords("", "");
            LoadPoliceStation();
        }
        private Panel panel2;
        private CheckBox chkSelectall;
        private Label lblFromDate;
        private DateTimePicker dtStartDate;
        private Label lblEndDate;
        private DateTimePicker dtEndDate;
        private TextBox txtSearch;
        private PictureBox picSearch;
        private Button btnShow;
        private Label lblNoOfRecords;
        private Button btnExportToExcel;
        private Button btnPrint;
        private Panel panel3;
        private DataGridView gvAntiquesItemReport;
        private TextBox txtNoOfRecords;
        private Button btnGenerateBarcode;
        private DataGridViewCheckBoxColumn chkChoose;
        private DataGridViewTextBoxColumn Id;
        private Label label4;
        private ComboBox cmbPoliceStation;

        /// <summary>
        /// Fills the station combo with every distinct PoliceStation value, plus an "All" entry at
        /// index 0 that getRecords turns into an empty filter. Binding the data source can select
        /// the first entry and raise SelectedIndexChanged, which reloads the grid.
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
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            // The new row is inserted at position 0 after the fill, so "All" always appears first,
            // ahead of the database values.
            DataRow row = dt.NewRow();
            row["PoliceStation"] = ("All");
            dt.Rows.InsertAt(row, 0);
            cmbPoliceStation.DisplayMember = "PoliceStation";
            cmbPoliceStation.ValueMember = "PoliceStation";
            cmbPoliceStation.DataSource = dt;
        }
        /// <summary>
        /// Runs the query with the picker dates, the given search text and the station, writes the
        /// result into the shared table, and shows the row count. searchPolicestation is only used
        /// when the combo text is not "All".
        /// </summary>
        private void getRecords(string searchText, string searchPolicestation)
        {
            string FromDate = dtStartDate.Value.ToString();
            string ToDate = dtEndDate.Value.ToString();
            // Clearing only the rows keeps the columns, so Fill appends matching rows into the
            // existing schema instead of mixing in the previous result.
            dt.Rows.Clear();
            SqlConnection con = new SqlConnection(ConnectionString);
            cmd = new SqlCommand("sp_seizedAntiqueItem", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(FromDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(ToDate));
            cmd.Parameters.AddWithValue("@SearchText", searchText);
            // The combo's own text decides the "All" case, not the argument, so callers may pass
            // the raw combo text.
            if (cmbPoliceStation.Text.Trim() == "All")
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", "");
            }
            else
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", searchPolicestation);
            }
            // The same stored procedure is called with 7 in btnGenerateBarcode_Click; this value
            // selects the listing query used here.
            cmd.Parameters.AddWithValue("@OperationType", 4);
            da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            gvAntiquesItemReport.DataSource = dt;
            // The count shows every returned row, not only ticked ones.
            txtNoOfRecords.Text = dt.Rows.Count.ToString();
        }

        #region Print Function
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintRecored();
        }

        /// <summary>
        /// Copies the ticked grid rows into a fresh table whose columns are named after the grid
        /// columns, in grid order, and opens the report viewer on it. If no row is ticked, nothing
        /// opens and no message is shown.
        /// </summary>
        private void PrintRecored()
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            //create columns of datatable for report view
            foreach (DataGridViewColumn col in gvAntiquesItemReport.Columns)
            {
                dt.Columns.Add(col.Name);
            }
            foreach (DataGridViewRow row in gvAntiquesItemReport.Rows)
            {
                // A row is created for every grid row but added only when its tick box is set;
                // Convert.ToBoolean treats a never-ticked null cell as false.
                DataRow dRow = dt.NewRow();
                //print only selected items
                if (Convert.ToBoolean(row.Cells[0].Value) == true)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // The table's columns were added in grid column order, so a cell's
                        // ColumnIndex is also its position in dRow.
                        dRow[cell.ColumnIndex] = cell.Value;
                    }
                    dt.Rows.Add(dRow);
                }
            }

            if (dt.Rows.Count > 0)
            {
                FrmReportViewer frm = new FrmReportViewer(dt, "FrmAntiquesReport", 0);
                frm.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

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
        /// Writes the box's state into column 0 of every row, including rows ticked by hand, so
        /// clearing Select All also clears them.
        /// </summary>
        private void chkSelectall_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gvAntiquesItemReport.Rows)
            {
                DataGridViewCheckBoxCell chk = (row.Cells[0] as DataGridViewCheckBoxCell);
                // Each row is set to the box's state, so rows ticked by hand stay ticked when
                // Select All is checked.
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
                ExportToExcel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Export runs in two passes: this method creates a workbook holding only the header row
        /// and closes it, then exceldata reopens the same file and appends the ticked rows. Errors
        /// in either pass are caught here and shown as a message.
        /// </summary>
        private void ExportToExcel()
        {
            // Checks that the grid has rows, not that any are ticked; with nothing ticked the file
            // still gets its header row.
            if (gvAntiquesItemReport.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Filter = "XLS (*.xls)|*.xlsx";
                sfd.FileName = "AntiquesItemReport";
                bool fileError = false;
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (File.Exists(sfd.FileName))
                    {
                        try
                        {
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
                            int columnCount = gvAntiquesItemReport.Columns.Count;
                            // Stripping the extension and adding ".xlsx" gives the real output
                            // path, e.g. "Report.xls" becomes "Report.xlsx". exceldata receives
                            // the path without the extension and adds it again.
                            string strPath = Path.ChangeExtension(sfd.FileName, null);
                            SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Create(strPath + ".xlsx", SpreadsheetDocumentType.Workbook);
                            WorkbookPart workbookpart = spreadsheetDocument.AddWorkbookPart();
                            workbookpart.Workbook = new Workbook();
                            WorksheetPart worksheetPart = workbookpart.AddNewPart<WorksheetPart>();
                            // This first worksheet is replaced further down by the one that holds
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
                            // Only grid columns whose header text is in this list are exported.
                            // The same list is passed to exceldata, so header cells and data cells
                            // line up column for column.
                            string[] columnheadname = { "PoliceStation", "FirNo", "MudNo", "ItemName", "Qty", "ExpectedAmt", "Description", "TotalQy", "TotalAmount", "Remarks", "Createddate" };
                            for (int i = 0; i < columnCount; i++)
                            {
                                string cname = gvAntiquesItemReport.Columns[i].HeaderText;
                                if (columnheadname.Contains(cname))
                                {
                                    headerNames[i] = cname;
                                    // The column letter comes from how many cells the row already
                                    // has, not from the grid index, so skipped columns leave no
                                    // gaps. For example, if only the 3rd and 5th grid columns
                                    // match, they become A1 and B1.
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
                            // The document is closed before exceldata opens the same file again
                            // for writing.
                            spreadsheetDocument.Close();
                            exceldata(strPath, columnheadname);
                            MessageBox.Show("Data Exported Successfully !!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Appends one sheet row per ticked grid row to "Sheet1" of docName + ".xlsx", keeping only
        /// cells whose column header is in columnheadname. Expects the header row written by
        /// ExportToExcel to be there already.
        /// </summary>
        public void exceldata(string docName, string[] columnheadname)
        {
            int rowsCount = gvAntiquesItemReport.Rows.Count;
            int columnCount = gvAntiquesItemReport.Columns.Count;
            using (SpreadsheetDocument spreadSheet = SpreadsheetDocument.Open(docName + ".xlsx", true))
            {
                IEnumerable<Sheet> sheets = spreadSheet.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>().Where(s => s.Name == "Sheet1");
                if (sheets == null)
                {
                    throw new ArgumentException("sheetName");
                }
                string relationshipId = sheets.First().Id.Value;
                WorksheetPart worksheetPart = (WorksheetPart)spreadSheet.WorkbookPart.GetPartById(relationshipId);
                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                for (int i = 0; i < rowsCount; i++)
                {
                    bool chkexport = Convert.ToBoolean(gvAntiquesItemReport.Rows[i].Cells[0].Value);
                    if (chkexport == true)
                    {
                        Row dataRow = new Row();
                        Cell[] cel = new Cell[columnCount];
                        for (int j = 0; j < columnCount; j++)
                        {
                            string cname = gvAntiquesItemReport.Columns[j].HeaderText;
                            if (columnheadname.Contains(cname))
                            {
                                // A null cell value throws here, and the exception reaches the
                                // catch in ExportToExcel.
                                string cvalue = gvAntiquesItemReport.Rows[i].Cells[j].Value.ToString();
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
                worksheetPart.Worksheet.Save();
            }
        }

        /// <summary>
        /// Builds a comma-separated list of the column 1 (Id) values of the ticked rows, e.g. rows
        /// with Id 5 and 9 ticked give "5,9". An empty string means nothing is ticked.
        /// </summary>
        private string GetSelectedIds()
        {
            string Ids = "";
            for (int i = 0; i <= gvAntiquesItemReport.Rows.Count - 1; i++)
            {
                // Cells that were never ticked hold null, so they are skipped before the cast to
                // bool.
                if (gvAntiquesItemReport.Rows[i].Cells[0].Value != null)
                {
                    bool chkValue = (bool)gvAntiquesItemReport.Rows[i].Cells[0].Value;
                    if (chkValue)
                    {
                        if (Ids == "")
                        {
                            Ids += gvAntiquesItemReport.Rows[i].Cells[1].Value.ToString();
                        }
                        else
                        {
                            Ids = Ids + "," + gvAntiquesItemReport.Rows[i].Cells[1].Value.ToString();
                        }
                    }
                }
            }
            return Ids;
        }

        /// <summary>
        /// Sends the selected Ids to the stored procedure along with the barcode column setting
        /// from FrmMDI and shows the returned rows in the barcode report. Any failure, including
        /// database errors, is shown in an error box.
        /// </summary>
        private void btnGenerateBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                string strIds = GetSelectedIds();
                if (strIds != "")
                {


                    Cursor.Current = Cursors.WaitCursor;
                    SqlConnection con = new SqlConnection(ConnectionString);
                    cmd = new SqlCommand("sp_seizedAntiqueItem", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@StrEntryTypeId", strIds);
                    cmd.Parameters.AddWithValue("@OperationType", 7);
                    cmd.Parameters.AddWithValue("@ColumnId", FrmMDI.GlobalBarcodeColumnId);
                    DataTable dt = new DataTable();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                    // An empty result opens no viewer and shows no message.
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
        /// Trims the combo text before passing it; getRecords still checks the combo text itself
        /// for "All".
        /// </summary>
        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text.Trim());
        }

        private void gvAntiquesItemReport_DoubleClick(object sender, EventArgs e)
        {
            // FullRowSelect is set in the designer, so a selected row is needed; a click on the
            // headers or on empty space leaves nothing to read.
            if (gvAntiquesItemReport.CurrentCell == null || gvAntiquesItemReport.SelectedRows.Count == 0) return;
            FrmSeizedCashGold frmSeizedCashGold = new FrmSeizedCashGold();

            // MudNo, FirNo and EntryId are looked up by column name, so they must be among the
            // columns created from the query result.
            string mudno = gvAntiquesItemReport.SelectedRows[0].Cells["MudNo"].Value.ToString();
            string firno = gvAntiquesItemReport.SelectedRows[0].Cells["FirNo"].Value.ToString();
            int EntryId = Convert.ToInt32(gvAntiquesItemReport.SelectedRows[0].Cells["EntryId"].Value.ToString());
            // A Form can only be added to another control's Controls collection when it is not
            // top-level. Docking it fills panel3 so it covers the grid.
            frmSeizedCashGold.TopLevel = false;
            frmSeizedCashGold.FormBorderStyle = FormBorderStyle.None;
            frmSeizedCashGold.Dock = DockStyle.Fill;
            panel3.Controls.Add(frmSeizedCashGold);
            // Keeps a reference to the embedded form on the panel so other code can find it later.
            panel3.Tag = frmSeizedCashGold;
            frmSeizedCashGold.Show();
            frmSeizedCashGold.BringToFront();
            // Called after Show, so the form has loaded before this record is passed in.
            frmSeizedCashGold.ShowAntiquesRecords(mudno, firno, EntryId);
        }
        #endregion
    }
}
