using System;

namespace EnterpriseDT.Util.License 
{
	/// <summary>
	/// Type of license, corporate, or linked to machine ID
	/// </summary>
	public enum LicenseType {
        /// <summary>linked to machine id</summary>
        MachineID,
        /// <summary>linked to amazon EC2 IPV4</summary>
        AmazonEC2_IPV4,
		/// <summary>corporate license</summary>
		Corporate
	};
}
