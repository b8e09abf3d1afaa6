/*
 * Copy of the GraphManagerLib struct under a different TypeIdentifier scope. Five uints follow two
 * longs, making 36 bytes padded to 40.
 */
using System.Runtime.InteropServices;

namespace RECentralServiceLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.AVMSBE_TSFILE_INFO")]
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
