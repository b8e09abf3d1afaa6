namespace Controllayer.DTV_LIB
{
	public class WindowsProcessController
	{
		/// <summary>
		/// A window's rectangle in screen coordinates, as ApplicationInfo keeps it.
		/// </summary>
		public struct Rect
		{
		}
	}
}
