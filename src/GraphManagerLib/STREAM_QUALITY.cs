/*
 * Four quality levels numbered 0 to 3 in declaration order, each tagged with a Description text.
 */
using System.ComponentModel;

namespace GraphManagerLib
{
	public enum STREAM_QUALITY
	{
		[Description("LAB_OPTIMAL")]
		QUALITY_BEST,
		[Description("LAB_GOOD")]
		QUALITY_MEDIUM,
		[Description("LAB_NORMAL")]
		QUALITY_LOW,
		[Description("LAB_CUSTOM")]
		QUALITY_SELFDEF
	}
}
