// Stand-in for the capture service's sink graph of one device: Initialize finds the device of
// CaptureDevices.json by display name, and the running query answers for it. Members that the
// program and its tests never reach throw NotSupportedException.
using System;
using System.Runtime.InteropServices;
using GraphManagerLib;

namespace CaptureService
{
	[Guid("1F5E766F-9A63-417D-8113-E7414F7C6251")]
	public class SinkGraph : ISinkGraph, ISinkManager
	{
		private CaptureDevice m_objDevice;

		public void Initialize(AVDeviceInfo DeviceInfo, out AVER_DEVICE_CAP pdwHWInfo)
		{
			m_objDevice = CaptureDevices.Find(DeviceInfo.bstrDisplayName);
			pdwHWInfo = (AVER_DEVICE_CAP)m_objDevice.HWInfo;
		}

		public void UnInitialize()
		{
			m_objDevice = null;
		}

		public void QuerySinkFuncSupported(uint dwParamType, out int pbSupport)
		{
			if (dwParamType != SingleGraph.RELATED_QUERY_IS_DEVICE_RUNNING)
			{
				throw new NotSupportedException();
			}
			pbSupport = Convert.ToInt32(CaptureDevices.Opened(m_objDevice).Running);
		}

		void ISinkGraph.CreateGraph(int nGraphMode, AVGraphParam GraphParam) => throw new NotSupportedException();
		void ISinkGraph.RunGraph() => throw new NotSupportedException();
		void ISinkGraph.StopGraph() => throw new NotSupportedException();
		void ISinkGraph.CloseGraph() => throw new NotSupportedException();
		void ISinkGraph.SetImageTaskLock(uint dwLockType) => throw new NotSupportedException();
		void ISinkGraph.SetNotifyWnd(long lhwnd, int lMsg) => throw new NotSupportedException();
		void ISinkGraph.IsD3d11TextureShared(out int pbShared) => throw new NotSupportedException();
		void ISinkGraph.GetShareMemInfo(out string pbstrMemName, out string pbstrMutexName) => throw new NotSupportedException();
		void ISinkGraph.GetPIPMixerInstance(out int pPIPMixrInstance) => throw new NotSupportedException();
		void ISinkGraph.GetSbeBackingFileInfo(out AVSbeBackingInfo pBackingInfo) => throw new NotSupportedException();
		void ISinkGraph.StartSbeTsRecord(string bstrFileName, AVMSBE_TSFILE_INFO tsFileInfo) => throw new NotSupportedException();
		void ISinkGraph.StopSbeTsRecord(AVMSBE_TSFILE_INFO tsFileInfo) => throw new NotSupportedException();
		void ISinkGraph.IsRecording(out int pbRecording) => throw new NotSupportedException();
		void ISinkGraph.SetSbeSinkCallback(AV_CB_SETTING cbSetting) => throw new NotSupportedException();
		void ISinkGraph.GetSbeRecordProgress(out uint pdwProgress) => throw new NotSupportedException();
		void ISinkGraph.IsLiveStreaming(out int pbStreaming) => throw new NotSupportedException();
		void ISinkGraph.QueryIfEnhancedVP(out int pbIsEnhancedVP) => throw new NotSupportedException();
		void ISinkGraph.IsSinkGraphReady(out int pbReady) => throw new NotSupportedException();
		void ISinkGraph.GetAVerSBEReceiveDataInfo(out AVSbeReceiveDataInfo pSbeDataInfo) => throw new NotSupportedException();
		void ISinkGraph.QueryIfSupportAlphaBlending(uint dwPixelFormat, out int pbSupport) => throw new NotSupportedException();
		void ISinkGraph.QueryIfBlendOperationSupported(uint dwPixelFormat, int dwAlphaOp, out int pbSupported) => throw new NotSupportedException();
		void ISinkGraph.IsDesktopAudioUsed(out int pbDtaUsed) => throw new NotSupportedException();
		void ISinkGraph.SetParentWindow(long lhwnd, int lVisible, int lWindowStyle) => throw new NotSupportedException();
		void ISinkGraph.SetMergeVideoInfo(AV_VIDEO_STREAM VideoInfo) => throw new NotSupportedException();
		void ISinkGraph.GetMergeVideoInfo(ref AV_VIDEO_STREAM pVideoInfo) => throw new NotSupportedException();
		void ISinkGraph.SetVideoRect(AV_RECT rcVideo) => throw new NotSupportedException();
		void ISinkGraph.MergeImageSample(AV_VIDEO_STREAM ImageInfo) => throw new NotSupportedException();
		void ISinkGraph.MergeVideoSample(AV_VIDEO_STREAM VideoInfo, long lRawData) => throw new NotSupportedException();
		void ISinkGraph.OpenWebcamOutputProp(long lhwnd) => throw new NotSupportedException();
		void ISinkGraph.OpenWebcamFilterProp(long lhwnd) => throw new NotSupportedException();
		void ISinkGraph.SetMergeAudioInfo(AV_AUDIO_DATA AudioData, int bFixAudioPtsJump) => throw new NotSupportedException();
		void ISinkGraph.RemoveMergeAudioInfo(AV_AUDIO_DATA AudioData) => throw new NotSupportedException();
		void ISinkGraph.MergeAudioSample(AV_AUDIO_STREAM AudioInfo) => throw new NotSupportedException();
		void ISinkGraph.SetVideoStreamPriority(uint dwStreamID, uint dwPriorityID, int bImage) => throw new NotSupportedException();
		void ISinkGraph.GetVideoStreamPriority(uint dwStreamID, out uint dwPriorityID) => throw new NotSupportedException();
		void ISinkGraph.AquireVMRRenderControl() => throw new NotSupportedException();
		void ISinkGraph.SetVideoProcessorCallback(AV_CB_SETTING cbSetting) => throw new NotSupportedException();
		void ISinkGraph.StartVideoSampleEvent() => throw new NotSupportedException();
		void ISinkGraph.StopVideoSampleEvent() => throw new NotSupportedException();
		void ISinkGraph.GetPipAudioMixrInstance(out long pInstance) => throw new NotSupportedException();
		void ISinkGraph.GetPipVideoMixrInstance(out long pInstance) => throw new NotSupportedException();
		void ISinkGraph.GetTransportInfo(uint nStreamGraphID, uint nSenderID, out STREAM_TRANSPORT_INFO_AP TransportInfo) => throw new NotSupportedException();
		void ISinkGraph.MergeTextMarquee(AV_MARQUEEINFO MarqueeInfo, int bDeleteFont) => throw new NotSupportedException();
		void ISinkGraph.GetTextFontSize(long hFont, string bstrText, out uint dwWidth, out uint dwHeight) => throw new NotSupportedException();
		void ISinkGraph.ChangeRecordingParam(REC_PARAM recParam) => throw new NotSupportedException();
		void ISinkGraph.CreateSubGraphRecord(uint unGraphMode, AVGraphParam GraphParam) => throw new NotSupportedException();
		void ISinkGraph.CloseSubGraphRecord(uint nGraphStreamID, uint unGraphMode) => throw new NotSupportedException();
		void ISinkGraph.GetSbeSourceGraphInstance(out long plSbeSourceGraph) => throw new NotSupportedException();
		void ISinkGraph.GetCallbackFrameRate(out float pfFps) => throw new NotSupportedException();
		void ISinkGraph.SetChromaKeyParamByAVerVMR(uint unStreamId, int bIsEnable, uint dwTransparency, uint dwKeyColor, uint dwColorOffset) => throw new NotSupportedException();
		void ISinkGraph.SetMirrorStatusByAVerVMR(uint unStreamId, AV_RECT rcVideoPos, AVER_VIDEO_MIRROR_STATUS eStatus) => throw new NotSupportedException();
		void ISinkGraph.GetFtlTransportInfo(uint nStreamGraphID, out STREAM_TRANSPORT_INFO_AP TransportInfo) => throw new NotSupportedException();
		void ISinkGraph.IsFrameDropDuringRecord(uint nGraphId, out int pbFpsDrop) => throw new NotSupportedException();
		void ISinkGraph.IsDiskBufferFullWhenRecording(out int pbBufferFull) => throw new NotSupportedException();
		void ISinkGraph.ReRunSubAudioPreviewGraph() => throw new NotSupportedException();
		void ISinkGraph.StopVideoRenderPresent(int bStop) => throw new NotSupportedException();
		void ISinkGraph.SetChromaKeyParamByAVerVMR12(uint unStreamId, int bIsEnable, uint dwTransparency, uint dwKeyColor, uint dwColorOffset, uint dwSmoothRange, uint dwColorSpill) => throw new NotSupportedException();
		void ISinkGraph.SetCropVideoRectByAVerVMR12(uint unStreamId, tagRECT rect, int nWidth, int nHeight) => throw new NotSupportedException();
		void ISinkGraph.SetFaceBeautyParamByAVerVMR12(uint unStreamId, int bIsEnable, uint dwMode, uint dwLevel) => throw new NotSupportedException();

