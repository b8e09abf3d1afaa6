using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using CaptureService;
using Xunit;

// The tests share the process's environment and current directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Writes device files for the capture service stand-in and starts the built program on them.
/// </summary>
static class TestDevices
{
    /// <summary>
    /// Holds what the tests write; removed when the test process ends.
    /// </summary>
    private static readonly string m_strRoot = Directory.CreateTempSubdirectory("AlveTix-").FullName;

    static TestDevices()
    {
        AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(m_strRoot, true);
    }

    public const string CAPTURE_DISPLAY_NAME = @"@device:pnp:\\?\usb#vid_07ca&pid_0001&mi_00#7&1a2b3c4d&0&0000#{65e8773d}\global";

    public static CaptureDevice Capture(bool bRunning = true, int nWidth = 1920, int nHeight = 1080, bool bHdr = false)
    {
        return new CaptureDevice
        {
            DisplayName = CAPTURE_DISPLAY_NAME, DeviceName = "HDMI Capture", DriverName = "HDMI Capture Driver",
            PnpID = @"USB\VID_07CA&PID_0001", IsAVerCapDevice = true, HWInfo = 0x101, Running = bRunning,
            Width = nWidth, Height = nHeight, FrameRate = 60, Hdr = bHdr
        };
    }

    public static string Write(params CaptureDevice[] arDevice)
    {
        string strPath = Path.Combine(m_strRoot, Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(strPath, JsonSerializer.Serialize(arDevice));
        return strPath;
    }

    /// <summary>
    /// Sets the stand-in's device file for this process.
    /// </summary>
    public static void Attach(params CaptureDevice[] arDevice)
    {
        Environment.SetEnvironmentVariable("CAPTURE_DEVICES", Write(arDevice));
    }

    /// <summary>
    /// A folder holding a device feature file of that content, for the program to run in.
    /// </summary>
    public static string FeatureFolder(string strFeatures)
    {
        string strFolder = Directory.CreateDirectory(Path.Combine(m_strRoot, Guid.NewGuid().ToString("N"))).FullName;
        File.WriteAllText(Path.Combine(strFolder, "DeviceFeature.ini"), strFeatures);
        return strFolder;
    }

    /// <summary>
    /// Runs AlveTix on those devices in that folder: its exit code and what it printed.
    /// </summary>
    public static (int nExitCode, string strOutput) Run(params CaptureDevice[] arDevice)
    {
        return RunIn(m_strRoot, arDevice);
    }

    public static (int nExitCode, string strOutput) RunIn(string strFolder, params CaptureDevice[] arDevice)
    {
        ProcessStartInfo objStart = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "AlveTix.dll"));
        objStart.WorkingDirectory = strFolder;
        objStart.RedirectStandardOutput = true;
        objStart.Environment["CAPTURE_DEVICES"] = Write(arDevice);
        using (Process objProcess = Process.Start(objStart))
        {
            string strOutput = objProcess.StandardOutput.ReadToEnd();
            objProcess.WaitForExit();
            return (objProcess.ExitCode, strOutput);
        }
    }
}
