using System;
using log4net;

namespace EnterpriseDT.Util.Debug
{
	/// <summary> A named logger that hands its messages on to log4net.</summary>
	public class Logger
	{
		private ILog log;

		private Logger(ILog log)
		{
			this.log = log;
		}

		/// <summary> Returns the logger of this name.</summary>
		public static Logger GetLogger(string name)
		{
			return new Logger(LogManager.GetLogger(name));
		}

		public void Info(string message)
		{
			log.Info(message);
		}

		public void Info(string format, params object[] args)
		{
			log.InfoFormat(format, args);
		}

		public void Error(string message)
		{
			log.Error(message);
		}

		/// <summary> Logs the exception's message and stack trace.</summary>
		public void Error(Exception t)
		{
			log.Error(t.Message, t);
		}

		/// <summary> Logs the message with the exception's stack trace.</summary>
		public void Error(string message, Exception t)
		{
			log.Error(message, t);
		}
	}
}
