/*
 * Defines a struct with sequential layout holding two bytes, a short and four integers. It has no
 * string fields, so the Unicode setting changes nothing.
 */
using System.Runtime.InteropServices;

namespace NativeVersion
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct NativeVersionRecord
	{
		public byte Major;

		public byte Minor;

		public short Build;

		public int Revision;

		public int Size;

		public int Offset;

		public int Index;
	}
}
