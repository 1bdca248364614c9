/*
 * Declares a callback that reports whether an operation succeeded, along with an exception.
 */
using System;

namespace Completion
{
	internal delegate void CompletionCallback(bool success, Exception exception);
}
