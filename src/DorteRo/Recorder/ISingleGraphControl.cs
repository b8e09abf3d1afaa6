/*
 * Declares the graph-level calls of the single control component: setting a device up with
 * Initialize and releasing it with UnInitialize, building, running and closing its graphs, and the
 * playback, recording, audio, mirror and HDR settings that act on them. Every member is void and
 * gives its answers through out or ref parameters. Some objects and buffers cross as 64-bit
 * integers rather than typed references.
 */
using System;
using GraphManagerLib;

namespace DorteRo.Recorder
{
	/// <summary>
	/// Single graph control: preview, playback and record graphs of one device, and the source and
	/// graph parameters. Flags declared as int are COM BOOLs, 0 or 1.
	/// </summary>
	public interface ISingleGraphControl
	{
		/// <summary>
		/// DeviceInfo goes in by value, eGraphType picks one of the kinds GRAPH_TYPE declares, and
		/// the device capabilities come back through pdwHWInfo.
		/// </summary>
		void Initialize(AVDeviceInfo DeviceInfo, GRAPH_TYPE eGraphType, out AVER_DEVICE_CAP pdwHWInfo);

		void UnInitialize();

		/// <summary>
		/// The instance comes back as a 64-bit integer, not an object reference, so the runtime
		/// neither wraps nor counts it; GetAudioMixrInstance does the same.
		/// </summary>
		void GetSbeSourceGraphInstance(out long plSbeSourceGraph);

		void CreateGraph(uint unGraphMode, AVGraphParam GraphParam);

		void CreateSubGraphRecord(uint unGraphMode, AVGraphParam GraphParam);

		/// <summary>
		/// CreateSubGraphRecord gives no id back, so nGraphStreamID is not one it returned; both
		/// take the same unGraphMode.
		/// </summary>
		void CloseSubGraphRecord(uint nGraphStreamID, uint unGraphMode);

		void IsFrameDropDuringRecord(uint nGraphId, out int pbFpsDrop);

		void CloseGraph();

		void RunGraph();

		void StopGraph();

		void PauseGraph();

		void EVRRepaintVideo();

		void SetVideoStreamID(uint unVideoStreamID);

		void SetChromakeyParam(int bIsEnable, uint dwTransparency, uint dwKeyColor, uint dwColorOffset);

		/// <summary>
		/// Reports a result of its own in peErrCode, so a call that returns normally still leaves a
		/// code to check.
		/// </summary>
		void SetDDDParam(int bEnable, int bAutoDetect, DDD_BKREMOVE_QUALITY eQuality, DDD_BKREMOVE_ALGORITHM eMode, int nSmoothLevel, out DDD_ERROR_CODE peErrCode);

		void GetDuration(out double pdDuration);

		void GetCurrentPos(out double pdCurPos);

		void SetCurrentPos(double dCurPos);

		void SetClipVideoDuration(double dStartPos, double dEndPos);

		void GetCutVideoExportStatus(out int pbExporting, out double pdCurPos);

		void SetAudioCallbackVol(uint unAudioVol);

		void EnableOutputToDesktopMixer(int bEnable);

		void EnableOutputToRecordMixer(int bEnable);

		void SetAudioDelayTime(uint unDelayTime);

		void IsHdrSource(out int pnHdrSrc);

		void SetMirrorCommand(AVER_MIRROR_COMMAND eCommand);

		void SetMirrorStatus(AVER_VIDEO_MIRROR_STATUS eStatus);

		void ClipVideoImage(tagRECT rect, AVER_VIDEO_MIRROR_STATUS eStatus);

		void SetNewVideoOverlayInfo(int nNewWidth, int nNewHeight);

		void SetBitrateLevel(AV_VIDEO_BITRATE_LEVEL eBitrate);

		void GetBitrateLevel(out AV_VIDEO_BITRATE_LEVEL peBitrate);

		void GetUVCFWVersion(out AVER_UVC_DEVICE_INFO pInfo);

		/// <summary>
		/// Takes the struct by ref, unlike GetUVCFWVersion with the same type, so the caller must
		/// assign it before the call and its values go in.
		/// </summary>
		void GetGC510SerialNumber(ref AVER_UVC_DEVICE_INFO pInfo);

		void ChangeRecordingParam(REC_PARAM recParam);

		void SetHDCPMode(int bEnable);

		void GetHDCPMode(out int pbEnable);

		void SetPtsBufferStatus(int bEnable);

		void GetVideoMergeInfo(out uint pnPixelFormat, out uint pnColorSpace, out uint pnWidth, out uint pnHeight, out uint pnStride, out int pbUpdown, out uint pnMaxMetadataLuminance);

		void SetFaceBeautyParam(int bEnable, uint unMode, uint unLevel);

		void GetDeviceFrameRate(out float pfFrameRate);

		void GetAudioMixrInstance(out long plInstance);

		void SetMergeAudioInfo(AV_AUDIO_DATA AudioData, int bFixAudioPtsJump);

		void RemoveMergeAudioInfo(AV_AUDIO_DATA AudioData);

		void GetCallbackFrameRate(out float pfFps);

		void GetSupportResolutionCount(out uint punCount);

		void GetSupportResolutionByIndex(uint unIndex, out uint punWidth, out uint punHeight);

		void GetSupportResolutionSize(out uint punSize);

		/// <summary>
		/// lBuffer is a plain 64-bit integer, so no data is marshaled through it; the memory it
		/// denotes is the caller's to provide.
		/// </summary>
		void GetSupportResolution(long lBuffer);

		void GetSupportFrameRateSize(uint unWidth, uint unHeight, out uint punSize);

		void GetSupportFrameRate(uint unWidth, uint unHeight, long lBuffer);

		void RefreshParameters();

		void GetCurrentDeviceLatency(out uint punLatency);

		void SetSyncDelayTime(uint unLatency);

		void EnableDxvaMode(int bEnable);

		void IsDiskBufferFullWhenRecording(out int pbBufferFull);

		void ChangeAudioDevice(string strAudioDevice);

		void ReRunSubAudioPreviewGraph();

		void StopVideoRenderPresent(int bStop);

		void SetHdrToSdrMaxLuminance(uint unLuminance);

		void GetHdrToSdrMaxLuminance(out uint punLuminance);

		void SetDeviceHdrToSdrMaxLuminance(uint unLuminance);

		void GetDeviceHdrToSdrMaxLuminance(out uint punLuminance);

		void GetDeviceGraphParameter(out uint punWidth, out uint punHeight, out uint punFps);
	}
}
