using System;
using System.Runtime.InteropServices;

namespace RECentralServiceLib
{
	/// <summary>
	/// Same Guid and layout as the GraphManagerLib copy; any field change must be made to both.
	/// Field order, types and Pack = 8 fix the native memory layout, so reordering, inserting or
	/// retyping a field shifts every later offset the COM side reads.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.Guid("74D17535-7BC6-4206-9486-505BC255D8F7")]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.STREAM_PARAM")]
	public struct STREAM_PARAM
	{
		public uint style;

		public uint dwHwEncoderType;

		/// <summary>
		/// Each BStr field is marshalled as a separately allocated BSTR; a null string goes across
		/// as a null pointer.
		/// </summary>
		[MarshalAs(UnmanagedType.BStr)]
		public string bstrStreamKey;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrStreamURL;

		/// <summary>
		/// Lists passed as single BSTR strings.
		/// </summary>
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
		/// The b-prefixed int fields are 4-byte Win32-style booleans, not one-byte C# bool.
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
		/// Inline nested struct; its size moves the offset of every field after it.
		/// Embedded by value, so REC_H264Param's own layout shares this struct's offsets.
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
