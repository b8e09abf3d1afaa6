// Stand-in for the capture service and its capture hardware, which this machine cannot have.
// The attached devices come from a JSON file: the one named by the environment variable
// CAPTURE_DEVICES, else CaptureDevices.json in the current directory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace CaptureService
{
	/// <summary>
	/// One attached device as the JSON file describes it.
	/// </summary>
	public class CaptureDevice
	{
		public string DisplayName { get; set; } = "";
		public string DeviceName { get; set; } = "";
		public string DriverName { get; set; } = "";
		public string PnpID { get; set; } = "";
		public bool IsAVerCapDevice { get; set; }
		public uint HWInfo { get; set; }
		public int VideoOutPinCount { get; set; } = 1;
		public bool Running { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int FrameRate { get; set; }
		public bool Progressive { get; set; }
		public int SignalStatus { get; set; }
		public int ColorInfo { get; set; }
		public bool Hdr { get; set; }
		public bool Vrr { get; set; }
		public string OccupiedBy { get; set; } = "";
	}

	public static class CaptureDevices
	{
		/// <summary>
		/// HRESULT of a device that is not attached (ERROR_NOT_FOUND).
		/// </summary>
		private const int E_NOT_FOUND = unchecked((int)0x80070490);

		/// <summary>
		/// HRESULT of a call on an object that holds no device (E_UNEXPECTED).
		/// </summary>
		public const int E_UNEXPECTED = unchecked((int)0x8000FFFF);

		/// <summary>
		/// The devices attached now; none when the file does not exist.
		/// </summary>
		public static List<CaptureDevice> Load()
		{
			string strPath = Environment.GetEnvironmentVariable("CAPTURE_DEVICES");
			if (string.IsNullOrEmpty(strPath))
			{
				strPath = Path.Combine(Directory.GetCurrentDirectory(), "CaptureDevices.json");
			}
			if (!File.Exists(strPath))
			{
				return new List<CaptureDevice>();
			}
			JsonSerializerOptions objOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
			return JsonSerializer.Deserialize<List<CaptureDevice>>(File.ReadAllText(strPath), objOptions) ?? new List<CaptureDevice>();
		}

		/// <summary>
		/// The attached device of that display name; throws as a failed COM call would when there is none.
		/// </summary>
		public static CaptureDevice Find(string strDisplayName)
		{
			return Find(Load(), strDisplayName);
		}

		public static CaptureDevice Find(List<CaptureDevice> listDevice, string strDisplayName)
		{
			CaptureDevice objDevice = listDevice.FirstOrDefault(d => d.DisplayName == strDisplayName);
			if (objDevice == null)
			{
				throw new COMException("No capture device: " + strDisplayName, E_NOT_FOUND);
			}
			return objDevice;
		}

		/// <summary>
		/// The device an object was initialized with; throws when it was never initialized or is uninitialized.
		/// </summary>
		public static CaptureDevice Opened(CaptureDevice objDevice)
		{
			if (objDevice == null)
			{
				throw new COMException("The object holds no device.", E_UNEXPECTED);
			}
			return objDevice;
		}
	}
}
