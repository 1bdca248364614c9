using System;

namespace NativeEntries
{
	/// <summary>
	/// Declares a value struct holding a pointer, a width, a height and a cookie pointer.
	/// </summary>
	internal struct NativeHandleEntry
	{
		public IntPtr Pointer;

		public int Width;

		public int Height;

		public IntPtr Cookie;
	}
}
