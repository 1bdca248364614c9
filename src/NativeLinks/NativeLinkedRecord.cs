/*
 * Declares a value struct holding a generation, head and tail values, and next and previous
 * pointers.
 */
using System;

namespace NativeLinks
{
	internal struct NativeLinkedRecord
	{
		public int Generation;

		public IntPtr Head;

		public int Tail;

		public IntPtr Next;

		public IntPtr Previous;
	}
}
