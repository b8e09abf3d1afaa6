/*
 * Color control selectors numbered 0 (Brightness) through 9 (Gain).
 */
namespace GraphManagerLib
{
	public enum VideoColorCtrl
	{
		Brightness,
		Contrast,
		Hue,
		Saturation,
		Sharpness,
		Gamma,
		ColorEnable,
		WhiteBalance,
		BacklightCompensation,
		Gain
	}
}
