/*
 * Three uints laid out with Pack = 4 into 12 bytes with no padding: a min, a max and a seconds
 * value.
 */
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVSbeBackingInfo")]
	public struct AVSbeBackingInfo
	{
		public uint dwMin;

		public uint dwMax;

		public uint dwSeconds;
	}
}
