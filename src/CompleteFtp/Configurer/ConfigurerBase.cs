using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace CompleteFtp.Configurer
{
	/// <summary> Base of the configurer programs: where a configuration lives by default, random
	/// passwords and what a run is to do.
	/// </summary>
	internal class ConfigurerBase
	{
		private const string PasswordChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

		/// <summary> What a run does once its arguments are read.</summary>
		protected enum Operation
		{
			Install,
			Abort
		}

		/// <summary> The folder that holds the program, the default place of a configuration.</summary>
		public static string DataPath
		{
			get
			{
				return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			}
		}

		/// <summary> Returns a string of letters and digits drawn from a cryptographic random source.</summary>
		public static string RandomString(int length)
		{
			StringBuilder builder = new StringBuilder(length);
			byte[] random = new byte[1];
			using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
			{
				while (builder.Length < length)
				{
					generator.GetBytes(random);
					// bytes past the last whole multiple of the alphabet would favour its start
					if (random[0] < 256 - 256 % PasswordChars.Length)
					{
						builder.Append(PasswordChars[random[0] % PasswordChars.Length]);
					}
				}
			}
			return builder.ToString();
		}
	}
}
