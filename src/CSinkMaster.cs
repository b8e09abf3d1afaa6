/*
 * Wraps one COM sink-graph object, created from a fixed CLSID, and exposes each of its calls as a
 * method that returns a bool instead of throwing. The object is reached through two interfaces,
 * ISinkGraph for graph, recording and mixing calls and ISinkManager for pipe, image and mute
 * calls, and both fields point at the same instance. CoCreateInstance must run first: it creates
 * the object, queries the second interface, initializes it with the constructor's device strings
 * and stores the hardware capability value behind HWInfo. Later calls check their field for null
 * or rely on the catch, so they fail quietly with false; CreateGraph, CreateSubGraphRecord and
 * RunGraph also report the exception's HResult.
 */
using GraphManagerLib;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds the two COM interface fields that every wrapper shares; they are set together in
/// CoCreateInstance and cleared together only when Initialize throws.
/// </summary>
public sealed class CSinkMaster
{
	/// <summary>
	/// Only stores the strings; no COM work happens until CoCreateInstance. An empty or null
	/// display name makes that call return false at once, while the other two may be null and are
	/// passed on as they are.
	/// </summary>
	public CSinkMaster(string strDeviceName, string strDisplayName, string strPnpID)
	{
		this.m_strDisplayName = strDisplayName;
		this.m_strDeviceName = strDeviceName;
		this.m_strPnpID = strPnpID;
	}

	public bool CoCreateInstance()
	{
		bool result = false;
		// Only the display name is checked; the device name and PnP ID go to Initialize as they
		// were given.
		if (string.IsNullOrEmpty(this.m_strDisplayName))
		{
			return result;
		}
		try
		{
			// The device info is filled before the object exists, so it can be handed to
			// Initialize right after creation and both interfaces are in place.
			AVDeviceInfo devInfo = default(AVDeviceInfo);
			devInfo.bstrDeviceName = this.m_strDeviceName;
			devInfo.bstrDisplayName = this.m_strDisplayName;
			devInfo.bstrPnpID = this.m_strPnpID;
			// If the class is not registered, Activator.CreateInstance throws. The outer handler
			// logs the exception and returns false, and both fields stay null.
			this.m_iSinkGraph = (ISinkGraph)Activator.CreateInstance(CComClass.GetTypeFromCLSID(new Guid("1F5E766F-9A63-417D-8113-E7414F7C6251")));
			if (this.m_iSinkGraph == null)
			{
				return false;
			}
			// This cast is a COM interface query on the same object. If the object does not
			// support ISinkManager, the cast throws instead of yielding null, so that case reaches
			// the outer handler.
			this.m_iSinkManager = (ISinkManager)this.m_iSinkGraph;
			if (this.m_iSinkManager == null)
			{
				return false;
			}
			AVER_DEVICE_CAP pdwHWInfo;
			try
			{
				// Initialize failures return false silently here, unlike creation failures, which
				// are logged. The interfaces are dropped then, so later wrappers return false.
				this.m_iSinkGraph.Initialize(devInfo, out pdwHWInfo);
			}
			catch (Exception)
			{
				this.m_iSinkManager = null;
				this.m_iSinkGraph = null;
				return false;
			}
			// The capability value from Initialize is stored as a raw uint for HWInfo. It is
			// written only on this success path, so HWInfo reads 0 until initialization succeeds.
			this.m_unHWInfo = (uint)pdwHWInfo;
			result = true;
		}
		catch (Exception ex)
		{
			// Only creation-path failures are written to the console, with the "+:" prefix; the
			// wrappers below mostly discard exceptions.
			Console.WriteLine("+:{0}", ex);
		}
		return result;
	}

