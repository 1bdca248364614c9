/*
 * Declares a value struct of three integer dimensions followed by a native pointer.
 */
using System;

namespace NativeGeometry
{
	internal struct NativeGeometryRecord
	{
		public int Width;

		public int Height;

		public int Depth;

		public IntPtr Pointer;
	}
}
