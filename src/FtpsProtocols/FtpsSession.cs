/*
 * Specializes FtpSession for FTPS. It forwards every constructor argument unchanged and overrides
 * only the reported protocol name, so FTPS sessions are also FtpSession instances.
 */
using System.Net.Sockets;
using EnterpriseDT.Net.FtpServer.Core;
using EnterpriseDT.Net.FtpServer.Config;
using EnterpriseDT.Util;
using EnterpriseDT.Util.Debug;
using FtpProtocols;

namespace FtpsProtocols
{
	/// <summary> Handles an FTPS connection.</summary>
	internal class FtpsSession : FtpSession
	{
		internal FtpsSession(Site site, SessionContext session, Socket socket, bool resolveIP, ILogTag logTag) : base(site, session, socket, resolveIP, logTag)
		{
		}

		public override string ProtocolName
		{
			get
			{
				return "FTPS";
			}
		}
	}
}
