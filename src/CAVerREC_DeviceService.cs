using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Timers;



/// <summary>
/// Wraps the device-creator COM object. Call CoCreateInstance first; every other call goes through
/// that object and any failure, including an uncreated object, is caught and reported as false.
/// </summary>
public sealed class CAVerREC_DeviceService
{
	public enum OCCUPIED_STATE
	{
		UNKNOW = 0,
		NO_OCCUPY = 1,
		OCCUPY = 2,
		OCCUPY_BY_UNCERTAIN_PROCESS = 3
	};

	private const uint HWINFO_SUPPORT_MULTIVIDEOOUT_EX = 0x00200000;
	private const uint HWINFO_SUPPORT_MULTIVIDEOOUT = 0x01000000;
	private const uint HWINFO_SUPPORT_DEFAULTSCREENCAPTURE = 0x00002000;

    private IDeviceCreater m_iDeviceCreater;
	
	/// <summary>
	/// For AVerRECPro_Dll, to create IDeviceCreater instance 
	/// return true for success or false for fail
	/// </summary>
	public bool CoCreateInstance()
    {
		bool ret = false;
		try
		{
            Type classType = CComClass.GetTypeFromCLSID(new Guid("57959E47-A17E-4C33-A09D-2DDEBF7128FA"));
            m_iDeviceCreater = (IDeviceCreater)Activator.CreateInstance(classType);
            ret = true;

		}catch(Exception e){}

		return ret;
	}

	/// <summary>
	/// return true for success or false for fail
	/// Execute after CoCreateInstance()
	/// if strName is empty or state eq CAVerREC_DeviceService.OCCUPIED_STATE.NO_OCCUPY, it means that no process occupies
	/// <param name="strDisplayName"></param>
	/// the same as AVER_DEVICE_CONTROL_INFO.bstrDisplayName
	/// <param name="eOccupiedState"></param>
	/// if no exception this will return 
	/// <param name="strName"></param>
	/// if (!string.IsNullOrWhiteSpace(strName))
	/// </summary>
	public bool GetOccupyProcessName(string strDisplayName, out OCCUPIED_STATE eOccupiedState, out string strName)
	{
		bool ret = false;
		strName = "";
		eOccupiedState = OCCUPIED_STATE.UNKNOW;
		try
		{
			string name = "";
			int isOccupied;
			string resultStr;
			m_iDeviceCreater.isDeviceOccupiedByProcess(strDisplayName, out isOccupied, out name, out resultStr);

			//join debug, remove the exe name in occupied process name
			try
			{
				// If the holder's name contains this process's own name, it is cleared, so a
				// device held by this process reads as held by an uncertain process rather than by
				// itself.
				string strOwnProcessName = Process.GetCurrentProcess().ProcessName;
				if (strOwnProcessName.Length > 0 && name.Contains(strOwnProcessName))
					name = "";
			}
			catch (Exception e) { }

			// A nonzero flag means occupied. A known name gives OCCUPY. With no name, the state is
			// OCCUPY_BY_UNCERTAIN_PROCESS and strName falls back to resultStr if it has text.
			if (Convert.ToBoolean(isOccupied))
			{
				if (!string.IsNullOrWhiteSpace(name))
				{
					eOccupiedState = OCCUPIED_STATE.OCCUPY;
					strName = name;
				}else
				{
					eOccupiedState = OCCUPIED_STATE.OCCUPY_BY_UNCERTAIN_PROCESS;
					if (!string.IsNullOrWhiteSpace(resultStr))
					{
						strName = resultStr;
					}
				}
			}else
			{
				eOccupiedState = OCCUPIED_STATE.NO_OCCUPY;
			}

			ret = true;
		}catch(Exception e){}
		
		return ret;
	}

