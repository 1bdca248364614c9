/*
 * Runs a command-line configurer for a CompleteFTP installation. It refuses non-administrators,
 * shows help when given no arguments, then turns slash-prefixed options into settings on a
 * ConfigEditor and calls its Install. Main owns the flow and maps outcomes to exit codes: 740
 * without administrator rights, 1 for no arguments or an aborted parse, 0 after Install returns,
 * and 2 for any exception it catches. ReadArgs fills the editor, and the static logger is shared
 * by every method.
 */
using System;
using System.IO;
using System.Reflection;
using System.Data.SqlClient;
using System.Text;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using EnterpriseDT.Util;
using EnterpriseDT.Util.Debug;
using EnterpriseDT.Net.FtpServer.Config;

namespace CompleteFtp.Configurer
{
	/// <summary> Command-line entry point for the CompleteFTP server configurer.
	/// </summary>
    internal class Program : ConfigurerBase
    {
		[STAThread]
        static int Main(string[] args)
        {
			int retCode;
			try
			{
				// The administrator check comes first, so even a bare help request from a
				// non-administrator prompt is refused.
				if (!IsAdministrator())
				{
					Console.Error.WriteLine("Access Denied. Administrator permissions are needed to use the selected options. Use an administrator command prompt to complete these tasks.");
					return (740);
				}

				if (args.Length == 0)
				{
					ShowHelp();
					return (1);
				}

				// Logging is configured only after the empty-argument case, so help shown for no
				// arguments writes nothing to the log; ReadArgs logs and needs it configured.
				log4net.Config.XmlConfigurator.Configure();			

				// both command-line and program use
				ConfigEditor config = new ConfigEditor(DataPath);

				// handle command-line args
				Operation operation = ReadArgs(args, config);

				if (operation == Operation.Abort)
				{
					return (1);
				}

				// ok, do the install
				AddThreadExceptionHandlers();
				// Install runs only when no option set Abort, and the handlers registered just
				// above also report exceptions raised outside this try block during it.
				config.SilentMode = false;
				config.Install();
				retCode = 0;
			}
			catch (Exception e)
			{
				log.Error("Error running cftpconfig", e);
				// This message goes to standard output, unlike the administrator refusal, which
				// goes to standard error; the exception itself goes through the logger.
				Console.WriteLine("Error: " + e.Message + "\nCheck cftpconfig.log for more details");
				retCode = 2;
			}
			return retCode;
        }

		private static bool IsAdministrator()
		{
			WindowsIdentity user = WindowsIdentity.GetCurrent();
			WindowsPrincipal principal = new WindowsPrincipal(user);
			// Checks the current process identity for the built-in Administrators role; no
			// elevation is requested.
			return principal.IsInRole(WindowsBuiltInRole.Administrator);
		}

		private static void ShowHelp()
		{
			string progname = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);

			Console.WriteLine("CompleteFTP custom configurer");
			Console.WriteLine("Usage: " + progname + " [options]");
			Console.WriteLine("Options:");
			Console.WriteLine("  /c [file]    Customize installation using SQL commands in this file");
			Console.WriteLine("               or read from stdin if path is absent or '-' (ctrl+Z to mark end of input).");
			Console.WriteLine("  /f file      Configure this CompleteFTP configuration file");
			Console.WriteLine("  /h           Show this help");
			Console.WriteLine("  /i file      Import this CompleteFTP configuration file");
			Console.WriteLine("  /o           Overwrite any existing config.sdf (rather than upgrading)");
			Console.WriteLine("  /p password  Set administrator password to this");
			Console.WriteLine("  /q query     Execute this SQL query on the configuration");
			Console.WriteLine("  /r           Generate (and write) random administrator password");
			Console.WriteLine("  /v           Verbose - write status messages to console");
		}

