using EnterpriseDT.Util.Debug;

namespace EnterpriseDT.Util.Debug
{
	/// <summary>
	/// Defines the interface for an appender that can have it's own log level.
	/// </summary>
	public interface CustomLogLevelAppender : Appender
	{
        /// <summary>
        /// Get and sets current log level.
        /// </summary>
        LogLevel CurrentLevel { get; set; }
	}
}
