/*
 * Checks the device feature parser against small feature databases written to a folder by
 * TestDevices.FeatureFolder. Sections are keyed by a vid&pid pair found inside a device's display
 * name. Each key is read as a bool, a hex or decimal number, or a string, depending on the
 * feature. Open switches the process-wide current directory to that folder before building the
 * parser, and Dispose switches it back after each test. One test runs the whole program in such a
 * folder to see the database's flags in its device listing.
 */
using System;
using System.IO;
using CaptureService;
using Xunit;

public class FeatureDatabaseTests : IDisposable
{
    /// <summary>
    /// The capture name writes its vid&amp;pid in upper case and the webcam's in lower case, the
    /// opposite of their section headers, so every lookup also checks that matching ignores case.
    /// </summary>
    private const string CAPTURE_NAME = @"@device:pnp:\\?\usb#VID_07CA&PID_0001&mi_00#7&1a2b\global";
    private const string WEBCAM_NAME = @"@device:pnp:\\?\usb#vid_046d&pid_0825&mi_00#6&2c3d\global";

    /// <summary>
    /// The comment line, the spaces around "=" in DeviceName and the blank line between sections
    /// are format cases the tests below depend on.
    /// </summary>
    private const string FEATURES =
        "; test database\n" +
        "[vid_07ca&pid_0001]\n" +
        "DeviceName = HDMI Capture\n" +
        "IsWebCam=False\n" +
        "NotSupportSingle=False\n" +
        "IsU3Device=True\n" +
        "SupportVideoFormat=1F\n" +
        "SupportUISetting=10\n" +
        "RebuildDueTime=10\n" +
        "DefaultTabIndex=FFFFFFFE\n" +
        "CompatibilityType=1300\n" +
        "OpenBufferSwitch=1\n" +
        "AutoColorRangeByDevice=1\n" +
        "\n" +
        "[VID_046D&PID_0825]\n" +
        "IsWebCam=True\n" +
        "NotSupportSingle=True\n";

    /// <summary>
    /// Captured when xUnit builds the class for a test, before Open changes the directory, so that
    /// Dispose can restore it.
    /// </summary>
    private readonly string m_strStartFolder = Directory.GetCurrentDirectory();

    public void Dispose()
    {
        Directory.SetCurrentDirectory(m_strStartFolder);
    }

    private static CDeviceFeatureParser Open(string strFeatures)
    {
        // The parser is built only after the switch, so it reads this folder's feature file.
        Directory.SetCurrentDirectory(TestDevices.FeatureFolder(strFeatures));
        return new CDeviceFeatureParser();
    }

    [Fact]
    public void ProgramShowsWebcamAndSingleFlagsFromTheDatabase()
    {
        CaptureDevice objCapture = TestDevices.Capture();
        // This display name makes the program's lookup hit the vid_07ca&pid_0001 section.
        objCapture.DisplayName = CAPTURE_NAME;
        CaptureDevice objWebcam = new CaptureDevice { DisplayName = WEBCAM_NAME, DeviceName = "USB Webcam", HWInfo = 0x200000 };

        // The program runs in a folder of its feature file alone; the library is beside the program.
        string strOutput = TestDevices.RunIn(TestDevices.FeatureFolder(FEATURES), objCapture, objWebcam).strOutput;

        // The program runs in the feature folder yet still finds its parser library beside itself.
        Assert.DoesNotContain("DeviceInfoParser.dll does not exist.", strOutput);
        // HWInfo 257 is 0x101 in decimal. IsInListWebcam and NotSupportSingle come out False from
        // the section's IsWebCam and NotSupportSingle.
        Assert.Contains("DeviceName = HDMI Capture, DisplayName = " + CAPTURE_NAME + ", DriverName = HDMI Capture Driver, PnpId = USB\\VID_07CA&PID_0001, HWInfo = 257, IsAVerCapDevice = True, IsInListWebcam = False, NotSupportSingle = False", strOutput);
        // The webcam's section sets both flags to True, and the webcam is not a capture device.
        Assert.Contains("IsAVerCapDevice = False, IsInListWebcam = True, NotSupportSingle = True", strOutput);
    }

