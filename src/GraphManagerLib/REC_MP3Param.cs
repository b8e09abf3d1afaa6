/*
 * Four uint audio settings packed at 4 into 16 bytes. The Guid matches the RECentralServiceLib
 * copy, which is still a distinct CLR type.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("96AA656A-FDFC-493F-A9CC-21D8C961A393")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.REC_MP3Param")]
	public struct REC_MP3Param
	{
		public uint nAudio_SampleRate;

		public uint nAudio_BitRate;

		public uint nAudio_Mode;

		public uint nAudio_Channel;
	}
}
