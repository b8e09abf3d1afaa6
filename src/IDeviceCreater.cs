/// <summary>
/// Device creator of the capture service: lists the connected capture devices and tells which
/// process holds one. Flags declared as int are COM BOOLs.
/// </summary>
public interface IDeviceCreater
{
	void GetDeviceInfoCount(out int pnCount);

	void GetDeviceInfoByIndex(int nIndex, out AVER_DEVICE_CONTROL_INFO pDeviceInfo);

	void isDeviceOccupiedByProcess(string bstrDisplayName, out int pbOccupied, out string pbstrProcessName, out string pbstrResult);
}
