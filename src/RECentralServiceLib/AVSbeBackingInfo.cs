/*
 * Three uints making twelve bytes at Pack = 4, mirroring the GraphManagerLib struct of the same
 * name.
 */
using System.Runtime.InteropServices;

namespace RECentralServiceLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.AVSbeBackingInfo")]
	public struct AVSbeBackingInfo
	{
		public uint dwMin;

		public uint dwMax;

		public uint dwSeconds;
	}
}
