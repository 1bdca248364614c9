using System;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using EnterpriseDT.Util.Debug;

namespace EnterpriseDT.Net.FtpServer.Config
{
	/// <summary> Creates or upgrades a configuration database, sets its administrator password
	/// and runs customization SQL on it.
	/// </summary>
	public class ConfigEditor
	{
		private const string DefaultConfigFile = "config.sdf";

		private const string AdminUserName = "admin";

		private static Logger log = Logger.GetLogger("ConfigEditor");

		private string dataPath;

		/// <param name="dataPath">folder of the configuration when ConfigFile is not set</param>
		public ConfigEditor(string dataPath)
		{
			this.dataPath = dataPath;
		}

		/// <summary> The configuration file; config.sdf in the data path when null.</summary>
		public string ConfigFile { get; set; }

		/// <summary> Whether an existing configuration is backed up and replaced by a new one.</summary>
		public bool OverwriteConfig { get; set; }

		/// <summary> Whether ExportFile is imported as the configuration.</summary>
		public bool Import { get; set; }

		/// <summary> The configuration file to import.</summary>
		public string ExportFile { get; set; }

		/// <summary> The administrator password to set, or null.</summary>
		public string AdminPw { get; set; }

		/// <summary> File of customization SQL, or null.</summary>
		public string CustomizationFile { get; set; }

		/// <summary> Whether customization SQL is read from standard input.</summary>
		public bool CustomizationFromStdin { get; set; }

		/// <summary> SQL query whose rows are written to the console, or null.</summary>
		public string Query { get; set; }

		/// <summary> Whether status lines are written to the console.</summary>
		public bool VerboseMode { get; set; }

		/// <summary> Whether the console gets no status lines, even in verbose mode.</summary>
		public bool SilentMode { get; set; }

		/// <summary> Creates, imports or keeps the configuration, then sets the password and runs
		/// the customization and query that were asked for.
		/// </summary>
		public void Install()
		{
			string file = ConfigFile != null ? ConfigFile : Path.Combine(dataPath, DefaultConfigFile);
			if ((OverwriteConfig || Import) && File.Exists(file))
			{
				string backup = file + ".bak";
				File.Delete(backup);
				File.Move(file, backup);
				Status("Backed up " + file + " to " + backup);
			}
			if (Import)
			{
				File.Copy(ExportFile, file);
				Status("Imported " + ExportFile + " to " + file);
			}

			string connectionString = "Data Source=" + file;
			bool create = !File.Exists(file);
			if (create)
			{
				new SqlCeEngine(connectionString).CreateDatabase();
			}
			using (SqlCeConnection connection = new SqlCeConnection(connectionString))
			{
				connection.Open();
				if (create)
				{
					RunStatements(connection, ReadSchema());
					Execute(connection, "INSERT INTO Site (SiteID) VALUES (@id)", "@id", Guid.NewGuid());
					InsertAdmin(connection, null);
					Status("Created configuration " + file);
				}
				else
				{
					Status("Kept existing configuration " + file);
				}

				if (AdminPw != null)
				{
					string hash = Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(AdminPw)));
					if (Execute(connection, "UPDATE Users SET PasswordHash = @hash WHERE UserName = @name", "@hash", hash, "@name", AdminUserName) == 0)
					{
						InsertAdmin(connection, hash);
					}
					Status("Set administrator password");
				}

				if (CustomizationFromStdin || CustomizationFile != null)
				{
					string source = CustomizationFromStdin ? "standard input" : CustomizationFile;
					RunStatements(connection, CustomizationFromStdin ? Console.In.ReadToEnd() : File.ReadAllText(CustomizationFile));
					Status("Ran customization from " + source);
				}

				if (Query != null)
				{
					WriteQuery(connection, Query);
					Status("Ran query " + Query);
				}
			}
		}

		private void Status(string message)
		{
			log.Info(message);
			if (VerboseMode && !SilentMode)
			{
				Console.WriteLine(message);
			}
		}

		private static string ReadSchema()
		{
			using (StreamReader reader = new StreamReader(typeof(ConfigEditor).Assembly.GetManifestResourceStream(typeof(ConfigEditor), "Schema.sql")))
			{
				return reader.ReadToEnd();
			}
		}

		private static void InsertAdmin(SqlCeConnection connection, string hash)
		{
			Execute(connection, "INSERT INTO Users (UserID, UserName, PasswordHash, Enabled) VALUES (@id, @name, @hash, @enabled)",
				"@id", Guid.NewGuid(), "@name", AdminUserName, "@hash", hash, "@enabled", true);
		}

		/// <summary> Runs each statement of the SQL, split on ';', in order.</summary>
		private static void RunStatements(SqlCeConnection connection, string sql)
		{
			foreach (string statement in sql.Split(';'))
			{
				if (statement.Trim().Length > 0)
				{
					Execute(connection, statement);
				}
			}
		}

		/// <summary> Runs the SQL with parameters given as name and value pairs.</summary>
		/// <returns> the number of rows changed</returns>
		private static int Execute(SqlCeConnection connection, string sql, params object[] namesAndValues)
		{
			using (SqlCeCommand command = new SqlCeCommand(sql, connection))
			{
				for (int i = 0; i < namesAndValues.Length; i += 2)
				{
					command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1] ?? DBNull.Value);
				}
				return command.ExecuteNonQuery();
			}
		}

		/// <summary> Writes a line of column names, then a line per row, values tab-separated.</summary>
		private static void WriteQuery(SqlCeConnection connection, string query)
		{
			using (SqlCeCommand command = new SqlCeCommand(query, connection))
			using (DbDataReader reader = command.ExecuteReader())
			{
				string[] values = new string[reader.FieldCount];
				for (int i = 0; i < values.Length; i++)
				{
					values[i] = reader.GetName(i);
				}
				Console.WriteLine(string.Join("\t", values));
				while (reader.Read())
				{
					for (int i = 0; i < values.Length; i++)
					{
						values[i] = Convert.ToString(reader.GetValue(i));
					}
					Console.WriteLine(string.Join("\t", values));
				}
			}
		}
	}
}
