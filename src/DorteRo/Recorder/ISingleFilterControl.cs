/*
 * Declares the filter-level calls of the single control component: image capture, filter
 * parameters, placing the video in a parent window, audio and video sample callbacks with their
 * start and stop calls, and reading the mixed streams.
 */
using System;
using GraphManagerLib;

namespace DorteRo.Recorder
{
	/// <summary>
	/// Single filter control: queries and sets the filter parameters, the video window, sample
	/// callbacks and the mixed streams.
	/// </summary>
	public interface ISingleFilterControl
	{
		void CaptureImage(string strFileName);

		void QueryFilterSupported(uint dwParamType, out int pbSupport);

		void SetSingleFilterParam(uint dwParamType, AVSingleFilterParam FilterParam);

		void GetSingleFilterParam(uint dwParamType, ref AVSingleFilterParam pFilterParam);

		void SetParentWindow(int lhwnd, int lVisible);

		void SetVideoRect(AV_RECT rcVideo);

		void SetAudioProcessorCallback(AV_CB_SETTING cbSetting);

		void StartAudioSampleEvent();

		void StopAudioSampleEvent();

		void GetMixAudioStream(ref AV_AUDIO_DATA pAudioData);

		void SetVideoProcessorCallback(AV_CB_SETTING cbSetting);

		void StartVideoSampleEvent();

		void StopVideoSampleEvent();

		void GetMixVideoStream(ref AV_VIDEO_STREAM pVideoInfo);

		/// <summary>
		/// Identifies the transport by stream graph and sender id; GetFtlTransportInfo below fills
		/// the same struct from the stream graph id alone.
		/// </summary>
		void GetTransportInfo(uint nStreamGraphID, uint nSenderID, out STREAM_TRANSPORT_INFO_AP TransportInfo);

		void GetFtlTransportInfo(uint nStreamGraphID, out STREAM_TRANSPORT_INFO_AP TransportInfo);

		void GetSourceResolution(out int pnWidth, out int pnHeight);
	}
}
