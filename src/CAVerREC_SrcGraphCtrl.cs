using System;
using System.Runtime.InteropServices;
using System.Timers;
using RECentralServiceLib;

/// <summary>
/// Wraps the source-graph COM object for time-shift MP4 recording. Each method returns false if the
/// object was never created or the call threw.
/// </summary>
public sealed class CAVerREC_SrcGraphCtrl
{
  
    protected ISourceGraphCtrl m_iSrcGraphCtrl;

    protected bool m_bIsCreateInstance;
    public bool IsCreateInstance { get { return m_bIsCreateInstance; } }

    /// <summary>
    /// For AVerRECPro_Dll, to create ISrcGraphCtrlCreater instance 
    /// return true for success or false for fail
    /// </summary>
    public bool CoCreateInstance()
    {
        bool ret = false;

        try
        {

            Type classType = CComClass.GetTypeFromCLSID(new Guid("F1298003-0124-42D1-BB30-EF5AC7BA4ACF"));
            m_iSrcGraphCtrl = (ISourceGraphCtrl)Activator.CreateInstance(classType);
            m_bIsCreateInstance = true;

            ret = true;

        }
        catch (Exception e) { }

        return ret;
    }

    /// <summary>
    /// eState is left unchanged when the object is missing; if the call throws, it may already hold
    /// a value.
    /// </summary>
    public bool GetGraphState(ref SBE_RECORDING_STATE eState)
    {
        bool ret = false;
        if (m_iSrcGraphCtrl == null)
        {
            return ret;
        }

        try
        {

			m_iSrcGraphCtrl.GetGraphState(out eState);

            ret = true;
        }
        catch (Exception e) { }

        return ret;
    }

	/// <summary>
	/// for get timeshift speed progress
	/// </summary>
	/// <param name="unNowProgress"> output progress </param>
	public bool GetSbeRecordProgress(ref UInt32 unNowProgress)
    {
        bool ret = false;
        if (m_iSrcGraphCtrl == null)
        {
            return ret;
        }

        try
        {

            m_iSrcGraphCtrl.GetSbeRecordProgress(out unNowProgress);

            ret = true;
        }
        catch (Exception e) { }

        return ret;
    }

	/// <summary>
	/// to start Mp4 timeshift record
	/// </summary>
	/// <param name="strDeviceName"> record source name, can get in CCapcore class TheCapDevice </param>
	/// <param name="mp4RecInfo"> to set bitrate & mp4 path </param>
	/// <param name="lhwnd"> window handle for AVerREC to receive callback message </param>
	public bool StartSbeMp4Record(string strDeviceName, RECentralServiceLib.SBE_MP4REC_PARAM mp4RecInfo, int lhwnd)
    {
        bool ret = false;
        if (m_iSrcGraphCtrl == null)
        {
            return ret;
        }

        try
        {
            // Callback messages are posted to lhwnd with WM_TIMESHIFT_MP4RECORD as the message id.
            m_iSrcGraphCtrl.StartSbeMp4Record(strDeviceName, mp4RecInfo, lhwnd, (int)ControllayerConstance.WM_TIMESHIFT_MP4RECORD);
            ret = true;
        }
        catch (Exception e) { }
        return ret;
    }

    /// <summary>
    /// close mp4 record graph
    /// </summary>
    public bool CloseSbeMp4RecordGraph()
    {
        bool ret = false;
        if (m_iSrcGraphCtrl == null)
        {
            return ret;
        }

        try
        {

            m_iSrcGraphCtrl.CloseSbeMp4RecordGraph();
            ret = true;
        }
        catch (Exception e) { }

        return ret;
    }

    /// <summary>
    /// to make segmentation
    /// </summary>
    /// <param name="RecordNode"> node info </param>
    public bool InsertSbeMp4RecordNode(RECentralServiceLib.SBE_CUTOFF_POSITION_NODE RecordNode)
    {
        bool ret = false;
        if (m_iSrcGraphCtrl == null)
        {
            return ret;
        }

        try
        {
            m_iSrcGraphCtrl.InsertSBEMp4RecordNode(RecordNode);
            ret = true;
        }
        catch (Exception e) { }
        return ret;
    }

	/// <summary>
	/// for query timeshift recording state
	/// check class CCapcore, to get TheCapDevice as control object
	/// </summary>
	/// <param name="bIsRecord"> output state for timeshift recording or not </param>
	public bool IsMp4Recording(ref bool bIsRecord)
    {
        bool ret = false;
        if (m_iSrcGraphCtrl == null)
        {
            return ret;
        }

        try
        {

            SBE_RECORDING_STATE eState = SBE_RECORDING_STATE.UNKNOWN;
			m_iSrcGraphCtrl.GetGraphState(out eState);

            // ret is set before bIsRecord, but no throwing call sits between them. bIsRecord is
            // true only for the RECORDING state.
            ret = true;

            bIsRecord = SBE_RECORDING_STATE.RECORDING == eState;
        }
        catch (Exception e) { }

        return ret;
    }

    /// <summary>
    /// Drops the reference only; no explicit COM release is made here.
    /// </summary>
    ~CAVerREC_SrcGraphCtrl()
    {
        m_bIsCreateInstance = false;
        m_iSrcGraphCtrl = null;
    }
}
