/*
 * Declares a value struct holding a width, a height and a stride pointer.
 */
using System;

namespace NativeSizes
{
	internal struct NativeSizeRecord
	{
		public int Width;

		public int Height;

		public IntPtr Stride;
	}
}
