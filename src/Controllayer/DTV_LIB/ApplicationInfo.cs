/*
 * Plain value struct grouping one window's process id, title, file name, handle, process name,
 * active flag and screen rectangle.
 */
using System;

namespace Controllayer.DTV_LIB
{
	public struct ApplicationInfo
	{
		public int nProcessId;

		public string strWindowsTitleName;

		public string strFileName;

		public IntPtr pWindowsHandler;

		public string strWIndowsProcessName;

		public bool bIsCurrentActiveWindows;

		public WindowsProcessController.Rect rRectInAllScreen;
	}
}
