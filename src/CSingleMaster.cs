/*
 * Wraps one capture or playback device's native single-control COM component behind plain methods
 * that mostly return bool. CoCreateInstance must run first: it creates the component from a fixed
 * class id, takes the graph, device and filter interfaces from that one object, and initializes it
 * with the identifiers given to the constructor. Most other methods check that one of those three
 * interface fields is set, forward their arguments with small conversions (bool to 1 or 0,
 * pointers to 64-bit integers, pinned byte buffers), and report success only when the native call
 * returns without throwing. Exceptions are written to the console and swallowed, so callers see
 * false, a preset default or an error code instead. Two sequential-layout structs at the top carry
 * rectangle and mixer-ratio data in a native-compatible form.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using GraphManagerLib;
using DorteRo;
using DorteRo.Recorder;

using BOOL = System.Boolean;

/* Sync with AP */
using DWORD = System.UInt32;
using HWND = System.IntPtr;
using LONG = System.Int32;
using LONG_PTR = System.Int64;

/// <summary>
/// Sequential layout keeps the four ints in Left, Top, Right, Bottom order, the same order as the
/// Win32 RECT. ClipVideoImage copies these fields one by one into the interop tagRECT before the
/// native call.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct RECT
{
    public int Left;        // x position of upper-left corner
    public int Top;         // y position of upper-left corner
    public int Right;       // x position of lower-right corner
    public int Bottom;      // y position of lower-right corner
}

/// <summary>
/// Holds two unsigned ratios, one named for the desktop mix and one for the record mix.
/// SetAudioMixRatio passes the struct as is, and GetAudioMixRatio fills it. Sequential layout keeps
/// the field order that the native side reads.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct AVER_AUDIO_MIXER_DATA
{
    public uint unDesktopRatio;
    public uint unRecordRatio;
}

/// <summary>
/// Holds one device's component and exposes it through wrapper methods. After a successful
/// CoCreateInstance, the three interface fields refer to the same COM object. They are null before
/// that and after a failed Initialize, so most wrappers return false or a default there without
/// calling out.
/// </summary>
public sealed class CSingleMaster
{
    /// <summary>
    /// Interface for device controlling.
    /// And this interface provide functions query & set device parameters.
    /// </summary>
    protected ISingleDeviceControl m_iDeviceCtrl = null;

    /// <summary>
    /// Interface for filter controlling.
    /// And this interface provide functions query & set filter parameters.
    /// </summary>
    protected ISingleFilterControl m_iFilterCtrl = null;

    /// <summary>
    /// Interface for single graph controlling.
    /// And this interface provide functions for single graph preview/playback and source/graph parameters query & set.
    /// </summary>
    protected ISingleGraphControl m_iGraphCtrl = null;    

    /// <summary>
    /// HW info reported when the device is initialized.
    /// </summary>
    protected UInt32 m_unHWInfo = 0;

    /// <summary>
    /// Stays zero until CoCreateInstance gets through Initialize. After that it holds the
    /// capability value Initialize reported, converted to uint.
    /// </summary>
    public UInt32 HWInfo
    {
        get { return m_unHWInfo; }
    }

    /// <summary>
    /// Read only by CoCreateInstance, where true selects the audio-capture graph type and false the
    /// automatic one. Changing it affects only a later CoCreateInstance call.
    /// </summary>
    protected bool m_bIsAudioDevice = false;

    public bool IsAudioDevice
    {
        get { return m_bIsAudioDevice; }
        set { m_bIsAudioDevice = value; }
    }

    /// <summary>
    /// Must be non-empty for CoCreateInstance to do anything. This field and the two below are
    /// copied into the AVDeviceInfo that Initialize receives.
    /// </summary>
    protected string m_strDisplayName = string.Empty;

    protected string m_strDeviceName = string.Empty;

    protected string m_strPnpID = string.Empty;

    #region " Class Factory"
    /// <summary>
    /// Default constructor
    /// </summary>
    public CSingleMaster(string strDeviceName, string strDisplayName, string strPnpID, bool bIsAudioDevice)
    {
        // Only stores the identifiers. No COM object is created until CoCreateInstance runs, so
        // constructing an instance for an absent device does not fail.
        m_strDisplayName = strDisplayName;
        m_strDeviceName = strDeviceName;
        m_strPnpID = strPnpID;
        IsAudioDevice = bIsAudioDevice;
    }
    #endregion

    /// <summary>
    /// Create CLSID_AverSingleControl(ISingleGraph/ISingleDevice/ISingleFilter) interface.
    /// </summary>
    /// <returns>TRUE for success, FALSE for failed</returns>
    public bool CoCreateInstance()
    {
        Console.WriteLine("CSingleMaster::CoCreateInstance");
        bool bSuccess = false;

        // A null or empty display name ends the method here with false, before any COM object is
        // created, so all three interface fields stay null.
        if (string.IsNullOrEmpty(m_strDisplayName))
            return bSuccess;

        try
        {
            // The device, display and PnP identifiers reach the component only through this
            // struct, which is handed to Initialize below.
            AVDeviceInfo devInfo = new AVDeviceInfo();
            devInfo.bstrDeviceName = m_strDeviceName;
            devInfo.bstrDisplayName = m_strDisplayName;
            devInfo.bstrPnpID = m_strPnpID;

            // The class id is the same for every instance of this class. One device is told apart
            // from another only by the identifiers in devInfo.
            Guid clsidSingleControl = new Guid("CD81C4F7-849F-4C2C-AC10-B6E483AD610F");
            // The component is created from its CLSID by late binding. On Windows the platform
            // returns a type even if the class is not registered, so an unregistered component
            // only fails inside CreateInstance, and the outer catch reports that as false.
            m_iGraphCtrl = (SingleControl)Activator.CreateInstance(CComClass.GetTypeFromCLSID(clsidSingleControl));

            //Get CLSID's interface
            if (m_iGraphCtrl == null)
            {
                Console.WriteLine("Create Interface ISingleGraph is Fail.");
                return false;
            }

            //Get CLSID's interface
            m_iDeviceCtrl = (ISingleDeviceControl)m_iGraphCtrl;
            // The cast asks the same COM object for a second interface. When the object lacks that
            // interface, the cast throws instead of giving null, and the outer catch turns the
            // throw into false.
            if (m_iDeviceCtrl == null)
            {
                Console.WriteLine("Create Interface ISingleDevice is Fail.");
                return false;
            }

            //Get CLSID's interface
            m_iFilterCtrl = (ISingleFilterControl)m_iGraphCtrl;
            if (m_iFilterCtrl == null)
            {
                Console.WriteLine("Create Interface ISingleFilter is Fail.");
                return false;
            }

            // Filled by Initialize and read only after Initialize returns, since a throw leaves
            // through the inner catch before this value is used.
            AVER_DEVICE_CAP pdwHWInfo;
            try
            {
                // The graph type is automatic unless the instance was built with bIsAudioDevice
                // true, which selects GRAPH_TYPE_AUDIO_CAPTURE.
                GRAPH_TYPE graph_type = GRAPH_TYPE.GRAPH_TYPE_AUTO;
                if (IsAudioDevice)
                    graph_type = GRAPH_TYPE.GRAPH_TYPE_AUDIO_CAPTURE;
                // A failure inside Initialize is caught here on its own so that it is logged as an
                // initialization failure. The interfaces are dropped then, so later wrappers see
                // null interfaces and return false.
                m_iGraphCtrl.Initialize(devInfo, graph_type, out pdwHWInfo);
            }
            catch (Exception)
            {
                Console.WriteLine("Initialize ISingleGraph is Fail.");
                m_iFilterCtrl = null;
                m_iDeviceCtrl = null;
                m_iGraphCtrl = null;
                return false;
            }

            // The reported capability value is stored as uint for the HWInfo property and also
            // logged in hex.
            m_unHWInfo = (uint)pdwHWInfo;
            Console.WriteLine("pdwHWInfo = {0:x}", pdwHWInfo);
            // Reached only when activation, both interface casts and Initialize have all
            // completed.
            bSuccess = true;
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
            bSuccess = false;
        }
        return bSuccess;
    }

