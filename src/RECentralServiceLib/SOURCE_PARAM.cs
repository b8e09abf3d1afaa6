/*
 * Mirrors the GraphManagerLib SOURCE_PARAM field for field under the same Guid. Any change to
 * field order, type or count must appear in both, or one of them is read at the wrong offsets.
 */
using System;
using System.Runtime.InteropServices;

namespace RECentralServiceLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.Guid("8122735F-9647-42AA-98CE-275BFA265936")]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.SOURCE_PARAM")]
	public struct SOURCE_PARAM
	{
		/// <summary>
		/// The two leading BSTRs each occupy one pointer, so bIsProgressive starts at offset 8 in a
		/// 32-bit process and at 16 in a 64-bit one.
		/// </summary>
		[MarshalAs(UnmanagedType.BStr)]
		public string bstrMemoryName;

		[MarshalAs(UnmanagedType.BStr)]
		public string bstrMutexName;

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
