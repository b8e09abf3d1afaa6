/*
 * Mirror of the GraphManagerLib settings snapshot, using the AV_ types from that namespace. Its
 * video info field is spelled videoInfo here but VideoInfo there, so code that names it cannot be
 * shared between the two.
 */
using System.Runtime.InteropServices;
using GraphManagerLib;

namespace RECentralServiceLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.AVSinkManagerParam")]
	public struct AVSinkManagerParam
	{
		public int nVideoSource;

		public int nAudioSource;

		/// <summary>
		/// As in the other copy, three padding bytes follow this byte, so ulHWColorRange starts at
		/// offset 12.
		/// </summary>
		public byte ulEdidMode;

		public int ulHWColorRange;

		public int lAudioVol;

		public AV_COLOR_CTRL colorCtrl;

		public int lStabilize;

		public AV_HW_ADO hwAudioInfo;

		public uint ulColorVer;

		public AV_VIDEO_INFO videoInfo;

		public AV_AUDIO_INFO AudioInfo;

		public int nFWVersion;

		public AV_VIDEO_BR_RANGE videoBRateRange;

		public AV_AUDIO_BR_RANGE audioBRateRange;

		public AV_FPS_RANGE FpsRange;

		public long llResolution;

		public uint dwRecordForamt;

		public uint dwAvailableHwEncoder;

		public AV_HW_ENCODE_CODEC AvailableHwEncodeCodec;

		public AV_HW_ENCODE_PROPERTY AvailableHwEncodeProperty;
	}
}
