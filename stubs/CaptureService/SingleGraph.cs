// Stand-in for the capture service's single control of one device: Initialize finds the device of
// CaptureDevices.json by display name; the running query, the video info, the HDR flag and the
// HDCP mode answer for it. Members that the program and its tests never reach throw
// NotSupportedException.
using System;
using System.Runtime.InteropServices;
using DorteRo;
using DorteRo.Recorder;
using GraphManagerLib;

namespace CaptureService
{
	[Guid("CD81C4F7-849F-4C2C-AC10-B6E483AD610F")]
	public class SingleGraph : SingleControl, ISingleDeviceControl, ISingleFilterControl
	{
		/// <summary>
		/// Query type of the running state, as the device wrappers ask it.
		/// </summary>
		public const uint RELATED_QUERY_IS_DEVICE_RUNNING = 0x00800000;

		/// <summary>
		/// Parameter type of the video info that GetSingleDeviceParam fills.
		/// </summary>
		public const uint DEVICE_PARAM_VIDEO_INFO = 512;

		private CaptureDevice m_objDevice;

		private int m_bHdcpMode;

		public void Initialize(AVDeviceInfo DeviceInfo, GRAPH_TYPE eGraphType, out AVER_DEVICE_CAP pdwHWInfo)
		{
			m_objDevice = CaptureDevices.Find(DeviceInfo.bstrDisplayName);
			pdwHWInfo = (AVER_DEVICE_CAP)m_objDevice.HWInfo;
		}

		public void UnInitialize()
		{
			m_objDevice = null;
		}

		public void QueryDeviceSupported(uint dwParamType, out int pbSupport)
		{
			// Any other query type throws NotSupportedException straight to the caller; a method
			// of a COM object reached through interop can fail only by returning an HRESULT, which
			// the runtime turns into an exception.
			if (dwParamType != RELATED_QUERY_IS_DEVICE_RUNNING)
			{
				throw new NotSupportedException();
			}
			pbSupport = Convert.ToInt32(CaptureDevices.Opened(m_objDevice).Running);
		}

		public void GetSingleDeviceParam(uint dwParamType, ref AVSingleDeviceParam pDeviceParam)
		{
			if (dwParamType != DEVICE_PARAM_VIDEO_INFO)
			{
				throw new NotSupportedException();
			}
			CaptureDevice objDevice = CaptureDevices.Opened(m_objDevice);
			pDeviceParam.VideoInfo.bProgressive = Convert.ToInt32(objDevice.Progressive);
			pDeviceParam.VideoInfo.lFrameRate = objDevice.FrameRate;
			pDeviceParam.VideoInfo.lWidth = objDevice.Width;
			pDeviceParam.VideoInfo.lHeight = objDevice.Height;
			pDeviceParam.VideoInfo.lSignalStatus = objDevice.SignalStatus;
			pDeviceParam.VideoInfo.nColorInfo = objDevice.ColorInfo;
			pDeviceParam.VideoInfo.bHdr = Convert.ToInt32(objDevice.Hdr);
			pDeviceParam.VideoInfo.bVrr = Convert.ToInt32(objDevice.Vrr);
		}

		public void IsHdrSource(out int pnHdrSrc)
		{
			pnHdrSrc = Convert.ToInt32(CaptureDevices.Opened(m_objDevice).Hdr);
		}

		public void SetHDCPMode(int bEnable)
		{
			CaptureDevices.Opened(m_objDevice);
			m_bHdcpMode = bEnable;
		}

		public void GetHDCPMode(out int pbEnable)
		{
			CaptureDevices.Opened(m_objDevice);
			pbEnable = m_bHdcpMode;
		}

