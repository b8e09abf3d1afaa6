/*
 * Description holds each type's file extension. REC_TS has no explicit value, so it is REC_H264
 * plus one, giving 2.
 */
using System.ComponentModel;

namespace GraphManagerLib
{
	public enum REC_TYPE
	{
		[Description(".mp4")]
		REC_H264 = 1,
		[Description(".ts")]
		REC_TS,
		[Description(".avi")]
		REC_AVI = 4,
		[Description(".wmf")]
		REC_WMF_CUSTOMIZE = 8,
		[Description(".mp3")]
		REC_MP3 = 16,
		[Description(".aac")]
		REC_AAC = 32
	}
}
