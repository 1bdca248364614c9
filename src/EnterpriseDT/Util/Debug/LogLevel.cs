namespace EnterpriseDT.Util.Debug 
{
	/// <summary>
	/// Log level constants
	/// </summary>
	public enum LogLevel 
	{
    /// <summary>Turns all level logging off.</summary>
	Off = -1,
    /// <summary>Indicates that a fatal error occurred i.e. application will exit.</summary>
    Fatal = 0,
	/// <summary>Indicates that the code has generated an erroneous condition, 
	///          but the program can continue.</summary>
    Error = 1,
	/// <summary>Indicates that the code is in danger of violating some constraint</summary>
    Warning = 2,
	/// <summary>Indicates that an interesting event has occurred e.g. a file transfer completion message.</summary>
	Information = 3,	
	/// <summary>Indicates that certain diagnostic information would be useful debugging.</summary>
	Debug = 4,
	/// <summary>Indicates that all levels should be logged.</summary>
    All = 10
    };
}
