/*
 * Sequential, Pack = 8 source description that mixes BSTR strings with int and uint settings; its
 * Guid matches the RECentralServiceLib copy. Each BSTR is stored as a pointer: 4 bytes in a 32-bit
 * process and 8 in a 64-bit one. Field offsets therefore differ by bitness.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("8122735F-9647-42AA-98CE-275BFA265936")]
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.SOURCE_PARAM")]
	public struct SOURCE_PARAM
	{
		[MarshalAs(UnmanagedType.BStr)]
		public string bstrMemoryName;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrMutexName;

		/// <summary>
		/// Flag-named fields here are plain ints, so any native value, not only 0 or 1, comes
		/// through unchanged.
		/// </summary>
		public int bIsProgressive;

		public int bEnableScaler;

		public int bConnectWaveEffect;

		public int bMute;

		public int lVPID;

		public int lAPID;

		public int lWidth;

		public int lHeight;

		public int lColorFormula;

		public uint dwVideoBitRate;

		public int bDeskTopAudioMode;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrSoundCard;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrAudioDevice;

		public int lBitDepth;

		public uint dwEncoderType;

		public uint nPipeId;

		public int bScreenCapture;

		public uint dwPipFrameRate;

		public int lProfile;

		public int lLevel;

		public int lFrameRate;

		public int lGop;

		public uint dwAudioBitRate;

		public int lAudioSampleRate;

		public int bAudioAlreadyBuild;
	}
}
