// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact) on SQLite
// (Microsoft.Data.Sqlite over the system's libsqlite3).
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A connection to a database file named by a SQL CE connection string ("Data Source='...' ; Max
    /// Database Size = ..." or "DataSource='...'"). Only the data source is read: SQLite has no
    /// size limits, and a password cannot be applied to a plain SQLite file. As with SQL CE, opening
    /// a file that does not exist fails.
    /// </summary>
    public class SqlCeConnection : IDisposable
    {
        static SqlCeConnection()
        {
            SQLitePCL.Batteries_V2.Init();
        }

        public SqlCeConnection(string connectionString)
        {
            var ceBuilder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object dataSource = null;
            if (!ceBuilder.TryGetValue("Data Source", out dataSource))
            {
                ceBuilder.TryGetValue("DataSource", out dataSource);
            }
            string path = Convert.ToString(dataSource);
            if (Path.DirectorySeparatorChar != '\\')
            {
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            }
            DataSource = path;
            SqliteConnection = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = path,
                Mode = SqliteOpenMode.ReadWrite,
                Pooling = false
            }.ToString());
        }

        public string DataSource { get; }

        internal SqliteConnection SqliteConnection { get; }

        public ConnectionState State => SqliteConnection.State;

        public void Open() => SqliteConnection.Open();

        public void Close() => SqliteConnection.Close();

        public void Dispose() => SqliteConnection.Dispose();
    }
}
