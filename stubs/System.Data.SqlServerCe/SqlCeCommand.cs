// Stand-in for SQL Server Compact's SqlCeCommand: a SQLite command through Microsoft.Data.Sqlite,
// with parameters added by Parameters.AddWithValue and rows read through ExecuteReader.
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public class SqlCeCommand : SqliteCommand
	{
		public SqlCeCommand(string commandText, SqlCeConnection connection)
			: base(commandText, connection)
		{
		}
	}
}
