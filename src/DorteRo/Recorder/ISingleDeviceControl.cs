/*
 * Declares the device-level calls of the single control component; every member returns void and
 * hands its answers back through out or ref parameters. Settings mostly come as Set/Get pairs over
 * the same types. A uint dwParamType selects which device parameter QueryDeviceSupported,
 * SetSingleDeviceParam and GetSingleDeviceParam deal with. Supported resolutions are read by count
 * and then by index, and frame rates for a given width and height by size and then through a
 * 64-bit buffer value.
 */
using System;
using GraphManagerLib;

namespace DorteRo.Recorder
{
	/// <summary>
	/// Single device control: queries and sets the device's parameters, audio, LEDs and formats.
	/// Flags declared as int are COM BOOLs, 0 or 1.
	/// </summary>
	public interface ISingleDeviceControl
	{
		/// <summary>
		/// Its dwParamType is the same kind of uint selector that SetSingleDeviceParam and
		/// GetSingleDeviceParam take, and the answer comes back in pbSupport.
		/// </summary>
		void QueryDeviceSupported(uint dwParamType, out int pbSupport);

		void SetSingleDeviceParam(uint dwParamType, AVSingleDeviceParam DeviceParam);

		/// <summary>
		/// Passed by ref, so the caller's struct goes in as well as out, and C# requires it to be
		/// assigned before the call; the setter above takes the same type by value.
		/// </summary>
		void GetSingleDeviceParam(uint dwParamType, ref AVSingleDeviceParam pDeviceParam);

		void OpenPropertyPage(AVER_PROPERTY_PAGE_TYPE ePageType, int lhwnd);

		void OpenPropertyPageForCommonDev(AVER_PROPERTY_PAGE_TYPE ePageType, int lhwnd);

		void SetAudioMixRatio(AVER_AUDIO_MIXER_DATA MixerData);

		void GetAudioMixRatio(ref AVER_AUDIO_MIXER_DATA pMixerData);

		void SetExternalAudioSource(uint unSource);

		void GetExternalAudioSource(out uint punSource);

		void SetDeviceRelinkMode(int bRelink);

		void GetDeviceRelinkMode(out int pbRelink);

		void GetIsDeviceSupportVRR(out int pbSupport);

		/// <summary>
		/// Unlike most getters here, the out value comes first and the selector eType second.
		/// </summary>
		void GetDefaultLedStatus(out AVER_DEFAULT_LED_STATUS peLedStatus, AVER_LED_SETTING_TYPE eType);

		void SetDefaultLedStatus(AVER_DEFAULT_LED_STATUS eLedStatus, AVER_LED_SETTING_TYPE eType);

		void SetApLoadLedStatus(AVER_DEFAULT_LED_STATUS eLedStatus, AVER_LED_SETTING_TYPE eType);

		void SetPtzParameters(int nHorizontalLevel, int nVerticalLevel, int nZoomLevel);

		void IsAudioInDetected(AV_AUDIO_DEVICE eType, out int pbDetected);

		void SetDeviceAudioVol(AV_AUDIO_DEVICE eType, uint unVol);

		void GetDeviceAudioVol(AV_AUDIO_DEVICE eType, out uint punVol);

		/// <summary>
		/// Gives the maximum first and the minimum second, and takes the same eType as
		/// SetDeviceAudioVol and GetDeviceAudioVol.
		/// </summary>
		void GetDeviceAudioVolRange(AV_AUDIO_DEVICE eType, out uint punMaxVol, out uint punMinVol);

		void SetUVCStandAloneCount(uint unCount);

		void GetUVCStandAloneCount(out uint punCount);

		void GetColorDepth(out uint punDepth);

		void GetMacroVisionLevel(out uint punLevel);

		void GetHwTemperature(out int pnTemperature);

		void GetSupportVideoFormat(out uint punFormat);

		void SetVideoFormat(SOURCE_VIDEO_FORMAT eFormat);

		void GetVideoFormat(out SOURCE_VIDEO_FORMAT peFormat);

		void IsFunctionSupport(AVER_FUNCTION_SUPPORT eFuncType, out int pbSupport);

		void SetDefFmtForResolutionFps(SOURCE_VIDEO_FORMAT eFormat);

		void GetDefSupportFrameRateRange(uint unWidth, uint unHeight, out uint punMaxFps, out uint punMinFps);

		void GetDefSupportResolutionCount(out uint punCount);

		void GetDefSupportResolutionByIndex(uint unIndex, out uint punWidth, out uint punHeight);

		void GetDefSupportFrameRateSize(uint unWidth, uint unHeight, out uint punSize);

		/// <summary>
		/// lBuffer is a plain 64-bit integer, so the runtime copies no data through it; whatever
		/// memory it denotes is the caller's to provide and keep alive, and
		/// GetDefSupportFrameRateSize takes the same width and height.
		/// </summary>
		void GetDefSupportFrameRate(uint unWidth, uint unHeight, long lBuffer);

		void GetHdmiColorInfo(out AVER_HDMI_COLOR_INFO peColorInfo);

		void GetDeviceHostPath(out string pstrHostPath);

		void SetLedColorSpeed(int nRed, int nGreen, int nBlue, int nSpeed);

		void GetLedColorSpeed(out int pnRed, out int pnGreen, out int pnBlue, out int pnSpeed);

		/// <summary>
		/// Takes eight values: red, green, blue and speed for the Ap setting, then the same four
		/// for the Driver setting; the getter below returns them in that order.
		/// </summary>
		void SetApDriverLoadLedColorSpeed(int nApRed, int nApGreen, int nApBlue, int nApSpeed, int nDriverRed, int nDriverGreen, int nDriverBlue, int nDriverSpeed);

		void GetApDriverLoadLedColorSpeed(out int pnApRed, out int pnApGreen, out int pnApBlue, out int pnApSpeed, out int pnDriverRed, out int pnDriverGreen, out int pnDriverBlue, out int pnDriverSpeed);
	}
}
