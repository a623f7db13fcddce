// Stand-in for System.Data.SqlServerCe.SqlCeDataAdapter (SQL Server Compact) on SQLite.
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Fills a DataSet from a SELECT, as SQL CE would: one table named "Table" (made even when no
    /// row comes back), a repeated column name numbered like "Name1", and values in the .NET types
    /// of the declared column types (INT Int32, BIT Boolean, FLOAT Double, NVARCHAR String,
    /// DATETIME DateTime, IMAGE byte[]). A computed column takes the type of its values: whole
    /// numbers Int32, any fraction Double.
    /// </summary>
    public class SqlCeDataAdapter : IDisposable
    {
        private static readonly Dictionary<string, Type> DeclaredTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "INT", typeof(int) },
            { "BIT", typeof(bool) },
            { "FLOAT", typeof(double) },
            { "NVARCHAR", typeof(string) },
            { "DATETIME", typeof(DateTime) },
            { "IMAGE", typeof(byte[]) }
        };

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            var rows = new List<object[]>();
            string[] names;
            Type[] types;
            using (SqliteCommand command = SelectCommand.CreateSqliteCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                names = new string[reader.FieldCount];
                types = new Type[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    names[i] = reader.GetName(i);
                    DeclaredTypes.TryGetValue(reader.GetDataTypeName(i), out types[i]);
                }
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    rows.Add(values);
                }
            }

            // A table named "Table" is always added, so filling a DataSet that already holds one
            // throws here, whereas SqlCeDataAdapter, like any DbDataAdapter, adds the rows to the
            // existing table.
            DataTable table = dataSet.Tables.Add("Table");
            for (int i = 0; i < names.Length; i++)
            {
                string name = string.IsNullOrEmpty(names[i]) ? "Column" + (i + 1) : names[i];
                for (int n = 1; table.Columns.Contains(name); n++)
                {
                    name = names[i] + n;
                }
                table.Columns.Add(name, types[i] ?? TypeOfValues(rows, i));
            }
            table.BeginLoadData();
            foreach (object[] values in rows)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = ToColumnType(values[i], table.Columns[i].DataType);
                }
                table.Rows.Add(values);
            }
            table.EndLoadData();
            table.AcceptChanges();
            return rows.Count;
        }

        private static Type TypeOfValues(List<object[]> rows, int column)
        {
            Type type = null;
            foreach (object[] values in rows)
            {
                object value = values[column];
                if (value is long number && (type == null || type == typeof(int)))
                {
                    type = number >= int.MinValue && number <= int.MaxValue ? typeof(int) : typeof(long);
                }
                else if (value is double && (type == null || type == typeof(int) || type == typeof(long)))
                {
                    type = typeof(double);
                }
                else if (value != DBNull.Value && !(value is long) && !(value is double))
                {
                    return value.GetType();
                }
            }
            return type ?? typeof(object);
        }

        private static object ToColumnType(object value, Type type)
        {
            if (value == DBNull.Value || type == typeof(object) || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type == typeof(DateTime) && value is string text)
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
        }
    }
}
