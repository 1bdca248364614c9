/*
 * Declares a value struct of three integers followed by a native pointer field.
 */
using System;

namespace NativeBounds
{
	internal struct NativeBoundsRecord
	{
		public int Left;

		public int Top;

		public int Right;

		public IntPtr Bottom;
	}
}
