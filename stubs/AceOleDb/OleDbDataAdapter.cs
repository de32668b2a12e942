// Stands in for the ACE/Jet OLE DB provider (Mono: "OleDb is not implemented"): OleDbDataAdapter,
// filling a DataTable from "select * from <table>" (Access) or "SELECT * FROM [<sheet>$]" (Excel).
// Like the real adapter it opens a closed connection for the read and closes it again.
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace AceOleDb
{
    public class OleDbDataAdapter
    {
        private static readonly Regex SelectAll = new Regex(@"^\s*select\s+\*\s+from\s+(?:\[(?<name>[^\]]+)\]|(?<name>[^\s\[\];]+))\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            SelectCommand = new OleDbCommand(selectCommandText, new OleDbConnection(selectConnectionString));
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = SelectCommand.Connection;
            Match match = SelectAll.Match(SelectCommand.CommandText);
            if (!match.Success)
            {
                throw new NotSupportedException($"Only SELECT * FROM <table> is read here: {SelectCommand.CommandText}");
            }
            bool wasOpen = connection.IsOpen;
            if (!wasOpen)
            {
                connection.Open();
            }
            try
            {
                string name = match.Groups["name"].Value;
                DataTable read = connection.IsExcel ? ExcelFile.ReadSheet(connection.DataSource, name) : AccessFile.ReadTable(connection, name);
                foreach (DataColumn column in read.Columns)
                {
                    if (!dataTable.Columns.Contains(column.ColumnName))
                    {
                        dataTable.Columns.Add(column.ColumnName, column.DataType);
                    }
                }
                foreach (DataRow row in read.Rows)
                {
                    DataRow target = dataTable.NewRow();
                    foreach (DataColumn column in read.Columns)
                    {
                        target[column.ColumnName] = row[column];
                    }
                    dataTable.Rows.Add(target);
                }
                return read.Rows.Count;
            }
            finally
            {
                if (!wasOpen)
                {
                    connection.Close();
                }
            }
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable);
            return Fill(table);
        }
    }
}
