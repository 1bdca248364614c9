/*
 * Declares a value struct holding two bytes, a short and a native pointer field.
 */
using System;

namespace NativeFlags
{
	internal struct NativeFlagRecord
	{
		public byte Alpha;

		public byte Mode;

		public short Style;

		public IntPtr Flags;
	}
}
