namespace EnterpriseDT.Util.Debug
{
    /// <summary>
    /// Implementors of this interface can have a log tag. This tag is prefixed to
    /// each log line.
    /// </summary>
    public interface ILogTag
    {
        /// <summary>
        /// Returns log tag.
        /// </summary>
        /// <returns>Log tag.</returns>
        string GetLogTag();
    }
}
