/*
 * Declares a value struct pairing an integer identifier with a native pointer.
 */
using System;

namespace NativeIntPairs
{
	internal struct NativeIntPair
	{
		public int Id;

		public IntPtr Pointer;
	}
}
