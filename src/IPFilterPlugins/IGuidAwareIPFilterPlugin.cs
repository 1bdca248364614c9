/*
 * Extends the IP filter plugin with a lookup that also takes an optional site identifier, which
 * may be null.
 */
using System;
using System.Net;
using EnterpriseDT.Net.FtpServer.Core;
using IPFiltering;

namespace IPFilterPlugins
{
	internal interface IGuidAwareIPFilterPlugin : IIPFilterPlugin, IPlugIn, IDisposable
	{
		IPFilterAction GetFilterAction(IPAddress address, Guid? siteId);
	}
}
