// Stand-in for System.Data.SqlServerCe (SQL Server Compact) on SQLite.
namespace System.Data.SqlServerCe
{
}
