// Stands in for the ACE/Jet OLE DB provider (Mono: "OleDb is not implemented"): OleDbConnection
// with the members the import screen calls. The connection string names the provider and the file
// (Data Source); "Extended Properties=Excel ..." selects a worksheet file, otherwise the file is an
// Access database. GetSchema("Tables") lists an Access file's user tables through mdbtools.
using System;
using System.Data;
using System.Data.Common;
using System.IO;

namespace AceOleDb
{
    public class OleDbConnection : IDisposable
    {
        private bool open;

        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Provider = builder.TryGetValue("Provider", out var provider) ? provider.ToString() : "";
            DataSource = builder.TryGetValue("Data Source", out var source) ? source.ToString() : "";
            IsExcel = builder.TryGetValue("Extended Properties", out var extended)
                && extended.ToString().Trim().StartsWith("Excel", StringComparison.OrdinalIgnoreCase);
        }

        internal string Provider { get; }

        internal string DataSource { get; }

        internal bool IsExcel { get; }

        internal bool IsOpen => open;

        public void Open()
        {
            if (!Provider.Equals("Microsoft.ACE.OLEDB.12.0", StringComparison.OrdinalIgnoreCase)
                && !Provider.Equals("Microsoft.Jet.OLEDB.4.0", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException($"The '{Provider}' provider is not registered on the local machine.");
            }
            if (!File.Exists(DataSource))
            {
                throw new InvalidOperationException($"Could not find file '{DataSource}'.");
            }
            open = true;
        }

        public void Close()
        {
            open = false;
        }

        public void Dispose()
        {
            Close();
        }

        // restrictions: catalog, schema, table name, table type (null matches anything).
        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (!string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException($"The requested collection ({collectionName}) is not defined.");
            }
            if (IsExcel)
            {
                throw new NotSupportedException("GetSchema is read from Access files only.");
            }
            var schema = new DataTable("Tables");
            schema.Columns.Add("TABLE_CATALOG", typeof(string));
            schema.Columns.Add("TABLE_SCHEMA", typeof(string));
            schema.Columns.Add("TABLE_NAME", typeof(string));
            schema.Columns.Add("TABLE_TYPE", typeof(string));
            string Restriction(int i) => restrictionValues != null && restrictionValues.Length > i ? restrictionValues[i] : null;
            foreach (string table in AccessFile.Tables(this))
            {
                if ((Restriction(0) == null) && (Restriction(1) == null)
                    && (Restriction(2) == null || string.Equals(Restriction(2), table, StringComparison.OrdinalIgnoreCase))
                    && (Restriction(3) == null || string.Equals(Restriction(3), "TABLE", StringComparison.OrdinalIgnoreCase)))
                {
                    schema.Rows.Add(DBNull.Value, DBNull.Value, table, "TABLE");
                }
            }
            return schema;
        }
    }
}