		/// <summary> Reads command-line arguments into configurator.</summary>
		/// <returns> 'abort' if appropriate, install otherwise.</returns>
		private static Operation ReadArgs(string[] args, ConfigEditor config)
		{
			// Every argument is logged except the password that follows /p, which is masked.
			StringBuilder builder = new StringBuilder("Command-line args:");
			// True when the previous argument was exactly "/p". The current argument is then
			// masked unless it begins with "/", so "/p secret /v" logs as "/p ******** /v", while
			// "/p /v" shows "/v".
			bool password = false;
			foreach (string arg in args)
			{
				builder.Append(" ").Append(password && !arg.StartsWith("/") ? "********" : arg);
				password = arg == "/p";
			}
			log.Info(builder.ToString().Trim());

			string progname = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
			// In the option string, a letter followed by ":" takes an argument (c, f, i, p, q),
			// and "/" is the option prefix.
			GetOpt getopt = new GetOpt(progname, args, 0, "c:f:hi:op:q:rsv", '/');

			bool stop = false;
			Operation operation = Operation.Install;
			// Parsing continues after an error, and nothing sets operation back to Install, so any
			// Abort is final while later options are still applied, logged or printed.
			while (!stop)
			{
				int option = getopt.Getopt();
				if (option != -1)
				{
					// The /p argument is masked here as well; other arguments are quoted, and a
					// missing one is logged as none.
					log.Info("Option {0}, argument {1}", (char)option, getopt.OptArg != null ? (option == 'p' ? "********" : "\"" + getopt.OptArg + "\"") : "none");
				}

				switch (option)
				{
					case -1:
						stop = true;
						break;

					case 'c':
						// A null or "-" argument selects standard input; otherwise the file must
						// already exist or the run aborts.
						if (getopt.OptArg == null || getopt.OptArg == "-")
						{
							config.CustomizationFromStdin = true;
							log.Info("Customization will be read from stdin");
						}
						else
						{
							config.CustomizationFile = getopt.OptArg;
							if (!File.Exists(config.CustomizationFile))
							{
								Console.WriteLine("Error: No customization file found at " + config.CustomizationFile);
								operation = Operation.Abort;
								break;
							}
							log.Info("Customization file path = {0}", config.CustomizationFile);
						}
						break;

					case 'f':
						config.ConfigFile = getopt.OptArg;
						log.Info("Configuration file path = {0}", config.ConfigFile);
						break;

					case 'h':
						log.Info("Display help");
						ShowHelp();
						operation = Operation.Abort;
						break;

					case 'i':
						// /i and /o exclude each other, and whichever comes second reports the
						// conflict; for example, "/o /i a.xml" fails at /i.
						if (config.OverwriteConfig)
						{
							Console.WriteLine("Error: Cannot use /i and /o options at the same time");
							ShowHelp();
							operation = Operation.Abort;
							break;
						}
						config.Import = true;
						config.ExportFile = getopt.OptArg;
						log.Info("Import config path = {0}", config.ExportFile);
						break;

					case 'o':
						if (config.Import)
						{
							Console.WriteLine("Error: Cannot use /i and /o options at the same time");
							ShowHelp();
							operation = Operation.Abort;
							break;
						}
						config.OverwriteConfig = true;
						log.Info("Overwriting any existing configuration instead of upgrading (old file will be backed up)");
						break;

					case 'p':
						// /p and /r both set AdminPw, so whichever of them comes later on the
						// command line wins.
						config.AdminPw = getopt.OptArg;
						log.Info("Setting admin password");
						break;

					case 'q':
						config.Query = getopt.OptArg;
						log.Info("Customization query = {0}", config.Query);
						break;

					case 'r':
						// The generated password appears only on standard output; the log records
						// just that a password was set.
						config.AdminPw = ConfigurerBase.RandomString(8);
						Console.Out.WriteLine("New administrator will be set to " + config.AdminPw);
						log.Info("Setting admin password");
						break;

					case 'v':
						log.Info("Enabling verbose mode");
						config.VerboseMode = true;
						break;

					case '?':
						log.Error("Error while reading command-line arguments");
						ShowHelp();
						operation = Operation.Abort;
						break;

					default:
						// Reached by letters that the option string accepts but no case handles,
						// such as "s".
						Console.WriteLine("Error: Invalid command-line argument: " + (char)option);
						ShowHelp();
						operation = Operation.Abort;
						break;
				}
			}
			return operation;
		}

		static void AddThreadExceptionHandlers()
		{
			// receive unhandled exceptions
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionHandler);
			// Application.ThreadException covers exceptions on the Windows Forms thread, and the
			// AppDomain event covers the rest.
			Application.ThreadException += new ThreadExceptionEventHandler(ThreadExceptionHandler);
		}

		/// <summary> Logs an unhandled exception.</summary>
		static void ThreadExceptionHandler(object o, ThreadExceptionEventArgs args)
		{
			// write message to console
			Console.WriteLine("Error: " + args.Exception.Message);

			// write message and stack trace to log file
			log.Error(args.Exception);
		}

		/// <summary> Logs an unhandled exception.</summary>
		static void UnhandledExceptionHandler(object o, UnhandledExceptionEventArgs args)
		{
			// write message to console
			Console.WriteLine("Error: " + ((Exception)args.ExceptionObject).Message);

			// write message and stack trace to log file
			log.Error((Exception) args.ExceptionObject);
		}

        /// <summary>
        /// A single logger named CustomProgram, used by every static method here.
        /// </summary>
        static Logger log = Logger.GetLogger("CustomProgram");
    }
}
