/*
 * Sequential-layout description of a native buffer: pointer, item count, bytes per item, and
 * whether the native side owns it, with that flag marshalled as one byte.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO
{
	[StructLayout(LayoutKind.Sequential)]
	struct DataView
	{
		public IntPtr data;
		public UInt32 itemCount;
		public UInt32 itemSize;
		[MarshalAs(UnmanagedType.I1)]
		public bool ownsData;
		public DataView(IntPtr data, UInt32 itemCount, UInt32 itemSize, bool ownsData)
		{
			this.data = data;
			this.itemCount = itemCount;
			this.itemSize = itemSize;
			this.ownsData = ownsData;
		}
	}
}
