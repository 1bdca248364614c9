/*
 * Defines a struct with sequential layout and the Unicode character set, so its two string fields
 * marshal as pointers to wide, null-terminated strings. Four integer fields and a native pointer
 * follow them.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeFiles
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct NativeFileInfo
	{
		[MarshalAs(UnmanagedType.LPWStr)]
		public string ProductName;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string ModuleName;

		public int Flags;

		public int Size;

		public int Timestamp;

		public IntPtr Context;

		public int Result;
	}
}