		/// <summary>
		/// Each explicit member below throws NotSupportedException whatever its arguments and
		/// whether or not Initialize ran; on a COM object reached through interop, a failing call
		/// shows up instead as an exception the runtime builds from an HRESULT.
		/// </summary>
		void ISingleGraphControl.GetSbeSourceGraphInstance(out long plSbeSourceGraph) => throw new NotSupportedException();
		void ISingleGraphControl.CreateGraph(uint unGraphMode, AVGraphParam GraphParam) => throw new NotSupportedException();
		void ISingleGraphControl.CreateSubGraphRecord(uint unGraphMode, AVGraphParam GraphParam) => throw new NotSupportedException();
		void ISingleGraphControl.CloseSubGraphRecord(uint nGraphStreamID, uint unGraphMode) => throw new NotSupportedException();
		void ISingleGraphControl.IsFrameDropDuringRecord(uint nGraphId, out int pbFpsDrop) => throw new NotSupportedException();
		void ISingleGraphControl.CloseGraph() => throw new NotSupportedException();
		void ISingleGraphControl.RunGraph() => throw new NotSupportedException();
		void ISingleGraphControl.StopGraph() => throw new NotSupportedException();
		void ISingleGraphControl.PauseGraph() => throw new NotSupportedException();
		void ISingleGraphControl.EVRRepaintVideo() => throw new NotSupportedException();
		void ISingleGraphControl.SetVideoStreamID(uint unVideoStreamID) => throw new NotSupportedException();
		void ISingleGraphControl.SetChromakeyParam(int bIsEnable, uint dwTransparency, uint dwKeyColor, uint dwColorOffset) => throw new NotSupportedException();
		void ISingleGraphControl.SetDDDParam(int bEnable, int bAutoDetect, DDD_BKREMOVE_QUALITY eQuality, DDD_BKREMOVE_ALGORITHM eMode, int nSmoothLevel, out DDD_ERROR_CODE peErrCode) => throw new NotSupportedException();
		void ISingleGraphControl.GetDuration(out double pdDuration) => throw new NotSupportedException();
		void ISingleGraphControl.GetCurrentPos(out double pdCurPos) => throw new NotSupportedException();
		void ISingleGraphControl.SetCurrentPos(double dCurPos) => throw new NotSupportedException();
		void ISingleGraphControl.SetClipVideoDuration(double dStartPos, double dEndPos) => throw new NotSupportedException();
		void ISingleGraphControl.GetCutVideoExportStatus(out int pbExporting, out double pdCurPos) => throw new NotSupportedException();
		void ISingleGraphControl.SetAudioCallbackVol(uint unAudioVol) => throw new NotSupportedException();
		void ISingleGraphControl.EnableOutputToDesktopMixer(int bEnable) => throw new NotSupportedException();
		void ISingleGraphControl.EnableOutputToRecordMixer(int bEnable) => throw new NotSupportedException();
		void ISingleGraphControl.SetAudioDelayTime(uint unDelayTime) => throw new NotSupportedException();
		void ISingleGraphControl.SetMirrorCommand(AVER_MIRROR_COMMAND eCommand) => throw new NotSupportedException();
		void ISingleGraphControl.SetMirrorStatus(AVER_VIDEO_MIRROR_STATUS eStatus) => throw new NotSupportedException();
		void ISingleGraphControl.ClipVideoImage(tagRECT rect, AVER_VIDEO_MIRROR_STATUS eStatus) => throw new NotSupportedException();
		void ISingleGraphControl.SetNewVideoOverlayInfo(int nNewWidth, int nNewHeight) => throw new NotSupportedException();
		void ISingleGraphControl.SetBitrateLevel(AV_VIDEO_BITRATE_LEVEL eBitrate) => throw new NotSupportedException();
		void ISingleGraphControl.GetBitrateLevel(out AV_VIDEO_BITRATE_LEVEL peBitrate) => throw new NotSupportedException();
		void ISingleGraphControl.GetUVCFWVersion(out AVER_UVC_DEVICE_INFO pInfo) => throw new NotSupportedException();
		void ISingleGraphControl.GetGC510SerialNumber(ref AVER_UVC_DEVICE_INFO pInfo) => throw new NotSupportedException();
		void ISingleGraphControl.ChangeRecordingParam(REC_PARAM recParam) => throw new NotSupportedException();
		void ISingleGraphControl.SetPtsBufferStatus(int bEnable) => throw new NotSupportedException();
		void ISingleGraphControl.GetVideoMergeInfo(out uint pnPixelFormat, out uint pnColorSpace, out uint pnWidth, out uint pnHeight, out uint pnStride, out int pbUpdown, out uint pnMaxMetadataLuminance) => throw new NotSupportedException();
		void ISingleGraphControl.SetFaceBeautyParam(int bEnable, uint unMode, uint unLevel) => throw new NotSupportedException();
		void ISingleGraphControl.GetDeviceFrameRate(out float pfFrameRate) => throw new NotSupportedException();
		void ISingleGraphControl.GetAudioMixrInstance(out long plInstance) => throw new NotSupportedException();
		void ISingleGraphControl.SetMergeAudioInfo(AV_AUDIO_DATA AudioData, int bFixAudioPtsJump) => throw new NotSupportedException();
		void ISingleGraphControl.RemoveMergeAudioInfo(AV_AUDIO_DATA AudioData) => throw new NotSupportedException();
		void ISingleGraphControl.GetCallbackFrameRate(out float pfFps) => throw new NotSupportedException();
		void ISingleGraphControl.GetSupportResolutionCount(out uint punCount) => throw new NotSupportedException();
		void ISingleGraphControl.GetSupportResolutionByIndex(uint unIndex, out uint punWidth, out uint punHeight) => throw new NotSupportedException();
		void ISingleGraphControl.GetSupportResolutionSize(out uint punSize) => throw new NotSupportedException();
		void ISingleGraphControl.GetSupportResolution(long lBuffer) => throw new NotSupportedException();
		void ISingleGraphControl.GetSupportFrameRateSize(uint unWidth, uint unHeight, out uint punSize) => throw new NotSupportedException();
		void ISingleGraphControl.GetSupportFrameRate(uint unWidth, uint unHeight, long lBuffer) => throw new NotSupportedException();
		void ISingleGraphControl.RefreshParameters() => throw new NotSupportedException();
		void ISingleGraphControl.GetCurrentDeviceLatency(out uint punLatency) => throw new NotSupportedException();
		void ISingleGraphControl.SetSyncDelayTime(uint unLatency) => throw new NotSupportedException();
		void ISingleGraphControl.EnableDxvaMode(int bEnable) => throw new NotSupportedException();
		void ISingleGraphControl.IsDiskBufferFullWhenRecording(out int pbBufferFull) => throw new NotSupportedException();
		void ISingleGraphControl.ChangeAudioDevice(string strAudioDevice) => throw new NotSupportedException();
		void ISingleGraphControl.ReRunSubAudioPreviewGraph() => throw new NotSupportedException();
		void ISingleGraphControl.StopVideoRenderPresent(int bStop) => throw new NotSupportedException();
		void ISingleGraphControl.SetHdrToSdrMaxLuminance(uint unLuminance) => throw new NotSupportedException();
		void ISingleGraphControl.GetHdrToSdrMaxLuminance(out uint punLuminance) => throw new NotSupportedException();
		void ISingleGraphControl.SetDeviceHdrToSdrMaxLuminance(uint unLuminance) => throw new NotSupportedException();
		void ISingleGraphControl.GetDeviceHdrToSdrMaxLuminance(out uint punLuminance) => throw new NotSupportedException();
		void ISingleGraphControl.GetDeviceGraphParameter(out uint punWidth, out uint punHeight, out uint punFps) => throw new NotSupportedException();

