/*
 * Declares a value struct holding a seed, a length and a data pointer.
 */
using System;

namespace NativeOffsets
{
	internal struct NativeOffsetRecord
	{
		public int Seed;

		public int Length;

		public IntPtr Data;
	}
}
