using System.Data.SqlServerCe;
using EnterpriseDT.Net.FtpServer.Config;

namespace SshFlags
{
	/// <summary> Wraps access to the SSH configuration of a CompleteFTP
	/// installation.
	/// 
	/// </summary>
	internal class SshFeatures
	{
		/// <summary>
		/// The row is ignored; SCPEnabled is always false.
		/// </summary>
		internal SshFeatures(ConfigDataSet.SiteRow row)
		{
		}

		/// <summary>Whether or not SCP is enabled.</summary>
		internal bool SCPEnabled
		{
			get { return false; }
		}

		/// <summary>Whether or not the SSHTerminal is enabled.</summary>
		public static bool SSHTerminalEnabled
		{
			get { return false; }
			set { }
		}

		/// <summary> Whether or not SSH2/SFTP is enabled.</summary>
		public static bool SFTPEnabled
		{
			get { return false; }
			set { }
		}

		public static int GetBufferSize()
		{
			return 0;
		}

		public static void SetBufferSize(int value)
		{
		}
	}
}
