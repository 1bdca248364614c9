/*
 * Defines an Exception subclass that adds a ConnectionInfo string property.
 */
using System;

namespace ConnectionErrors
{
	internal class ConnectionException : Exception
	{
		public string ConnectionInfo
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
	}
}
