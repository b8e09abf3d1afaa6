/*
 * Sequential, Pack = 8 snapshot of device settings and capabilities built from nested AV_ structs.
 * Unlike several sibling structs, it has no Guid attribute.
 */
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVSinkManagerParam")]
	public struct AVSinkManagerParam
	{
		public int nVideoSource;

		public int nAudioSource;

		/// <summary>
		/// A single byte between ints: nVideoSource sits at 0, nAudioSource at 4 and this field at
		/// 8, then 3 padding bytes put ulHWColorRange at 12.
		/// </summary>
		public byte ulEdidMode;

		public int ulHWColorRange;

		public int lAudioVol;

		public AV_COLOR_CTRL colorCtrl;

		public int lStabilize;

		public AV_HW_ADO hwAudioInfo;

		public uint ulColorVer;

		public AV_VIDEO_INFO VideoInfo;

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
