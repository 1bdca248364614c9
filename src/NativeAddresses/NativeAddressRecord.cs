/*
 * Declares a value struct holding an origin pointer, a limit, a step and a cursor pointer.
 */
using System;

namespace NativeAddresses
{
	internal struct NativeAddressRecord
	{
		public IntPtr Origin;

		public int Limit;

		public int Step;

		public IntPtr Cursor;
	}
}