	/// <summary>
	/// for get device list
	/// objDeviceInfo is AVER_DEVICE_CONTROL_INFO[] array
	/// AVER_DEVICE_CONTROL_INFO info = objDeviceInfo[i];
	/// (type of info)info.bstrDeviceName
	/// (type of info)info.bstrDisplayName
	/// (type of info)info.bstrDriverName
	/// (type of info)info.bstrPnpID
	/// (type of info)info.dwHWInfo
	/// ...and more
	/// </summary>
	public bool GetDeviceInfoList(out AVER_DEVICE_CONTROL_INFO[] objDeviceInfo)
    {
        bool ret = false;
        int nOutCount = -1;
		try
		{
			m_iDeviceCreater.GetDeviceInfoCount(out nOutCount);

		}catch(Exception e){}


		// -1 is left only when the count call threw. The list is then empty and the result false.
		// A count of 0 still succeeds with an empty array.
		if (nOutCount != -1)
		{
			objDeviceInfo = new AVER_DEVICE_CONTROL_INFO[nOutCount];
			try {

				AVER_DEVICE_CONTROL_INFO objInfo = new AVER_DEVICE_CONTROL_INFO();
				for (int i = 0; i < nOutCount; i++)
				{
					m_iDeviceCreater.GetDeviceInfoByIndex(i, out objInfo);
					objDeviceInfo[i] = objInfo;
				}
				ret = true;
			}catch(Exception e){}
			return ret;
		}
		else
		{
			objDeviceInfo = new AVER_DEVICE_CONTROL_INFO[0];
			return false;
		}
    }

	/// <summary>
	/// Whether a device's output pins beyond the first get entries of their own. Both the count
	/// and the copy of UpdateDeviceInfoListWithMultiOutPin ask this one test.
	/// </summary>
	private static bool HasExtraPinEntries(AVER_DEVICE_CONTROL_INFO info)
	{
		bool bSupport_MultiVideoOut_Ex = Convert.ToBoolean(info.dwHWInfo & HWINFO_SUPPORT_MULTIVIDEOOUT_EX);
		bool bSupport_MultiVideoOut = Convert.ToBoolean(info.dwHWInfo & HWINFO_SUPPORT_MULTIVIDEOOUT);
		bool bSupport_DefaultScreenCapture = Convert.ToBoolean(info.dwHWInfo & HWINFO_SUPPORT_DEFAULTSCREENCAPTURE);

		return (bSupport_MultiVideoOut_Ex || (bSupport_MultiVideoOut && info.nVideoOutPinCount > 1))
			|| bSupport_DefaultScreenCapture;
	}

	/// <summary>
	/// for get virtual pin device list
	/// return true success
	/// if objDeviceInfoList count > 0
	/// </summary>
	public bool UpdateDeviceInfoListWithMultiOutPin(ref AVER_DEVICE_CONTROL_INFO[] objDeviceInfoList)
    {
		bool bVirtual = false;
		int nCount = 0;

		//get count
		foreach (var info in objDeviceInfoList)
		{
			// The copy loop below applies the same test, so the size computed here matches what
			// it fills.
			if (HasExtraPinEntries(info))
			{
				// A device with n output pins adds n-1 extra entries. For example, 3 pins give 2
				// extras, so that device takes 3 slots.
				for (int i = 1; i < info.nVideoOutPinCount; i++)
				{
					bVirtual = true;
					nCount++;
				}
			}
			nCount++;
		}

		// When no device adds an extra entry, the list is left untouched and the result is false.
		if (!bVirtual)
			return false;

		int index = 0;
		AVER_DEVICE_CONTROL_INFO[] newList = new AVER_DEVICE_CONTROL_INFO[nCount];
		foreach (var info in objDeviceInfoList)
		{
			newList[index] = info;
			index++;

			if (HasExtraPinEntries(info))
            {
				for (int i = 1; i < info.nVideoOutPinCount; i++)
                {
					// Struct copy of the base entry; only the name fields below are changed, with
					// suffix " (1)", " (2)" and so on.
					newList[index] = info;

					newList[index].bstrDeviceName = string.Format("{0} ({1})", newList[index].bstrDeviceName, i);
					newList[index].bstrDriverName = string.Format("{0} ({1})", newList[index].bstrDriverName, i);
					// The display name gets a marker and the pin index. CCapSingleGraphDevice
					// splits on the same marker to recover the real display name, so both strings
					// must stay identical.
					newList[index].bstrDisplayName = string.Format("{0}_%DorteRoRECWebCamID%_({1})", newList[index].bstrDisplayName, i);
					index++;
				}
            }
		}

		objDeviceInfoList = newList;
		return true;
	}
}
