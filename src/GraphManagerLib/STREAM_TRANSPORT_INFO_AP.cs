/*
 * Transfer statistics: three doubles for send, receive and video bitrates plus two int buffer
 * sizes, 24 + 8 = 32 bytes under Pack = 8.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("F6A9B1CC-031C-4CD7-B7B9-12B934F14AE9")]
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.STREAM_TRANSPORT_INFO_AP")]
	public struct STREAM_TRANSPORT_INFO_AP
	{
		public double fSendBitrate;

		public double fReceiveBitrate;

		public double fVideoBitrate;

		public int nBufferSize;

		public int nCurrentAvailableBufferSize;
	}
}
