/*
 * Declares a value struct pairing an integer count with a native handle.
 */
using System;

namespace NativeRecords
{
	internal struct NativeRecordPointer
	{
		public int Count;

		public IntPtr Handle;
	}
}
