/*
 * Four int edges, left, top, right, bottom, packed at 4 into 16 bytes in Win32 RECT order.
 */
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.tagRECT")]
	public struct tagRECT
	{
		public int left;

		public int top;

		public int right;

		public int bottom;
	}
}
