/*
 * Recording outcome values 0 to 3 in order; a zeroed value reads as UNKNOWN.
 */
namespace RECentralServiceLib
{
	[global::System.Runtime.InteropServices.Guid("D5699ECB-5C2C-4B70-A91E-CABFE9A151F0")]
	[global::System.Runtime.InteropServices.TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.SBE_RECORDING_STATE")]
	public enum SBE_RECORDING_STATE
	{
		UNKNOWN,
		RECORDING,
		COMPLETED,
		FAILED
	}
}
