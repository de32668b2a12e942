/*
 * Serves as the main window: it holds screen-wide settings in static fields, reads barcode
 * settings from the local database when it loads, and opens a screen for each menu item. The
 * static fields are filled from the application settings the first time the class is used, so any
 * screen can read them. On load, LoadSystemConfiguration replaces the two barcode ids. Each menu
 * click builds a new form and shows it maximized inside this window.
 */
using System.Configuration;
using System.Data.SqlClient;

namespace DigitalMalkhana.WFA
{
    /// <summary>
    /// The main window. It hosts the screens as MDI children and holds the settings every screen
    /// reads: connection strings, user, language and barcode settings.
    /// </summary>
    public partial class FrmMDI : Form
    {
        /// <summary>
        /// The two online strings fall back to an empty string when their key is absent; the local
        /// string has no fallback.
        /// </summary>
        public static string LocalServerDbConnection = ConfigurationManager.AppSettings["LocalDbConnection"];
        public static string OnlineServerDbConnection = ConfigurationManager.AppSettings["OnlineDbConnection"] ?? "";
        public static string OnlineServerDbConnection1 = ConfigurationManager.AppSettings["OnlineDbConnection1"] ?? "";
        /// <summary>
        /// Convert.ToInt32 turns a missing key into 0, but a non-numeric value throws while the
        /// class is first being initialized.
        /// </summary>
        public static int GlobalUserId = Convert.ToInt32(ConfigurationManager.AppSettings["UserId"]);
        /// <summary>
        /// 0 English, 1 Hindi.
        /// </summary>
        public static int GlobalLanguageId = Convert.ToInt32(ConfigurationManager.AppSettings["LanguageId"]);
        public static string GlobalSaveImage = ConfigurationManager.AppSettings["SaveImage"];
        public static string GlobalShowBarcode = ConfigurationManager.AppSettings["ShowBarcode"];
        /// <summary>
        /// These stay 0 until LoadSystemConfiguration finds a row.
        /// </summary>
        public static int GlobalBarcodeSizeId;
        public static int GlobalBarcodeColumnId;
        public static Color BaseColor = Color.FromArgb(0, 102, 204);
        public static bool IsdashboardClick;

        public FrmMDI()
        {
            InitializeComponent();
        }

        private void FrmMDI_Load(object sender, EventArgs e)
        {
            LoadSystemConfiguration();
        }

        /// <summary>
        /// Reads the barcode size and column from the SystemConfiguration row.
        /// </summary>
        public static void LoadSystemConfiguration()
        {
            using (SqlConnection connection = new SqlConnection(LocalServerDbConnection))
            {
                // Ordering by Id and reading a single row means only the lowest-Id row is used.
                SqlCommand command = new SqlCommand("select BarCodeSizeId, BarCodeColumnId from SystemConfiguration order by Id", connection);
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // With an empty table the barcode ids keep their previous values, which is 0
                    // on first load.
                    if (reader.Read())
                    {
                        GlobalBarcodeSizeId = Convert.ToInt32(reader["BarCodeSizeId"]);
                        GlobalBarcodeColumnId = Convert.ToInt32(reader["BarCodeColumnId"]);
                    }
                }
            }
        }

        /// <summary>
        /// MdiParent must be set before Show so the form opens inside this window; callers pass a
        /// new instance each time, so repeated clicks open duplicate screens.
        /// </summary>
        private void ShowChild(Form form)
        {
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        private void importDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmImportData());
        }

        private void releaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmMalkhanaRelease());
        }

        private void cashGoldAntiquesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmSeizedCashGold());
        }

        private void summonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmSummonEntry());
        }

        private void goodsEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmMalkhanaEntry());
        }

        private void vehicleEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmSeizedVehicleEntry());
        }

        private void movementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmMalkhanaMovement());
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmReports());
        }

        private void dashboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new FrmDashboard());
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main window also closes every child form it hosts.
            Close();
        }
    }
}
