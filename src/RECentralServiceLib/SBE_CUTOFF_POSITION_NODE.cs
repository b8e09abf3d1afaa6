/*
 * Start and stop times as two longs in 16 bytes with no padding, sharing its Guid with the
 * GraphManagerLib version.
 */
using System;
using System.Runtime.InteropServices;

namespace RECentralServiceLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.Guid("96126AE0-60C2-4069-9B9E-4905120A9D6A")]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.SBE_CUTOFF_POSITION_NODE")]
	public struct SBE_CUTOFF_POSITION_NODE
	{
		public long llStartTime;

		public long llStopTime;
	}
}