	/// <summary>
	/// The native graph returns its source-graph pointer as a 64-bit integer, which is wrapped in
	/// an IntPtr here. There is no null check: with no graph the call throws, and the catch logs
	/// it, zeroes the out value and returns false.
	/// </summary>
	public bool GetSourceGraphInstance(out IntPtr pSourceGraph)
	{
		bool result = false;
		try
		{
			long lSourceGraph = 0;
			this.m_iSinkGraph.GetSbeSourceGraphInstance(out lSourceGraph);
			// In a 32-bit process, new IntPtr(long) throws OverflowException for values beyond 32
			// bits; that lands in the same catch.
			pSourceGraph = new IntPtr(lSourceGraph);
			result = true;
		}
		catch (Exception ex)
		{
			result = false;
			// An out parameter must be assigned on every path, so the failure path sets it to
			// zero.
			pSourceGraph = default(IntPtr);
			Console.WriteLine("GetSbeSourceGraphInstance fail! {0}", ex);
		}
		return result;
	}

	/// <summary>
	/// Both interface fields keep their values after this call, so the wrappers still reach the
	/// object; a call it rejects then fails through the catch.
	/// </summary>
	public bool UnInitialize()
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.UnInitialize();
				result = true;
			}
		}
		catch (Exception ex)
		{
			Console.WriteLine("+:{0}", ex);
		}
		return result;
	}

	/// <summary>
	/// rlErrCode is set to 0 on success and to the exception's HResult on failure, but it is left
	/// untouched when no graph exists, so callers should preset it. For example, an HResult of
	/// 0x80004005 is a negative int and arrives in the long as -2147467259.
	/// </summary>
	public bool CreateGraph(int nGraphMode, AVGraphParam objGraphParam, ref long rlErrCode)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.CreateGraph(nGraphMode, objGraphParam);
				result = true;
				rlErrCode = 0;
			}
		}
		catch (Exception ex)
		{
			rlErrCode = ex.HResult;
		}
		return result;
	}

	public bool CreateSubGraphRecord(int nGraphMode, AVGraphParam objGraphParam, ref long rlErrCode)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// The mode is cast to uint in the default unchecked context, so -1 would reach the
				// native call as 4294967295.
				this.m_iSinkGraph.CreateSubGraphRecord((uint)nGraphMode, objGraphParam);
				result = true;
				rlErrCode = 0;
			}
		}
		catch (Exception ex)
		{
			rlErrCode = ex.HResult;
		}
		return result;
	}

	/// <summary>
	/// With one encoder or fewer, only index 0 is closed, and an exception there makes the method
	/// return false. With more, indices 0 to n-1 are closed in turn, for example 0, 1 and 2 when n
	/// is 3.
	/// </summary>
	public bool CloseSubGraphRecord(int nGraphMode, int nNumberOfStreamEncoder = 1)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				if (nNumberOfStreamEncoder <= 1)
				{
					this.m_iSinkGraph.CloseSubGraphRecord(0, (uint)nGraphMode);
				}
				else
				{
					for (uint nIndex = 0; nIndex < nNumberOfStreamEncoder; ++nIndex)
					{
						// Each close is wrapped on its own so that one failing index does not stop
						// the rest; the method still returns true even if every close failed.
						try
						{
							this.m_iSinkGraph.CloseSubGraphRecord(nIndex, (uint)nGraphMode);
						}
						catch (Exception)
						{
						}
					}
				}
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool CloseGraph()
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.CloseGraph();
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	/// <summary>
	/// Unlike CreateGraph, success does not reset rlErrCode to 0; it changes only when an exception
	/// is caught.
	/// </summary>
	public bool RunGraph(ref long rlErrCode)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.RunGraph();
				result = true;
			}
		}
		catch (Exception ex)
		{
			rlErrCode = ex.HResult;
		}
		return result;
	}

	public bool StopGraph()
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.StopGraph();
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool RepaintEVRVideo()
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	/// <summary>
	/// Convert.ToBoolean(int) treats any nonzero value as true, so a native value of 2 also counts
	/// as ready.
	/// </summary>
	public bool IsSinkGraphReady()
	{
		bool bReady = false;
		try
		{
			int nReady = 0;
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.IsSinkGraphReady(out nReady);
				if (Convert.ToBoolean(nReady))
				{
					bReady = true;
				}
			}
		}
		catch (Exception)
		{
		}
		return bReady;
	}

	public bool IsFrameDropDuringRecord(int nGraphID, out bool bIsDrop)
	{
		bool result = false;
		// A drop is assumed by default, so a missing graph or a failed call reports true here; the
		// return value tells these cases apart from a real answer.
		bIsDrop = true;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// The -1 is always overwritten by the out call before it is converted.
				int nDrop = -1;
				this.m_iSinkGraph.IsFrameDropDuringRecord((uint)nGraphID, out nDrop);
				bIsDrop = Convert.ToBoolean(nDrop);
				result = true;
			}
		}
		catch (Exception)
		{
			bIsDrop = true;
		}
		return result;
	}

	/// <summary>
	/// bIsRecording is written only after the native call succeeds, so it keeps the caller's value
	/// whenever false is returned.
	/// </summary>
	public bool IsRecording(ref bool bIsRecording)
	{
		bool result = false;
		try
		{
			int nRecording = 0;
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.IsRecording(out nRecording);
				result = true;
				bIsRecording = Convert.ToBoolean(nRecording);
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool IsLiveStreaming(ref bool bIsStreaming)
	{
		bool result = false;
		try
		{
			int nStreaming = 0;
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.IsLiveStreaming(out nStreaming);
				result = true;
				bIsStreaming = Convert.ToBoolean(nStreaming);
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetTransportInfo(ref STREAM_TRANSPORT_INFO_AP pTransportInfo, uint GraphId = 0U, uint SenderId = 0U)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// The caller's ref struct is passed as the COM out parameter. Graph and sender
				// default to 0 when not given.
				this.m_iSinkGraph.GetTransportInfo(GraphId, SenderId, out pTransportInfo);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetTransportInfoFtl(ref STREAM_TRANSPORT_INFO_AP pTransportInfo, uint GraphId = 0U, uint SenderId = 0U)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.GetFtlTransportInfo(GraphId, out pTransportInfo);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool IsDesktopAudioUsed(ref bool bUsed)
	{
		bool result = false;
		try
		{
			int nUsed = 0;
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.IsDesktopAudioUsed(out nUsed);
				result = true;
				bUsed = Convert.ToBoolean(nUsed);
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetAVerSBEReceiveDataInfo(ref AVSbeReceiveDataInfo pSbeDataInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.GetAVerSBEReceiveDataInfo(out pSbeDataInfo);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetSbeBackingFileInfo(ref AVSbeBackingInfo pBackingInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.GetSbeBackingFileInfo(out pBackingInfo);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetShareMemInfo(ref string strMemName, ref string strMutexName)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// Both names come back as out strings from the native object; on the false path
				// with no graph they keep the caller's values.
				this.m_iSinkGraph.GetShareMemInfo(out strMemName, out strMutexName);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool StartSbeTsRecord(string strFileName, AVMSBE_TSFILE_INFO objSbeTsRecParam)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.StartSbeTsRecord(strFileName, objSbeTsRecParam);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	/// <summary>
	/// There is no null check here, so a missing graph makes the call throw; the catch turns that
	/// into false.
	/// </summary>
	public bool StopSbeTsRecord(AVMSBE_TSFILE_INFO objSbeTsRecParam)
	{
		bool result = false;
		try
		{
			this.m_iSinkGraph.StopSbeTsRecord(objSbeTsRecParam);
			result = true;
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetSbeRecordProgress(ref uint unNowProgress)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.GetSbeRecordProgress(out unNowProgress);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool ResetDesktopVideoParam(AVM_DTVCAP_PRCSINFO DtvPrcsInfo, AVM_DTVCAP_OUTPUTSETTINGS DtvVideoFormat)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool ResetDesktopAudioParam(AVM_DTACAP_DEVICEINFO DtaSpeakerInfo, AVM_DTACAP_DEVICEINFO DtaMicInfo, AVM_DTACAP_OUTPUTSETTINGS DtaAudioFormat)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetNotifyWnd(int lhwnd, int nEvent = 1554)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// The event value, 1554 by default, is passed unchanged to the native object along
				// with the window handle.
				this.m_iSinkGraph.SetNotifyWnd(lhwnd, nEvent);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetParentWindow(int lhwnd)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// The window is attached with the WS_CHILD style value declared at the bottom of
				// this class; -1 is passed through as given.
				this.m_iSinkGraph.SetParentWindow(lhwnd, -1, CSinkMaster.WS_CHILD);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetVideoRect(AV_RECT objRECT)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.SetVideoRect(objRECT);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetMergeVideoInfo(AV_VIDEO_STREAM objVideoInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.SetMergeVideoInfo(objVideoInfo);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetMergeVideoInfo(ref AV_VIDEO_STREAM objVideoInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.GetMergeVideoInfo(ref objVideoInfo);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool MergeVideoSample(AV_VIDEO_STREAM objVideoInfo, IntPtr pbData)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// The sample buffer goes across as a 64-bit integer address taken from the IntPtr.
				this.m_iSinkGraph.MergeVideoSample(objVideoInfo, pbData.ToInt64());
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool MergeImageSample(AV_VIDEO_STREAM objVideoInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.MergeImageSample(objVideoInfo);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetTextFontSize(int hFont, string strText, ref uint unWidth, ref uint unHeight)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.GetTextFontSize(hFont, strText, out unWidth, out unHeight);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool MergeTextMarquee(AV_MARQUEEINFO MarqueeInfo, bool bDeleteFont)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.MergeTextMarquee(MarqueeInfo, Convert.ToInt32(bDeleteFont));
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetPipAudioMixrInstance(ref IntPtr nPipGraphInstance)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				long lInstance = 0;
				this.m_iSinkGraph.GetPipAudioMixrInstance(out lInstance);
				nPipGraphInstance = new IntPtr(lInstance);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetPipVideoMixrInstance(ref IntPtr nPipGraphInstance)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				long lInstance = 0;
				this.m_iSinkGraph.GetPipVideoMixrInstance(out lInstance);
				nPipGraphInstance = new IntPtr(lInstance);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool OpenWebcamOutputProp(IntPtr pHandle)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// IntPtr.ToInt32 throws OverflowException in a 64-bit process when the handle does
				// not fit in 32 bits; the catch turns that into false.
				this.m_iSinkGraph.OpenWebcamOutputProp(pHandle.ToInt32());
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool OpenWebcamFilterProp(IntPtr pHandle)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.OpenWebcamFilterProp(pHandle.ToInt32());
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetVideoSampleCallback(string strDisplayName, IntPtr pCallback)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				AV_CB_SETTING CB_Setting = default(AV_CB_SETTING);
				CB_Setting.lFunctionPointer = pCallback.ToInt64();
				// StringToHGlobalAuto allocates an unmanaged copy of the display name, and its
				// address becomes the callback's user parameter. This method never frees it, and
				// each call allocates a new copy.
				CB_Setting.lUserParam = Marshal.StringToHGlobalAuto(strDisplayName).ToInt64();
				this.m_iSinkGraph.SetVideoProcessorCallback(CB_Setting);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool CreateVideoSampleEvent()
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// This starts delivery of the samples set up by SetVideoSampleCallback;
				// CloseVideoSampleEvent stops it.
				this.m_iSinkGraph.StartVideoSampleEvent();
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool CloseVideoSampleEvent()
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.StopVideoSampleEvent();
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetMergeAudioInfo(AV_AUDIO_DATA objAudioData, bool bFixAudioPtsJump)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// Bool flags cross the COM boundary as ints: Convert.ToInt32 maps true to 1 and
				// false to 0, as in the other setters here.
				this.m_iSinkGraph.SetMergeAudioInfo(objAudioData, Convert.ToInt32(bFixAudioPtsJump));
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool RemoveMergeAudioInfo(AV_AUDIO_DATA objAudioData)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.RemoveMergeAudioInfo(objAudioData);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool MergeAudioSample(AV_AUDIO_STREAM objAudioInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.MergeAudioSample(objAudioInfo);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetVideoStreamPriority(uint unStreamID, uint unPriorityID, bool bIsImage)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.SetVideoStreamPriority(unStreamID, unPriorityID, Convert.ToInt32(bIsImage));
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetVideoStreamPriority(uint unStreamID, ref uint unPriorityID)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.GetVideoStreamPriority(unStreamID, out unPriorityID);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool ChangeRecordingParam(REC_PARAM param)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.ChangeRecordingParam(param);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetPipeSinkID(uint unPipeID)
	{
		bool result = false;
		try
		{
			// This method and the other pipe, parameter, mute, image and data-rate calls go
			// through m_iSinkManager, so they depend on the interface cast in CoCreateInstance
			// having succeeded.
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.SetPipeSinkID(unPipeID);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetPipeSinkID(ref uint unPipeID)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.GetPipeSinkID(out unPipeID);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetSinkManagerParam(uint unParamType, ref AVSinkManagerParam pSinkParam)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.GetSinkManagerParam(unParamType, ref pSinkParam);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetSinkManagerParam(uint unParamType, AVSinkManagerParam objSinkParam)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.SetSinkManagerParam(unParamType, objSinkParam);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool QuerySinkFuncSupported(uint dwParamType, ref bool bSupport)
	{
		bool result = false;
		try
		{
			int nSupport = 0;
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.QuerySinkFuncSupported(dwParamType, out nSupport);
				// Any nonzero support flag from the native call is read as supported.
				bSupport = Convert.ToBoolean(nSupport);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetWaveMute(ref bool bEnable)
	{
		bool result = false;
		try
		{
			int nMute = 0;
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.GetWaveMute(out nMute);
				bEnable = Convert.ToBoolean(nMute);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetWaveMute(bool bEnable)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.SetWaveMute(Convert.ToInt32(bEnable));
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool CaptureImage(string strFileName)
	{
		bool result = false;
		// The null check comes before the try here, unlike most wrappers, but the outcome is the
		// same false.
		if (this.m_iSinkManager == null)
		{
			return result;
		}
		try
		{
			this.m_iSinkManager.CaptureImage(strFileName);
			result = true;
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetChromaKeyParam(bool bEnable, uint unStreamID, uint unTransparency, uint unKeyColor, uint unOffset)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.SetChromaKeyParamByAVerVMR(unStreamID, Convert.ToInt32(bEnable), unTransparency, unKeyColor, unOffset);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetFaceBeautyParamByAVerVMR12(uint unStreamID, bool bEnable, uint unMode, uint unLevel)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.SetFaceBeautyParamByAVerVMR12(unStreamID, Convert.ToInt32(bEnable), unMode, unLevel);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetCropVideoRectByAVerVMR12(uint unStreamID, RECT rect, int nWidth, int nHeight)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				// The caller's RECT is copied field by field into the tagRECT struct that the COM
				// signature expects; the values are not changed.
				tagRECT typeRECT = default(tagRECT);
				typeRECT.right = rect.Right;
				typeRECT.left = rect.Left;
				typeRECT.top = rect.Top;
				typeRECT.bottom = rect.Bottom;
				this.m_iSinkGraph.SetCropVideoRectByAVerVMR12(unStreamID, typeRECT, nWidth, nHeight);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetMirrorStatusByAVerVMR(uint unStreamID, AV_RECT rectVideoPos, AVER_VIDEO_MIRROR_STATUS eStatus)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.SetMirrorStatusByAVerVMR(unStreamID, rectVideoPos, eStatus);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool SetSbeDataRate(uint unDataRate)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.SetSbeDataRate(unDataRate);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetSbeRemainingTime(ref uint unRemaingTime)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				this.m_iSinkManager.GetSbeRemainingTime(out unRemaingTime);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetCapSourceListLen(ref uint unLength)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetCapSourceByIndex(uint unIndex, ref AVM_DTVCAP_PRCSINFO objProcessInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetMicListLen(ref uint unLength)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetMicByIndex(uint unIndex, ref AVM_DTACAP_DEVICEINFO objDeviceInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetSpeakerListLen(ref uint unLength)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetSpeakerByIndex(uint unIndex, ref AVM_DTACAP_DEVICEINFO objDeviceInfo)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkManager != null)
			{
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	/// <summary>
	/// 0 means both "no size" and failure, because it is returned when the manager is null (the
	/// call throws and is caught) and when the native call fails.
	/// </summary>
	public uint GetCapImageBufferSize()
	{
		uint result = 0;
		try
		{
			this.m_iSinkManager.GetCapImageSize(out result);
		}
		catch (Exception)
		{
		}
		return result;
	}

	/// <summary>
	/// The native call gets only the buffer's address, with no length, so the caller must size the
	/// array. Without a manager the call throws and false is returned.
	/// </summary>
	public bool GetCapImageBuffer(byte[] ImgByteArray)
	{
		bool result = false;
		try
		{
			// Pinning stops the garbage collector from moving the array while native code writes
			// into it through the raw address.
			GCHandle gch = GCHandle.Alloc(ImgByteArray, GCHandleType.Pinned);
			try
			{
				IntPtr pBuffer = gch.AddrOfPinnedObject();
				long lBuffer = pBuffer.ToInt64();
				this.m_iSinkManager.CapSingleImageBuffer(lBuffer);
				result = true;
			}
			finally
			{
				// The handle is freed in finally, so the pin is released even when the native call
				// throws.
				if (gch.IsAllocated)
				{
					gch.Free();
				}
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool GetCallbackFrameRate(ref float fFps)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.GetCallbackFrameRate(out fFps);
				result = true;
			}
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool IsDiskBufferFullWhenRecording(out bool bIsBufferFull)
	{
		bool result = false;
		// The default is the opposite of IsFrameDropDuringRecord: on failure, a full buffer is
		// reported as false.
		bIsBufferFull = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				int nFull = -1;
				this.m_iSinkGraph.IsDiskBufferFullWhenRecording(out nFull);
				bIsBufferFull = Convert.ToBoolean(nFull);
				result = true;
			}
		}
		catch (Exception)
		{
			bIsBufferFull = false;
		}
		return result;
	}

	public bool ReRunSubAudioPreviewGraph()
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.ReRunSubAudioPreviewGraph();
			}
			// Unlike the other wrappers, this returns true when no graph exists; false comes only
			// from an exception in the native call.
			result = true;
		}
		catch (Exception)
		{
		}
		return result;
	}

	public bool StopVideoRenderPresent(bool bStop)
	{
		bool result = false;
		try
		{
			if (this.m_iSinkGraph != null)
			{
				this.m_iSinkGraph.StopVideoRenderPresent(Convert.ToInt32(bStop));
			}
			// As in ReRunSubAudioPreviewGraph, a missing graph still yields true.
			result = true;
		}
		catch (Exception)
		{
		}
		return result;
	}

	/// <summary>
	/// This value is passed as the window style in SetParentWindow.
	/// </summary>
	public static int WS_CHILD = 0x40000000;

	public static int WS_CLIPCHILDREN = 0x02000000;

	/// <summary>
	/// Points at the same COM object as m_iSinkGraph, reached through the cast in CoCreateInstance.
	/// </summary>
	protected ISinkManager m_iSinkManager;

	/// <summary>
	/// Null until CoCreateInstance succeeds and reset to null when Initialize throws; most graph
	/// wrappers check it before calling.
	/// </summary>
	protected ISinkGraph m_iSinkGraph;

	/// <summary>
	/// Written once, after a successful Initialize, from the capability value that call returns.
	/// </summary>
	protected uint m_unHWInfo;

	public uint HWInfo
	{
		get
		{
			return this.m_unHWInfo;
		}
	}

	/// <summary>
	/// These defaults are always replaced by the constructor, which may store null for any of the
	/// three.
	/// </summary>
	protected string m_strDisplayName = string.Empty;

	protected string m_strDeviceName = string.Empty;

	protected string m_strPnpID = string.Empty;
}
