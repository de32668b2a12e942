/*
 * Fills a dashboard form from a local database. On load it calls sp_Dashboard with different
 * operation codes to build a seized-vehicle pie chart, an entries pie chart and a five-day bar
 * chart, loads the police-station filter, and fills the summary count labels. The start and end
 * date pickers and the station combo act as one shared filter. LoadSummaryData, the Excel export
 * and the print report all read it; the latter two call sp_SeizedGoods and share the class-level
 * table and command fields. A sync button pushes local tables to a server in a fixed sequence, and
 * double-clicking the Malkhana or vehicle tile opens the reports form with the current filter
 * values.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DigitalMalkhana.Infrastructure;
using DigitalMalkhana.WFA.ReportControls;
using DigitalMalkhana.WFA.ReportViewer;
using System;
using System.IO;
using DataTable = System.Data.DataTable;
using Color = System.Drawing.Color;
using Alignment = ScottPlot.Alignment;
using ScottPlot.Plottable;
using System.Drawing;
using System.Collections.Generic;
using ScottPlot;

namespace DigitalMalkhana.WFA
{
    public partial class FrmDashboard : Form
    {
        /// <summary>
        /// Read from the LocalDbConnection app setting and nullable because AppSettings yields null
        /// when the key is absent. Every query here uses it except LoadPoliceStation, which takes
        /// its connection from FrmMDI.
        /// </summary>
        private readonly string? ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];
        /// <summary>
        /// Assigned only by DataTableToExcel and PrintReport; every other method declares a local
        /// cmd that hides this field.
        /// </summary>
        SqlCommand cmd;


        /// <summary>
        /// Shared result table for the export and print paths. Each of them clears it before
        /// filling, so rows from an earlier click do not pile up. The chart and summary methods use
        /// local tables named dt instead.
        /// </summary>
        DataTable dt = new DataTable();

        public FrmDashboard()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmDashboard_Load(object sender, EventArgs e)
        {
            // Charts load first, then the station list, then the summary. LoadSummaryData reads
            // cmbPoliceStation.SelectedItem, so filling the combo before it lets the first summary
            // use the "All" row instead of leaving the station parameter out.
            LoadBarChart();
            LoadPieChart();
            LoadVehiclePieChart();
            LoadPoliceStation();
            LoadSummaryData();
        }

        private void LoadSummaryData()
        {
            // The picker values go to strings and back through Convert.ToDateTime, both under the
            // current culture. The round trip keeps the same date and time down to the second.
            string startDate = dtStartDate.Value.ToString();
            string endDate = dtEndDate.Value.ToString();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_Dashboard", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));
            // Operation code 1 selects the summary-count result of sp_Dashboard; the chart methods
            // pass 2, 3 and 4 to the same procedure.
            cmd.Parameters.AddWithValue("@OperationType", 1);

            // When nothing is selected, @PoliceStation is not added at all. Because the combo is
            // bound to a DataTable, each item is a DataRowView, which is why the cast works.
            if (cmbPoliceStation.SelectedItem != null)
            {
                DataRowView selectedRowView = (DataRowView)cmbPoliceStation.SelectedItem;
                string policeStation = selectedRowView["PoliceStation"].ToString()!;
                // "All" is the row that LoadPoliceStation inserts at index 0. It is sent as an
                // empty string rather than as a station name.
                if (policeStation == "All")
                {
                    cmd.Parameters.AddWithValue("@PoliceStation", "");
                }
                else
                {
                    cmd.Parameters.AddWithValue("@PoliceStation", policeStation);
                }
            }
                

            DataTable dt = new DataTable();
            conn.Open();
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                adapter.Fill(dt);
            }


            // Only the first row is read, by column name. If the procedure returns no rows, every
            // label keeps the text it already had.
            if (dt.Rows.Count > 0)
            {
                lblTotalUsersValue.Text = dt.Rows[0]["TotalUsers"].ToString();
                lblTotalEntryRecord.Text = dt.Rows[0]["TotalEntryRecord"].ToString();
                lblTotalMalkhanaValue.Text = dt.Rows[0]["TotalMalkhana"].ToString();
                lblTotalVehicleEntryValue.Text = dt.Rows[0]["TotalVehicle"].ToString();
                lblTodayMovementValue.Text = dt.Rows[0]["TodayMovement"].ToString();
                lblTodayReturnValue.Text = dt.Rows[0]["TodayReturn"].ToString();
                lblTodayReleaseValue.Text = dt.Rows[0]["TodayRelease"].ToString();
                lblTodaySummonValue.Text = dt.Rows[0]["TodaySummon"].ToString();

                lblTotalNilamiEntry.Text = dt.Rows[0]["TotalNilami"].ToString();
                lblTotalDestroyEntry.Text = dt.Rows[0]["TotalDestroy"].ToString();
                lblTotalCashEntry.Text = dt.Rows[0]["TotalCash"].ToString();
                lblTotalGoldEntry.Text = dt.Rows[0]["TotalGold"].ToString();
                lblTotalAntiquesEntry.Text = dt.Rows[0]["TotalAntiquesItem"].ToString();
            }
            conn.Close();
        }

        private void LoadVehiclePieChart()
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_Dashboard", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@OperationType", 3);

            DataTable dt = new DataTable();
            conn.Open();
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                adapter.Fill(dt); 
            }
            conn.Close();
            if (dt.Rows.Count > 0)
            {
                // Row i's TotalEntries becomes slice i, so the result must hold at least six rows
                // in the same order as sliceLabels. A non-empty result with fewer rows makes the
                // row indexer throw.
                double[] values = {
                    Convert.ToDouble(dt.Rows[0]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[1]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[2]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[3]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[4]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[5]["TotalEntries"])
                };

                // Labels, fill colors, label colors and hatch options are parallel arrays with one
                // entry per slice. All of them must keep six entries, in the same order as values.
                string[] sliceLabels = { "M.V.Act Seizer", "ARTO Seizer", "IPC Vehicle", "Excise Vehicle", "Unclaimed Vehicle", "Seizer Vehicle" };
                Color[] sliceFillColors = { Color.Red, Color.Coral, Color.Gold, Color.Violet, Color.LightGreen, Color.LightPink };

                var pie = piePlotSeizedVehicle.Plot.AddPie(values);
                pie.SliceLabels = sliceLabels;
                pie.SliceFillColors = sliceFillColors;

                Color[] sliceLabelColors = { Color.White, Color.White, Color.White, Color.White, Color.White, Color.White };
                pie.SliceLabelColors = sliceLabelColors;

                // An alpha of 100 out of 255 makes the gray hatch partly transparent, so each
                // slice's fill color still shows through the pattern.
                Color hatchColor = Color.FromArgb(100, Color.Gray);

                pie.HatchOptions = new HatchOptions[]
                {
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.StripedUpwardDiagonal, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.StripedDownwardDiagonal, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.LargeCheckerBoard, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.DottedDiamond, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.SmallCheckerBoard, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.LargeGrid, Color = hatchColor }
                };

                pie.OutlineSize = 1;
                pie.ShowValues = true;
                // The legend goes to the lower right. Refresh makes the control redraw with the
                // pie just added.
                piePlotSeizedVehicle.Plot.Legend(location: Alignment.LowerRight);
                piePlotSeizedVehicle.Refresh();
            }
        }

        /// <summary>
        /// Follows the same steps as LoadVehiclePieChart but uses operation code 2 and seven
        /// slices. Rows 0 to 6 map in order to the seven labels, so the procedure must return at
        /// least seven rows whenever it returns any.
        /// </summary>
        private void LoadPieChart()
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_Dashboard", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@OperationType", 2);

            DataTable dt = new DataTable();
            conn.Open();
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                adapter.Fill(dt);
            }
            conn.Close();
            if (dt.Rows.Count > 0)
            {
                double[] values = {
                    Convert.ToDouble(dt.Rows[0]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[1]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[2]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[3]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[4]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[5]["TotalEntries"]),
                    Convert.ToDouble(dt.Rows[6]["TotalEntries"]),
                };

                // These two arrays, the label colors and the hatch options each carry seven
                // entries, matching the seven values by position.
                string[] sliceLabels = { "Malkhana Entry", "FSL Entry", "Kurki Entry", "Others Entry", "Unclaimed Entry", "Nilami", "Destroy" };
                Color[] sliceFillColors = { Color.Coral, Color.Gold, Color.Violet, Color.LightGreen, Color.LightPink, Color.Orange, Color.Red, };

                var pie = piePlot.Plot.AddPie(values);
                pie.SliceLabels = sliceLabels;
                pie.SliceFillColors = sliceFillColors;

                // Set label color to white for all slices
                Color[] sliceLabelColors = { Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White };

                pie.SliceLabelColors = sliceLabelColors;

                // Set the color for hatching
                Color hatchColor = Color.FromArgb(100, Color.Gray);

                pie.HatchOptions = new HatchOptions[]
                {
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.StripedUpwardDiagonal, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.StripedDownwardDiagonal, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.LargeCheckerBoard, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.SmallCheckerBoard, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.LargeGrid, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.DottedDiamond, Color = hatchColor },
                new HatchOptions() { Pattern = ScottPlot.Drawing.HatchStyle.StripedWideDownwardDiagonal, Color = hatchColor }
                };

                pie.OutlineSize = 1;
                pie.ShowValues = true;
                piePlot.Plot.Legend(location: Alignment.LowerRight);
                piePlot.Refresh();
            }
        }

        /// <summary>
        /// Operation code 4 is expected to return one row whose columns One to Five hold the counts
        /// for each of the previous five days.
        /// </summary>
        private void LoadBarChart()
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand("sp_Dashboard", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@OperationType", 4);

            DataTable dt = new DataTable();
            conn.Open();
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                adapter.Fill(dt);
            }

            
            if (dt.Rows.Count > 0)
            {
                List<Bar> bars = new List<Bar>();
                // Position 0 reads column One and is labelled with yesterday's date. Each later
                // bar moves one day further back, so column Five at position 4 is labelled five
                // days before today.
                bars.Add(new Bar()
                {
                    Value = Convert.ToDouble(dt.Rows[0]["One"]),
                    Position = 0,
                    Label = DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"),
                    FillColor = ScottPlot.Palette.Category10.GetColor(0)
                });

                bars.Add(new Bar()
                {
                    Value = Convert.ToDouble(dt.Rows[0]["Two"]),
                    Position = 1,
                    Label = DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy"),
                    FillColor = ScottPlot.Palette.Category10.GetColor(1)
                });

                bars.Add(new Bar()
                {
                    Value = Convert.ToDouble(dt.Rows[0]["Three"]),
                    Position = 2,
                    Label = DateTime.Today.AddDays(-3).ToString("dd/MM/yyyy"),
                    FillColor = ScottPlot.Palette.Category10.GetColor(2)
                });

                bars.Add(new Bar()
                {
                    Value = Convert.ToDouble(dt.Rows[0]["Four"]),
                    Position = 3,
                    Label = DateTime.Today.AddDays(-4).ToString("dd/MM/yyyy"),
                    FillColor = ScottPlot.Palette.Category10.GetColor(3)
                });

                bars.Add(new Bar()
                {
                    Value = Convert.ToDouble(dt.Rows[0]["Five"]),
                    Position = 4,
                    Label = DateTime.Today.AddDays(-5).ToString("dd/MM/yyyy"),
                    FillColor = ScottPlot.Palette.Category10.GetColor(4)
                });

                // plot the bar chart
                barPlot.Plot.Style(ScottPlot.Style.Seaborn);
                // Each bar keeps the Category10 color given by its index, 0 to 4. The visible Y
                // range below is fixed at 0 to 120, so a count above 120 runs past the top of the
                // chart.
                barPlot.Plot.AddBarSeries(bars);
                // change the value to change the height of Y-axis
                barPlot.Plot.SetAxisLimitsY(0, 120);
                // refresh the bar chart
                barPlot.Refresh();
            }
            // Closed only after the chart is built; the pie methods close before reading their
            // tables.
            conn.Close();
        }

        private void btnsync_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckInternet gates the whole sync. When it returns false, none of the sync
                // methods run and only the network message appears.
                var steemaUtility = new SteemaUtility();
                if (steemaUtility.CheckInternet())
                {
                    // Cursor.Current shows the wait cursor while the sync calls below block the UI
                    // thread.
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // The sync calls run one after another in this order. An exception in any of
                    // them skips the remaining ones and the success message, and the catch shows
                    // only the exception's message.
                    var dataSync = new DataSyncLocalToServer();
                    dataSync.UsersSync();
                    dataSync.SeizedGoodsSync();
                    dataSync.SeizedVehicleSync();
                    dataSync.SeizedGoodsMovementSync();
                    dataSync.SummonSync();
                    dataSync.GoodsReleaseSync();
                    dataSync.BackUpInfSync();
                    dataSync.SystemConfigurationSync();
                    dataSync.SeizedCashSync();
                    dataSync.SeizedGoldSync();
                    dataSync.SeizedAntiquesSync();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    MessageBox.Show("Data Synchronization Successfully...", "Synchronization", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Please connect to network!!!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection refreshes the summary counts at once, so the Show button is
            // needed only to apply new dates.
            LoadSummaryData();
        }

        private void LoadPoliceStation()
        {
            // Uses FrmMDI.LocalServerDbConnection, not the ConnectionString field that the other
            // queries use.
            SqlConnection conn = new SqlConnection(FrmMDI.LocalServerDbConnection);
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // DISTINCT keeps one entry per station name in the combo.
            cmd.CommandText = "select distinct PoliceStation from SeizedGoods";

            // Created DataTable which stored data from table
            DataTable dt = new DataTable();
            conn.Open();
            cmd.ExecuteNonQuery();
            // Created SqlDataAdapter which stored data from table 
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            // fill data into DataTable
            da.Fill(dt);
            conn.Close();

            // adding "All" value
            DataRow allRow = dt.NewRow();
            // The "All" row at index 0 is matched by its text in LoadSummaryData, DataTableToExcel
            // and PrintReport, and each of them sends it as an empty station filter.
            allRow["PoliceStation"] = "All";
            dt.Rows.InsertAt(allRow, 0);

            // DisplayMember and ValueMember both use the PoliceStation column, so the combo's Text
            // is the station name. Setting SelectedIndex to 0 selects "All".
            this.cmbPoliceStation.DataSource = dt;
            this.cmbPoliceStation.DisplayMember = "PoliceStation";
            this.cmbPoliceStation.ValueMember = "PoliceStation";
            cmbPoliceStation.SelectedIndex = 0;
        }

        private void pnlTotalEntry_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs sp_SeizedGoods with operation 22 under the current date and station filter, then
        /// writes the result as a single-sheet .xlsx file at a path the user picks.
        /// </summary>
        private void DataTableToExcel()
        {
            dt.Clear();
            string startDate = dtStartDate.Value.ToString();
            string endDate = dtEndDate.Value.ToString();
            SqlConnection conn = new SqlConnection(ConnectionString);
            cmd = new SqlCommand("sp_SeizedGoods", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));

            // Both status words, quotes included, are sent together as one string value.
            cmd.Parameters.AddWithValue("@Status", "'Nilami','Destroy'");

            // "All" is detected by the combo's trimmed text and sent as an empty station filter;
            // any other text is sent trimmed.
            if (cmbPoliceStation.Text.Trim() == "All")
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", "");
            }
            else
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", cmbPoliceStation.Text.Trim());
            }
            cmd.Parameters.AddWithValue("@OperationType", 22);

            SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
            // Fill on the cleared table keeps its existing columns and adds rows. The adapter
            // opens and closes the connection itself because the connection starts closed.
            sqlda.Fill(dt);

            ////Export to Excel
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "XLS (*.xls)|*.xlsx"; //Filter Options
            saveFileDialog1.FileName = "MalkhanaEntryReport";
            // Set only when deleting an existing file throws an IOException; in that case the
            // workbook is not written.
            bool failed = false;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // A file already at the chosen path is deleted first, so
                // SpreadsheetDocument.Create starts from an empty file.
                if (File.Exists(saveFileDialog1.FileName)) //Check whether file exists
                {
                    try
                    {
                        File.Delete(saveFileDialog1.FileName); //Delete file
                    }
                    catch (IOException ex)
                    {
                        failed = true;
                        MessageBox.Show("It wasn't possible to write the data to the disk." + ex.Message);
                    }
                }
                if (!failed)
                {
                    try
                    {
                        // The .xlsx extension is appended when the chosen name lacks it; for
                        // example, "MalkhanaEntryReport" becomes "MalkhanaEntryReport.xlsx".
                        string filePath = saveFileDialog1.FileName;
                        //Create WorkBook
                        // Create a spreadsheet document by supplying the filepath.
                        // By default, AutoSave = true, Editable = true, and Type = xlsx.
                        SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.
                        Create(filePath.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? filePath : filePath + ".xlsx", SpreadsheetDocumentType.Workbook);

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
                        // The Sheet element links to the worksheet part through the part's
                        // relationship id. SheetId 1 is used because this is the workbook's only
                        // sheet.
                        sheets.Append(sheet);

                        ////Writing Headers of the table
                        // Get the sheetData cell table.
                        SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
                        // Constructing header
                        Row row = new Row();
                        // The header row holds the result's column names in column order.
                        foreach (DataColumn col in dt.Columns)
                        {
                            row.Append(new Cell()
                            {
                                CellValue = new CellValue(col.ColumnName),
                                DataType = CellValues.String
                            });
                        }
                        // Insert the header row to the Sheet Data
                        sheetData.Append(row);


                        // For each row, write all of the columns
                        foreach (DataRow dataRow in dt.Rows)
                        {
                            Row newRow = new Row();
                            // ItemArray follows column order, so each value lands under its
                            // header. Every cell is typed String, numbers and dates included, and
                            // holds the value's ToString text; DBNull gives an empty text.
                            foreach (object o in dataRow.ItemArray)
                            {
                                Cell cell = new Cell();
                                cell.DataType = CellValues.String;
                                cell.CellValue = new CellValue(o.ToString());
                                newRow.Append(cell);
                            }
                            sheetData.Append(newRow);
                        }

                        // Save the new worksheet.
                        worksheetPart.Worksheet.Save();

                        // Close the document.
                        spreadsheetDocument.Close();

                        //Show Confirmation Message after exported into excel
                        MessageBox.Show("Data Exported Successfully !!!", "Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // Any error while building or saving the workbook is shown as its message
                        // only.
                        MessageBox.Show(ex.Message);
                    }
                }

            }
        }

        /// <summary>
        /// Runs the same sp_SeizedGoods query as the export and hands the table to FrmReportViewer
        /// with the "FrmDashboardReport" name and 0. When the result has no rows, no viewer opens
        /// and no message is shown.
        /// </summary>
        private void PrintReport()
        {
            dt.Clear();
            string startDate = dtStartDate.Value.ToString();
            string endDate = dtEndDate.Value.ToString();
            SqlConnection conn = new SqlConnection(ConnectionString);
            cmd = new SqlCommand("sp_SeizedGoods", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
            cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));

            cmd.Parameters.AddWithValue("@Status", "'Nilami','Destroy'");

            if (cmbPoliceStation.Text.Trim() == "All")
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", "");
            }
            else
            {
                cmd.Parameters.AddWithValue("@searchPolicestation", cmbPoliceStation.Text);
            }
            cmd.Parameters.AddWithValue("@OperationType", 22);

            SqlDataAdapter sqlda = new SqlDataAdapter(cmd);
            sqlda.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                // ShowDialog is modal, so the dashboard waits until the viewer is closed.
                var rptSeizedGoodsReport = new FrmReportViewer(dt, "FrmDashboardReport",0);
                rptSeizedGoodsReport.ShowDialog();
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-runs the summary with the current dates and station.
            LoadSummaryData();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            DataTableToExcel();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void pnlMalkhanaEntry_DoubleClick(object sender, EventArgs e)
        {
            // Sets the static FrmMDI flag before the reports form opens.
            FrmMDI.IsdashboardClick = true;
            var ucMalkhanaReport = new UC_MalkhanaReport();
            var frmReport = new FrmReports();
            frmReport.Show();
            // The reports form is shown non-modally, then its Malkhana report button handler is
            // called directly with this panel's sender and event args. After that, getRecords
            // receives the station text and the pickers' displayed text as filters.
            frmReport.gunaBtnMalkhanaReport_Click(sender, e);
            ucMalkhanaReport.getRecords("", "", cmbPoliceStation.Text, dtStartDate.Text, dtEndDate.Text, "","");
        }

        private void pnlVehicleEntry_DoubleClick(object sender, EventArgs e)
        {
            var ucVehicleReport = new UC_VehicleReport();
            var frmReport = new FrmReports();
            frmReport.Show();
            // Follows the same steps as the Malkhana tile but calls the vehicle report handler.
            // Only the two date texts are passed as filters, and the FrmMDI flag is not set here.
            frmReport.gunaBtnSeizedVehicleReport_Click(sender, e);
            ucVehicleReport.getRecords("", "", dtStartDate.Text, dtEndDate.Text);
        }
    }
}