    [Fact]
    public void TypedValuesListAndDefaults()
    {
        CDeviceFeatureParser objParser = Open(FEATURES);

        Assert.True(objParser.GetDeviceInfo<bool>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.IS_U3_DEVICE));
        // 1F is read as hex, giving 31, while CompatibilityType 1300 is read as decimal.
        Assert.Equal(31u, objParser.GetDeviceInfo<uint>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.SUPPORT_VIDEO_FORMAT));
        Assert.Equal(1300, objParser.GetDeviceInfo<int>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.COMPATIBILITY_TYPE));
        // The spaces around "=" are trimmed from the value.
        Assert.Equal("HDMI Capture", objParser.GetDeviceInfo<string>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.DEVICE_NAME));
        // Section names come back lower-cased and in file order, and the comment line adds none.
        Assert.Equal(new[] { "vid_07ca&pid_0001", "vid_046d&pid_0825" }, objParser.GetAllDeviceList());
        Assert.True(objParser.GetDeviceInfo<bool>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.OPEN_BUFFER_SWITCH));
        Assert.Equal(1, objParser.GetDeviceInfo<int>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.AUTO_COLOR_RANGE_BY_DEVICE));

        // Keys the webcam lacks take the parser's own defaults.
        Assert.Equal(-1, objParser.GetDeviceInfo<int>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.DEFAULT_TAB_INDEX));
        Assert.True(objParser.GetDeviceInfo<bool>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.SHOW_AUTO));
        // A missing SupportVideoFormat gives 4, and a missing DeviceName gives an empty string
        // rather than null.
        Assert.Equal(4u, objParser.GetDeviceInfo<uint>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.SUPPORT_VIDEO_FORMAT));
        Assert.Equal("", objParser.GetDeviceInfo<string>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.DEVICE_NAME));
        Assert.False(objParser.GetDeviceInfo<bool>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.OPEN_BUFFER_SWITCH));
        // A missing AutoColorRangeByDevice gives 2, while the capture section's 1 is read as
        // written.
        Assert.Equal(2, objParser.GetDeviceInfo<int>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.AUTO_COLOR_RANGE_BY_DEVICE));
    }

    [Fact]
    public void HexAndDecimalFeaturesParseTheSameTextApart()
    {
        CDeviceFeatureParser objParser = Open(FEATURES);

        // The same text "10" gives 16 for SupportUISetting, read as hex, and 10 for
        // RebuildDueTime, read as decimal.
        Assert.Equal(16u, objParser.GetDeviceInfo<uint>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.SUPPORT_UI_SETTING));
        Assert.Equal(10u, objParser.GetDeviceInfo<uint>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.REBUILD_DUETIME));
        // FFFFFFFE read as a 32-bit hex value and taken as int wraps to -2.
        Assert.Equal(-2, objParser.GetDeviceInfo<int>(CAPTURE_NAME, CDeviceFeatureParser.DeviceFeature.DEFAULT_TAB_INDEX));
    }

    [Fact]
    public void VendorDefaultHoldsOnlyWhereTheDatabaseIsSilent()
    {
        // This database lists only pid 0002 of vid 07ca, and only its HasScaler key.
        CDeviceFeatureParser objParser = Open("[vid_07ca&pid_0002]\nHasScaler=False\n");
        string strOther = @"@device:pnp:\\?\usb#vid_07ca&pid_0002#1\global";

        foreach (CDeviceFeatureParser.DeviceFeature eFeature in new[] { CDeviceFeatureParser.DeviceFeature.IS_WEBCAM, CDeviceFeatureParser.DeviceFeature.NOT_SUPPORT_SINGLE, CDeviceFeatureParser.DeviceFeature.HAS_SCALER })
        {
            // CAPTURE_NAME has vid_07ca&pid_0001, which this database lacks, yet all three flags
            // read true, while the webcam with vid_046d reads false.
            Assert.True(objParser.GetDeviceInfo<bool>(CAPTURE_NAME, eFeature));
            Assert.False(objParser.GetDeviceInfo<bool>(WEBCAM_NAME, eFeature));
        }
        // For the listed device, the database's HasScaler=False wins over that default, while
        // IS_WEBCAM, which the section doesn't set, still takes it.
        Assert.False(objParser.GetDeviceInfo<bool>(strOther, CDeviceFeatureParser.DeviceFeature.HAS_SCALER));
        Assert.True(objParser.GetDeviceInfo<bool>(strOther, CDeviceFeatureParser.DeviceFeature.IS_WEBCAM));
    }

    [Fact]
    public void FeatureWithoutDefaultGivesDefaultOfT()
    {
        CDeviceFeatureParser objParser = Open(FEATURES);

        // These features have no parser default, so a device without the key gets default(T):
        // false, 0 and null.
        Assert.False(objParser.GetDeviceInfo<bool>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.IS_U3_DEVICE));
        Assert.Equal(0u, objParser.GetDeviceInfo<uint>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.REBUILD_DUETIME));
        Assert.Null(objParser.GetDeviceInfo<string>(WEBCAM_NAME, CDeviceFeatureParser.DeviceFeature.DECODER2HDR));
    }
}
