/// <summary>
/// Names and ids shared by the control layer; every piece of code uses these constants, never
/// copies of their values.
/// </summary>
public static class ControllayerConstance
{
	/// <summary>
	/// Device name of the screen capture source.
	/// </summary>
	public const string SCREEN_CAPTURE = "Screen Capture";

	/// <summary>
	/// Device name of the picture-in-picture capture source.
	/// </summary>
	public const string PIP_BASE_CAPTURE = "PIP Capture";

	/// <summary>
	/// Separates a device name from the video file it plays back.
	/// </summary>
	public const string VIDEO_FILE_SPLIT = "|VideoFile|";

	/// <summary>
	/// Window message of time-shift MP4 record callbacks: WM_USER (0x0400) + 0x100.
	/// </summary>
	public const uint WM_TIMESHIFT_MP4RECORD = 0x0500;
}
