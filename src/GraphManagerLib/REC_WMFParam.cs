/*
 * Wraps a single 16-byte Guid profile identifier in a Pack = 4 sequential struct with its own COM
 * Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("FC219EA7-A36F-4789-A5D0-1B5D0CE17B08")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.REC_WMFParam")]
	public struct REC_WMFParam
	{
		public Guid guidProfile;
	}
}