		void ISinkManager.SetSinkManagerParam(uint dwParamType, AVSinkManagerParam SinkParam) => throw new NotSupportedException();
		void ISinkManager.GetSinkManagerParam(uint dwParamType, ref AVSinkManagerParam pSinkParam) => throw new NotSupportedException();
		void ISinkManager.GetDorteRoConfiguration(out string pbstrXmlFile) => throw new NotSupportedException();
		void ISinkManager.SetSbeReceiveMode(uint unReceiveMode) => throw new NotSupportedException();
		void ISinkManager.GetSbeReceiveMode(out uint punReceiveMode) => throw new NotSupportedException();
		void ISinkManager.SetPipeSinkID(uint unPipeID) => throw new NotSupportedException();
		void ISinkManager.GetPipeSinkID(out uint punPipeID) => throw new NotSupportedException();
		void ISinkManager.StartStopSbeMainChannelRecord(int bStart, uint fdwMode) => throw new NotSupportedException();
		void ISinkManager.IsRecording(out int pbRecording) => throw new NotSupportedException();
		void ISinkManager.SetSbeDataRate(uint dwDataRate) => throw new NotSupportedException();
		void ISinkManager.GetSbeRemainingTime(out uint pdwRemainingTime) => throw new NotSupportedException();
		void ISinkManager.SetWaveMute(int bMute) => throw new NotSupportedException();
		void ISinkManager.GetWaveMute(out int pbMute) => throw new NotSupportedException();
		void ISinkManager.CaptureImage(string bstrFileName) => throw new NotSupportedException();
		void ISinkManager.GetCapImageSize(out uint punSize) => throw new NotSupportedException();
		void ISinkManager.CapSingleImageBuffer(long lpImgBuffer) => throw new NotSupportedException();
	}
}
