/*
 * Lists seized vehicles filtered by category checkboxes, dates, search text and station, and acts
 * on the ticked rows: print, .xlsx export, barcode labels, or moving them to another category
 * through sp_SeizedVehicles. getRecords refills the shared field table dt, and the filter controls
 * end in a call to it; ValidateCheckbox undoes unticking the last category before reloading. The
 * move buttons go through MoveVehicleEntries, which refuses a move while categories from the other
 * group are ticked, then MoveFinalRecord sends the ticked Ids. Double-clicking a row opens
 * FrmSeizedVehicleEntry inside panel3 on that row's record.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;


namespace DigitalMalkhana.WFA.ReportControls
{
	public partial class UC_VehicleReport : System.Windows.Forms.UserControl
	{
		string ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];
		SqlCommand cmd; 
		SqlDataAdapter da;
		/// <summary>
		/// Reused across loads: getRecords clears its rows and refills it, so the grid stays bound
		/// to one table object.
		/// </summary>
		System.Data.DataTable dt = new System.Data.DataTable();
		
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox chkVehicleEntry;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.Label lblPoliceStation;

		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Label label6;
		private Button btnMoveToMalkhana;
		private Panel panel5;
		private Button btnMovetoSeizure;
		private Button btnMovetoUnclaimed;
		private Button btnMoveToMVAct;
		private Button btnMoveToARTO;
		private Button btnMoveToIPCVehicle;
		private Button btnMoveToAbkaari;
		private TextBox txtNoOfRecords;
		private Button btnExportToExcel;
		private Button btnPrint;
		private Label label3;
		private Panel panel2;
		private CheckBox chkSeizureVehicle;
		private CheckBox chkUnclaimed;
		private CheckBox ChkSelectAll;
		private PictureBox picSearch;
		private TextBox txtSearch;
		private Button btnShow;
		private CheckBox chkAbkaari;
		private CheckBox chkIPCVehicle;
		private CheckBox chkARTO;
		private CheckBox chkMVAct;
		private DateTimePicker dtEndDate;
		private DateTimePicker dtStartDate;
		private Label label2;
		private Label label1;
		private DataGridView gridViewVehicle;
		private DataGridViewCheckBoxColumn chkChoose;
		private DataGridViewTextBoxColumn EntryType;
		private DataGridViewTextBoxColumn MudNo;
		private DataGridViewTextBoxColumn FIRNo;
		private DataGridViewTextBoxColumn CctnsSlNoOrGDNo;
		private DataGridViewTextBoxColumn SeizedDate;
		private DataGridViewTextBoxColumn UnderSectionOne;
		private DataGridViewTextBoxColumn CaseTypeOne;
		private DataGridViewTextBoxColumn VehicleType;
		private DataGridViewTextBoxColumn VehicleColor;
		private DataGridViewTextBoxColumn VehicleRegistrationNo;
		private DataGridViewTextBoxColumn VehicleEngineNo;
		private DataGridViewTextBoxColumn VehicleChasisNo;
		private DataGridViewTextBoxColumn Result;
		private DataGridViewTextBoxColumn Banam;
		private DataGridViewTextBoxColumn VehicleOwner;
		private DataGridViewTextBoxColumn Vivechak;
		private DataGridViewTextBoxColumn EntryTypeId;
		private Button btnGenerateBarcode;
		private Panel panel3;
		private System.Windows.Forms.ComboBox cmbPoliceStation;
		#region Components Initialization
		public UC_VehicleReport()
		{
			this.InitializeComponent();
		}
		private void UC_VehicleReport_Load(object sender, EventArgs e)
		{
			// Moves the start picker to a fixed early date so the first load's date range reaches
			// far back.
			dtStartDate.Value = Convert.ToDateTime("01/01/1800");
			// Stations are loaded before the records here; getRecords treats both "All" and an
			// empty combo text as no station filter.
			LoadPoliceStation();
			getRecords("", "", "", "");
		}
		/// <summary>
		/// Builds the station list from the distinct station names in SeizedGoods, with an "All"
		/// row first. Here the data source is set before DisplayMember and ValueMember.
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
			DataRow row = dt.NewRow();
			row["PoliceStation"] = "All";
			dt.Rows.InsertAt(row, 0);
			cmbPoliceStation.DataSource = dt;
			cmbPoliceStation.DisplayMember = "PoliceStation";
			cmbPoliceStation.ValueMember = "PoliceStation";
		}
		/// <summary>
		/// Builds the filters for sp_SeizedVehicles. If both date strings are empty, the picker
		/// values are used; the calls in this control all pass empty strings. Each ticked category
		/// box adds its entry type id to a comma list in fixed order, so MV Act and IPC Vehicle
		/// ticked give "5,7".
		/// </summary>
		public void getRecords(string searchText, string searchPolicestation,string startDate, string endDate)
		{
			if (startDate == "" && endDate == "")
			{
				startDate = dtStartDate.Value.ToString();
				endDate = dtEndDate.Value.ToString();
			}
			dt.Rows.Clear();

			string strEntryTypeId = string.Empty;
			if(chkMVAct.Checked)
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",5";
				else strEntryTypeId = "5";
			}
			if (chkARTO.Checked)
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",6";
				else strEntryTypeId = "6";
			}
			if (chkIPCVehicle.Checked)
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",7";
				else strEntryTypeId = "7";
			}
			if (chkAbkaari.Checked)
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",8";
				else strEntryTypeId = "8";
			}
			if (chkUnclaimed.Checked)
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",9";
				else strEntryTypeId = "9";
			}
			if (chkSeizureVehicle.Checked)
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",10";
				else strEntryTypeId = "10";
			}

			SqlConnection con = new SqlConnection(ConnectionString);
			cmd = new SqlCommand("sp_SeizedVehicles", con);
			cmd.CommandType = CommandType.StoredProcedure;
			// With no category ticked, @StrEntryTypeId is left out of the call.
			if (strEntryTypeId != string.Empty)
			{
				cmd.Parameters.AddWithValue("@StrEntryTypeId", strEntryTypeId);
			}
			// Only null dates skip the date parameters. Empty strings were already replaced by
			// picker values above, and any other string must parse with Convert.ToDateTime.
			if (startDate != null && endDate != null)
			{
				cmd.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(startDate));
				cmd.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(endDate));
			}

			cmd.Parameters.AddWithValue("@SearchText", searchText);
			// Sent as a single literal string that holds both quoted words.
			cmd.Parameters.AddWithValue("@Status", "'Nilami','Destroy'" );
			// Both "All" and an empty combo send an empty station; otherwise the passed value is
			// used, not the combo text.
			if (cmbPoliceStation.Text.Trim() == "All" || cmbPoliceStation.Text.Trim() == "")
			{
				cmd.Parameters.AddWithValue("@searchPolicestation","");
			}
			else
			{
				cmd.Parameters.AddWithValue("@searchPolicestation", searchPolicestation);
			}
			cmd.Parameters.AddWithValue("@OperationType", 5);
			
			da = new SqlDataAdapter(cmd);
			da.Fill(dt);
			gridViewVehicle.DataSource = dt;
			txtNoOfRecords.Text = dt.Rows.Count.ToString();
		}
		#endregion
		private void txtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text, "", "");
			}
		}
		private void ChkSelectAll_CheckedChanged(object sender, EventArgs e)
		{
			// Writes the master checkbox state into column 0 of every row currently in the grid.
			foreach (DataGridViewRow row in gridViewVehicle.Rows)
			{
				DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells[0];
				chk.Value = ChkSelectAll.Checked;
			}
		}
		private void picSearch_Click(object sender, EventArgs e)
		{
			getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text, "", "");
		}
		private void btnShow_Click(object sender, EventArgs e)
		{
			getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text, "", "");
		}
		private void btnPrint_Click(object sender, EventArgs e)
		{
			PrintRecord();
		}
		/// <summary>
		/// Copies ticked rows into a new table with one text column per grid column, named by
		/// column Name and filled by index. Null or false checkbox values are skipped through
		/// Convert.ToBoolean. With nothing ticked, no viewer opens and no message is shown.
		/// </summary>
		void PrintRecord()
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			DataTable printDt = new DataTable();
			foreach (DataGridViewColumn col in gridViewVehicle.Columns)
			{
				printDt.Columns.Add(col.Name);
			}
			foreach (DataGridViewRow row in gridViewVehicle.Rows)
			{
				DataRow dataRow = printDt.NewRow();
				bool isSelected = Convert.ToBoolean(row.Cells[0].Value);

				if (isSelected)
				{
					foreach (DataGridViewCell cell in row.Cells)
					{
						dataRow[cell.ColumnIndex] = cell.Value;
					}
					printDt.Rows.Add(dataRow);
				}
			}
			if (printDt.Rows.Count > 0)
			{
				ReportViewer.FrmReportViewer reportViewer = new ReportViewer.FrmReportViewer(printDt, "FrmVehicleReport", 0);
				reportViewer.ShowDialog();
			}
			System.Windows.Forms.Cursor.Current = Cursors.Default;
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
		/// Same two-pass export as the gold report: the header row is written here, the file is
		/// closed, and exceldata appends the ticked rows. An existing file is deleted first, and an
		/// IOException on that delete stops the export after a message.
		/// </summary>
		private void ExportToExcel()
		{
			if (gridViewVehicle.Rows.Count > 0)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.Filter = "XLS (*.xls)|*.xlsx";
				saveFileDialog1.FileName = "VehicleReport";
				bool fileError = false;
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					if (File.Exists(saveFileDialog1.FileName))
					{
						try
						{
							File.Delete(saveFileDialog1.FileName);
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
							int columnCount = gridViewVehicle.Columns.Count;

							// The chosen name loses its extension and always gets .xlsx.
							string strFilePath = Path.ChangeExtension(saveFileDialog1.FileName, null);
							SpreadsheetDocument myWorkbook = SpreadsheetDocument.Create(strFilePath + ".xlsx", SpreadsheetDocumentType.Workbook);
							WorkbookPart workbookPart = myWorkbook.AddWorkbookPart();
							workbookPart.Workbook = new Workbook();
							WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
							worksheetPart.Worksheet = new Worksheet(new SheetData());

							Sheets sheets = myWorkbook.WorkbookPart.Workbook.
								AppendChild<Sheets>(new Sheets());
							Sheet sheet = new Sheet()
							{
								Id = myWorkbook.WorkbookPart.
								GetIdOfPart(worksheetPart),
								SheetId = 1,
								Name = "Sheet1"
							};

							sheets.Append(sheet);

							Worksheet ws = new Worksheet();
							SheetData sd = new SheetData();
							Row myHeaderRow = new Row();

							Cell[] myCell = new Cell[columnCount];
							string[] myColumn = new string[columnCount];
							String[] exportedHeaders = { "Entry Type", "Mud No/Sr. No", "FIR No", "G.D. No", "G.D. Date", "Under Section", "Act Type","Vehicle Type","Vehicle Colour","Reg. No","Engine No","Chasis No","Result","Banam", "VehicleOwner", "Vivechak","PoliceStation" };
							for (int iHeadColumn = 0; iHeadColumn < columnCount; iHeadColumn++)
							{
								string headerText = gridViewVehicle.Columns[iHeadColumn].HeaderText;
								if (exportedHeaders.Contains(headerText))
								{
									myColumn[iHeadColumn] = headerText;
									// Header cells get data-style names instead of grid text, so
									// "Reg. No" is written as "RegistrationNo". Headers with no
									// branch here, such as "Banam" and "Vivechak", keep their grid
									// text.
									if (headerText == "Entry Type") myColumn[iHeadColumn] = "EntryType";
									else if (headerText == "Mud No/Sr. No") myColumn[iHeadColumn] = "MudNo";
									else if (headerText == "FIR No") myColumn[iHeadColumn] = "FIRNo";
									else if (headerText == "G.D. No") myColumn[iHeadColumn] = "GdNo";
									else if (headerText == "G.D. Date") myColumn[iHeadColumn] = "SeizureDate";
									else if (headerText == "Under Section") myColumn[iHeadColumn] = "UnderSectionOne";
									else if (headerText == "Act Type") myColumn[iHeadColumn] = "CaseTypeOne";
									else if (headerText == "Vehicle Type") myColumn[iHeadColumn] = "VehicleType";
									else if (headerText == "Vehicle Colour") myColumn[iHeadColumn] = "Colour";
									else if (headerText == "Reg. No") myColumn[iHeadColumn] = "RegistrationNo";
									else if (headerText == "Engine No") myColumn[iHeadColumn] = "EngineNo";
									else if (headerText == "Chasis No") myColumn[iHeadColumn] = "ChasisNo";
									else if (headerText == "Vehicle Owner") myColumn[iHeadColumn] = "VehicleOwner";
									else if (headerText == "PoliceStation") myColumn[iHeadColumn] = "PoliceStation";
									// The column letter comes from the number of header cells
									// already appended, so skipped grid columns leave no gaps;
									// single letters cover at most 26 columns.
									myCell[iHeadColumn] = new Cell()
									{
										CellReference = ((char)('A' + myHeaderRow.ChildElements.Count)).ToString() + "1",
										DataType = CellValues.String,
										CellValue = new CellValue(myColumn[iHeadColumn])
									};
									myHeaderRow.Append(myCell[iHeadColumn]);
								}

							}
							sd.Append(myHeaderRow);
							ws.Append(sd);
							worksheetPart.Worksheet = ws;
							workbookPart.Workbook.Save();
							myWorkbook.Close();
							// The list of display headers is passed, not the renamed one, because
							// exceldata matches on grid header text; the same set and order keep
							// the data columns under the right headers.
							exceldata(strFilePath, exportedHeaders);
							MessageBox.Show("Data Exported Successfully !!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (Exception er)
						{
							MessageBox.Show("Error :" + er.Message);
							System.Windows.Forms.Cursor.Current = Cursors.Default;
						}

					}
				}
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
			else
			{
				MessageBox.Show("No Record To Export !!!", "Info");
			}
		}
		/// <summary>
		/// Reopens the file and appends one row per ticked grid row, keeping only columns whose
		/// header text is in columnheadname. Row numbers follow the sheet's row count plus one, so
		/// the first ticked row is row 2 under the header. All values are written as strings.
		/// </summary>
		public void exceldata(string docName, string[] columnheadname)
		{
			int rowCount = this.gridViewVehicle.Rows.Count;
			int columnCount = gridViewVehicle.Columns.Count;
			using (SpreadsheetDocument myWorkbook = SpreadsheetDocument.Open(docName + ".xlsx", true))
			{

				Sheet theSheet = myWorkbook.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>().Where(s => s.Name == "Sheet1").FirstOrDefault();
				if (theSheet == null)
				{
					// Thrown when Sheet1 is missing; ExportToExcel's catch shows it as an "Error
					// :" message.
					throw new ArgumentException("sheetName");
				}
				string relationshipId = theSheet.Id.Value;
				WorksheetPart worksheetPart = (WorksheetPart)myWorkbook.WorkbookPart.GetPartById(relationshipId);
				SheetData excelSheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
				for (int iLoop = 0; iLoop < rowCount; iLoop++)
				{
					bool choose = Convert.ToBoolean(gridViewVehicle.Rows[iLoop].Cells[0].Value);
					if (choose)
					{
						Row myRow = new Row();
						Cell[] myCell = new Cell[columnCount];
						for (int iLoopColumn = 0; iLoopColumn < columnCount; iLoopColumn++)
						{
							string colName = gridViewVehicle.Columns[iLoopColumn].HeaderText;
							if (columnheadname.Contains(colName))
							{
								string value = gridViewVehicle.Rows[iLoop].Cells[iLoopColumn].Value.ToString();
								myCell[iLoopColumn] = new Cell()
								{
									CellReference = ((char)('A' + myRow.ChildElements.Count)).ToString() + (excelSheetData.ChildElements.Count + 1),
									DataType = CellValues.String,
									CellValue = new CellValue(value)
								};
								myRow.Append(myCell[iLoopColumn]);
							}
						}
						excelSheetData.Append(myRow);
					}
				}
				worksheetPart.Worksheet.Save();
			}
		}
		/// <summary>
		/// Splits the six target types into two groups: MVAct, ARTO and UnclaimedVehicle in one,
		/// and IPCVehicle, AbkaariVehicle and SeizureVehicle in the other. A move into one group is
		/// refused while any category filter box of the other group is ticked. The check looks at
		/// the filter boxes, not at the rows ticked in the grid. For example, moving to IPCVehicle
		/// while chkMVAct is ticked shows the message and sends nothing. A target in neither group
		/// does nothing.
		/// </summary>
		private void MoveVehicleEntries(int moveToId)
		{
			if (moveToId==(int)VEHICLE_ENTRY_TYPE.MVAct || moveToId == (int)VEHICLE_ENTRY_TYPE.ARTO || moveToId == (int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle)
			{
				if (chkIPCVehicle.Checked || chkAbkaari.Checked || chkSeizureVehicle.Checked)
				{
					MessageBox.Show("Due to FIRNo, unable to move IPC Vehicle / Excise Vehicle / Seizure Vehicle entry. Please uncheck these entries.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MoveFinalRecord(moveToId);
				}
			}
			if (moveToId == (int)VEHICLE_ENTRY_TYPE.IPCVehicle || moveToId == (int)VEHICLE_ENTRY_TYPE.AbkaariVehicle || moveToId == (int)VEHICLE_ENTRY_TYPE.SeizureVehicle)
			{
				if (chkMVAct.Checked || chkARTO.Checked || chkUnclaimed.Checked)
				{
					MessageBox.Show("Due to FIRNo, unable to move M.V. Act / A.R.T.O. / Unclaimed Vehicle entry. Please uncheck these entries.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MoveFinalRecord(moveToId);
				}
			}
		}
		/// <summary>
		/// Sends the target type, the ticked Ids and the current user id in one call. The grid is
		/// not reloaded here, so moved rows stay listed until the next getRecords. With nothing
		/// ticked only a message appears.
		/// </summary>
		private void MoveFinalRecord(int moveToId)
		{
			string selectedIds = GetSelectedIds();
			if (selectedIds!="")
			{
				SqlConnection con = new SqlConnection(ConnectionString);
				cmd = new SqlCommand("sp_SeizedVehicles", con);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@EntryTypeId", moveToId);
				cmd.Parameters.AddWithValue("@StrEntryTypeId", selectedIds);
				cmd.Parameters.AddWithValue("@ModifyUser", FrmMDI.GlobalUserId);
				cmd.Parameters.AddWithValue("@OperationType",6);
				// Opened explicitly because ExecuteNonQuery, unlike an adapter's Fill, needs an
				// open connection.
				con.Open();
				cmd.ExecuteNonQuery();
				con.Close();
			}
			else
			{
				MessageBox.Show("Please select at least one record!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		/// <summary>
		/// Reads the cell of the column named "Id" in each ticked row and joins the values with
		/// commas, so ticked Ids 3 and 8 give "3,8". An empty string means nothing was ticked, and
		/// the callers test for that.
		/// </summary>
		private string GetSelectedIds()
		{
			string ids = "";
			for (int i = 0; i <= gridViewVehicle.Rows.Count - 1; i++)
			{
				if (gridViewVehicle.Rows[i].Cells[0].Value != null)
				{
					bool isChecked = Convert.ToBoolean(gridViewVehicle.Rows[i].Cells[0].Value);
					if (isChecked)
					{
						if (ids=="")
						{
							ids += gridViewVehicle.Rows[i].Cells["Id"].Value.ToString();
						}
						else
						{
							ids = ids + "," + gridViewVehicle.Rows[i].Cells["Id"].Value.ToString();
						}
					}
				}
			}
			return ids;
		}
		private void btnMoveToMVAct_Click(object sender, EventArgs e)
		{
			MoveVehicleEntries((int)VEHICLE_ENTRY_TYPE.MVAct);
		}
		private void btnMoveToARTO_Click(object sender, EventArgs e)
		{
			MoveVehicleEntries((int)VEHICLE_ENTRY_TYPE.ARTO);
		}
		private void btnMoveToIPCVehicle_Click(object sender, EventArgs e)
		{
			MoveVehicleEntries((int)VEHICLE_ENTRY_TYPE.IPCVehicle);
		}
		private void btnMoveToAbkaari_Click(object sender, EventArgs e)
		{
			MoveVehicleEntries((int)VEHICLE_ENTRY_TYPE.AbkaariVehicle);
		}
		private void btnMovetoUnclaimed_Click(object sender, EventArgs e)
		{
			MoveVehicleEntries((int)VEHICLE_ENTRY_TYPE.UnclaimedVehicle);
		}
		private void btnMovetoSeizure_Click(object sender, EventArgs e)
		{
			MoveVehicleEntries((int)VEHICLE_ENTRY_TYPE.SeizureVehicle);
		}
		/// <summary>
		/// Called for each category box change. Unticking the last ticked category is undone, then
		/// the grid reloads with the current search text and station.
		/// </summary>
		private void ValidateCheckbox(CheckBox checkBox)
		{
			if (!checkBox.Checked)
			{
				// If no category is left checked, keep this one checked
				if (!chkMVAct.Checked && !chkARTO.Checked && !chkIPCVehicle.Checked &&
					!chkAbkaari.Checked && !chkUnclaimed.Checked && !chkSeizureVehicle.Checked)
				{
					checkBox.Checked = true;
				}
			}
			getRecords(txtSearch.Text.Trim(), cmbPoliceStation.Text, "", "");

		}
		private void chkMVAct_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckbox(chkMVAct);
		}
		private void chkARTO_Click(object sender, EventArgs e)
		{
			ValidateCheckbox(chkARTO);
		}
		private void chkIPCVehicle_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckbox(chkIPCVehicle);
		}
		private void chkAbkaari_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckbox(chkAbkaari);
		}
		private void chkUnclaimed_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckbox(chkUnclaimed);
		}
		private void chkSeizureVehicle_CheckedChanged(object sender, EventArgs e)
		{
			ValidateCheckbox(chkSeizureVehicle);
		}
		/// <summary>
		/// Sends the ticked Ids as one comma list with the barcode column setting from FrmMDI, and
		/// shows the barcode report only if rows come back. Any exception ends in an error message
		/// box.
		/// </summary>
		private void btnGenerateBarcode_Click(object sender, EventArgs e)
		{
			try
			{
				string selectedIds = GetSelectedIds();
				if (selectedIds != "")
				{
					System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
					SqlConnection con = new SqlConnection(ConnectionString);
					
					cmd = new SqlCommand("sp_SeizedVehicles", con);
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.Parameters.AddWithValue("@StrEntryTypeId", selectedIds);
					cmd.Parameters.AddWithValue("@OperationType", 9);
					cmd.Parameters.AddWithValue("@ColumnId", FrmMDI.GlobalBarcodeColumnId);
					
					DataTable dataTable = new DataTable();
					using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
					{
						sda.Fill(dataTable);
					}
					if (dataTable.Rows.Count > 0)
					{
						ReportViewer.FrmReportViewer reportViewer = new ReportViewer.FrmReportViewer(dataTable, "FrmBarcode", 0);
						reportViewer.ShowDialog();
					}
					System.Windows.Forms.Cursor.Current = Cursors.Default;
				}
				else
				{
					MessageBox.Show("Please select at least one record!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} 
		}
		private void gridViewVehicle_DoubleClick(object sender, EventArgs e)
		{
			// Stops unless a cell is current and at least one row is selected.
			if (gridViewVehicle.CurrentCell == null || gridViewVehicle.SelectedRows.Count == 0) return;
			FrmSeizedVehicleEntry seizedVehicleEntry = new FrmSeizedVehicleEntry();
			int iRowIndex = gridViewVehicle.CurrentCell.RowIndex;
			// FIRNo and MudNo come from the current cell's row, and EntryType from the first
			// selected row.
			string firNo = gridViewVehicle.Rows[iRowIndex].Cells["FIRNo"].Value.ToString();
			string mudno = gridViewVehicle.Rows[iRowIndex].Cells["MudNo"].Value.ToString();
			string entryType = gridViewVehicle.SelectedRows[0].Cells["EntryType"].Value.ToString();
			// The entry form is made non-top-level and borderless so it can sit as a docked child
			// of panel3, which is raised over the grid; panel3.Tag keeps a reference to it.
			seizedVehicleEntry.TopLevel = false;
			seizedVehicleEntry.FormBorderStyle = FormBorderStyle.None;
			seizedVehicleEntry.Dock = DockStyle.Fill;
			panel3.BringToFront();
			panel3.Controls.Add(seizedVehicleEntry);
			panel3.Tag = seizedVehicleEntry;
			seizedVehicleEntry.Show();
			seizedVehicleEntry.BringToFront();

			// Only one entry type text can match, so the id string ends as a single id: "IPC
			// Vehicle" gives "7" and runs the form's IPC tab handler. A text that matches none
			// leaves the id empty and runs no tab handler.
			string strEntryTypeId = string.Empty;
			if (entryType == "MV Act Seizure" )
			{
				if (strEntryTypeId != string.Empty)
				{
					strEntryTypeId += ",5";
				}
				else
				{
					strEntryTypeId = "5";
				}
				seizedVehicleEntry.gunaBtnMVActSeizure_Click(sender, e);
			}
			if (entryType == "ARTO Seizure")
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",6";
				else
				{
					strEntryTypeId = "6";
				}
				seizedVehicleEntry.gunaBtnARTOSeizure_Click(sender, e);
			}
			if (entryType == "IPC Vehicle")
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",7";
				else
				{
					strEntryTypeId = "7";
				}
				seizedVehicleEntry.gunaBtnIPCVehicle_Click(sender, e);
			}
			if (entryType == "Excise Vehicle")
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",8";
				else
				{
					strEntryTypeId = "8";
				}
				seizedVehicleEntry.gunaBtnAbkaariVehicle_Click(sender, e);
			}
			if (entryType == "Unclaimed Vehicle")
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",9";
				else
				{
					strEntryTypeId = "9";
				}
				seizedVehicleEntry.gunaBtnUnclaimedVehicle_Click(sender, e);
			}
			if (entryType == "Seizure Vehicle")
			{
				if (strEntryTypeId != string.Empty) strEntryTypeId += ",10";
				else
				{
					strEntryTypeId = "10";
				}
				seizedVehicleEntry.gunaBtnSeizureVehicle_Click(sender, e);
			}
			
			// Looks up the record by mud number, FIR number and the entry type id built above,
			// after the matching tab is chosen.
			seizedVehicleEntry.FindRecord(mudno, firNo, strEntryTypeId);
		}

		private void cmbPoliceStation_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reloads with empty search text, ignoring whatever is typed in the search box, unlike
			// the search buttons.
			getRecords("", cmbPoliceStation.Text.Trim(), "", "");
		}
	}
}
