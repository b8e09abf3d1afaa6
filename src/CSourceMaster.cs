using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the COM source graph of one device. Only stores the hardware info; no COM object exists
/// until CoCreateInstance succeeds.
/// </summary>
public sealed class CSourceMaster
{
	/// <summary>
	/// CLSID of the source graph class.
	/// </summary>
	public const string CLSID_SOURCE_GRAPH = "6E1D5A43-2C0B-4F7E-9A51-3B8C0D7E4F12";

	public CSourceMaster(uint unHWInfo)
	{
		this.m_unHWInfo = unHWInfo;
	}

	/// <summary>
	/// Creates the COM source graph and initializes it with the hardware info. Returns false when
	/// the object cannot be created or cast, or when Initialize throws.
	/// </summary>
	public bool CoCreateInstance()
	{
		bool result = false;
		try
		{
			// The same COM object serves both interfaces, so the manager is obtained by casting.
			this.m_iSourceGraph = (ISourceGraph)Activator.CreateInstance(CComClass.GetTypeFromCLSID(new Guid(CLSID_SOURCE_GRAPH)));
			this.m_iSourceManager = (ISourceManager)this.m_iSourceGraph;
			this.m_iSourceGraph.Initialize(this.m_unHWInfo);
			result = true;
		}
		catch (Exception ex)
		{
			Console.WriteLine("+:{0}", ex);
		}
		return result;
	}

	private ISourceManager m_iSourceManager;

	private ISourceGraph m_iSourceGraph;

	private uint m_unHWInfo;
}
