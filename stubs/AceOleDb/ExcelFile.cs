// Stands in for the ACE/Jet OLE DB provider (Mono: "OleDb is not implemented"): reads one worksheet
// of an .xls/.xlsx file with ExcelDataReader the way the provider does with its defaults (HDR=Yes,
// TypeGuessRows=8, majority type): the first row names the columns (an empty header is F<n>); each
// column takes the type most of its first eight values have (ties: number, date, text, boolean;
// none: text) - numbers as double, dates as DateTime, text as string, booleans as bool; a value of
// another type becomes DBNull, except in a text column, where it becomes its text; empty cells are
// DBNull.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ExcelDataReader;
using ExcelDataReader.Exceptions;

namespace AceOleDb
{
    internal static class ExcelFile
    {
        private const int TypeGuessRows = 8;

        // Tie order of the provider's majority rule.
        private static readonly Type[] TypeOrder = { typeof(double), typeof(DateTime), typeof(string), typeof(bool) };

        // name is "Sheet1$" for the worksheet Sheet1.
        public static DataTable ReadSheet(string path, string name)
        {
            string sheet = name.EndsWith("$") ? name.Substring(0, name.Length - 1) : null;
            var rows = new List<object[]>();
            bool found = false;
            try
            {
                using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    do
                    {
                        if (sheet != null && string.Equals(reader.Name, sheet, StringComparison.OrdinalIgnoreCase))
                        {
                            found = true;
                            while (reader.Read())
                            {
                                var values = new object[reader.FieldCount];
                                for (int i = 0; i < values.Length; i++)
                                {
                                    values[i] = Normalise(reader.GetValue(i));
                                }
                                rows.Add(values);
                            }
                            break;
                        }
                    }
                    while (reader.NextResult());
                }
            }
            catch (ExcelReaderException)
            {
                throw new InvalidOperationException("External table is not in the expected format.");
            }
            if (!found)
            {
                throw new InvalidOperationException($"The Microsoft Access database engine could not find the object '{name}'. Make sure the object exists and that you spell its name and the path name correctly.");
            }

            var table = new DataTable();
            int width = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            object Cell(int row, int column) => column < rows[row].Length ? rows[row][column] : null;
            for (int c = 0; c < width; c++)
            {
                object header = Cell(0, c);
                string columnName = header == null || header.ToString() == "" ? "F" + (c + 1) : header.ToString();
                var guessed = Enumerable.Range(1, Math.Min(TypeGuessRows, rows.Count - 1))
                    .Select(r => Cell(r, c)).Where(v => v != null).Select(v => v.GetType()).ToList();
                Type type = guessed.Count == 0 ? typeof(string)
                    : TypeOrder.OrderByDescending(t => guessed.Count(g => g == t)).First();
                table.Columns.Add(columnName, type);
            }
            for (int r = 1; r < rows.Count; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < width; c++)
                {
                    object value = Cell(r, c);
                    Type type = table.Columns[c].DataType;
                    row[c] = value == null ? DBNull.Value
                        : value.GetType() == type ? value
                        : type == typeof(string) ? Convert.ToString(value)
                        : (object)DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        // Every number the sheet holds is a double to the provider; error cells read as empty.
        private static object Normalise(object value)
        {
            switch (value)
            {
                case null:
                case string _:
                case DateTime _:
                case bool _:
                    return value;
                case TimeSpan time:
                    return new DateTime(1899, 12, 30).Add(time);
                case IConvertible number:
                    return Convert.ToDouble(number);
                default:
                    return null;
            }
        }
    }
}
