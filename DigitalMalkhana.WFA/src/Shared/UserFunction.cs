using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace DigitalMalkhana.WFA.Shared
{
    /// <summary>
    /// Helpers the screens share: opening files, thumbnails, and the release and movement checks
    /// that block a summons or a movement.
    /// </summary>
    public class UserFunction
    {
        string ConnectionString = ConfigurationManager.AppSettings["LocalDbConnection"];

        /// <summary>
        /// Opens a file or address with the desktop's default program. Paths built with
        /// backslashes get this system's separator.
        /// </summary>
        public void OpenLink(string path)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
            else
            {
                Process.Start("xdg-open", "\"" + path + "\"");
            }
        }

        public Image ImageFixedSize(Image image, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return bitmap;
        }

        /// <summary>
        /// Returns the ReleaseId of the item's release (sp_GoodsRelease 6), or 0.
        /// </summary>
        public int GetReleaseDetails(string mudNo, string firNo, int entryTypeId)
        {
            DataTable dataTable = GetRows("sp_GoodsRelease", 6, mudNo, firNo, entryTypeId);
            return dataTable.Rows.Count > 0 ? (int)dataTable.Rows[0]["ReleaseId"] : 0;
        }

        /// <summary>
        /// Returns the Id of the item's open movement (sp_SeizedGoodsMovements 7), or 0.
        /// </summary>
        public int GetMovementDetails(string mudNo, string firNo, int entryTypeId)
        {
            DataTable dataTable = GetRows("sp_SeizedGoodsMovements", 7, mudNo, firNo, entryTypeId);
            return dataTable.Rows.Count > 0 ? (int)dataTable.Rows[0]["alreadyMovedId"] : 0;
        }

        private DataTable GetRows(string procedure, int operationType, string mudNo, string firNo, int entryTypeId)
        {
            SqlCommand command = new SqlCommand
            {
                CommandText = procedure,
                CommandType = CommandType.StoredProcedure,
                Connection = new SqlConnection(ConnectionString)
            };
            command.Parameters.AddWithValue("@OperationType", operationType);
            command.Parameters.AddWithValue("@MudNo", mudNo);
            command.Parameters.AddWithValue("@FIRNo", firNo);
            command.Parameters.AddWithValue("@EntryTypeId", entryTypeId);
            DataTable dataTable = new DataTable();
            using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
            {
                sqlData.Fill(dataTable);
            }
            return dataTable;
        }
    }
}
