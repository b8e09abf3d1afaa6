/*
 * Four uints in 16 bytes at Pack = 4. It has the same Guid as the GraphManagerLib copy but a
 * different TypeIdentifier scope, so the two are separate types.
 */
using System;
using System.Runtime.InteropServices;

namespace RECentralServiceLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[global::System.Runtime.InteropServices.Guid("96AA656A-FDFC-493F-A9CC-21D8C961A393")]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.REC_MP3Param")]
	public struct REC_MP3Param
	{
		public uint nAudio_SampleRate;

		public uint nAudio_BitRate;

		public uint nAudio_Mode;

		public uint nAudio_Channel;
	}
}
