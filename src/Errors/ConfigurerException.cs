/*
 * Defines an exception type that adds nothing to Exception.
 */
using System;

namespace Errors
{
	internal class ConfigurerException : Exception
	{
	}

}
