/*
 * Defines the handler for plain FTP connections: a ChannelHandle that passes the site, session,
 * IP-resolution flag and log tag to its base and reports its protocol as FTP.
 */
using System.Net.Sockets;
using EnterpriseDT.Net.FtpServer.Core;
using EnterpriseDT.Net.FtpServer.Config;
using EnterpriseDT.Util;
using EnterpriseDT.Util.Debug;

namespace FtpProtocols
{
	/// <summary> Handles an FTP connection.</summary>
	internal class FtpSession : ChannelHandle
	{
		internal FtpSession(Site site, SessionContext session, Socket socket, bool resolveIP, ILogTag logTag) : base(site, session, resolveIP, logTag)
		{
		}

		public override string ProtocolName
		{
			get
			{
				return "FTP";
			}
		}
	}
}