    /// <summary>
    /// Returns the native source-graph pointer, handed back as a 64-bit integer and wrapped in an
    /// IntPtr. This method has no null check, so calling it before CoCreateInstance throws inside
    /// the try and ends with false and IntPtr.Zero.
    /// </summary>
    public bool GetSourceGraphInstance(out IntPtr pSourceGraph)
    {
        bool bSuccess = false;
        try
        {
            LONG_PTR pInterface = 0;
            m_iGraphCtrl.GetSbeSourceGraphInstance(out pInterface);
            // In a 32-bit process, new IntPtr(long) throws OverflowException when the value does
            // not fit. That throw also lands in the catch below.
            pSourceGraph = new IntPtr(pInterface);
            bSuccess = true;
        }
        catch (System.Exception ex)
        {
            bSuccess = false;
            // The out parameter must be assigned on every path, so the failure path sets it to
            // zero.
            pSourceGraph = IntPtr.Zero;
            Console.WriteLine("GetSbeSourceGraphInstance fail! {0}", ex);
        }
        return bSuccess;
    }
    /// <summary>
    /// UnInitialize single graph if graph is closed.
    /// </summary>
    /// <returns></returns>
    public bool UnInitialize()
    {
        bool bSuccess = false;
        try
        {
            // Returns true only when the graph interface exists and its UnInitialize returns. The
            // three interface fields keep their references afterwards, so later wrappers still
            // pass their null checks.
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.UnInitialize();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleGraph's CreateGraph function, this function is used to create single graph for capture/playback/audio.
    /// </summary>
    /// <param name="unGraphMode"></param>
    /// <returns></returns>
    public bool CreateGraph(uint unGraphMode, AVGraphParam objGraphParam, ref Int64 rlErrCode)
    {
        // rlErrCode has three outcomes: 0 after a successful call, the exception's HResult after a
        // throw, and untouched when the graph interface is null. HResult is an int, so a value
        // such as 0x80070057 widens to the negative Int64 -2147024809.
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.CreateGraph(unGraphMode, objGraphParam);
                bSuccess = true;
                rlErrCode = 0;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
            rlErrCode = ex.HResult;
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleGraph's CreateSubGraphRecord function
    /// </summary>
    /// <param name="nGraphMode"></param>
    /// <returns></returns>
    public bool CreateSubGraphRecord(int nGraphMode, AVGraphParam objGraphParam, ref Int64 rlErrCode)
    {
        // Follows the same error-code rules as CreateGraph: 0 on success, HResult on a throw, and
        // unchanged when no graph interface exists.
        bool bSuccess = false;
        Console.WriteLine("+");
        try
        {
            // The audio channel and encode value are read from the parameter before the null
            // check, so they are logged even when no graph interface exists.
            Console.WriteLine("CreateSubGraphRecord audio channel = {0} bitrate = {1}",
                objGraphParam.recParam.h264.nAudio_Channel, objGraphParam.recParam.h264.nAudio_EncodeValue);

            if (m_iGraphCtrl != null)
            {
                // The signed mode is cast to uint in the default unchecked context, so -1 would
                // arrive as 4294967295.
                m_iGraphCtrl.CreateSubGraphRecord((uint)nGraphMode, objGraphParam);
                bSuccess = true;
                rlErrCode = 0;
            }
        }

        catch (System.Exception ex)
        {            
            Console.WriteLine(" +:{0}", ex);
            rlErrCode = ex.HResult;
        }
        Console.WriteLine(" - ");
        return bSuccess;
    }

    /// <summary>
    /// Closes one sub-record graph per stream-encoder index. A count below 1 still closes index 0
    /// once. Otherwise indexes 0 to count minus 1 are closed, so a count of 3 closes 0, 1 and 2.
    /// </summary>
    public bool CloseSubGraphRecord(int nGraphMode, int nNumberOfStreamEncoder = 1)
    {
        bool bSuccess = false;
        Console.WriteLine(" +");
        try
        {
            if (m_iGraphCtrl != null)
            {
                if (nNumberOfStreamEncoder < 1)
                {
                    m_iGraphCtrl.CloseSubGraphRecord(0, (uint)nGraphMode);
                }
                else
                {
                    // A failure on one index is logged and the loop moves to the next. The method
                    // therefore still returns true when some indexes failed; only a throw outside
                    // the loop gives false.
                    for (uint nIndex = 0; nIndex < nNumberOfStreamEncoder; ++nIndex)
                    {
                        try
                        {
                            m_iGraphCtrl.CloseSubGraphRecord(nIndex, (uint)nGraphMode);
                        }
                        catch (System.Exception ex)
                        {
                            Console.WriteLine(" +:{0}", ex);
                            continue;
                        }
                    }
                }
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine(" +:{0}", ex);
        }
        Console.WriteLine(" - ");
        return bSuccess;
    }

    public bool IsFrameDropDuringRecord(int nGraphID, out bool bIsDrop)
    {
        bool bSuccess = false;
        // bIsDrop starts true and is set back to true on a throw, so a failed or missing query
        // reads as dropped frames. Only a completed call that reports 0 gives false.
        bIsDrop = true;
        Console.WriteLine(" +");
        try
        {
            if (m_iGraphCtrl != null)
            {
                Int32 result = -1;
                m_iGraphCtrl.IsFrameDropDuringRecord((uint)nGraphID, out result);
                // Convert.ToBoolean turns any nonzero result, such as 1 or -1, into true.
                bIsDrop = Convert.ToBoolean(result);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine(" +:{0}", ex);
            bIsDrop = true;
        }
        Console.WriteLine(" - ");
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleGraph's CloseGraph function, this function is used to close previous created capture/playback/audio graph.
    /// </summary>
    /// <returns></returns>
    public bool CloseGraph()
    {
        Console.WriteLine("[BU113][CloseGraph] +");
        bool bSuccess = false;

        try
        {
            // Returns false without calling anything when CoCreateInstance never set the graph
            // interface.
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.CloseGraph();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleGraph's RunGraph function, this function is used to runs previous created capture/playback/audio graph.
    /// </summary>
    /// <returns></returns>
    public bool RunGraph(ref Int64 rlErrCode)
    {
        bool bSuccess = false;

        try
        {
            // Unlike CreateGraph, this method writes rlErrCode only when RunGraph throws. On
            // success or with a missing interface, the caller's value is left as passed, and the
            // bool result is the only signal.
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.RunGraph();
                bSuccess = true;
            }     
            
        }
        catch (System.Exception ex)
        {
            rlErrCode = ex.HResult;
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleGraph's StopGraph function, this function is used to stop preview/playback.
    /// </summary>
    /// <returns></returns>
    public bool StopGraph()
    {
        bool bSuccess = false;

        try
        {
            // Stop, pause and run all act on the one graph held by the shared graph interface.
            // None of these wrappers keeps its own record of the graph state.
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.StopGraph();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleGraph's PauseGraph function, this function is used to pause playback.
    /// </summary>
    /// <returns></returns>
    public bool PauseGraph()
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.PauseGraph();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool RepaintEVRVideo()
    {
        bool bSuccess = false;

        try
        {
            // Forwards to EVRRepaintVideo with no arguments. False means either no graph interface
            // or a thrown call, and the log line names the native method.
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.EVRRepaintVideo();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[EVRRepaintVideo]:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Marked Obsolete, so callers get a compiler warning, but the method still forwards the stream
    /// id unchanged.
    /// </summary>
    [Obsolete]
    public bool SetVideoStreamID(uint unVideoStreamID)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.SetVideoStreamID(unVideoStreamID);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetVideoStreamID]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetChromaKeyParam(
        bool bEnable,
        uint unStreamID,
        uint unTransparency,
        uint unKeyColor,
        uint unOffset
        )
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // bEnable is sent as 1 or 0 through Convert.ToInt32. Transparency, key color and
                // offset are passed as they are.
                m_iGraphCtrl.SetChromakeyParam(Convert.ToInt32(bEnable), unTransparency, unKeyColor, unOffset);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetChromaKeyParam]:{0}", ex);
        }
        return bSuccess;
    }

    public DDD_ERROR_CODE SetSmartCamParam(
        bool bEnable,
        DDD_BKREMOVE_QUALITY eQuality,
        DDD_BKREMOVE_ALGORITHM eMode,
        int nSmoothLevel,
        Boolean bAutoDetect = true
        )
    {
        // Returns the native error code instead of a bool. It starts as UNKNOWN_FAILED and stays
        // so when the graph interface is null or the call throws; only a completed call writes its
        // own code.
        var resErrCode = DDD_ERROR_CODE.UNKNOWN_FAILED;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // The native argument order differs from this method's: enable, auto-detect,
                // quality, mode, smoothing. Both flags go over as 1 or 0, and since bAutoDetect
                // defaults to true, callers that omit it send 1.
                m_iGraphCtrl.SetDDDParam(Convert.ToInt32(bEnable), Convert.ToInt32(bAutoDetect), eQuality, eMode, nSmoothLevel, out resErrCode);                
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetSmartCamParam]:{0}", ex);
        }
        return resErrCode;
    }   

    /// <summary>
    /// Invoke ISingleDevice's QueryDeviceSupported function, this function is used to query whether the device is support capability.
    /// </summary>
    /// <param name="unParamType"></param>
    /// <param name="bSupport"></param>
    /// <returns></returns>
    public bool QueryDeviceSupported(DWORD unParamType, ref bool bSupport)
    {
        bool bSuccess = false;
        try
        {
            // bSupport keeps the caller's value unless the query completes. A nonzero answer
            // becomes true and zero becomes false.
            Int32 nSupport = 0;
            if (m_iDeviceCtrl != null)
            {
                m_iDeviceCtrl.QueryDeviceSupported(unParamType, out nSupport);
                bSupport = Convert.ToBoolean(nSupport);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleDevice's SetSingleDeviceParam function, this function is used to set device capability.
    /// </summary>
    /// <param name="unParamType"></param>
    /// <param name="pDeviceParam"></param>
    /// <returns></returns>
    public bool SetSingleDeviceParam(DWORD unParamType, AVSingleDeviceParam pDeviceParam)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The two marker lines surround the native call in the console log, so any output
                // the call itself writes appears between them.
                Console.WriteLine("[DevXXX] +++++++++++++++++++++++++++++++++");
                m_iDeviceCtrl.SetSingleDeviceParam(unParamType, pDeviceParam);
                Console.WriteLine("[DevXXX] ---------------------------------");
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleDevice's GetSingleDeviceParam function, this function is used to get device capability.
    /// </summary>
    /// <param name="unParamType"></param>
    /// <param name="pDeviceParam"></param>
    /// <returns></returns>
    public bool GetSingleDeviceParam(DWORD unParamType, ref AVSingleDeviceParam pDeviceParam)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The struct goes in by ref, so values the caller set reach the native call and
                // whatever it writes comes back.
                m_iDeviceCtrl.GetSingleDeviceParam(unParamType, ref pDeviceParam);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    public bool OpenPropertyPage(AVER_PROPERTY_PAGE_TYPE ePageType, HWND pHandle)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // IntPtr.ToInt32 throws OverflowException for a handle value outside the int range
                // on a 64-bit process. That throw lands in the catch and gives false.
                m_iDeviceCtrl.OpenPropertyPage(ePageType, pHandle.ToInt32());
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool OpenPropertyPageForCommonDev(AVER_PROPERTY_PAGE_TYPE ePageType, HWND pHandle)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The handle is narrowed to int in the same way as in OpenPropertyPage, with the
                // same overflow behaviour.
                m_iDeviceCtrl.OpenPropertyPageForCommonDev(ePageType, pHandle.ToInt32());
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool SetAudioMixRatio(AVER_AUDIO_MIXER_DATA pDeviceParam)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Both ratios are handed over in one struct, so setting one ratio means passing
                // the other as well.
                m_iDeviceCtrl.SetAudioMixRatio(pDeviceParam);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetAudioMixRatio(ref AVER_AUDIO_MIXER_DATA pDeviceParam)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Passing by ref lets the native call overwrite both ratio fields in the caller's
                // struct. With no device interface, the struct is left as passed.
                m_iDeviceCtrl.GetAudioMixRatio(ref pDeviceParam);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetExternalAudioSource(uint unSource)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                m_iDeviceCtrl.SetExternalAudioSource(unSource);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool GetExternalAudioSource(ref uint unSource)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The ref parameter is forwarded as out, so the native call assigns it directly.
                // With no device interface, the caller's value stays unchanged.
                m_iDeviceCtrl.GetExternalAudioSource(out unSource);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool SetDeviceLinkMode(bool bRelink)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // true is sent as 1 and false as 0 to the native relink setting.
                m_iDeviceCtrl.SetDeviceRelinkMode(Convert.ToInt32(bRelink));
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetDeviceLinkMode(ref bool bRelink)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                int relink = 0;
                m_iDeviceCtrl.GetDeviceRelinkMode(out relink);
                // Any nonzero relink value becomes true. bRelink is left as passed when the device
                // interface is missing.
                bRelink = Convert.ToBoolean(relink);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetIsDeviceSupportVRR(ref bool bSupport)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                int result = 0;
                // A nonzero answer becomes true. bSupport keeps the caller's value when the query
                // does not run.
                m_iDeviceCtrl.GetIsDeviceSupportVRR(out result);
                bSupport = Convert.ToBoolean(result);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's CaptureImage function to trigger driver callback for capture image to specific path.
    /// </summary>
    /// <param name="strFileName"></param>
    /// <returns></returns>
    public bool CaptureImage(string strFileName)
    {
        bool bSuccess = false;

        try
        {
            if (m_iFilterCtrl != null)
            {
                // The file name is passed straight through. No path is checked or created here, so
                // a problem with it shows up only as a caught exception and false.
                m_iFilterCtrl.CaptureImage(strFileName);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[CaptureImage]:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's QueryFilterSupported function, this function is used to query whether the filter is support capability.
    /// </summary>
    /// <param name="unParamType"></param>
    /// <param name="bSupport"></param>
    /// <returns></returns>
    public bool QueryFilterSupported(uint unParamType, ref bool bSupport)
    {
        bool bSuccess = false;
        try
        {
            // Works like QueryDeviceSupported but on the filter interface: nonzero becomes true,
            // and bSupport is untouched unless the call completes.
            Int32 nSupport = 0;
            if (m_iFilterCtrl != null)
            {
                m_iFilterCtrl.QueryFilterSupported(unParamType, out nSupport);
                bSupport = Convert.ToBoolean(nSupport);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's SetSingleFilterParam function, this function is used to set filter capability.
    /// </summary>
    /// <param name="unParamType"></param>
    /// <param name="pFilterParam"></param>
    /// <returns></returns>
    public bool SetSingleFilterParam(uint unParamType, AVSingleFilterParam pFilterParam)
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // The parameter type tells the native side which fields of the filter struct to
                // use; this wrapper forwards both unchanged.
                m_iFilterCtrl.SetSingleFilterParam(unParamType, pFilterParam);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's GetSingleFilterParam function, this function is used to get filter capability.
    /// </summary>
    /// <param name="unParamType"></param>
    /// <param name="pFilterParam"></param>
    /// <returns></returns>
    public bool GetSingleFilterParam(uint unParamType, ref AVSingleFilterParam pFilterParam)
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // By ref, so the caller's struct goes in with its preset fields and comes back
                // with what the filter writes.
                m_iFilterCtrl.GetSingleFilterParam(unParamType, ref pFilterParam);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's SetParentWindow function, this function is used to set preview render as child of assigned window.
    /// </summary>
    /// <param name="lhwnd"></param>
    /// <returns></returns>
    public bool SetParentWindow(int lhwnd)
    {
        bool bSuccess = false;

        try
        {
            if (m_iFilterCtrl != null)
            {
                // The window handle arrives as an int and is forwarded together with a fixed
                // second argument of -1.
                m_iFilterCtrl.SetParentWindow(lhwnd, -1);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetNotifyWnd]:{0}", ex);
        }

        return bSuccess;
    }

    public bool SetVideoRect(AV_RECT objRECT)
    {
        bool bSuccess = false;

        try
        {
            if (m_iFilterCtrl != null)
            {
                // The rectangle is already in the interop AV_RECT type. Unlike ClipVideoImage, no
                // field-by-field copy from the local RECT happens here.
                m_iFilterCtrl.SetVideoRect(objRECT);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetNotifyWnd]:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's SetAudioProcessorCallback function, this function is used to set callback function for get audio sample.
    /// </summary>
    /// <param name="strDisplayName"></param>
    /// <param name="pCallback"></param>
    /// <returns></returns>
    public bool SetAudioSampleCallback(string strDisplayName, IntPtr pCallback, IntPtr nPipGraphInstance)
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // The callback pointer and the instance pointer are packed into one settings
                // struct as 64-bit integers. IntPtr.ToInt64 cannot overflow, so this packing
                // cannot fail in either process bitness.
                AV_CB_SETTING CB_Setting = new AV_CB_SETTING();
                CB_Setting.lFunctionPointer = pCallback.ToInt64();
                CB_Setting.lUserParam = nPipGraphInstance.ToInt64();
                m_iFilterCtrl.SetAudioProcessorCallback(CB_Setting);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetAudioSampleCallback]:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's StartAudioSampleEvent
    /// </summary>
    /// <returns></returns>
    public bool CreateAudioSampleEvent()
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // Only starts the audio sample event on the filter. Whether a callback was
                // registered first is not checked here.
                m_iFilterCtrl.StartAudioSampleEvent();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[CreateAudioSampleEvent]:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's StopAudioSampleEvent
    /// </summary>
    /// <returns></returns>
    public bool CloseAudioSampleEvent()
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // The entry line is logged only when the filter interface exists, so a missing
                // interface leaves no trace apart from the false result.
                Console.WriteLine("+:[CloseAudioSampleEvent]");
                m_iFilterCtrl.StopAudioSampleEvent();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[CloseAudioSampleEvent]:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's GetMixAudioStream
    /// </summary>
    /// <param name="objAudioData"></param>
    /// <returns></returns>
    public bool GetMergeAudioInfo(ref AV_AUDIO_DATA objAudioData)
    {
        bool bSuccess = false;

        try
        {
            if (m_iFilterCtrl != null)
            {
                // Calls the native GetMixAudioStream, whose name differs from this wrapper's. The
                // caller's struct is filled through ref.
                m_iFilterCtrl.GetMixAudioStream(ref objAudioData);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetMergeAudioInfo]:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's SetVideoProcessorCallback function, this function is used to set callback function for get video sample.
    /// </summary>
    /// <param name="strDisplayName"></param>
    /// <param name="pCallback"></param>
    /// <returns></returns>
    public bool SetVideoSampleCallback(string strDisplayName, IntPtr pCallback, IntPtr nPipGraphInstance)
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // Same packing as SetAudioSampleCallback, but registered through the filter's
                // video callback call.
                AV_CB_SETTING CB_Setting = new AV_CB_SETTING();
                CB_Setting.lFunctionPointer = pCallback.ToInt64();
                CB_Setting.lUserParam = nPipGraphInstance.ToInt64();
                m_iFilterCtrl.SetVideoProcessorCallback(CB_Setting);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetVideoSampleCallback]:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's StartVideoSampleEvent
    /// </summary>
    /// <returns></returns>
    public bool CreateVideoSampleEvent()
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // Only starts the video sample event. No check that a video callback was
                // registered beforehand.
                m_iFilterCtrl.StartVideoSampleEvent();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[CreateVideoSampleEvent]:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's StopVideoSampleEvent
    /// </summary>
    /// <returns></returns>
    public bool CloseVideoSampleEvent()
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // Stops the video sample event on the filter. False covers both a missing
                // interface and a thrown call.
                m_iFilterCtrl.StopVideoSampleEvent();
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[CloseVideoSampleEvent]:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleFilter's GetMixVideoStream
    /// </summary>
    /// <param name="objVideoInfo"></param>
    /// <returns></returns>
    public bool GetMergeVideoInfo(ref AV_VIDEO_STREAM objVideoInfo)
    {
        bool bSuccess = false;

        try
        {
            if (m_iFilterCtrl != null)
            {
                // Calls the native GetMixVideoStream and fills the caller's struct through ref.
                m_iFilterCtrl.GetMixVideoStream(ref objVideoInfo);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetMergeVideoInfo]:{0}", ex);
        }

        return bSuccess;
    }

    /// <summary>
    /// Both ids default to 0, so a caller passing only the struct asks about graph 0, sender 0. The
    /// ref parameter is forwarded as out, so the native call overwrites the whole struct.
    /// </summary>
    public bool GetTransportInfo(ref STREAM_TRANSPORT_INFO_AP pTransportInfo, UInt32 GraphId = 0, UInt32 SenderId = 0)
    {
        bool bSuccess = false;

        try
        {
            if (m_iFilterCtrl != null)
            {
                m_iFilterCtrl.GetTransportInfo(GraphId, SenderId, out pTransportInfo);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }
    public bool GetTransportInfoFtl(ref STREAM_TRANSPORT_INFO_AP pTransportInfo, UInt32 GraphId = 0, UInt32 SenderId = 0)
    {
        bool bSuccess = false;

        try
        {
            if (m_iFilterCtrl != null)
            {
                // The native call takes only the graph id, and it writes the struct through out
                // just like GetTransportInfo does.
                m_iFilterCtrl.GetFtlTransportInfo(GraphId, out pTransportInfo);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }
    public bool GetResolution(ref int nWidth, ref int nHeight)
    {
        bool bSuccess = false;
        try
        {
            if (m_iFilterCtrl != null)
            {
                // Reads the source size from the filter. Both refs keep their old values when the
                // interface is missing.
                m_iFilterCtrl.GetSourceResolution(out nWidth, out nHeight);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetMediaPosition(ref double dCurPos, ref double dDuration)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // Duration is read before position. If the duration call throws, the position call
                // is never made and the method returns false.
                m_iGraphCtrl.GetDuration(out dDuration);
                m_iGraphCtrl.GetCurrentPos(out dCurPos);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool SetMediaPosition(double dCurPos)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // The position is forwarded unchanged. It is read back through GetMediaPosition,
                // which uses the same graph interface.
                m_iGraphCtrl.SetCurrentPos(dCurPos);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool SetCutVideoDuration(double dStartPos, double dEndPos)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // Start and end positions are forwarded without any range check in this method.
                m_iGraphCtrl.SetClipVideoDuration(dStartPos, dEndPos);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool GetCutVideoExportStatus(ref bool bExport, ref double dCurPos)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // The results land in locals first, so both ref arguments change only together
                // after the call returns. A nonzero exporting flag becomes true.
                Int32 i32Exporting = 0;
                double dPos = 0;
                m_iGraphCtrl.GetCutVideoExportStatus(out i32Exporting, out dPos);
                bExport = Convert.ToBoolean(i32Exporting);
                dCurPos = dPos;
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetAudioCallbackVol(uint unAudioVol)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // The volume is forwarded unchanged to the graph's audio callback setting.
                m_iGraphCtrl.SetAudioCallbackVol(unAudioVol);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool EnableOutputToDesktopMixer(bool bEnable)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // Sends 1 or 0 to turn the graph's output to the desktop mixer on or off.
                // EnableOutputToRecordMixer does the same for the record mixer.
                m_iGraphCtrl.EnableOutputToDesktopMixer(Convert.ToInt32(bEnable));
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool EnableOutputToRecordMixer(bool bEnable)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // Sends 1 or 0 for the record-mixer output, independently of the desktop-mixer
                // switch.
                m_iGraphCtrl.EnableOutputToRecordMixer(Convert.ToInt32(bEnable));
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }

        return bSuccess;
    }

    public bool SetAudioDelayTime(uint nDelayTime)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // The delay value is forwarded unchanged; this wrapper checks no range.
                m_iGraphCtrl.SetAudioDelayTime(nDelayTime);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:{0}", ex);
        }
        return bSuccess;
    }

    public bool IsHdrSource(ref int pnHdrSrc)
    {
        Console.WriteLine("CSingleMaster::IsHdrSource");
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // pnHdrSrc is an int, so the caller gets the raw value without any bool
                // conversion. Unlike most wrappers, a missing graph interface is logged here.
                m_iGraphCtrl.IsHdrSource(out pnHdrSrc);
                bSuccess = true;
            }
            else
            {
                Console.WriteLine("m_iGraphCtrl is null\n");
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetMirrorCommand]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetMirrorCommand(AVER_MIRROR_COMMAND eCommand)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // The mirror command is forwarded as is. SetMirrorStatus below sets a status value
                // through a separate native call.
                m_iGraphCtrl.SetMirrorCommand(eCommand);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetMirrorCommand]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetMirrorStatus(AVER_VIDEO_MIRROR_STATUS eStatus)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.SetMirrorStatus(eStatus);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetMirrorStatus]:{0}", ex);
        }
        return bSuccess;
    }

    public bool ClipVideoImage(RECT rect, AVER_VIDEO_MIRROR_STATUS eStatus)
    {
        bool bSuccess = false;

        try
        {
            if (m_iGraphCtrl != null)
            {
                // Copies the local RECT into the interop tagRECT field by field, because the two
                // are distinct types. For example, Left 0, Top 0, Right 640 and Bottom 360 arrive
                // unchanged.
                tagRECT typeRECT = new tagRECT();
                typeRECT.right = rect.Right;
                typeRECT.left = rect.Left;
                typeRECT.top = rect.Top;
                typeRECT.bottom = rect.Bottom;
                m_iGraphCtrl.ClipVideoImage(typeRECT, eStatus);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[ClipVideoImage]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetDefaultLedStatus(out AVER_DEFAULT_LED_STATUS eLedStatus, AVER_LED_SETTING_TYPE type)
    {
        // The rainbow-flash value is what the caller receives when the device interface is missing
        // or the call throws. Exceptions in this method are swallowed without logging.
        AVER_DEFAULT_LED_STATUS defaultLedStatus = AVER_DEFAULT_LED_STATUS.AVER_DEFAULT_RAINBOW_FLASH_1x_PERIOD;
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                m_iDeviceCtrl.GetDefaultLedStatus(out defaultLedStatus, type);
                bSuccess = true;
            }
        }
        catch (System.Exception)
        {
        }
        // Assigned after the try, so the out parameter is set on every path.
        eLedStatus = defaultLedStatus;
        return bSuccess;
    }

    public bool SetDefaultLedStatus(AVER_DEFAULT_LED_STATUS eLedStatus, AVER_LED_SETTING_TYPE type)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Failures are swallowed without any log line, so the false result is the only
                // trace.
                m_iDeviceCtrl.SetDefaultLedStatus(eLedStatus, type);
                bSuccess = true;
            }
        }
        catch (System.Exception)
        {
        }
        return bSuccess;
    }

    public bool SetApLoadLedStatus(AVER_DEFAULT_LED_STATUS eLedStatus, AVER_LED_SETTING_TYPE type)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Same silent failure handling as SetDefaultLedStatus, but for the LED state named
                // for the application load.
                m_iDeviceCtrl.SetApLoadLedStatus(eLedStatus, type);
                bSuccess = true;
            }
        }
        catch (System.Exception)
        {
        }
        return bSuccess;
    }

    public bool SetPtzParameter(int nZoomLevel, int nHorizontalLevel, int nVerticalLevel)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The native call takes horizontal, vertical and then zoom, while this method's
                // parameters start with zoom. The reordering happens here.
                m_iDeviceCtrl.SetPtzParameters(nHorizontalLevel, nVerticalLevel, nZoomLevel);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("[MovePtzCam] Error nZoomLevel: "
                + nZoomLevel.ToString()
                + ", nHorizontalLevel: " + nHorizontalLevel.ToString()
                + ", nHorizontalLevel: " + nVerticalLevel.ToString());
            Console.WriteLine("+:[ClipVideoImage]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetNewVideoOverlayInfo(long lNewWidth, long lNewHeight)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The long sizes are narrowed to int in the default unchecked context, so values
                // such as 1920 by 1080 pass unchanged. The sizes are logged only after a completed
                // call.
                m_iGraphCtrl.SetNewVideoOverlayInfo((int)lNewWidth, (int)lNewHeight);
                bSuccess = true;
                Console.WriteLine("+:[SetNewVideoOverlayInfo]:Width = {0} Height = {1}", lNewWidth, lNewHeight);
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetNewVideoOverlayInfo]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetDeviceVideoBitrate(AV_VIDEO_BITRATE_LEVEL eBitrate)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The bitrate level enum is forwarded as is. GetDeviceVideoBitrate reads it back
                // through the same graph interface.
                m_iGraphCtrl.SetBitrateLevel(eBitrate);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetDeviceVideoBitrate]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetDeviceVideoBitrate(ref AV_VIDEO_BITRATE_LEVEL eBitrate)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The ref argument is forwarded as out. With no graph interface, the caller's
                // level is left unchanged.
                m_iGraphCtrl.GetBitrateLevel(out eBitrate);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetDeviceVideoBitrate]:{0}", ex);
        }
        return bSuccess;
    }

    public bool IsAudioInDetected(AV_AUDIO_DEVICE eType, ref bool bDetected)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                int nDetected = 0;
                // A nonzero detection value becomes true.
                m_iDeviceCtrl.IsAudioInDetected(eType, out nDetected);
                bDetected = Convert.ToBoolean(nDetected);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[IsAudioInDetected]:{0}", ex);
        }
        // Logged on every path, including failure. When the query did not run, the line shows the
        // caller's original bDetected.
        Console.WriteLine("+:[IsAudioInDetected]:ret={0}, type={1}, detect={2}", bSuccess.ToString(), eType.ToString(), bDetected.ToString());
        return bSuccess;
    }

    public bool SetDeviceAudioVol(AV_AUDIO_DEVICE eType, uint unVol)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The volume is forwarded unchanged for the chosen audio device type. Its range
                // can be read with GetDeviceAudioVolRange.
                m_iDeviceCtrl.SetDeviceAudioVol(eType, unVol);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetDeviceAudioVol]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetDeviceAudioVol(AV_AUDIO_DEVICE eType, ref uint unVol)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The ref parameter is forwarded as out, so the native call writes the volume
                // directly into the caller's variable.
                m_iDeviceCtrl.GetDeviceAudioVol(eType, out unVol);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetDeviceAudioVol]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetUVCStandAloneCount(uint unCount)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The count is forwarded unchanged to the device interface.
                m_iDeviceCtrl.SetUVCStandAloneCount(unCount);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetDeviceAudioVol]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetUVCStandAloneCount(ref uint unCount)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Written directly by the native call through out. The value is unchanged when the
                // device interface is missing.
                m_iDeviceCtrl.GetUVCStandAloneCount(out unCount);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetDeviceAudioVol]:{0}", ex);
        }
        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleDevice's GetDeviceAudioVolRange function, this function is used to get volume range.
    /// </summary>
    /// <param name="eType"></param>
    /// <param name="unMaxVol"></param>
    /// <param name="unMinVol"></param>
    /// <returns></returns>
    public bool GetDeviceAudioVolRange(AV_AUDIO_DEVICE eType, ref uint unMaxVol, ref uint unMinVol)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The native argument order is maximum first, then minimum, matching this method's
                // parameter order.
                m_iDeviceCtrl.GetDeviceAudioVolRange(eType, out unMaxVol, out unMinVol);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetDeviceAudioVol]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetUVCFirmwareVersion(ref string strVersion)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                AVER_UVC_DEVICE_INFO tagInfo = new AVER_UVC_DEVICE_INFO();
                m_iGraphCtrl.GetUVCFWVersion(out tagInfo);