		void ISingleDeviceControl.SetSingleDeviceParam(uint dwParamType, AVSingleDeviceParam DeviceParam) => throw new NotSupportedException();
		void ISingleDeviceControl.OpenPropertyPage(AVER_PROPERTY_PAGE_TYPE ePageType, int lhwnd) => throw new NotSupportedException();
		void ISingleDeviceControl.OpenPropertyPageForCommonDev(AVER_PROPERTY_PAGE_TYPE ePageType, int lhwnd) => throw new NotSupportedException();
		void ISingleDeviceControl.SetAudioMixRatio(AVER_AUDIO_MIXER_DATA MixerData) => throw new NotSupportedException();
		void ISingleDeviceControl.GetAudioMixRatio(ref AVER_AUDIO_MIXER_DATA pMixerData) => throw new NotSupportedException();
		void ISingleDeviceControl.SetExternalAudioSource(uint unSource) => throw new NotSupportedException();
		void ISingleDeviceControl.GetExternalAudioSource(out uint punSource) => throw new NotSupportedException();
		void ISingleDeviceControl.SetDeviceRelinkMode(int bRelink) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDeviceRelinkMode(out int pbRelink) => throw new NotSupportedException();
		void ISingleDeviceControl.GetIsDeviceSupportVRR(out int pbSupport) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDefaultLedStatus(out AVER_DEFAULT_LED_STATUS peLedStatus, AVER_LED_SETTING_TYPE eType) => throw new NotSupportedException();
		void ISingleDeviceControl.SetDefaultLedStatus(AVER_DEFAULT_LED_STATUS eLedStatus, AVER_LED_SETTING_TYPE eType) => throw new NotSupportedException();
		void ISingleDeviceControl.SetApLoadLedStatus(AVER_DEFAULT_LED_STATUS eLedStatus, AVER_LED_SETTING_TYPE eType) => throw new NotSupportedException();
		void ISingleDeviceControl.SetPtzParameters(int nHorizontalLevel, int nVerticalLevel, int nZoomLevel) => throw new NotSupportedException();
		void ISingleDeviceControl.IsAudioInDetected(AV_AUDIO_DEVICE eType, out int pbDetected) => throw new NotSupportedException();
		void ISingleDeviceControl.SetDeviceAudioVol(AV_AUDIO_DEVICE eType, uint unVol) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDeviceAudioVol(AV_AUDIO_DEVICE eType, out uint punVol) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDeviceAudioVolRange(AV_AUDIO_DEVICE eType, out uint punMaxVol, out uint punMinVol) => throw new NotSupportedException();
		void ISingleDeviceControl.SetUVCStandAloneCount(uint unCount) => throw new NotSupportedException();
		void ISingleDeviceControl.GetUVCStandAloneCount(out uint punCount) => throw new NotSupportedException();
		void ISingleDeviceControl.GetColorDepth(out uint punDepth) => throw new NotSupportedException();
		void ISingleDeviceControl.GetMacroVisionLevel(out uint punLevel) => throw new NotSupportedException();
		void ISingleDeviceControl.GetHwTemperature(out int pnTemperature) => throw new NotSupportedException();
		void ISingleDeviceControl.GetSupportVideoFormat(out uint punFormat) => throw new NotSupportedException();
		void ISingleDeviceControl.SetVideoFormat(SOURCE_VIDEO_FORMAT eFormat) => throw new NotSupportedException();
		void ISingleDeviceControl.GetVideoFormat(out SOURCE_VIDEO_FORMAT peFormat) => throw new NotSupportedException();
		void ISingleDeviceControl.IsFunctionSupport(AVER_FUNCTION_SUPPORT eFuncType, out int pbSupport) => throw new NotSupportedException();
		void ISingleDeviceControl.SetDefFmtForResolutionFps(SOURCE_VIDEO_FORMAT eFormat) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDefSupportFrameRateRange(uint unWidth, uint unHeight, out uint punMaxFps, out uint punMinFps) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDefSupportResolutionCount(out uint punCount) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDefSupportResolutionByIndex(uint unIndex, out uint punWidth, out uint punHeight) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDefSupportFrameRateSize(uint unWidth, uint unHeight, out uint punSize) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDefSupportFrameRate(uint unWidth, uint unHeight, long lBuffer) => throw new NotSupportedException();
		void ISingleDeviceControl.GetHdmiColorInfo(out AVER_HDMI_COLOR_INFO peColorInfo) => throw new NotSupportedException();
		void ISingleDeviceControl.GetDeviceHostPath(out string pstrHostPath) => throw new NotSupportedException();
		void ISingleDeviceControl.SetLedColorSpeed(int nRed, int nGreen, int nBlue, int nSpeed) => throw new NotSupportedException();
		void ISingleDeviceControl.GetLedColorSpeed(out int pnRed, out int pnGreen, out int pnBlue, out int pnSpeed) => throw new NotSupportedException();
		void ISingleDeviceControl.SetApDriverLoadLedColorSpeed(int nApRed, int nApGreen, int nApBlue, int nApSpeed, int nDriverRed, int nDriverGreen, int nDriverBlue, int nDriverSpeed) => throw new NotSupportedException();
		void ISingleDeviceControl.GetApDriverLoadLedColorSpeed(out int pnApRed, out int pnApGreen, out int pnApBlue, out int pnApSpeed, out int pnDriverRed, out int pnDriverGreen, out int pnDriverBlue, out int pnDriverSpeed) => throw new NotSupportedException();

