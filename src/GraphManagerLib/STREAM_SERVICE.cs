/*
 * Streaming targets with Description display names. The explicit values leave 3 and 8 unused, so
 * NICONICO is 5, MIXER is 9 and KUAI_SHOU is 12.
 */
using System.ComponentModel;

namespace GraphManagerLib
{
	public enum STREAM_SERVICE
	{
		/// <summary>
		/// SERVICE_NONE is 0, so it is also the default value.
		/// </summary>
		[Description("Service Error")]
		SERVICE_NONE,
		[Description("Custom RTMP")]
		SERVICE_RTMP,
		[Description("Twitch")]
		SERVICE_TWITCH,
		[Description("Youtube Live")]
		SERVICE_YOUTUBE = 4,
		[Description("NicoNico")]
		SERVICE_NICONICO,
		[Description("Smashcast")]
		SERVICE_SMASHCAST,
		[Description("Facebook")]
		SERVICE_FACEBOOK,
		[Description("Mixer")]
		SERVICE_MIXER = 9,
		[Description("DouYu")]
		SERVICE_DOUYU,
		[Description("AfreecaTV")]
		SERVICE_AFREECATV,
		[Description("KuaiShou")]
		SERVICE_KUAI_SHOU
	}
}
