/*
 * Runs the built cftpconfig.exe under mono as a separate process, with a fresh temporary folder as
 * its working directory, so relative names such as site.sdf land there; Dispose deletes that
 * folder and everything in it. Run feeds standard input and collects the exit code, output and
 * error, and Ok also demands exit code 0. Tests read the configuration back through the program's
 * own /q output: a tab-separated header line, then one line per row. The log file sits beside the
 * program and is shared by every run, so tests read only what was appended after LogLength.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Tests
{
	/// <summary> Starts the built cftpconfig.exe under mono, as its users do, in a folder of its own.</summary>
	public class ConfigurerTests : IDisposable
	{
		private static readonly string Program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cftpconfig.exe");

		/// <summary>
		/// The N format gives 32 hex digits with no dashes, so each test object gets its own
		/// folder.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "cftpconfig-" + Guid.NewGuid().ToString("N"));

		public ConfigurerTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		private class Result
		{
			public int ExitCode;
			public string Output;
			public string Error;
		}

		private Result Run(string input, params string[] args)
		{
			// Each argument is wrapped in double quotes, so a query containing spaces reaches the
			// program as one word.
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Program + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
			{
				WorkingDirectory = folder,
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			using (Process process = Process.Start(start))
			{
				// Closing standard input lets a program that reads input to its end, as
				// Console.In.ReadToEnd does, finish; null sends nothing.
				process.StandardInput.Write(input ?? "");
				process.StandardInput.Close();
				string error = null;
				// Standard error drains on its own thread while standard output drains here, so
				// neither full pipe can stall the child while the other is awaited.
				System.Threading.Thread reader = new System.Threading.Thread(() => error = process.StandardError.ReadToEnd());
				reader.Start();
				string output = process.StandardOutput.ReadToEnd();
				reader.Join();
				process.WaitForExit();
				return new Result { ExitCode = process.ExitCode, Output = output, Error = error };
			}
		}

		/// <summary> Runs the program, which must succeed, and returns what it wrote.</summary>
		private string Ok(string input, params string[] args)
		{
			Result result = Run(input, args);
			// Failure messages carry both streams, to show what the program reported.
			Assert.True(result.ExitCode == 0, result.Output + result.Error);
			return result.Output;
		}

		private static string Hash(string password)
		{
			// Must match the hash ConfigEditor stores: SHA-256 of the UTF-8 bytes, in Base64.
			return Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(password)));
		}

		private string InFolder(string name)
		{
			return Path.Combine(folder, name);
		}

		private static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cftpconfig.log");

		/// <summary> The length of the log so far, so that a test reads only what its own runs wrote.</summary>
		private static int LogLength()
		{
			return File.Exists(LogFile) ? File.ReadAllText(LogFile).Length : 0;
		}

		[Fact]
		public void CreatesConfigurationWithPasswordHash()
		{
			int logged = LogLength();
			string output = Ok(null, "/f", "site.sdf", "/p", "s3cret", "/q", "SELECT UserName, PasswordHash, Enabled FROM Users");

			// The expected text assumes "\n" line endings, and the stored true of Enabled is
			// expected to print as 1.
			Assert.Equal("UserName\tPasswordHash\tEnabled\nadmin\t" + Hash("s3cret") + "\t1\n", output);
			Assert.DoesNotContain("s3cret", File.ReadAllText(InFolder("site.sdf")));
			Assert.DoesNotContain("s3cret", File.ReadAllText(LogFile).Substring(logged));
		}

		[Fact]
		public void RandomPasswordIsPrintedAndSet()
		{
			string output = Ok(null, "/f", "site.sdf", "/r");
			// The generated password is taken to be the last space-separated word the program
			// prints.
			string password = output.Trim().Split(' ').Last();

			Assert.Matches("^[A-Za-z0-9]{8}$", password);
			Assert.Contains(Hash(password), Ok(null, "/f", "site.sdf", "/q", "SELECT PasswordHash FROM Users"));
		}

		[Fact]
		public void OverwriteBacksUpAndStartsAfresh()
		{
			// Traced: site.sdf is created with Timeout 30 and copied to .bak; the next run keeps
			// it and sets 40; with /o, Install deletes the old .bak and moves the file there, so
			// .bak holds 40 and the new file reads the default 0.
			Ok("UPDATE Site SET Timeout = 30", "/f", "site.sdf", "/c");
			File.Copy(InFolder("site.sdf"), InFolder("site.sdf.bak"));
			Ok("UPDATE Site SET Timeout = 40", "/f", "site.sdf", "/c");

			Assert.Equal("Timeout\n0\n", Ok(null, "/f", "site.sdf", "/o", "/q", "SELECT Timeout FROM Site"));
			Assert.Equal("Timeout\n40\n", Ok(null, "/f", "site.sdf.bak", "/q", "SELECT Timeout FROM Site"));
		}

		[Fact]
		public void ImportsCustomizedConfiguration()
		{
			Ok("UPDATE Site SET MaxSessions = 7", "/f", "old.sdf", "/c");

			// The import copies old.sdf to new.sdf before the connection opens, so the customized
			// 7 carries over.
			Assert.Equal("MaxSessions\n7\n", Ok(null, "/f", "new.sdf", "/i", "old.sdf", "/q", "SELECT MaxSessions FROM Site"));
		}

		[Fact]
		public void CustomizesFromFileAndStandardInput()
		{
			// The blank line and the text after the last ';' split into whitespace-only pieces,
			// which RunStatements skips.
			File.WriteAllText(InFolder("custom.sql"), "UPDATE Site SET FTPEnabled = 1;\n\nUPDATE Site SET Timeout = 60;\n");
			Ok(null, "/f", "site.sdf", "/c", "custom.sql");
			// The tests expect "-" after /c to mean standard input.
			Ok("UPDATE Site SET SFTPEnabled = 1; UPDATE Site SET BufferSize = 4096;", "/f", "site.sdf", "/c", "-");

			Assert.Equal("FTPEnabled\tTimeout\tSFTPEnabled\tBufferSize\n1\t60\t1\t4096\n",
				Ok(null, "/f", "site.sdf", "/q", "SELECT FTPEnabled, Timeout, SFTPEnabled, BufferSize FROM Site"));
		}

		[Fact]
		public void VerbosePrintsStatusLines()
		{
			// Without /v, a successful run prints nothing.
			Assert.Equal("", Ok(null, "/f", "quiet.sdf"));

			string output = Ok("UPDATE Site SET Timeout = 5", "/f", "site.sdf", "/p", "pw", "/c", "/v");
			// Status lines follow Install's order and show the file name exactly as given.
			Assert.Equal("Created configuration site.sdf\nSet administrator password\nRan customization from standard input\n", output);
		}

		[Fact]
		public void UsageShownWithoutArgumentsAndForHelp()
		{
			foreach (string[] args in new[] { new string[0], new[] { "/h" } })
			{
				Result result = Run(null, args);
				Assert.Equal(1, result.ExitCode);
				Assert.Contains("Usage: cftpconfig [options]", result.Output);
			}
		}

		[Fact]
		public void UnknownOptionsAbort()
		{
			// The /x case expects GetOpt's invalid-option message on standard error, while /s
			// expects the program's own message on standard output.
			Result accepted = Run(null, "/s");
			Assert.Equal(1, accepted.ExitCode);
			Assert.Contains("Error: Invalid command-line argument: s\n", accepted.Output);

			Result unknown = Run(null, "/x");
			Assert.Equal(1, unknown.ExitCode);
			Assert.Contains("/x", unknown.Error);
			Assert.Contains("Usage:", unknown.Output);
		}

		[Fact]
		public void ConflictsAndMissingFilesAbortBeforeInstalling()
		{
			Result both = Run(null, "/f", "site.sdf", "/i", "old.sdf", "/o");
			Assert.Equal(1, both.ExitCode);
			Assert.Contains("Cannot use /i and /o options at the same time", both.Output);

			// A missing customization file must stop the run before Install creates site.sdf.
			Result missing = Run(null, "/f", "site.sdf", "/c", "missing.sql");
			Assert.Equal(1, missing.ExitCode);
			Assert.Contains("No customization file found at missing.sql", missing.Output);
			Assert.False(File.Exists(InFolder("site.sdf")));
		}

		[Fact]
		public void FailuresExitWithTwoAndAreLogged()
		{
			int logged = LogLength();
			// SQL errors are expected to exit with 2 and to log a stack trace naming
			// ConfigEditor.Install.
			Result badSql = Run(null, "/f", "site.sdf", "/q", "SELEC nothing");
			Assert.Equal(2, badSql.ExitCode);
			Assert.Contains("Check cftpconfig.log for more details", badSql.Output);
			Assert.Contains("ConfigEditor.Install", File.ReadAllText(LogFile).Substring(logged));

			Result noImport = Run(null, "/f", "site.sdf", "/i", "missing.sdf");
			Assert.Equal(2, noImport.ExitCode);
		}
	}
}