                // Encoding.Default decodes the fixed byte arrays with the system code page, and
                // Trim removes NUL characters at both ends.
                string strPackageFWVersion = Encoding.Default.GetString(tagInfo.byPackageFWVersion).Trim('\0');

                string strFWVersion = Encoding.Default.GetString(tagInfo.byFWVersion).Trim('\0');

                // When a firmware part exists, it is joined to the package version with a
                // semicolon, so package "1.2" and firmware "3.4" give "1.2;3.4". With an empty
                // firmware part, only the package version is returned.
                if (!string.IsNullOrEmpty(strFWVersion))
                {
                    strVersion = strPackageFWVersion + ";" + strFWVersion;
                }
                else
                {
                    strVersion = strPackageFWVersion;
                }
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetUVCFirmwareVersion]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetSerialNumber(string strDisplayName, ref string strSerialNumber)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                AVER_UVC_DEVICE_INFO tagInfo = new AVER_UVC_DEVICE_INFO();
                // The display name goes in through the same struct by ref, and the native call
                // fills the serial bytes there. The bytes are then decoded and stripped of NUL
                // characters.
                tagInfo.bstrDisplayName = strDisplayName;
                m_iGraphCtrl.GetGC510SerialNumber(ref tagInfo);

                strSerialNumber = Encoding.Default.GetString(tagInfo.bySerialNum).Trim('\0');
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSerialNumber]:{0}", ex);
        }
        return bSuccess;
    }

    public bool ChangeRecordingParam(REC_PARAM param)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The recording parameters are forwarded as one struct. A throw is logged as a
                // plain error line and gives false.
                m_iGraphCtrl.ChangeRecordingParam(param);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool GetColorDepth(ref uint nColorDepth)
    {
        bool bSuccess = false;
        //will throw Exception if error
        nColorDepth = 8;
        // Reading into a local means nColorDepth keeps the preset 8 unless the call returns. A
        // missing device interface therefore yields 8 with false.
        uint depth = 0;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                m_iDeviceCtrl.GetColorDepth(out depth);
                nColorDepth = depth;
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }    

    public bool GetMacroVisionLevel(ref uint level)
    {
        bool bSuccess = false;
        
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The level lands in a local and is copied to the caller only after the call
                // returns.
                uint lMacroVisionLevel = 0;
                m_iDeviceCtrl.GetMacroVisionLevel(out lMacroVisionLevel);
                level = lMacroVisionLevel;

                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool GetHwTemperature(ref int temperature)
    {
        bool bSuccess = false;

        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The temperature is copied to the caller only after a completed call. Otherwise
                // the caller's value stays.
                int temp = 0;
                m_iDeviceCtrl.GetHwTemperature(out temp);
                temperature = temp;

                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool SetHDCPMode(bool bEnable)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {                
                // true is sent as 1 and false as 0.
                m_iGraphCtrl.SetHDCPMode(Convert.ToInt32(bEnable));
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool GetHDCPMode(ref bool bEnable)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                int nEnable = 0;
                m_iGraphCtrl.GetHDCPMode(out nEnable);
                // Any nonzero mode becomes true. bEnable is untouched when the graph interface is
                // missing.
                bEnable = Convert.ToBoolean(nEnable);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool GetSupportVideoFormat(ref uint nFormat)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The supported formats come back as a raw uint that is not cast to
                // SOURCE_VIDEO_FORMAT, unlike GetVideoFormat.
                m_iDeviceCtrl.GetSupportVideoFormat(out nFormat);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }    

    public bool SetVideoFormat(uint nFormat)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {                
                // The uint is cast to SOURCE_VIDEO_FORMAT without checking that it names a defined
                // member, so any number is forwarded as is.
                m_iDeviceCtrl.SetVideoFormat((SOURCE_VIDEO_FORMAT)nFormat);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    /// <summary>
    /// Invoke ISingleDevice's GetVideoFormat function, this function is used to get video format.
    /// </summary>
    /// <param name="nFormat"></param>
    /// <returns></returns>
    public bool GetVideoFormat(ref uint nFormat)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                SOURCE_VIDEO_FORMAT eFormat = SOURCE_VIDEO_FORMAT.SOURCE_FORMAT_YUY2;
                m_iDeviceCtrl.GetVideoFormat(out eFormat);
                bSuccess = true;
                // The enum goes back to the caller as its underlying number. nFormat stays
                // unchanged when the device interface is missing.
                nFormat = (uint)eFormat;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }
        return bSuccess;
    }

    public bool SetPtsBufferStatus(bool bEnable)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The flag goes over as 1 or 0.
                m_iGraphCtrl.SetPtsBufferStatus(Convert.ToInt32(bEnable));
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool GetVideoMergeInfo(ref uint nPixelFormat, ref uint nColorSpace, ref uint nWidth, ref uint nHeight, ref uint nStride, ref int bUpdown, ref uint nMaxMetadataLuminance)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {                
                // Seven values come back from one call, each ref forwarded as out, so all seven
                // are written by the native call. bUpdown stays an int and is not converted to
                // bool.
                m_iGraphCtrl.GetVideoMergeInfo(out nPixelFormat, out nColorSpace, out nWidth, out nHeight, out nStride, out bUpdown, out nMaxMetadataLuminance);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool SetFaceBeautyParam(bool bEnable, uint unMode, uint nLevel)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The enable flag becomes 1 or 0, and mode and level are forwarded unchanged.
                m_iGraphCtrl.SetFaceBeautyParam(Convert.ToInt32(bEnable), unMode, nLevel);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool GetDeviceFrameRate(ref float fFrameRate)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The frame rate is written directly into the caller's float through out.
                m_iGraphCtrl.GetDeviceFrameRate(out fFrameRate);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }

    public bool GetPipAudioMixrInstance(ref IntPtr nPipInstance)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                LONG_PTR lPipInstance = 0;
                // Uses the same 64-bit-to-IntPtr conversion as GetSourceGraphInstance. In a 32-bit
                // process, a value too large for IntPtr throws and gives false.
                m_iGraphCtrl.GetAudioMixrInstance(out lPipInstance);
                nPipInstance = new IntPtr(lPipInstance);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }
        return bSuccess;
    }

    public bool SetPipAudioMixrInstance(IntPtr nPipGraphInstance)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // Goes through the filter's audio callback call with a zero function pointer and
                // the instance as the user parameter. SetAudioSampleCallback uses that same native
                // call with a real callback.
                AV_CB_SETTING CB_Setting = new AV_CB_SETTING();
                CB_Setting.lFunctionPointer = 0;
                CB_Setting.lUserParam = nPipGraphInstance.ToInt64();                
                m_iFilterCtrl.SetAudioProcessorCallback(CB_Setting);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetPipAudioMixrInstance]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetMergeAudioInfo(AV_AUDIO_DATA objAudioData, bool bFixAudioPtsJump)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The audio data is forwarded together with the pts-jump flag as 1 or 0.
                m_iGraphCtrl.SetMergeAudioInfo(objAudioData, Convert.ToInt32(bFixAudioPtsJump));
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetMergeAudioInfo]:{0}", ex);
        }
        return bSuccess;
    }

    public bool RemoveMergeAudioInfo(AV_AUDIO_DATA objAudioData)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // Takes the same audio data struct as SetMergeAudioInfo, forwarded unchanged.
                m_iGraphCtrl.RemoveMergeAudioInfo(objAudioData);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[RemoveMergeAudioInfo]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetCallbackFrameRate(ref float fFps)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // Written directly into the caller's float through out.
                m_iGraphCtrl.GetCallbackFrameRate(out fFps);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetGraphCallbackFrameRate]:{0}", ex);
        }
        return bSuccess;
    }

    public bool IsFunctionSupport(AVER_FUNCTION_SUPPORT eFuncType, ref bool bSupport)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                int nSupport = 0;
                // A nonzero answer becomes true. bSupport is untouched when the query does not
                // run.
                m_iDeviceCtrl.IsFunctionSupport(eFuncType, out nSupport);
                bSupport = Convert.ToBoolean(nSupport);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("error: " + ex);
        }
        return bSuccess;
    }

    public bool GetSupportResolution(uint nIndex, ref uint nWidth, ref uint nHeight)
    {
        bool bSuccess = false;
        uint width = 0, height = 0;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // Width and height land in locals and are copied out only after the call returns,
                // so both refs change together. The index is forwarded without a bound check here.
                m_iGraphCtrl.GetSupportResolutionByIndex(nIndex, out width, out height);
                nHeight = height;
                nWidth = width;
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            bSuccess = false;
            Console.WriteLine("+:[GetSupportResolutionCounts]:{0}", e);
        }
        return bSuccess;
    }

    public uint GetSupportResolutionCount()
    {
        // Returns 0 both when nothing is reported and on any failure. A loop from 0 to this count
        // therefore runs no times when the graph interface is missing.
        uint count = 0;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.GetSupportResolutionCount(out count);
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportResolutionCount]:{0}", ex);
        }
        return count;
    }

    public bool SetDefFmtForResolutionFps(uint nFormat)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The uint is cast to SOURCE_VIDEO_FORMAT without validation, as in
                // SetVideoFormat.
                m_iDeviceCtrl.SetDefFmtForResolutionFps((SOURCE_VIDEO_FORMAT)nFormat);
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine("error: " + e);
        }

        return bSuccess;
    }


    public bool GetDefSupportFrameRateByRange(uint unWidth, uint unHeight, ref uint unMaxfps, ref uint unMinFps)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // For the given size, the maximum frame rate comes back before the minimum.
                m_iDeviceCtrl.GetDefSupportFrameRateRange(unWidth, unHeight, out unMaxfps, out unMinFps);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportResolutionCount]:{0}", ex);
        }
        return bSuccess;
    }

    public uint GetProfileSupportResolutionCount()
    {
        // Unlike GetSupportResolutionCount, this count comes from the device interface. Zero
        // likewise covers both an empty result and a failure.
        uint count = 0;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                m_iDeviceCtrl.GetDefSupportResolutionCount(out count);
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportResolutionCount]:{0}", ex);
        }
        return count;
    }

    public bool GetProfileSupportResolution(uint nIndex, ref uint nWidth, ref uint nHeight)
    {
        bool bSuccess = false;
        uint width = 0, height = 0;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Reads from the device interface by index. Width and height are copied out
                // together only after a completed call.
                m_iDeviceCtrl.GetDefSupportResolutionByIndex(nIndex, out width, out height);
                nHeight = height;
                nWidth = width;
                bSuccess = true;
            }
        }
        catch (System.Exception e)
        {
            bSuccess = false;
            Console.WriteLine("+:[GetSupportResolutionCounts]:{0}", e);
        }
        return bSuccess;
    }

    public uint GetProfileSupportFrameRateSize(uint nWidth, uint nHeight)
    {
        // Zero means either that nothing is reported for that size or that the call failed.
        uint size = 0;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                m_iDeviceCtrl.GetDefSupportFrameRateSize(nWidth, nHeight, out size);
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportFrameRateCounts]:{0}", ex);
        }
        return size;
    }

    public bool GetProfileSupportFrameRate(uint nWidth, uint nHeight, byte[] arrayBuffer)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Pinning stops the array from moving while native code writes to its address.
                // Only the address goes over, as an Int64 with no length, so the array must
                // already be big enough for what the call writes.
                GCHandle gch = GCHandle.Alloc(arrayBuffer, GCHandleType.Pinned);
                try
                {
                    IntPtr pBuffer = gch.AddrOfPinnedObject();
                    Int64 lBuffer = pBuffer.ToInt64();
                    m_iDeviceCtrl.GetDefSupportFrameRate(nWidth, nHeight, lBuffer);
                    bSuccess = true;
                }
                finally
                {
                    // Freed in finally, so the pin is released even when the native call throws. A
                    // pin left in place would keep the array fixed in the managed heap.
                    if (gch.IsAllocated)
                    {
                        gch.Free();
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportFrameRate]:{0}", ex);
        }
        return bSuccess;
    }

    public uint GetSupportResolutionSize()
    {
        // Zero covers both a missing graph interface and a failed call, as in the other size
        // queries.
        uint size = 0;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.GetSupportResolutionSize(out size);
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportResolutionSize]:{0}", ex);
        }
        return size;
    }

    public bool GetSupportResolution(byte[] arrayBuffer)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // Uses the same pinning pattern as GetProfileSupportFrameRate, but on the graph
                // interface. The callee again receives only the address.
                GCHandle gch = GCHandle.Alloc(arrayBuffer, GCHandleType.Pinned);
                try
                {
                    IntPtr pBuffer = gch.AddrOfPinnedObject();
                    Int64 lBuffer = pBuffer.ToInt64();
                    m_iGraphCtrl.GetSupportResolution(lBuffer);
                    bSuccess = true;
                }
                finally
                {
                    if (gch.IsAllocated)
                    {
                        gch.Free();
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportResolution]:{0}", ex);
        }
        return bSuccess;
    }

    public uint GetSupportFrameRateSize(uint nWidth, uint nHeight)
    {
        // Queried per width and height on the graph interface. Zero on any failure.
        uint size = 0;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.GetSupportFrameRateSize(nWidth, nHeight, out size);
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportFrameRateCounts]:{0}", ex);
        }
        return size;
    }

    public bool GetSupportFrameRate(uint nWidth, uint nHeight, byte[] arrayBuffer)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // Pins the caller's array for the length of the native call and releases it in
                // finally. No buffer length is passed.
                GCHandle gch = GCHandle.Alloc(arrayBuffer, GCHandleType.Pinned);
                try
                {
                    IntPtr pBuffer = gch.AddrOfPinnedObject();
                    Int64 lBuffer = pBuffer.ToInt64();
                    m_iGraphCtrl.GetSupportFrameRate(nWidth, nHeight, lBuffer);
                    bSuccess = true;
                }
                finally
                {
                    if (gch.IsAllocated)
                    {
                        gch.Free();
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetSupportFrameRate]:{0}", ex);
        }
        return bSuccess;
    }

    public void RefreshParameters()
    {
        try
        {
            if (m_iGraphCtrl != null)
            {
                // Nothing is returned, so a failure shows only in the log.
                m_iGraphCtrl.RefreshParameters();
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[RefreshParameters]:{0}", ex);
        }
    }

    public uint GetCurrentDeviceLatency()
    {
        // Returns 0 both on failure and when the graph interface is missing.
        uint latency = 0;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.GetCurrentDeviceLatency(out latency);
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetCurrentDeviceLatency]:{0}", ex);
        }
        return latency;
    }

    public bool SetSyncDelayTime(uint nLatency)
    {
        try
        {
            // Returns directly instead of through a success flag. The result rules match the other
            // wrappers: true only after a completed call.
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.SetSyncDelayTime(nLatency);
                return true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetSyncDelayTime]:{0}", ex);
        }
        return false;
    }

    public bool SetEnableDxvaMode(bool bEnable)
    {
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The flag goes over as 1 or 0. False covers a missing interface and a throw
                // alike.
                m_iGraphCtrl.EnableDxvaMode(Convert.ToInt32(bEnable));
                return true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetEnableDxvaMode]:{0}", ex);
        }
        return false;
    }

    public bool IsDiskBufferFullWhenRecording(out bool bIsBufferFull)
    {
        bool bSuccess = false;
        // Defaults to false, the opposite of IsFrameDropDuringRecord, so a failed query reads as
        // not full.
        bIsBufferFull = false;
        Console.WriteLine(" +");
        try
        {
            if (m_iGraphCtrl != null)
            {
                Int32 result = -1;
                m_iGraphCtrl.IsDiskBufferFullWhenRecording(out result);
                bIsBufferFull = Convert.ToBoolean(result);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine(" +:{0}", ex);
            bIsBufferFull = false;
        }
        Console.WriteLine(" - ");
        return bSuccess;
    }

    public AVER_HDMI_COLOR_INFO GetHdmiColorInfo()
    {
        // RGB limited is what the caller receives when no device interface exists or the call
        // throws. This value alone cannot show that the query failed.
        AVER_HDMI_COLOR_INFO hdmiColorInfo = AVER_HDMI_COLOR_INFO.AVER_HDMI_COLOR_RGB_LIMIT;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                m_iDeviceCtrl.GetHdmiColorInfo(out hdmiColorInfo);
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetHdmiColorInfo]:{0}", ex);
        }
        return hdmiColorInfo;
    }

    public bool GetWebcamHostPath(ref string strHostPath)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // The string comes straight from the native out value. It stays as passed when the
                // device interface is missing.
                m_iDeviceCtrl.GetDeviceHostPath(out strHostPath);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[ChangeAudioCaptureGraphAudioDevice]:{0}", ex);
        }
        return bSuccess;
    }

    public bool ChangeAudioCaptureGraphAudioDevice(string strAudioDevice)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.ChangeAudioDevice(strAudioDevice);
            }
            // Success is set outside the null check, so with no graph interface this returns true
            // without calling anything. Only a throw gives false.
            bSuccess = true;
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[ChangeAudioCaptureGraphAudioDevice]:{0}", ex);
        }
        return bSuccess;
    }

    public bool ReRunSubAudioPreviewGraph()
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.ReRunSubAudioPreviewGraph();
            }
            // Uses the same true-without-interface rule as ChangeAudioCaptureGraphAudioDevice.
            bSuccess = true;
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[ReRunSubAudioPreviewGraph]:{0}", ex);
        }
        return bSuccess;
    }

    public bool StopVideoRenderPresent(bool bStop)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.StopVideoRenderPresent(Convert.ToInt32(bStop));
            }
            // true sends 1. The result follows the same true-without-interface rule as the two
            // methods above.
            bSuccess = true;
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[StopVideoRenderPresent]:{0}", ex);
        }
        return bSuccess;
    }


    public bool SetHdrToSdrMaxLuminance(uint nLuminance)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The luminance is forwarded unchanged for the graph-level HDR to SDR conversion.
                m_iGraphCtrl.SetHdrToSdrMaxLuminance(nLuminance);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetHdrToSdrMaxLuminance]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetHdrToSdrMaxLuminance(ref uint nLuminance)
    {
        bool bSuccess = false;
        // Preset to 3000, so a caller sees that value when no graph interface exists. A completed
        // call overwrites it.
        nLuminance = 3000;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.GetHdrToSdrMaxLuminance(out nLuminance);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetHdrToSdrMaxLuminance]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetDeviceHdrToSdrMaxLuminance(uint nLuminance)
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // The device-level counterpart of SetHdrToSdrMaxLuminance, still reached through
                // the graph interface.
                m_iGraphCtrl.SetDeviceHdrToSdrMaxLuminance(nLuminance);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[SetDeviceHdrToSdrMaxLuminance]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetDeviceGraphParameter(ref uint unWidth, ref uint unHeight, ref uint unFps )
    {
        bool bSuccess = false;
        try
        {
            if (m_iGraphCtrl != null)
            {
                // Width, height and frame rate come back from one call, each written through out.
                m_iGraphCtrl.GetDeviceGraphParameter(out unWidth, out unHeight, out unFps);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetDeviceGraphParameter]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetDeviceHdrToSdrMaxLuminance(ref uint nLuminance)
    {
        bool bSuccess = false;
        // Also preset to 3000 before the call, like the graph-level getter.
        nLuminance = 3000;
        try
        {
            if (m_iGraphCtrl != null)
            {
                m_iGraphCtrl.GetDeviceHdrToSdrMaxLuminance(out nLuminance);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("+:[GetDeviceHdrToSdrMaxLuminance]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetLedColorSpeed(int nRed, int nGreen, int nBlue, int nSpeed)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Red, green, blue and speed are forwarded unchanged; no range check happens here.
                m_iDeviceCtrl.SetLedColorSpeed(nRed, nGreen, nBlue, nSpeed);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("[SetLedColorSpeed]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetLedColorSpeed(ref int nRed, ref int nGreen, ref int nBlue, ref int nSpeed)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // All four values are written through out only when the device interface exists.
                m_iDeviceCtrl.GetLedColorSpeed(out nRed, out nGreen, out nBlue, out nSpeed);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("[GetLedColorSpeed]:{0}", ex);
        }
        return bSuccess;
    }

    public bool SetApDriverLoadLedColorSpeed(int nApRed, int nApGreen, int nApBlue, int nApSpeed,
        int nDriverRed, int nDriverGreen, int nDriverBlue, int nDriverSpeed)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Eight values in two groups of four, each red, green, blue, speed: the first
                // group is named for the AP load state and the second for the driver load state.
                m_iDeviceCtrl.SetApDriverLoadLedColorSpeed(nApRed, nApGreen, nApBlue, nApSpeed,
                    nDriverRed, nDriverGreen, nDriverBlue, nDriverSpeed);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("[SetApDriverLoadLedColorSpeed]:{0}", ex);
        }
        return bSuccess;
    }

    public bool GetApDriverLoadLedColorSpeed(ref int nApRed, ref int nApGreen, ref int nApBlue, ref int nApSpeed,
        ref int nDriverRed, ref int nDriverGreen, ref int nDriverBlue, ref int nDriverSpeed)
    {
        bool bSuccess = false;
        try
        {
            if (m_iDeviceCtrl != null)
            {
                // Uses the same eight-value order as the setter, each written through out.
                m_iDeviceCtrl.GetApDriverLoadLedColorSpeed(out nApRed, out nApGreen, out nApBlue, out nApSpeed,
                    out nDriverRed, out nDriverGreen, out nDriverBlue, out nDriverSpeed);
                bSuccess = true;
            }
        }
        catch (System.Exception ex)
        {
            Console.WriteLine("[GetApDriverLoadLedColorSpeed]:{0}", ex);
        }
        return bSuccess;
    }
}
