/*
 * Ten int fields describing a video signal; the flag-named members are ints, not bools.
 */
namespace GraphManagerLib
{
	public struct VIDEO_INFO
	{
		public int bProgressive;

		public int lFrameRate;

		public int lHeight;

		public int lSignalStatus;

		public int lWidth;

		public int nColorInfo;

		public int nPixelFormat;

		public int nMergeColorSpace;

		public int bHdr;

		public int bVrr;
	}
}
