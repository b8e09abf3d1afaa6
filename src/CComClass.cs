using System;
using System.Linq;
using System.Runtime.InteropServices;

/// <summary>
/// Finds the class behind a CLSID, as a registered COM server would be found.
/// </summary>
public static class CComClass
{
	/// <summary>
	/// The platform's type where it has one for the CLSID; else the class of this program that
	/// carries the CLSID as its Guid attribute; else null.
	/// </summary>
	public static Type GetTypeFromCLSID(Guid clsid)
	{
		Type objType = Type.GetTypeFromCLSID(clsid);
		if (objType != null)
		{
			return objType;
		}
		return typeof(CComClass).Assembly.GetTypes().FirstOrDefault(t => t.IsClass && Attribute.IsDefined(t, typeof(GuidAttribute), false) && t.GUID == clsid);
	}
}
