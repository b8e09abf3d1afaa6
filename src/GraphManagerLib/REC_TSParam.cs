/*
 * Eight video and two audio encoder settings as ten uints, packed at 4 into 40 bytes. Order alone
 * fixes each native offset, so swapping nVideo_Width and nVideo_Height swaps what the native side
 * reads.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("D59079B4-E109-4C09-B31D-984E80B88C6B")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.REC_TSParam")]
	public struct REC_TSParam
	{
		public uint nVideo_Width;

		public uint nVideo_Height;

		public uint nVideo_GopLength;

		public uint nVideo_RcMode;

		public uint nVideo_Profile;

		public uint nVideo_Level;

		public uint nVideo_RcAverageBitrate;

		public uint nVideo_RcMaxBitrate;

		public uint nAudio_EncodeValue;

		public uint nAudio_Channel;
	}
}
