/*
 * Declares a smaller COM interface for MP4 recording whose parameter structs come from
 * RECentralServiceLib, not the same-named GraphManagerLib types that ISourceGraph uses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RECentralServiceLib;

[ComImport]
[Guid("5F2683DE-C25D-481A-8E86-EF4BB811252A")]
[TypeIdentifier]
public interface ISourceGraphCtrl
{
	[DispId(1)]
	void StartSbeMp4Record([In][MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [In] SBE_MP4REC_PARAM mp4RecInfo, [In] long lhwnd, [In] int lMsg);

	[DispId(2)]
	void CloseSbeMp4RecordGraph();

	[DispId(3)]
	void GetSbeRecordProgress(out uint pdwProgress);

	[DispId(4)]
	void GetGraphState(out SBE_RECORDING_STATE nState);

	[DispId(5)]
	void InsertSBEMp4RecordNode([In] SBE_CUTOFF_POSITION_NODE RecordNode);
}
