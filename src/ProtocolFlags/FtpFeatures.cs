using System;
using System.Data.SqlServerCe;
using EnterpriseDT.Net.FtpServer.Config;

namespace ProtocolFlags
{
	/// <summary> Wraps access to the site configuration of a CompleteFTP installation.</summary>
	internal class FtpFeatures
	{
        /// <summary>
        /// The row is ignored; SiteId is always Guid.Empty.
        /// </summary>
        internal FtpFeatures(ConfigDataSet.SiteRow row)
        {
        }

        internal System.Guid SiteId
        {
            get { return System.Guid.Empty; }
        }

		/// <summary>Whether or not FTP (plain) is enabled.</summary>
		public static bool FTPEnabled
		{
			get { return false; }
			set { }
		}

		/// <summary>Whether or not FTPS (FTP over SSL) is enabled.</summary>
		public static bool FTPSEnabled
		{
			get { return false; }
			set { }
		}

		/// <summary>Whether or not FTPS Implicit (FTP over SSL) is enabled.</summary>
		public static bool FTPSImplicitEnabled
		{
			get { return false; }
			set { }
		}

		public static int GetTimeout()
		{
			return 0;
		}

		public static void SetTimeout(int value)
		{
		}

		public static int GetMaxSessions()
		{
			return 0;
		}

		public static void SetMaxSessions(int value)
		{
		}
	}
}
