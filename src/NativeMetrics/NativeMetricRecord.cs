/*
 * Declares a value struct of four integers followed by a cursor pointer.
 */
using System;

namespace NativeMetrics
{
	internal struct NativeMetricRecord
	{
		public int Mode;

		public int Count;

		public int Limit;

		public int Stride;

		public IntPtr Cursor;
	}
}
