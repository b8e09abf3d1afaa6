/*
 * Same Guid and field list as the GraphManagerLib copy. STREAM_PARAM and SOURCE_PARAM bind to this
 * namespace's types ahead of those imported by the using directive.
 */
using System;
using System.Runtime.InteropServices;
using GraphManagerLib;

namespace RECentralServiceLib
{
	[Guid("2AB3E8A7-54B0-42F2-BEEF-CD35EFE3FB24")]
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.AVGraphParam")]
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
