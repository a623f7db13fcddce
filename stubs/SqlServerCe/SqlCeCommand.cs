// Stand-in for System.Data.SqlServerCe.SqlCeCommand and its parameters (SQL Server Compact) on SQLite.
using System.Text;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A statement on a <see cref="SqlCeConnection"/>. The T-SQL text is handed to SQLite as written,
    /// except that '+' outside literals, names and comments (string concatenation in T-SQL) becomes
    /// '||'. Like SQL CE, a string joined with NULL gives NULL.
    /// </summary>
    public class SqlCeCommand : IDisposable
    {
        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public SqlCeConnection Connection { get; set; }

        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        internal SqliteCommand CreateSqliteCommand()
        {
            if (string.IsNullOrWhiteSpace(CommandText))
            {
                throw new InvalidOperationException("The command text was not set.");
            }
            SqliteCommand command = Connection.SqliteConnection.CreateCommand();
            command.CommandText = ToSqlite(CommandText);
            foreach (SqlCeParameter parameter in Parameters.Items)
            {
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>
        /// Turns T-SQL string concatenation into SQLite's: every '+' outside quoted literals,
        /// bracketed or quoted names and comments becomes '||'.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            var text = new StringBuilder(sql.Length + 16);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                string skipTo = c == '\'' ? "'" : c == '"' ? "\"" : c == '[' ? "]"
                    : c == '-' && i + 1 < sql.Length && sql[i + 1] == '-' ? "\n"
                    : c == '/' && i + 1 < sql.Length && sql[i + 1] == '*' ? "*/" : null;
                if (skipTo != null)
                {
                    // A doubled quote inside a literal is read as the end of one literal and the
                    // start of the next, which copies the same text.
                    int end = sql.IndexOf(skipTo, i + 1, StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + skipTo.Length;
                    text.Append(sql, i, end - i);
                    i = end;
                    continue;
                }
                text.Append(c == '+' ? "||" : c.ToString());
                i++;
            }
            return text.ToString();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The named values of a <see cref="SqlCeCommand"/>, bound by SQLite as "@name".
    /// </summary>
    public class SqlCeParameterCollection
    {
        internal System.Collections.Generic.List<SqlCeParameter> Items { get; } = new System.Collections.Generic.List<SqlCeParameter>();

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new SqlCeParameter { ParameterName = parameterName, Value = value };
            Items.Add(parameter);
            return parameter;
        }
    }

    /// <summary>
    /// One named value of a <see cref="SqlCeCommand"/>.
    /// </summary>
    public class SqlCeParameter
    {
        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}
