/*
 * Defines the handler for SFTP connections: a ChannelHandle that passes the site, session,
 * IP-resolution flag and log tag to its base and reports its protocol as SFTP.
 */
using System.Net.Sockets;
using EnterpriseDT.Net.FtpServer.Core;
using EnterpriseDT.Net.FtpServer.Config;
using EnterpriseDT.Util;
using EnterpriseDT.Util.Debug;

namespace SftpProtocols
{
	/// <summary> Handles an SFTP connection.</summary>
	internal class SftpSession : ChannelHandle
	{
		internal SftpSession(Site site, SessionContext session, Socket socket, bool resolveIP, ILogTag logTag) : base(site, session, resolveIP, logTag)
		{
		}

		public override string ProtocolName
		{
			get
			{
				return "SFTP";
			}
		}
	}
}
