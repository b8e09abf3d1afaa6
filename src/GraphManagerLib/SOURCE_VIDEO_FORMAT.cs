/*
 * Pixel and stream formats where each named value is a distinct power of two, from 1 through 4096,
 * with UNKNOWN at 2^20.
 */
using System;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
	[Guid("0E60CF41-299E-4CDE-A41E-0CBC74D0D68D")]
	[global::System.Runtime.InteropServices.TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.SOURCE_VIDEO_FORMAT")]
	public enum SOURCE_VIDEO_FORMAT
	{
		/// <summary>
		/// Zero shares no bit with any other member, so a bitwise AND test never matches it.
		/// </summary>
		SOURCE_FORMAT_AUTO = 0,
		SOURCE_FORMAT_YUY2 = 1,
		SOURCE_FORMAT_H264 = 2,
		SOURCE_FORMAT_MJPG = 4,
		SOURCE_FORMAT_NV12 = 8,
		SOURCE_FORMAT_RGB32 = 16,
		SOURCE_FORMAT_ARGB = 32,
		SOURCE_FORMAT_TS = 64,
		SOURCE_FORMAT_YV12 = 128,
		SOURCE_FORMAT_RGB24 = 256,
		SOURCE_FORMAT_I420 = 512,
		SOURCE_FORMAT_UYVY = 1024,
		SOURCE_FORMAT_P010 = 2048,
		SOURCE_FORMAT_P210 = 4096,
		SOURCE_FORMAT_UNKNOWN = 1048576
	}
}
