/*
 * Sequential, Pack = 8 streaming parameter block with the same Guid and field list as the
 * RECentralServiceLib copy. A field edited in only one copy leaves two layouts under one Guid. Its
 * eleven BSTR fields are pointers, so every later offset depends on process bitness.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("74D17535-7BC6-4206-9486-505BC255D8F7")]
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.STREAM_PARAM")]
	public struct STREAM_PARAM
	{
		public uint style;

		public uint dwHwEncoderType;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrStreamKey;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrStreamURL;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrSenderIdArray;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrStreamKeyArray;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrStreamUrlArray;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrFileName;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrReserved;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrInputAudioDevice;

		/// <summary>
		/// Two 4-byte ints fill exactly 8 bytes between pointer fields, so no padding is inserted
		/// here on 64-bit.
		/// </summary>
		public int bRecordStream;

		public int lFrameRate;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrAudioDevice;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrSoundCard;

		public int bDeskTopAudioMode;

		public uint nSourceWidth;

		public uint nSourceHeight;

		public uint nSourceFrameRate;

		/// <summary>
		/// Held by value rather than by reference, so REC_H264Param's size and alignment decide
		/// where nRecordSourceFormat and all later fields land.
		/// </summary>
		public REC_H264Param h264;

		public uint nRecordSourceFormat;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrDeviceName;

		public int bIsOptimalProfile;

		public int bEnableResetPts;

		public uint nStreamGraphID;

		public int bNeedAudioResampler;

		public int bForceHdr;
	}
}
