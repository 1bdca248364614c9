using System;

namespace EnterpriseDT.Util
{
	/// <summary> Reads single-character options, such as /c file, from a command line.</summary>
	public class GetOpt
	{
		private string progname;
		private string[] args;
		private int index;
		private string optstring;
		private char prefix;
		private string optArg;

		/// <param name="progname">program name, used in error messages</param>
		/// <param name="args">the command-line words</param>
		/// <param name="firstIndex">index of the first word to read</param>
		/// <param name="optstring">the option characters; one followed by ':' takes an argument</param>
		/// <param name="prefix">the character that starts an option</param>
		public GetOpt(string progname, string[] args, int firstIndex, string optstring, char prefix)
		{
			this.progname = progname;
			this.args = args;
			this.index = firstIndex;
			this.optstring = optstring;
			this.prefix = prefix;
		}

		/// <summary> The argument of the last option read, or null when it has none.</summary>
		public string OptArg
		{
			get
			{
				return optArg;
			}
		}

		/// <summary> Returns the next option's character, '?' for a word that is no known option,
		/// or -1 once the words run out.
		/// </summary>
		public int Getopt()
		{
			optArg = null;
			if (index >= args.Length)
			{
				return -1;
			}
			string word = args[index++];
			int position = word.Length == 2 && word[0] == prefix && word[1] != ':' ? optstring.IndexOf(word[1]) : -1;
			if (position < 0)
			{
				Console.Error.WriteLine(progname + ": invalid option " + word);
				return '?';
			}
			bool takesArg = position + 1 < optstring.Length && optstring[position + 1] == ':';
			if (takesArg && index < args.Length && !args[index].StartsWith(prefix.ToString()))
			{
				optArg = args[index++];
			}
			return word[1];
		}
	}
}
