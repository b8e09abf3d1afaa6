/*
 * Data length plus two uint bounds in 16 bytes. It is a distinct CLR type from the GraphManagerLib
 * struct, so neither can be assigned to the other directly.
 */
using System.Runtime.InteropServices;

namespace RECentralServiceLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.AVSbeReceiveDataInfo")]
	public struct AVSbeReceiveDataInfo
	{
		public long llDataLength;

		public uint dwStart;

		public uint dwEnd;
	}
}
