/*
 * Declares a value struct pairing an integer identifier with a native handle.
 */
using System;

namespace NativeWindows
{
	internal struct NativeWindowRecord
	{
		public int Id;

		public IntPtr Handle;
	}
}
