/*
 * Declares the dual COM interface, bound by its GUID, for source parameters, image capture, power
 * suspend and resume, and pipe IDs; member order fixes vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GraphManagerLib;

[ComImport]
[TypeIdentifier]
[Guid("61CB6301-8879-42C1-A69D-8063F4EDDF28")]
public interface ISourceManager
{
	[DispId(1)]
	void SetSourceManagerParam([In] uint dwParamType, [In] AVSourceManagerParam SourceParam);

	/// <summary>
	/// The caller's struct is sent in and overwritten with the result, so it must be initialised
	/// first.
	/// </summary>
	[DispId(2)]
	void GetSourceManagerParam([In] uint dwParamType, [In][Out] ref AVSourceManagerParam pSourceParam);

	[DispId(3)]
	void QuerySourceFuncSupported([In] uint dwParamType, out int pbSupport);

	[DispId(4)]
	void CaptureImage([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);

	[DispId(5)]
	void PowerResume([In] AVSharedInfo ShareInfo);

	[DispId(6)]
	void PowerSuspend();

	[DispId(7)]
	void InitializeCopp();

	[DispId(8)]
	void UnInitializeCopp();

	[DispId(9)]
	void StartCoppSession();

	[DispId(10)]
	void SetPipeSourceID([In] uint unPipeID);

	[DispId(11)]
	void GetPipeSourceID(out uint punPipeID);
}
