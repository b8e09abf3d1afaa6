/*
 * Sequential, Pack = 8 time-shift settings with BSTR device and folder names and uint video, audio
 * and file values.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("D43F971D-4511-48E3-8048-45676AC2DF5A")]
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.TIMESHIFT_PARAM")]
	public struct TIMESHIFT_PARAM
	{
		public int bIsDesktopAudio;

		public int lFrameRate;

		public uint dwHwEncoderType;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrAudioDevice;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrBackingFolder;

		public uint dwFileDuration;

		public uint dwFileCount;

		/// <summary>
		/// Height comes before width here, the reverse of REC_TSParam, so filling fields by
		/// position rather than by name would swap them.
		/// </summary>
		public uint nVideo_Height;

		public uint nVideo_Width;

		public uint nVideo_RcAverageBitrate;

		public uint nAudio_EncodeValue;

		public uint ulGopLength;

		public uint ulProfile;

		public uint ulLevel;

		public uint ulEncodeMode;

		public uint nSourceFrameRate;

		public uint nRecordSourceFormat;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrDeviceName;

		public int bIsOptimalProfile;

		public uint nAudio_Channel;

		public int bNeedAudioResampler;
	}
}
