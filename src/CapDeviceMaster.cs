/*
 * Models a capture device as an abstract base that holds its AVER_DEVICE_INFO description and its
 * controller objects, with subclasses for PIP, single-graph and virtual devices. InitDevice runs
 * the virtual InitGraphInterfaceCtrl, which builds the controllers and writes the hardware info
 * they report back into the shared description. The base version uses a sink and a source master,
 * and the single-graph version uses one CSingleMaster. Queries for running state, video info, HDR
 * and HDCP go to whichever controller exists and return false when it is null. UnInitDevice later
 * disposes the check timers and uninitializes the controllers.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;
using CommonUtility;
using GraphManagerLib;

/// <summary>
/// A class, not a struct, so the device subclasses keep a reference to the caller's object, and
/// later writes such as the unHWInfo update in InitGraphInterfaceCtrl show up in that same object.
/// </summary>
public class AVER_DEVICE_INFO
{
	public string strDeviceName;
	public string strDisplayName;
	public string strDriverName;
	public string strPnpID;
	public uint unHWInfo;
	public bool bIsScreenCapture;
	public bool bIsAVerCapDevice;
	public bool bIsAudioCapDevice;
	public bool bIsInListWebcam;
	public bool bNotSupportSingle;
}

abstract class CCapDevice
{
	/// <summary>
	/// Bit flag passed as the query code to both QuerySinkFuncSupported and QueryDeviceSupported
	/// when asking whether the device is running.
	/// </summary>
	protected const uint RELATED_QUERY_IS_DEVICE_RUNNING = 0x00800000;

	/// <summary>
	/// Replaced outright by each subclass constructor with the caller's info object; the default
	/// instance only stands until then.
	/// </summary>
	protected AVER_DEVICE_INFO		m_objDeviceInfo = new AVER_DEVICE_INFO();
	
	protected bool 					m_bNetWorkUp = true;
	protected bool 					m_bIsPauseCheckGraph;
	protected object 				m_objlocker = new object();
	protected AutoResetEvent 		m_autoEvent = new AutoResetEvent(false);
    protected System.Threading.Timer m_timerCheckGraph;
    protected System.Threading.Timer m_timerCheckSbeGraph;
    protected System.Threading.Timer m_timerCheckStreamStatus;
    protected System.Threading.Timer m_timerCheckNetWorkUp;
    protected System.Threading.Timer m_timerCheckMultiStreamState;
    private System.Threading.Timer m_timerRebuildGraph;
    private bool m_bIsFtlMode;
            
	protected bool 					m_bIsCreateSampleMicGraph;
	
	protected object 				m_objProfile;
	protected bool					m_bPreDeviceStateIsStreamState;
	protected Int64 				m_lOccupiedErrorCode;
	protected bool					m_bIsAutoColorRange;
	/// <summary>
	/// when encountering usb2 bandwidth exception and attempt switch to bernoulli for step-2 solution,
	/// pipe id will be used to check the current screen whether it's pip-mode to get the right controller object
	/// </summary>
	protected UInt32                m_unPipeID;
	protected CSinkMaster 			m_objSinkCtrl;
	protected CSourceMaster 		m_objSrcCtrl;
	protected CSingleMaster 		m_objSingleCtrl;
	protected bool 				    m_bIsPIPMode = true;
	protected bool 				    m_bIsLive = true;

    /// <summary>
    /// Plain get/set over m_lOccupiedErrorCode; nothing in this class sets or reads the value
    /// itself.
    /// </summary>
    public Int64 lOccupiedErrorCode
    {
        get { return m_lOccupiedErrorCode; }
        set { m_lOccupiedErrorCode = value; }
    }


	protected int					m_nPreviousSourceColorInfo = -1;
	protected IntPtr				m_pEVRWndhandle = IntPtr.Zero;
	protected IntPtr				m_pSrcWndHandle = IntPtr.Zero;

	/// <summary>
	/// Overridden by each subclass to return its own label; the single-graph device returns
	/// "CCapDevice_Single" rather than its class name.
	/// </summary>
	public virtual string ClassName()
	{
		return "CCapDevice";
	}

	public bool IsPIPMode {get{return m_bIsPIPMode;}}
	public bool IsLive { get { return m_bIsLive; } }
	public string DeviceName {get{return m_objDeviceInfo.strDeviceName;}}
	public string DisplayName {get{return m_objDeviceInfo.strDisplayName;}}
	public string DriverName {get{return m_objDeviceInfo.strDriverName;}}
	public bool bIsInListWebcam {get{return m_objDeviceInfo.bIsInListWebcam;}}
	public bool bNotSupportSingle { get { return m_objDeviceInfo.bNotSupportSingle; } }
	public string PnpID {get{return m_objDeviceInfo.strPnpID;}}
	public UInt32 HWInfo {get{return m_objDeviceInfo.unHWInfo;}}
	public bool IsScreenCapture{get{return m_objDeviceInfo.bIsScreenCapture;}}
	public bool IsAVerCapDevice{get{return m_objDeviceInfo.bIsAVerCapDevice;}}
	public bool IsAudioCapDevice{get{return m_objDeviceInfo.bIsAudioCapDevice;}}
	
	public bool IsAutoColorRange{ get{return m_bIsAutoColorRange;} set{m_bIsAutoColorRange = value;} }
	/// <summary>
	/// Starts at -1 until a caller stores a color info value through this property.
	/// </summary>
	public int PreviousSourceColorInfo {get{return m_nPreviousSourceColorInfo;} set{m_nPreviousSourceColorInfo = value;}}

	public IntPtr EVRWindow { get { return m_pEVRWndhandle; } }
	public IntPtr SrcWindow { get { return m_pSrcWndHandle; } }
    public UInt32 PipeID { get{return m_unPipeID;} set{m_unPipeID = value;} }
    public CSingleMaster PipeSingleGraph {get{ return m_objSingleCtrl;}}

	private bool m_bCanRunCheckTimer = true;
    protected bool m_bStopAudioManual = false;
    public bool IsStopAudioManual { get { return m_bStopAudioManual; } set { m_bStopAudioManual = value; } }
	public CCapDevice()
	{
	}

	/// <summary>
	/// Succeeds exactly when InitGraphInterfaceCtrl succeeds; the subclass override chosen at run
	/// time decides which controllers get built.
	/// </summary>
	public virtual bool InitDevice()
	{
		bool bRet = false;
		
		if( (bRet = InitGraphInterfaceCtrl()) == false )
		{
			Console.WriteLine("InitGraphInterfaceCtrl is fail.");
			return bRet;
		}

		return bRet;
	}

	/// <summary>
	/// Safe to call more than once for the timers, since each is set to null after Dispose and
	/// skipped on the next call. Any exception from disposal or UnInitialize is caught and only
	/// written to the console.
	/// </summary>
	public virtual bool UnInitDevice()
	{
		bool bRet = false;
		try
		{
			if (m_timerCheckGraph != null)
			{
				m_timerCheckGraph.Dispose();
				m_timerCheckGraph = null;
			}

			if (m_timerCheckSbeGraph != null)
			{
				m_timerCheckSbeGraph.Dispose();
				m_timerCheckSbeGraph = null;
			}

			// The sink controller exists only after the base InitGraphInterfaceCtrl ran, and the
			// single controller only after the single-graph override ran, so in practice at most
			// one of these two calls does work.
			if(m_objSinkCtrl != null)
			{
				m_objSinkCtrl.UnInitialize();
			}

			if (m_objSingleCtrl != null)
			{
				m_objSingleCtrl.UnInitialize();
			}
		}
		catch (Exception e)
		{
			Console.WriteLine("exception: {0}", e.Message);
		}
		return bRet;
	}



	protected virtual bool InitGraphInterfaceCtrl()
	{
		bool bRet = false;
		
		// The controllers are created on a separate thread, and Join blocks the caller until it
		// ends, so bRet, which the lambda captures and assigns, is read only after the thread has
		// finished.
		Thread t = new Thread((e) =>
		{
			if (m_objSinkCtrl != null)
			{
				m_objSinkCtrl = null;
			}
			// Built from the display name and PnP ID in m_objDeviceInfo; a failed CoCreateInstance
			// leaves bRet false and no source controller is made.
			m_objSinkCtrl = new CSinkMaster(this.DeviceName, this.DisplayName, this.PnpID);
			if ((bRet = m_objSinkCtrl.CoCreateInstance()))
			{
				// Must run before CSourceMaster is constructed, because the HWInfo property passed
				// to it reads m_objDeviceInfo.unHWInfo, so the source gets the sink's reported
				// hardware flags rather than the enumerated ones.
				m_objDeviceInfo.unHWInfo = m_objSinkCtrl.HWInfo;
				if (m_objSrcCtrl != null)
				{
					m_objSrcCtrl = null;
				}
				m_objSrcCtrl = new CSourceMaster(this.HWInfo);
				// When the sink succeeded, the overall result becomes the source controller's
				// CoCreateInstance result.
				if ((bRet = m_objSrcCtrl.CoCreateInstance()))
				{
					//do nothing
				}
			}
			return;
		});
		t.Start();
		t.Join();

		return bRet;
	}

	protected virtual bool RefreshAudioInfo()
	{
		bool bRet = false;

		return bRet;
	}

	public virtual bool GetVideoInfo(ref VIDEO_INFO videoInfo)
	{
		bool bRet = false;

		return bRet;
	}
    
    public virtual bool IsHdrSource(ref bool pbHdrSrc)
	{
		Console.WriteLine("CCapDevice::IsHdrSource");
		bool bRet = false;
	
		return bRet;
	}

	/// <summary>
	/// Returns whether the query itself succeeded; the running state comes back through bIsRunning.
	/// With no sink controller it returns false and leaves bIsRunning untouched.
	/// </summary>
	public virtual bool IsDeviceRunning(ref bool bIsRunning)
	{
		Console.WriteLine("CCapDevice::IsDeviceRunning");
		bool bRet = false;
		if(m_objSinkCtrl != null)
		{
			bRet = m_objSinkCtrl.QuerySinkFuncSupported(RELATED_QUERY_IS_DEVICE_RUNNING, ref bIsRunning);
		}
	
		return bRet;
	}

	/// <summary>
	/// Returns the success code without consulting any controller.
	/// </summary>
	public ENUM_CHECK_COPP_ERR_CODE CheckCopp()
	{
		return ENUM_CHECK_COPP_ERR_CODE.CHECK_COPP_ERR_SUCCESS;
	}


    #region callback for HW
	/// <summary>
	/// Cdecl, so native code can call it through a function pointer. The frame is described by
	/// width, height, stride, pixel format and byte length, with pData pointing at the buffer and
	/// pUserParam passed back unchanged.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate int PIPVideoCallback(
		int nWidth,
		int nHeight,
		int nStride,
		int nPixelFormat,
		int lLength,
		Int64 llRefTime,
		Int64 llStartTime,
		IntPtr pUserParam,
		IntPtr pData);

	/// <summary>
	/// Audio counterpart of PIPVideoCallback: a socket GUID, the data size and timestamps, plus the
	/// same user parameter and data pointer.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate int PIPAudioCallback(
		Guid guidSocket,
		int dwDataSize,
		Int64 llRefTime,
		Int64 llStartTime,
		IntPtr pUserParam,
		IntPtr pData);
    #endregion


}

internal class CCapPIPDevice : CCapDevice
{
	bool m_bAudioMute;


	public override string ClassName()
	{
		return "CCapPIPDevice";
	}

	/// <summary>
	/// Stores the caller's info object by reference rather than copying its fields.
	/// </summary>
	public CCapPIPDevice(AVER_DEVICE_INFO info)
	{
		m_objDeviceInfo = info;
	}
}


internal class CCapSingleGraphDevice : CCapDevice
{
    private enum PLAYBACK_END_STREAM
    {
        STOP_END = 1,
        STOP_START = 2,
        REPLAY = 3
    }

    private DeviceAction m_ePlaybackAction = DeviceAction.RUN;
    
	private bool m_bEnableSmartCam;
	private bool m_bEnableChromaKey;
	private bool m_bEnableBeautyFilter;
	private bool m_bForceEnableChromaKey;
	private UInt32 m_unChromakey;
	private UInt32 m_unChromakeyOffSet;
	private UInt32 m_unChromakeySmooth;
	private UInt32 m_unChromakeySpill;
	private bool m_bIsCurrentDolbyAudio;
	private UInt32 m_unAudioInDetected;
	private UInt32 m_unAudioSamplerate;
	private UInt32 m_unAudioChannels;
	private UInt32 m_unAudioBits;
	private VIDEO_INFO m_infoVideo;
    private bool m_bRecordMp3;
    private bool m_bResetCallback;

    public UInt32 unChromakey
	{
		set { m_unChromakey = value; }
		get { return m_unChromakey; }
	}

	public UInt32 unChromakeySmooth
	{
		set { m_unChromakeySmooth = value; }
		get { return m_unChromakeySmooth; }
	}

	public UInt32 unChromakeySpill
	{
		set { m_unChromakeySpill = value; }
		get { return m_unChromakeySpill; }
	}

	public UInt32 unChromakeyOffSet
	{
		set { m_unChromakeyOffSet = value; }
		get { return m_unChromakeyOffSet; }
	}

	public bool bEnableChromaKey
	{
		set { m_bEnableChromaKey = value; }
		get { return m_bEnableChromaKey; }
	}

	public bool bForceEnableChromaKey
	{
		set { m_bForceEnableChromaKey = value; }
		get { return m_bForceEnableChromaKey; }
	}

	public bool bEnableSmartCam
	{
		set { m_bEnableSmartCam = value; }
		get { return m_bEnableSmartCam; }
	}

	public bool IsCurrentDolbyAudio
	{
		set { m_bIsCurrentDolbyAudio = value; }
		get { return m_bIsCurrentDolbyAudio; }
	}

	public UInt32 AudioSamplerate
	{
		set { m_unAudioSamplerate = value; }
		get { return m_unAudioSamplerate; }
	}

	public UInt32 AudioChannels
	{
		set { m_unAudioChannels = value; }
		get { return m_unAudioChannels; }
	}

	public UInt32 AudioBits
	{
		set { m_unAudioBits = value; }
		get { return m_unAudioBits; }
	}

    //for audio record
    public bool bRecordMp3
    {
        set { m_bRecordMp3 = value; }
        get { return m_bRecordMp3; }
    }

    public DeviceAction PlaybackAction
    {
        set { m_ePlaybackAction = value; }
        get { return m_ePlaybackAction; }
    }

    private TimeSpan m_tsStartTime;
    private TimeSpan m_tsEndTime;
    private PLAYBACK_END_STREAM m_ePlaybackMode;
    private bool m_bAutoPlay = true;
    private bool m_bPlayFromStart = false;
    private bool m_bUnMuteOnlyStreaming;
    private bool bIsUpdateLastTime = false;
    private TimeSpan m_tsLastSavingTime = TimeSpan.FromSeconds(-1);
    private double m_dTmpCurrentTime = -1;
    double dPrePos = 0;
    int nPauseTimeCounter = 0;

    private TimeSpan StartTime
    {
        set { m_tsStartTime = value; }
        get { return m_tsStartTime; }
    }

    private TimeSpan EndTime
    {
        set { m_tsEndTime = value; }
        get { return m_tsEndTime; }
    }

    private PLAYBACK_END_STREAM PlaybackMode
    {
        set { m_ePlaybackMode = value; }
        get { return m_ePlaybackMode; }
    }

    private bool AutoPlay
    {
        set { m_bAutoPlay = value; }
        get { return m_bAutoPlay; }
    }

    private bool PlayFromStart
    {
        set { m_bPlayFromStart = value; }
        get { return m_bPlayFromStart; }
    }

    private bool UnMuteOnlyStreaming
    {
        set { m_bUnMuteOnlyStreaming = value; }
        get { return m_bUnMuteOnlyStreaming; }
    }

    private bool IsUpdateLastTime
    {
        set { bIsUpdateLastTime = value; }
        get { return bIsUpdateLastTime; }
    }

    private TimeSpan LastSavingTime
    {
        set { m_tsLastSavingTime = value; }
        get { return m_tsLastSavingTime; }
    }

	private int 	m_nPlaybackAudioVol;
    public int PlaybackAudioVol
    {
        set { m_nPlaybackAudioVol = value; }
        get { return m_nPlaybackAudioVol; }
    }

    public bool bIsVideoPlayback = false;
	protected bool m_bSkipRebuildGraph = false;
	public bool SkipRebuildGraph {
		get { return m_bSkipRebuildGraph; } 
		set{ m_bSkipRebuildGraph = value; } 
	}

	#region callback for SW
	public override string ClassName()
	{
		return "CCapDevice_Single";
	}

    public CCapSingleGraphDevice(AVER_DEVICE_INFO info)
	{
        Console.WriteLine("CCapSingleGraphDevice::CCapSingleGraphDevice");
		// A device name containing ControllayerConstance.VIDEO_FILE_SPLIT is treated as video
		// playback: only the part before the first separator is kept. This rewrites strDeviceName
		// on the caller's object, because AVER_DEVICE_INFO is a class.
		string[] path = info.strDeviceName.Split(new string[]{ControllayerConstance.VIDEO_FILE_SPLIT}, StringSplitOptions.None);
		if (path.Count() > 1) 
		{
			info.strDeviceName = path [0];
			bIsVideoPlayback = true;
		}
		m_objDeviceInfo = info;
	}

	/// <summary>
	/// Same run-on-a-thread-then-Join pattern as the base version, but it builds one CSingleMaster
	/// instead of separate sink and source controllers, so m_objSinkCtrl stays null for this
	/// device.
	/// </summary>
	protected override bool InitGraphInterfaceCtrl()
	{
        Console.WriteLine("CCapSingleGraphDevice::InitGraphInterfaceCtrl");
		bool bRet = false;

		Thread t = new Thread((e) => 
		{
			if( m_objSingleCtrl != null )
			{
				m_objSingleCtrl = null;
			}
			string strDisplayName = DisplayName;
            // Display names carrying the "_%DorteRoRECWebCamID%_" marker come from
            // UpdateDeviceInfoListWithMultiOutPin's extra pin entries. For
            // "Cam_%DorteRoRECWebCamID%_(1)" the split gives ["Cam", "(1)"], so the controller is
            // opened with the real device's display name "Cam".
            string[] arDisplayName = DisplayName.Split(new string[] { "_%DorteRoRECWebCamID%_" }, StringSplitOptions.None);
			if (arDisplayName.Count() > 1)
			{
				strDisplayName = arDisplayName [0];
			}

			Console.WriteLine("base.DeviceName = {0}, strDisplayName = {1}, base.PnpID = {2}, base.IsAudioCapDevice = {3}", DeviceName, strDisplayName, PnpID, IsAudioCapDevice);
			// IsAudioCapDevice is passed through so the controller knows whether the source is an
			// audio capture device.
			m_objSingleCtrl = new CSingleMaster(DeviceName, strDisplayName, PnpID, IsAudioCapDevice);
			if( (bRet = m_objSingleCtrl.CoCreateInstance()) == false )
			{
				Console.WriteLine("CoCreateInstance for CSingleMaster is Fail.");
				return ;
			}

			// Overwrites the enumerated hardware flags with the ones the single controller
			// reports; this happens only when CoCreateInstance succeeded.
			m_objDeviceInfo.unHWInfo = m_objSingleCtrl.HWInfo;

			return ;
		});
		t.Start();
		t.Join();
		
		return bRet;
	}

	public override bool GetVideoInfo(ref VIDEO_INFO videoInfo)
	{
        Console.WriteLine("CCapSingleGraphDevice::GetVideoInfo");
		bool bRet = false;
		if( m_objSingleCtrl != null )
		{
			AVSingleDeviceParam info = new AVSingleDeviceParam();
			// Copies the listed video fields only when the parameter query succeeds; on failure
			// videoInfo keeps whatever the caller passed in.
			if( (bRet = m_objSingleCtrl.GetSingleDeviceParam(512, ref info)) == true )
			{
				videoInfo.bProgressive = info.VideoInfo.bProgressive;
				videoInfo.lFrameRate = info.VideoInfo.lFrameRate;
				videoInfo.lHeight = info.VideoInfo.lHeight;
				videoInfo.lSignalStatus = info.VideoInfo.lSignalStatus;
				videoInfo.lWidth = info.VideoInfo.lWidth;
                videoInfo.nColorInfo = info.VideoInfo.nColorInfo;
                videoInfo.bHdr = info.VideoInfo.bHdr;
                videoInfo.bVrr = info.VideoInfo.bVrr;
			}
		}
		return bRet;
	}

	public override bool IsDeviceRunning(ref bool bIsRunning)
	{
        Console.WriteLine("CCapSingleGraphDevice::IsDeviceRunning");
		bool bRet = false;
		if( m_objSingleCtrl != null )
		{
			// Uses the single controller's query method with the same running-state flag that the
			// base version sends to the sink controller.
			bRet = m_objSingleCtrl.QueryDeviceSupported(RELATED_QUERY_IS_DEVICE_RUNNING, ref bIsRunning);
		}
		return bRet;
	}

	/// <summary>
	/// Returns false without a controller; otherwise the controller's own result is returned.
	/// </summary>
	public bool SetHDCP(bool bEnable)
	{
		if( m_objSingleCtrl == null)
		{
			return false;
		}
		return m_objSingleCtrl.SetHDCPMode(bEnable);
	}

	public bool GetHDCP(ref bool bEnable)
	{
		if(m_objSingleCtrl == null)
		{
			return false;
		}
		return m_objSingleCtrl.GetHDCPMode(ref bEnable);
	}

	public override bool IsHdrSource(ref bool pbHdrSrc)
	{
        Console.WriteLine("CCapSingleGraphDevice::IsHdrSource");
		if (m_objSingleCtrl == null) 
		{
			Console.WriteLine("m_objSingleCtrl is null !!!!");
			return false;
		}

		// The controller reports HDR as an int; Convert.ToBoolean maps 0 to false and any nonzero
		// value to true. pbHdrSrc is assigned whatever bRet turns out to be, so callers should
		// check the return value before trusting it.
		bool bRet = false;
		int isHdrSrc = 0;
		bRet = m_objSingleCtrl.IsHdrSource(ref isHdrSrc);
		pbHdrSrc = Convert.ToBoolean (isHdrSrc);

		return bRet;
	}
	#endregion
}

internal class CCapVirtualDevice : CCapDevice
{
	public override string ClassName()
	{
		return "CCapVirtualDevice";
	}

	/// <summary>
	/// Like the PIP device, it keeps the caller's info object and inherits the base sink and source
	/// initialization unchanged.
	/// </summary>
	public CCapVirtualDevice(AVER_DEVICE_INFO info)
	{
		m_objDeviceInfo = info;
	}
}
