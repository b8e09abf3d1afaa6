/*
 * Maximum then minimum bitrate as ints, using the default sequential struct layout.
 */
namespace GraphManagerLib
{
	public struct VIDEO_BR_RANGE
	{
		public int lMaxBitRate;

		public int lMinBitRate;
	}
}
