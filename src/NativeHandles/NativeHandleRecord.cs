/*
 * Declares a value struct holding a base address, an offset, a count and a handle.
 */
using System;

namespace NativeHandles
{
	internal struct NativeHandleRecord
	{
		public IntPtr BaseAddress;

		public int Offset;

		public int Count;

		public IntPtr Handle;
	}
}
