/*
 * Declares a dual COM interface, bound by its GUID, for sink parameters, recording state, wave
 * mute and image capture. Member order fixes vtable slots, and DispIds give the late-bound
 * identifiers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport]
[Guid("581F0532-4165-495D-85A3-37B96E44ED97")]
[TypeIdentifier]
public interface ISinkManager
{
	[DispId(1)]
	void SetSinkManagerParam([In] uint dwParamType, [In] GraphManagerLib.AVSinkManagerParam SinkParam);

	[DispId(2)]
	void GetSinkManagerParam([In] uint dwParamType, [In][Out] ref GraphManagerLib.AVSinkManagerParam pSinkParam);

	[DispId(3)]
	void QuerySinkFuncSupported([In] uint dwParamType, out int pbSupport);

	[DispId(4)]
	void GetDorteRoConfiguration([Out][MarshalAs(UnmanagedType.BStr)] out string pbstrXmlFile);

	[DispId(5)]
	void SetSbeReceiveMode([In] uint unReceiveMode);

	[DispId(6)]
	void GetSbeReceiveMode(out uint punReceiveMode);

	[DispId(7)]
	void SetPipeSinkID([In] uint unPipeID);

	[DispId(8)]
	void GetPipeSinkID(out uint punPipeID);

	[DispId(9)]
	void StartStopSbeMainChannelRecord([In] int bStart, [In] uint fdwMode);

	[DispId(10)]
	void IsRecording(out int pbRecording);

	[DispId(11)]
	void SetSbeDataRate([In] uint dwDataRate);

	[DispId(12)]
	void GetSbeRemainingTime(out uint pdwRemainingTime);

	[DispId(13)]
	void SetWaveMute([In] int bMute);

	[DispId(14)]
	void GetWaveMute(out int pbMute);

	[DispId(15)]
	void CaptureImage([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

	[DispId(16)]
	void GetCapImageSize(out uint punSize);

	/// <summary>
	/// The buffer address travels as a 64-bit integer, so the memory behind it must stay valid and
	/// unmoved during the call.
	/// </summary>
	[DispId(17)]
	void CapSingleImageBuffer([In] long lpImgBuffer);
}
