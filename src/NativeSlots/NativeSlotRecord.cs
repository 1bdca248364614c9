/*
 * Declares a value struct pairing an integer index with a native address.
 */
using System;

namespace NativeSlots
{
	internal struct NativeSlotRecord
	{
		public int Index;

		public IntPtr Address;
	}
}
