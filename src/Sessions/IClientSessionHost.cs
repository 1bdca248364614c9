/*
 * Declares the host side of a client session. It has a settable session state, the control
 * channel, the server context and the service address. It also records each command with its
 * success, reply and a logged flag, and can disconnect.
 */
using System;
using JWl6b4Rvli7WYOkvK8f;
using cpZPdqPEGvoodWlBmWj;
using frcrXsbTi1iI8Ygv67R;

namespace Sessions
{
	internal interface IClientSessionHost
	{
		SessionState UserSession
		{
			get;
			set;
		}

		ChannelHandle ControlChannel();
		ServerContextInfo ServerContext();
		Uri ServiceAddress();
		void RecordCommand(string command, string argument, bool succeeded, string reply, bool logged);
		void Disconnect();
	}
}
