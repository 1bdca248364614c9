// Stand-in for SQL Server Compact's SqlCeEngine, whose engine is Windows-only: a database
// file here is a SQLite file, made through Microsoft.Data.Sqlite.
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary> Creates the database file that a connection string names.</summary>
	public class SqlCeEngine
	{
		private string connectionString;

		public SqlCeEngine(string connectionString)
		{
			this.connectionString = connectionString;
		}

		/// <summary> Creates an empty database; as in SQL Server Compact, an existing file is an error.</summary>
		public void CreateDatabase()
		{
			SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(connectionString);
			if (File.Exists(builder.DataSource))
			{
				throw new IOException("The database file already exists: " + builder.DataSource);
			}
			builder.Mode = SqliteOpenMode.ReadWriteCreate;
			using (SqliteConnection connection = new SqliteConnection(builder.ConnectionString))
			{
				connection.Open();
			}
		}
	}
}
