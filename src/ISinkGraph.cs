/*
 * Declares, for COM interop, the interface of an object that builds, runs and closes a media
 * graph, takes video, image, audio and text samples to merge, and adjusts per-stream rendering and
 * recording. With no InterfaceType given it is bound as a dual interface by its GUID: vtable slots
 * follow declaration order, and DispIds serve late-bound calls. Each void method hides an HRESULT
 * that becomes an exception on failure, so results come back through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GraphManagerLib;

[ComImport]
[Guid("F69BA691-1F4B-4DDA-BCDA-CA23CCC51646")]
[TypeIdentifier]
public interface ISinkGraph
{
	[DispId(1)]
	void CreateGraph([In] int nGraphMode, [In] GraphManagerLib.AVGraphParam GraphParam);

	[DispId(2)]
	void RunGraph();

	[DispId(3)]
	void StopGraph();

	[DispId(4)]
	void CloseGraph();

	[DispId(5)]
	void SetImageTaskLock(uint dwLockType);

	[DispId(6)]
	void SetNotifyWnd([In] long lhwnd, [In] int lMsg);

	[DispId(7)]
	void Initialize([In] AVDeviceInfo DeviceInfo, out AVER_DEVICE_CAP pdwHWInfo);

	[DispId(8)]
	void UnInitialize();

	[DispId(9)]
	void IsD3d11TextureShared(out int pbShared);

	/// <summary>
	/// Both names arrive as BSTRs that the marshaller converts to managed strings and then frees,
	/// so the caller has no native memory to release.
	/// </summary>
	[DispId(10)]
	void GetShareMemInfo([Out][MarshalAs(UnmanagedType.BStr)] out string pbstrMemName, [Out][MarshalAs(UnmanagedType.BStr)] out string pbstrMutexName);

	[DispId(11)]
	void GetPIPMixerInstance(out int pPIPMixrInstance);

	[DispId(12)]
	void GetSbeBackingFileInfo(out GraphManagerLib.AVSbeBackingInfo pBackingInfo);

	[DispId(13)]
	void StartSbeTsRecord([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] GraphManagerLib.AVMSBE_TSFILE_INFO tsFileInfo);

	[DispId(14)]
	void StopSbeTsRecord([In] GraphManagerLib.AVMSBE_TSFILE_INFO tsFileInfo);

	[DispId(15)]
	void IsRecording(out int pbRecording);

	[DispId(16)]
	void SetSbeSinkCallback([In] AV_CB_SETTING cbSetting);

	[DispId(17)]
	void GetSbeRecordProgress(out uint pdwProgress);

	[DispId(18)]
	void IsLiveStreaming(out int pbStreaming);

	[DispId(19)]
	void QueryIfEnhancedVP(out int pbIsEnhancedVP);

	[DispId(20)]
	void IsSinkGraphReady(out int pbReady);

	[DispId(21)]
	void GetAVerSBEReceiveDataInfo(out GraphManagerLib.AVSbeReceiveDataInfo pSbeDataInfo);

	[DispId(22)]
	void QueryIfSupportAlphaBlending(uint dwPixelFormat, out int pbSupport);

	[DispId(23)]
	void QueryIfBlendOperationSupported(uint dwPixelFormat, int dwAlphaOp, out int pbSupported);

	[DispId(24)]
	void IsDesktopAudioUsed(out int pbDtaUsed);

	[DispId(25)]
	void SetParentWindow([In] long lhwnd, [In] int lVisible, [In] int lWindowStyle);

	[DispId(26)]
	void SetMergeVideoInfo([In] AV_VIDEO_STREAM VideoInfo);

	/// <summary>
	/// The caller's struct is sent to the object and replaced by the returned one, so it must be
	/// filled in before the call.
	/// </summary>
	[DispId(27)]
	void GetMergeVideoInfo([In][Out] ref AV_VIDEO_STREAM pVideoInfo);

	[DispId(28)]
	void SetVideoRect([In] AV_RECT rcVideo);

	[DispId(29)]
	void MergeImageSample([In] AV_VIDEO_STREAM ImageInfo);

	/// <summary>
	/// lRawData is a native address passed as a plain 64-bit integer. The marshaller neither pins
	/// nor copies what it points to, so that memory must stay valid and in place at least for the
	/// call.
	/// </summary>
	[DispId(30)]
	void MergeVideoSample([In] AV_VIDEO_STREAM VideoInfo, [In] long lRawData);

	[DispId(31)]
	void OpenWebcamOutputProp([In] long lhwnd);

	[DispId(32)]
	void OpenWebcamFilterProp([In] long lhwnd);

	[DispId(33)]
	void SetMergeAudioInfo([In] AV_AUDIO_DATA AudioData, [In] int bFixAudioPtsJump);

	[DispId(34)]
	void RemoveMergeAudioInfo([In] AV_AUDIO_DATA AudioData);

	[DispId(35)]
	void MergeAudioSample([In] AV_AUDIO_STREAM AudioInfo);

	[DispId(36)]
	void SetVideoStreamPriority([In] uint dwStreamID, [In] uint dwPriorityID, [In] int bImage);

	[DispId(37)]
	void GetVideoStreamPriority([In] uint dwStreamID, out uint dwPriorityID);

	[DispId(38)]
	void AquireVMRRenderControl();

	[DispId(39)]
	void SetVideoProcessorCallback(AV_CB_SETTING cbSetting);

	[DispId(40)]
	void StartVideoSampleEvent();

	[DispId(41)]
	void StopVideoSampleEvent();

	[DispId(42)]
	void GetPipAudioMixrInstance(out long pInstance);

	[DispId(43)]
	void GetPipVideoMixrInstance(out long pInstance);

	[DispId(44)]
	void GetTransportInfo([In] uint nStreamGraphID, [In] uint nSenderID, out STREAM_TRANSPORT_INFO_AP TransportInfo);

	[DispId(45)]
	void MergeTextMarquee([In] AV_MARQUEEINFO MarqueeInfo, [In] int bDeleteFont);

	[DispId(46)]
	void GetTextFontSize([In] long hFont, [In][MarshalAs(UnmanagedType.BStr)] string bstrText, out uint dwWidth, out uint dwHeight);

	/// <summary>
	/// REC_PARAM resolves to the struct declared in the global namespace, so its layout attributes
	/// define what the object receives.
	/// </summary>
	[DispId(47)]
	void ChangeRecordingParam([In] REC_PARAM recParam);

	[DispId(48)]
	void CreateSubGraphRecord([In] uint unGraphMode, [In] GraphManagerLib.AVGraphParam GraphParam);

	[DispId(49)]
	void CloseSubGraphRecord([In] uint nGraphStreamID, [In] uint unGraphMode);

	[DispId(50)]
	void GetSbeSourceGraphInstance(out long plSbeSourceGraph);

	[DispId(51)]
	void GetCallbackFrameRate(out float pfFps);

	[DispId(52)]
	void SetChromaKeyParamByAVerVMR([In] uint unStreamId, [In] int bIsEnable, [In] uint dwTransparency, [In] uint dwKeyColor, [In] uint dwColorOffset);

	[DispId(53)]
	void SetMirrorStatusByAVerVMR([In] uint unStreamId, [In] AV_RECT rcVideoPos, [In] AVER_VIDEO_MIRROR_STATUS eStatus);

	[DispId(54)]
	void GetFtlTransportInfo([In] uint nStreamGraphID, out STREAM_TRANSPORT_INFO_AP TransportInfo);

	[DispId(55)]
	void IsFrameDropDuringRecord([In] uint nGraphId, out int pbFpsDrop);

	[DispId(56)]
	void IsDiskBufferFullWhenRecording(out int pbBufferFull);

	[DispId(57)]
	void ReRunSubAudioPreviewGraph();

	[DispId(58)]
	void StopVideoRenderPresent([In] int bStop);

	[DispId(59)]
	void SetChromaKeyParamByAVerVMR12([In] uint unStreamId, [In] int bIsEnable, [In] uint dwTransparency, [In] uint dwKeyColor, [In] uint dwColorOffset, [In] uint dwSmoothRange, [In] uint dwColorSpill);

	[DispId(60)]
	void SetCropVideoRectByAVerVMR12([In] uint unStreamId, [In] tagRECT rect, [In] int nWidth, [In] int nHeight);

	[DispId(61)]
	void SetFaceBeautyParamByAVerVMR12([In] uint unStreamId, [In] int bIsEnable, [In] uint dwMode, [In] uint dwLevel);
}
