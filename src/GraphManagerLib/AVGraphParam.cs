/*
 * Bundles a pipe id with one parameter block per graph mode, laid out sequentially with Pack = 8.
 * The nested structs are stored inline, so each one's size shifts every later offset.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("2AB3E8A7-54B0-42F2-BEEF-CD35EFE3FB24")]
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVGraphParam")]
	public struct AVGraphParam
	{
		public uint nPipeId;

		public REC_PARAM recParam;

		public STREAM_PARAM streamParam;

		public TIMESHIFT_PARAM tsParam;

		public PREV_PARAM prevParam;

		public DESKTOP_CAP_PARAM dtParam;

		public SOURCE_PARAM SourceParam;
	}
}
