// Stand-in for the capture service's device creator: lists the devices of CaptureDevices.json and
// tells which process holds one.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CaptureService
{
	[Guid("57959E47-A17E-4C33-A09D-2DDEBF7128FA")]
	public class DeviceCreater : IDeviceCreater
	{
		private readonly List<CaptureDevice> m_listDevice = CaptureDevices.Load();

		public void GetDeviceInfoCount(out int pnCount)
		{
			pnCount = m_listDevice.Count;
		}

		public void GetDeviceInfoByIndex(int nIndex, out AVER_DEVICE_CONTROL_INFO pDeviceInfo)
		{
			// An index outside the list throws ArgumentOutOfRangeException directly, whereas a COM
			// method can fail only through its returned HRESULT.
			CaptureDevice objDevice = m_listDevice[nIndex];
			pDeviceInfo = new AVER_DEVICE_CONTROL_INFO
			{
				bstrDisplayName = objDevice.DisplayName,
				bstrDeviceName = objDevice.DeviceName,
				bstrDriverName = objDevice.DriverName,
				bstrPnpID = objDevice.PnpID,
				bIsAVerCapDevice = Convert.ToInt32(objDevice.IsAVerCapDevice),
				dwHWInfo = objDevice.HWInfo,
				nVideoOutPinCount = objDevice.VideoOutPinCount
			};
		}

		public void isDeviceOccupiedByProcess(string bstrDisplayName, out int pbOccupied, out string pbstrProcessName, out string pbstrResult)
		{
			CaptureDevice objDevice = CaptureDevices.Find(m_listDevice, bstrDisplayName);
			pbOccupied = Convert.ToInt32(!string.IsNullOrEmpty(objDevice.OccupiedBy));
			pbstrProcessName = objDevice.OccupiedBy;
			pbstrResult = "";
		}
	}
}
