// Stands in for the ACE/Jet OLE DB provider (Mono: "OleDb is not implemented"): reads an .mdb/.accdb
// file through Debian's mdbtools. mdb-tables lists the user tables, mdb-schema gives each column's
// Access type, mdb-export gives the rows as CSV (dates as yyyy-MM-dd HH:mm:ss, binary stripped).
// Column types follow the provider: Byte byte, Integer short, Long Integer int, Single float,
// Double double, Currency and Numeric decimal, DateTime DateTime, Boolean bool, the rest string;
// an empty, unquoted field is DBNull.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace AceOleDb
{
    /// <summary>
    /// Reads one Access table into a DataTable by running mdbtools. ReadTable lists the tables to
    /// match the requested name without regard to case, reads column types from mdb-schema, then
    /// parses mdb-export's CSV, taking its first record as the column names. Every call starts new
    /// processes and keeps no state between calls.
    /// </summary>
    internal static class AccessFile
    {
        private const string DateFormat = "%Y-%m-%d %H:%M:%S";

        private static readonly (string Name, Type Type)[] AccessTypes =
        {
            ("Boolean", typeof(bool)), ("Byte", typeof(byte)), ("Integer", typeof(short)), ("Long Integer", typeof(int)),
            ("Single", typeof(float)), ("Double", typeof(double)), ("Currency", typeof(decimal)), ("Numeric", typeof(decimal)),
            ("DateTime", typeof(DateTime)),
        };

        private static readonly Regex SchemaColumn = new Regex(@"^\t\[(?<name>.*)\]\t\t\t(?<type>.*?)\s*$");

        public static List<string> Tables(OleDbConnection connection)
        {
            return Run(connection, "mdb-tables", "-1", connection.DataSource)
                .Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        public static DataTable ReadTable(OleDbConnection connection, string name)
        {
            // Table names are not case-sensitive to the provider; mdbtools wants the stored spelling.
            string table = Tables(connection).FirstOrDefault(t => string.Equals(t, name, StringComparison.OrdinalIgnoreCase));
            if (table == null)
            {
                // Only names from mdb-tables are matched, so a saved query is not found here,
                // unlike the provider, which also reads queries. This stub also throws
                // InvalidOperationException where the provider throws OleDbException.
                throw new InvalidOperationException($"The Microsoft Access database engine cannot find the input table or query '{name}'. Make sure it exists and that its name is spelled correctly.");
            }

            var types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in Run(connection, "mdb-schema", "-T", table, connection.DataSource, "access").Split('\n'))
            {
                Match match = SchemaColumn.Match(line);
                if (match.Success)
                {
                    types[match.Groups["name"].Value] = ClrType(match.Groups["type"].Value);
                }
            }

            List<List<(string Text, bool Quoted)>> records = ParseCsv(
                Run(connection, "mdb-export", "-D", DateFormat, "-T", DateFormat, "-b", "strip", connection.DataSource, table));
            var result = new DataTable();
            if (records.Count == 0)
            {
                return result;
            }
            foreach (var header in records[0])
            {
                result.Columns.Add(header.Text, types.TryGetValue(header.Text, out Type type) ? type : typeof(string));
            }
            foreach (var record in records.Skip(1))
            {
                DataRow row = result.NewRow();
                for (int i = 0; i < result.Columns.Count && i < record.Count; i++)
                {
                    row[i] = record[i].Text == "" && !record[i].Quoted ? DBNull.Value : Value(record[i].Text, result.Columns[i].DataType);
                }
                result.Rows.Add(row);
            }
            return result;
        }

        // mdb-schema's column line: the type name, then e.g. " (50)", " NOT NULL", " DEFAULT ...", ",".
        private static Type ClrType(string accessType)
        {
            foreach (var (name, type) in AccessTypes)
            {
                if (accessType.StartsWith(name, StringComparison.Ordinal))
                {
                    return type;
                }
            }
            return typeof(string);
        }

        private static object Value(string text, Type type)
        {
            CultureInfo invariant = CultureInfo.InvariantCulture;
            if (type == typeof(bool)) return text == "1";
            if (type == typeof(DateTime)) return DateTime.ParseExact(text, new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" }, invariant, DateTimeStyles.None);
            if (type == typeof(string)) return text;
            return Convert.ChangeType(text, type, invariant);
        }

        // mdb-export's CSV: comma-separated, text in double quotes with "" for a quote, fields may
        // span lines inside quotes, rows end with \n.
        private static List<List<(string Text, bool Quoted)>> ParseCsv(string csv)
        {
            var records = new List<List<(string, bool)>>();
            var record = new List<(string, bool)>();
            var field = new StringBuilder();
            bool quoted = false, inQuotes = false;
            for (int i = 0; i < csv.Length; i++)
            {
                char c = csv[i];
                if (inQuotes)
                {
                    if (c == '"' && i + 1 < csv.Length && csv[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') inQuotes = false;
                    else field.Append(c);
                }
                else if (c == '"') { inQuotes = quoted = true; }
                else if (c == ',' || c == '\n')
                {
                    record.Add((field.ToString(), quoted));
                    field.Clear();
                    quoted = false;
                    if (c == '\n')
                    {
                        records.Add(record);
                        record = new List<(string, bool)>();
                    }
                }
                else if (c != '\r') field.Append(c);
            }
            if (field.Length > 0 || quoted || record.Count > 0)
            {
                record.Add((field.ToString(), quoted));
                records.Add(record);
            }
            return records;
        }

        private static string Run(OleDbConnection connection, string program, params string[] arguments)
        {
            var start = new ProcessStartInfo(program, string.Join(" ", arguments.Select(a => "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            start.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
            Process process;
            try
            {
                process = Process.Start(start);
            }
            catch (Win32Exception)
            {
                throw new InvalidOperationException($"The '{connection.Provider}' provider is not registered on the local machine.");
            }
            using (process)
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    // Any failing mdbtools run, whatever its cause, ends in this
                    // InvalidOperationException, whereas the provider raises OleDbException for a
                    // database it cannot read.
                    throw new InvalidOperationException($"Unrecognized database format '{connection.DataSource}'. ({program}: {error.Result.Trim()})");
                }
                return output;
            }
        }
    }
}
