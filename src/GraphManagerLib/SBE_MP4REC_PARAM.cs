/*
 * Sequential, Pack = 8 parameter block with an inline MP4 info struct, a raw pointer, a uint size,
 * BSTR names and int flags. Unlike its RECentralServiceLib copy, it has no Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.SBE_MP4REC_PARAM")]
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
