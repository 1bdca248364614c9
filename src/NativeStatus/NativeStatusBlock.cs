/*
 * Defines a struct of six integers followed by character buffers of 20 and 40 characters that are
 * stored inline in the struct. An integer priority sits between the two buffers.
 */
using System.Runtime.InteropServices;

namespace NativeStatus
{
	internal struct NativeStatusBlock
	{
		public int Version;

		public int Type;

		public int Reserved;

		public int Status;

		public int Length;

		public int Checksum;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string DeviceName;

		public int Priority;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
		public string Description;
	}
}
