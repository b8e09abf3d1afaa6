/*
 * Declares the dual COM interface of a source-side graph object, covering creating, running and
 * closing the graph, window placement, event retrieval, MP4 and MP3 recording, and a snapshot
 * preview graph. Declaration order fixes each member's vtable slot, and failing HRESULTs surface
 * as exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GraphManagerLib;

[ComImport]
[Guid("577C79F9-FC2A-4FFE-8250-23AB4AA37BEE")]
[TypeIdentifier]
public interface ISourceGraph
{
	[DispId(1)]
	void CreateGraph([In] int nGraphMode, [In] GraphManagerLib.SOURCE_PARAM SourceParam);

	[DispId(2)]
	void RunGraph();

	[DispId(3)]
	void StopGraph();

	[DispId(4)]
	void CloseGraph();

	[DispId(5)]
	void GetGraphEvent([In] int bMp4Recording, out int plEventcode, out int plParam1, out int plParam2);

	[DispId(6)]
	void SetNotifyWnd([In] long lhwnd, [In] int lMsg);

	[DispId(7)]
	void Initialize([In] uint dwHWInfo);

	[DispId(8)]
	void UnInitialize();

	[DispId(9)]
	void IsD3d11TextureShared(out int pbShared);

	[DispId(10)]
	void SetParentWindow([In] long lhwnd, [In] int lVisible, [In] int lWindowStyle);

	[DispId(11)]
	void UpdateWindow();

	[DispId(12)]
	void SetVideoRect([In] AV_RECT rcVideo);

	[DispId(13)]
	void SetVisible([In] int bVisible);

	[DispId(14)]
	void CancelCompleteEventHandle([In] int bIsMpeg4Record);

	[DispId(15)]
	void IsMp4Recording(out int pbRecording);

	[DispId(16)]
	void GetSbeRecordProgress(out uint pdwProgress);

	[DispId(17)]
	void StartSbeMp4Record([In][MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [In] GraphManagerLib.SBE_MP4REC_PARAM mp4RecInfo, [In] long lhwnd, [In] int lMsg);

	[DispId(18)]
	void StopSbeMp4Record([In] long llStopTime, [In] int bStopNow, [In] int bTimeShiftRecord);

	[DispId(19)]
	void CloseSbeMp4RecordGraph([In] int bTimeShiftRecord);

	/// <summary>
	/// String marshalling is mixed here: the device name goes as a length-prefixed BSTR, while the
	/// memory and mutex names go as null-terminated UTF-16 pointers. Each attribute must match what
	/// the native side reads.
	/// </summary>
	[DispId(20)]
	void SbePreviewSnapGraph([In][MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [MarshalAs(UnmanagedType.LPWStr)][In] string lpMemoryName, [MarshalAs(UnmanagedType.LPWStr)][In] string lpMutexName, [In] uint ulColorFormula, [In] long llPos);

	[DispId(21)]
	void ClosePreviewSnapGraph();

	[DispId(22)]
	void SetSnapParentWindow([In] long lhwnd, [In] int lVisible, [In] int lWindowStyle);

	[DispId(23)]
	void SetSnapVideoRect([In] AV_RECT rcVideo);

	/// <summary>
	/// The caller's struct is both sent and overwritten, so it must be initialised before the call.
	/// </summary>
	[DispId(24)]
	void GetSbeFilePosInfo([In][Out] ref GraphManagerLib.AVMSBE_TSFILE_INFO pFileInfo);

	[DispId(25)]
	void StartAudioCaptureGraph([MarshalAs(UnmanagedType.LPWStr)][In] string lpAudioCaptureDevice);

	[DispId(26)]
	void StopAudioCaptureGraph();

	[DispId(27)]
	void GetSampleStrength([In] int nCount, out int npFrequency);

	[DispId(28)]
	void StartRecordMp3([MarshalAs(UnmanagedType.LPWStr)][In] string lpAudioCaptureDevice, [MarshalAs(UnmanagedType.LPWStr)][In] string lpFileName, [In] GraphManagerLib.REC_MP3Param recMp3);

	[DispId(29)]
	void StopRecordMp3([MarshalAs(UnmanagedType.LPWStr)][In] string lpAudioCaptureDevice);

	[DispId(30)]
	void InsertSBEMp4RecordNode([In] GraphManagerLib.SBE_CUTOFF_POSITION_NODE RecordNode);

	/// <summary>
	/// Takes a 64-bit integer of the same type that ISinkGraph.GetSbeSourceGraphInstance returns.
	/// </summary>
	[DispId(31)]
	void SetSbeSourceGraphInstance([In] long lSbeSourceGraph);
}
