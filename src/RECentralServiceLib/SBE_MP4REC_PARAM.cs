/*
 * Same fields as the GraphManagerLib struct but with its own Guid, which that copy lacks. The
 * IntPtr and both BSTRs are pointer-sized, so the offsets after them differ between 32-bit and
 * 64-bit processes.
 */
using System;
using System.Runtime.InteropServices;

namespace RECentralServiceLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.Guid("14FF7105-C8F3-4EE1-9E4D-3115993DE0C3")]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.SBE_MP4REC_PARAM")]
	public struct SBE_MP4REC_PARAM
	{
		public AVMSBE_MP4FILE_INFO mp4Info;

		public IntPtr pMergeSegmentsList;

		public uint nMergeSegmentSize;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrFileName;

		public int bStreamScope;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrAudioDevice;

		public int bTimeShiftRecord;

		public long nStartPosition;
	}
}
