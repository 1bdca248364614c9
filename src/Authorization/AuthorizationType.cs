using System;

namespace Authorization
{
	/// <summary> Class that encapsulates an SSH authorization type.
	/// </summary>
	internal class AuthorizationType
	{
		/// <summary>
		/// Only these two instances ever exist, since the constructor is private, so reference
		/// comparison between types works.
		/// </summary>
		private static AuthorizationType server = new AuthorizationType("SERVER", "Non-Windows");

		private static AuthorizationType windows = new AuthorizationType("WINDOWS", "Windows");

		private string id;	// The authorization type ID 
		private string name;	// The name of the server type

		/// <summary> Constructor for the AuthorizationType class.
		/// 
		/// </summary>
		/// <param name="id">the authorization type ID
		/// </param>
		/// <param name="name">the name of the server type
		/// </param>
		private AuthorizationType(string id, string name)
		{
			this.id = id;
			this.name = name;
		}

		/// <summary> Authorization type for use with Windows systems.</summary>
		public static AuthorizationType WINDOWS
		{
			get
			{
				return windows;
			}
		}

		/// <summary> Authorization type for use with non-Windows systems.</summary>
		public static AuthorizationType SERVER
		{
			get
			{
				return server;
			}
		}

		/// <summary> Returns the default authorization type.</summary>
		public static AuthorizationType GetDefault()
		{
			// With no stated choice, the non-Windows type is used.
			return SERVER;
		}

		/// <summary> Returns the ID of this AuthorizationType object.
		/// 
		/// </summary>
		/// <returns> the ID of this AuthorizationType object.
		/// </returns>
		public string GetId()
		{
			return id;
		}

		/// <summary> Returns the name of the server type this AuthorizationType
		/// object represents.
		/// 
		/// </summary>
		/// <returns> the name of the server type.
		/// </returns>
		public string Name
		{
			get
			{
				return name;
			}
		}


		/// <summary> Returns the AuthorizationType object with the given ID.
		/// 
		/// </summary>
		/// <param name="input">the authorization type ID
		/// </param>
		/// <returns> the AuthorizationType object with the given ID
		/// </returns>
		public static AuthorizationType FromId(string input)
		{
			// String == compares by value and is case-sensitive, so "windows" is rejected; a null
			// input matches neither ID and throws.
			if (input == WINDOWS.GetId())
				return WINDOWS;
			if (input == SERVER.GetId())
				return SERVER;
			// Any ID other than "WINDOWS" or "SERVER" ends here instead of falling back to the
			// default.
			throw new System.ArgumentException("Unknown authorization-type ID: " + input);
		}
	}
}
