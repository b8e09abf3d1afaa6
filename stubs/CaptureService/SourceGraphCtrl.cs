// Stand-in for the capture service's time-shift MP4 record control: keeps the record state, the
// inserted cut-off nodes and the progress of one record.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RECentralServiceLib;

namespace CaptureService
{
	[Guid("F1298003-0124-42D1-BB30-EF5AC7BA4ACF")]
	public class SourceGraphCtrl : ISourceGraphCtrl
	{
		private SBE_RECORDING_STATE m_eState = SBE_RECORDING_STATE.UNKNOWN;

		/// <summary>
		/// The cut-off nodes inserted into the running record, in order.
		/// </summary>
		public List<SBE_CUTOFF_POSITION_NODE> RecordNodes { get; } = new List<SBE_CUTOFF_POSITION_NODE>();

		public void StartSbeMp4Record(string bstrDeviceName, SBE_MP4REC_PARAM mp4RecInfo, long lhwnd, int lMsg)
		{
			RecordNodes.Clear();
			m_eState = SBE_RECORDING_STATE.RECORDING;
		}

		public void CloseSbeMp4RecordGraph()
		{
			if (m_eState == SBE_RECORDING_STATE.RECORDING)
			{
				m_eState = SBE_RECORDING_STATE.COMPLETED;
			}
		}

		/// <summary>
		/// Percent done: 0 until the record is closed, then 100.
		/// </summary>
		public void GetSbeRecordProgress(out uint pdwProgress)
		{
			pdwProgress = m_eState == SBE_RECORDING_STATE.COMPLETED ? 100u : 0u;
		}

		public void GetGraphState(out SBE_RECORDING_STATE nState)
		{
			nState = m_eState;
		}

		public void InsertSBEMp4RecordNode(SBE_CUTOFF_POSITION_NODE RecordNode)
		{
			if (m_eState != SBE_RECORDING_STATE.RECORDING)
			{
				throw new COMException("No record is running.", CaptureDevices.E_UNEXPECTED);
			}
			RecordNodes.Add(RecordNode);
		}
	}
}
