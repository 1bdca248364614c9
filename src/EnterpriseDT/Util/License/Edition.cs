using System;

namespace EnterpriseDT.Util.License 
{
	/// <summary>
	/// Type product edition
	/// </summary>
	public enum Edition {
		/// <summary>free (static IP) edition</summary>
		Free = 0,
		/// <summary>community edition</summary>
		Standard = 1,
	    /// <summary>commercial developer edition</summary>
		Professional = 2,
		/// <summary>trial edition</summary>
		Trial = 3,
		/// <summary>enterprise edition</summary>
		Enterprise = 3
	};
}
