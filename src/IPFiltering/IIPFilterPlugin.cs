/*
 * Declares a disposable plugin that maps an IP address to a filter action and exposes a reason
 * string.
 */
using System;
using System.Net;
using EnterpriseDT.Net.FtpServer.Core;

namespace IPFiltering
{
	internal interface IIPFilterPlugin : IPlugIn, IDisposable
	{
		IPFilterAction GetFilterAction(IPAddress address);
		string Reason
		{
			get;
		}
	}
}
