using System;

namespace EnterpriseDT.Util.Debug 
{
	/// <summary>
	/// Defines the interface for an appender, where an appender is
	/// the destination for log messages
	/// </summary>
	public interface Appender
	{
		/// <summary>
		/// This method is called when the logging system is shutting down,
		/// so should close any resources
		/// </summary>
		void Close();
		
		/// <summary>
		/// Log the message to the appender's destination
		/// </summary>
		/// <param name="msg">Message to be logged</param>
		void Log(string msg);
		
		/// <summary>
		/// Log the exception to the appender's destination
		/// </summary>
		/// <param name="t">Exception to be logged</param>
		void Log(Exception t);
	}
}
