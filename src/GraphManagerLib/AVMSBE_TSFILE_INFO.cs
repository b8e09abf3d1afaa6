/*
 * Sequential, Pack = 8 record of start and stop times, flags and start/stop file positions. Its 16
 * bytes of longs plus 20 bytes of uints make 36, padded to 40.
 */
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVMSBE_TSFILE_INFO")]
	public struct AVMSBE_TSFILE_INFO
	{
		public long llStartTime;

		public long llStopTime;

		public uint dwFlags;

		public uint dwStartFileIndex;

		public uint dwStartFileOffset;

		public uint dwStopFileIndex;

		public uint dwStopFileOffset;
	}
}
