/*
 * Start and stop times as two longs, 16 bytes under Pack = 8. The Guid matches the
 * RECentralServiceLib copy.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("96126AE0-60C2-4069-9B9E-4905120A9D6A")]
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.SBE_CUTOFF_POSITION_NODE")]
	public struct SBE_CUTOFF_POSITION_NODE
	{
		public long llStartTime;

		public long llStopTime;
	}
}
