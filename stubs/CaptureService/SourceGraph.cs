// Stand-in for the capture service's source graph of one device: Initialize and UnInitialize
// succeed. Members that the program and its tests never reach throw NotSupportedException.
using System;
using System.Runtime.InteropServices;
using GraphManagerLib;

namespace CaptureService
{
	[Guid(CSourceMaster.CLSID_SOURCE_GRAPH)]
	public class SourceGraph : ISourceGraph, ISourceManager
	{
		/// <summary>
		/// Nothing of the source graph is asked after it, so it keeps nothing.
		/// </summary>
		public void Initialize(uint dwHWInfo)
		{
		}

		public void UnInitialize()
		{
		}

		void ISourceGraph.CreateGraph(int nGraphMode, SOURCE_PARAM SourceParam) => throw new NotSupportedException();
		void ISourceGraph.RunGraph() => throw new NotSupportedException();
		void ISourceGraph.StopGraph() => throw new NotSupportedException();
		void ISourceGraph.CloseGraph() => throw new NotSupportedException();
		void ISourceGraph.GetGraphEvent(int bMp4Recording, out int plEventcode, out int plParam1, out int plParam2) => throw new NotSupportedException();
		void ISourceGraph.SetNotifyWnd(long lhwnd, int lMsg) => throw new NotSupportedException();
		void ISourceGraph.IsD3d11TextureShared(out int pbShared) => throw new NotSupportedException();
		void ISourceGraph.SetParentWindow(long lhwnd, int lVisible, int lWindowStyle) => throw new NotSupportedException();
		void ISourceGraph.UpdateWindow() => throw new NotSupportedException();
		void ISourceGraph.SetVideoRect(AV_RECT rcVideo) => throw new NotSupportedException();
		void ISourceGraph.SetVisible(int bVisible) => throw new NotSupportedException();
		void ISourceGraph.CancelCompleteEventHandle(int bIsMpeg4Record) => throw new NotSupportedException();
		void ISourceGraph.IsMp4Recording(out int pbRecording) => throw new NotSupportedException();
		void ISourceGraph.GetSbeRecordProgress(out uint pdwProgress) => throw new NotSupportedException();
		void ISourceGraph.StartSbeMp4Record(string bstrDeviceName, SBE_MP4REC_PARAM mp4RecInfo, long lhwnd, int lMsg) => throw new NotSupportedException();
		void ISourceGraph.StopSbeMp4Record(long llStopTime, int bStopNow, int bTimeShiftRecord) => throw new NotSupportedException();
		void ISourceGraph.CloseSbeMp4RecordGraph(int bTimeShiftRecord) => throw new NotSupportedException();
		void ISourceGraph.SbePreviewSnapGraph(string bstrDeviceName, string lpMemoryName, string lpMutexName, uint ulColorFormula, long llPos) => throw new NotSupportedException();
		void ISourceGraph.ClosePreviewSnapGraph() => throw new NotSupportedException();
		void ISourceGraph.SetSnapParentWindow(long lhwnd, int lVisible, int lWindowStyle) => throw new NotSupportedException();
		void ISourceGraph.SetSnapVideoRect(AV_RECT rcVideo) => throw new NotSupportedException();
		void ISourceGraph.GetSbeFilePosInfo(ref AVMSBE_TSFILE_INFO pFileInfo) => throw new NotSupportedException();
		void ISourceGraph.StartAudioCaptureGraph(string lpAudioCaptureDevice) => throw new NotSupportedException();
		void ISourceGraph.StopAudioCaptureGraph() => throw new NotSupportedException();
		void ISourceGraph.GetSampleStrength(int nCount, out int npFrequency) => throw new NotSupportedException();
		void ISourceGraph.StartRecordMp3(string lpAudioCaptureDevice, string lpFileName, REC_MP3Param recMp3) => throw new NotSupportedException();
		void ISourceGraph.StopRecordMp3(string lpAudioCaptureDevice) => throw new NotSupportedException();
		void ISourceGraph.InsertSBEMp4RecordNode(SBE_CUTOFF_POSITION_NODE RecordNode) => throw new NotSupportedException();
		void ISourceGraph.SetSbeSourceGraphInstance(long lSbeSourceGraph) => throw new NotSupportedException();

		void ISourceManager.SetSourceManagerParam(uint dwParamType, AVSourceManagerParam SourceParam) => throw new NotSupportedException();
		void ISourceManager.GetSourceManagerParam(uint dwParamType, ref AVSourceManagerParam pSourceParam) => throw new NotSupportedException();
		void ISourceManager.QuerySourceFuncSupported(uint dwParamType, out int pbSupport) => throw new NotSupportedException();
		void ISourceManager.CaptureImage(string bstrFileName) => throw new NotSupportedException();
		void ISourceManager.PowerResume(AVSharedInfo ShareInfo) => throw new NotSupportedException();
		void ISourceManager.PowerSuspend() => throw new NotSupportedException();
		void ISourceManager.InitializeCopp() => throw new NotSupportedException();
		void ISourceManager.UnInitializeCopp() => throw new NotSupportedException();
		void ISourceManager.StartCoppSession() => throw new NotSupportedException();
		void ISourceManager.SetPipeSourceID(uint unPipeID) => throw new NotSupportedException();
		void ISourceManager.GetPipeSourceID(out uint punPipeID) => throw new NotSupportedException();
	}
}
