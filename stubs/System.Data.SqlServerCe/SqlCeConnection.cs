// Stand-in for SQL Server Compact's SqlCeConnection: a connection to a SQLite file through
// Microsoft.Data.Sqlite. As in SQL Server Compact, it opens only a file that exists.
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public class SqlCeConnection : SqliteConnection
	{
		public SqlCeConnection(string connectionString)
			: base(new SqliteConnectionStringBuilder(connectionString) { Mode = SqliteOpenMode.ReadWrite }.ConnectionString)
		{
		}
	}
}