		void ISingleFilterControl.CaptureImage(string strFileName) => throw new NotSupportedException();
		void ISingleFilterControl.QueryFilterSupported(uint dwParamType, out int pbSupport) => throw new NotSupportedException();
		void ISingleFilterControl.SetSingleFilterParam(uint dwParamType, AVSingleFilterParam FilterParam) => throw new NotSupportedException();
		void ISingleFilterControl.GetSingleFilterParam(uint dwParamType, ref AVSingleFilterParam pFilterParam) => throw new NotSupportedException();
		void ISingleFilterControl.SetParentWindow(int lhwnd, int lVisible) => throw new NotSupportedException();
		void ISingleFilterControl.SetVideoRect(AV_RECT rcVideo) => throw new NotSupportedException();
		void ISingleFilterControl.SetAudioProcessorCallback(AV_CB_SETTING cbSetting) => throw new NotSupportedException();
		void ISingleFilterControl.StartAudioSampleEvent() => throw new NotSupportedException();
		void ISingleFilterControl.StopAudioSampleEvent() => throw new NotSupportedException();
		void ISingleFilterControl.GetMixAudioStream(ref AV_AUDIO_DATA pAudioData) => throw new NotSupportedException();
		void ISingleFilterControl.SetVideoProcessorCallback(AV_CB_SETTING cbSetting) => throw new NotSupportedException();
		void ISingleFilterControl.StartVideoSampleEvent() => throw new NotSupportedException();
		void ISingleFilterControl.StopVideoSampleEvent() => throw new NotSupportedException();
		void ISingleFilterControl.GetMixVideoStream(ref AV_VIDEO_STREAM pVideoInfo) => throw new NotSupportedException();
		void ISingleFilterControl.GetTransportInfo(uint nStreamGraphID, uint nSenderID, out STREAM_TRANSPORT_INFO_AP TransportInfo) => throw new NotSupportedException();
		void ISingleFilterControl.GetFtlTransportInfo(uint nStreamGraphID, out STREAM_TRANSPORT_INFO_AP TransportInfo) => throw new NotSupportedException();
		void ISingleFilterControl.GetSourceResolution(out int pnWidth, out int pnHeight) => throw new NotSupportedException();
	}
}
