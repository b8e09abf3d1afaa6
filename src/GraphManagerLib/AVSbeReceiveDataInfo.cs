/*
 * Sequential, Pack = 8 record of a 64-bit data length and two uint bounds, 8 + 4 + 4 = 16 bytes
 * without padding.
 */
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVSbeReceiveDataInfo")]
	public struct AVSbeReceiveDataInfo
	{
		public long llDataLength;

		public uint dwStart;

		public uint dwEnd;
	}
}
