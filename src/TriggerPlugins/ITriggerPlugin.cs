/*
 * Declares a disposable plugin that receives trigger events through one callback method.
 */
using System;
using EnterpriseDT.Net.FtpServer.Core;
using EnterpriseDT.Net.FtpServer.Trigger;

namespace TriggerPlugins
{
	internal interface ITriggerPlugin : IPlugIn, IDisposable
	{
		void OnTriggerEvent(TriggerEvent triggerEvent);
	}
}
