namespace DorteRo.Recorder
{
	/// <summary>
	/// Coclass interface of the single control component. The one object it names also serves
	/// ISingleDeviceControl and ISingleFilterControl, which CSingleMaster reaches by casting.
	/// </summary>
	public interface SingleControl : ISingleGraphControl
	{
	}
}
