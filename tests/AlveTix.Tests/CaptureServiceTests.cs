/*
 * Runs the program against made-up device lists through TestDevices.Run, reading back its exit
 * code and printed text, and also drives the device service, the record control, the single-graph
 * device and the two masters directly. Tests that call classes directly first hand their devices
 * to TestDevices.Attach. They then create the object and assert that CoCreateInstance or
 * InitDevice succeeds before any query. Program output is split on newlines and matched by line
 * prefix, so each count below relies on every entry or step printing one line with that prefix.
 */
using System;
using System.Diagnostics;
using System.Linq;
using CaptureService;
using Xunit;

public class CaptureServiceTests
{
    [Fact]
    public void ProgramListsDevicesOpensCaptureDevicesAndExitsZeroOnLiveSdrPicture()
    {
        CaptureDevice objMultiPin = TestDevices.Capture();
        // Two video out pins make enumeration list this device twice, as its base entry and a
        // "(1)" entry, which every count of 2 below relies on.
        objMultiPin.HWInfo = 0x01000101;
        objMultiPin.VideoOutPinCount = 2;
        // The screen and PIP devices are marked as capture devices. The screen one is running,
        // while the PIP one leaves Running unset, which gives the True/False answer checked
        // further down.
        CaptureDevice objScreen = new CaptureDevice { DisplayName = "screen", DeviceName = ControllayerConstance.SCREEN_CAPTURE, IsAVerCapDevice = true, HWInfo = 0x80000, Running = true };
        CaptureDevice objPip = new CaptureDevice { DisplayName = "pip", DeviceName = ControllayerConstance.PIP_BASE_CAPTURE, IsAVerCapDevice = true, HWInfo = 0x100000 };
        // Running, but not marked as a capture device.
        CaptureDevice objWebcam = new CaptureDevice { DisplayName = "webcam", DeviceName = "USB Webcam", HWInfo = 0x200000, Running = true };
        // With no HWInfo set, this device is reported as unsupported instead of being listed with
        // a display name.
        CaptureDevice objNone = new CaptureDevice { DisplayName = "none", DeviceName = "Legacy Tuner" };

        var (nExitCode, strOutput) = TestDevices.Run(objMultiPin, objScreen, objPip, objWebcam, objNone);

        // Exit 0 comes from the capture pins giving a running 1920x1080 picture without HDR, and
        // none of the other devices turns it into a failure.
        Assert.Equal(0, nExitCode);
        string[] arLine = strOutput.Split('\n');
        // Five listed entries: two for the two-pin device, plus screen, PIP and webcam. The
        // unsupported device's line has no "DisplayName", so it is not counted.
        Assert.Equal(5, arLine.Count(l => l.StartsWith("EnumDevice: DeviceName = ") && l.Contains("DisplayName")));
        // The extra pin's entry adds " (1)" to the device name, and the placeholder token plus the
        // pin number to the display name.
        Assert.Contains(arLine, l => l.StartsWith("EnumDevice: DeviceName = HDMI Capture (1), DisplayName = " + TestDevices.CAPTURE_DISPLAY_NAME + "_%DorteRoRECWebCamID%_(1)"));
        Assert.Contains("EnumDevice: DeviceName = Legacy Tuner, HWInfo = 0 does not support.", strOutput);
        // Both pins of the capture device open as single-graph devices on the base display name.
        Assert.Equal(2, arLine.Count(l => l.StartsWith("base.DeviceName = HDMI Capture") && l.Contains("strDisplayName = " + TestDevices.CAPTURE_DISPLAY_NAME + ",")));
        // One 1920x1080 SDR video line per pin.
        Assert.Equal(2, arLine.Count(l => l.StartsWith("video width = 1920, video height = 1080, hdr = 0")));
        // The screen and PIP devices open through the sink, whose running query answers for each.
        Assert.Equal(2, arLine.Count(l => l.StartsWith("CCapDevice::IsDeviceRunning")));
        // The PIP device's query succeeds (result True) yet reports that the device is not
        // running.
        Assert.Contains("after IsDeviceRunning result = True, isRunning = False", strOutput);
        // Four entries reach the step that asks for video info.
        Assert.Equal(4, arLine.Count(l => l.StartsWith("before GetVideoInfo")));
    }

    /// <summary>
    /// Each row breaks one condition of the passing case: HDR on, not running, zero width or zero
    /// height. Any one of them alone gives exit 1.
    /// </summary>
    [Theory]
    [InlineData(true, 1920, 1080, true)]
    [InlineData(false, 1920, 1080, false)]
    [InlineData(true, 0, 1080, false)]
    [InlineData(true, 1920, 0, false)]
    public void ProgramExitsOneOnHdrOrWithoutARunningPicture(bool bRunning, int nWidth, int nHeight, bool bHdr)
    {
        // Only one device is passed, so its entry alone decides the exit code.
        Assert.Equal(1, TestDevices.Run(TestDevices.Capture(bRunning, nWidth, nHeight, bHdr)).nExitCode);
    }

    [Fact]
    public void OccupyProcessNameTellsFreeHeldAndHeldByThisProcess()
    {
        // The third device is held under this test process's own name plus ".exe".
        string strOwnName = Process.GetCurrentProcess().ProcessName;
        TestDevices.Attach(
            new CaptureDevice { DisplayName = "free" },
            new CaptureDevice { DisplayName = "held", OccupiedBy = "recorder.exe" },
            new CaptureDevice { DisplayName = "own", OccupiedBy = strOwnName + ".exe" });
        CAVerREC_DeviceService objService = new CAVerREC_DeviceService();
        // CoCreateInstance must succeed before GetOccupyProcessName is asked.
        Assert.True(objService.CoCreateInstance());

        Assert.True(objService.GetOccupyProcessName("free", out var eState, out string strName));
        // A free device reports NO_OCCUPY with an empty name, not null.
        Assert.Equal((CAVerREC_DeviceService.OCCUPIED_STATE.NO_OCCUPY, ""), (eState, strName));
        Assert.True(objService.GetOccupyProcessName("held", out eState, out strName));
        // A hold by another process reports OCCUPY and gives the holder's name as stored.
        Assert.Equal((CAVerREC_DeviceService.OCCUPIED_STATE.OCCUPY, "recorder.exe"), (eState, strName));
        Assert.True(objService.GetOccupyProcessName("own", out eState, out strName));
        // When the holder is this same process, the state is OCCUPY_BY_UNCERTAIN_PROCESS; the name
        // is not asserted.
        Assert.Equal(CAVerREC_DeviceService.OCCUPIED_STATE.OCCUPY_BY_UNCERTAIN_PROCESS, eState);
        // A display name that no attached device has makes the call itself return false.
        Assert.False(objService.GetOccupyProcessName("missing", out eState, out strName));
    }

    [Fact]
    public void TimeShiftMp4RecordRunsFromStartToClose()
    {
        // The record types are embedded interop types of the program, which another assembly
        // cannot name, so they are reached by reflection and the calls bound at run time.
        Type tState = typeof(CAVerREC_SrcGraphCtrl).Assembly.GetType("RECentralServiceLib.SBE_RECORDING_STATE");
        Type tNode = typeof(CAVerREC_SrcGraphCtrl).Assembly.GetType("RECentralServiceLib.SBE_CUTOFF_POSITION_NODE");
        dynamic objParam = Activator.CreateInstance(typeof(CAVerREC_SrcGraphCtrl).Assembly.GetType("RECentralServiceLib.SBE_MP4REC_PARAM"));
        dynamic objCtrl = new CAVerREC_SrcGraphCtrl();
        Func<string> fnState = () =>
        {
            // The out slot is seeded with FAILED, a state the control never takes in this test, so
            // reading back UNKNOWN or COMPLETED proves that GetGraphState wrote it.
            object[] arArg = { Enum.Parse(tState, "FAILED") };
            // Invoke copies the out value back into arArg, which is why the state is read from
            // arArg[0] after the call.
            Assert.True((bool)typeof(CAVerREC_SrcGraphCtrl).GetMethod("GetGraphState").Invoke(objCtrl, arArg));
            return arArg[0].ToString();
        };
        Assert.True(objCtrl.CoCreateInstance());
        Assert.Equal("UNKNOWN", fnState());
        // Before any record starts, the control refuses a cut-off node, so the insert reports
        // false.
        Assert.False(objCtrl.InsertSbeMp4RecordNode((dynamic)Activator.CreateInstance(tNode)));

        Assert.True(objCtrl.StartSbeMp4Record("HDMI Capture", objParam, 0));
        bool bIsRecord = false;
        Assert.True(objCtrl.IsMp4Recording(ref bIsRecord));
        Assert.True(bIsRecord);
        // Seeded with 1, so reading back 0 shows the progress was written and not left as it was.
        uint unProgress = 1;
        Assert.True(objCtrl.GetSbeRecordProgress(ref unProgress));
        Assert.Equal(0u, unProgress);
        // Once recording, the same insert succeeds.
        Assert.True(objCtrl.InsertSbeMp4RecordNode((dynamic)Activator.CreateInstance(tNode)));

        // Closing moves the running record to COMPLETED, after which IsMp4Recording reads false
        // and progress reads 100.
        Assert.True(objCtrl.CloseSbeMp4RecordGraph());
        Assert.Equal("COMPLETED", fnState());
        Assert.True(objCtrl.IsMp4Recording(ref bIsRecord));
        Assert.False(bIsRecord);
        Assert.True(objCtrl.GetSbeRecordProgress(ref unProgress));
        Assert.Equal(100u, unProgress);
    }

    [Fact]
    public void SingleGraphDeviceAnswersHdrAndHdcpUntilUninitialized()
    {
        // A single capture device whose source reports HDR.
        TestDevices.Attach(TestDevices.Capture(bHdr: true));
        // The display name carries the placeholder and pin number that enumeration gives a second
        // pin, and InitDevice still finds the attached device.
        AVER_DEVICE_INFO objInfo = new AVER_DEVICE_INFO { strDeviceName = "HDMI Capture", strDisplayName = TestDevices.CAPTURE_DISPLAY_NAME + "_%DorteRoRECWebCamID%_(1)" };
        CCapSingleGraphDevice objDevice = new CCapSingleGraphDevice(objInfo);
        Assert.True(objDevice.InitDevice());
        // HWInfo is filled from the attached device during InitDevice.
        Assert.Equal(0x101u, objDevice.HWInfo);

        bool bHdr = false;
        Assert.True(objDevice.IsHdrSource(ref bHdr));
        Assert.True(bHdr);
        bool bHdcp = false;
        // HDCP is set on and then off, so a getter that kept only the first value, or always
        // answered true, would fail.
        Assert.True(objDevice.SetHDCP(true));
        Assert.True(objDevice.GetHDCP(ref bHdcp));
        Assert.True(bHdcp);
        Assert.True(objDevice.SetHDCP(false));
        Assert.True(objDevice.GetHDCP(ref bHdcp));
        Assert.False(bHdcp);

        // After UnInitDevice, both queries fail instead of answering from the earlier state.
        objDevice.UnInitDevice();
        bool bRunning = false;
        Assert.False(objDevice.IsDeviceRunning(ref bRunning));
        Assert.False(objDevice.IsHdrSource(ref bHdr));
    }

    [Fact]
    public void UnknownDeviceFailsCoCreateInstance()
    {
        TestDevices.Attach(TestDevices.Capture());
        // CoCreateInstance succeeds only for the attached device's names, for the single-graph
        // master and the sink master alike.
        Assert.True(new CSingleMaster("HDMI Capture", TestDevices.CAPTURE_DISPLAY_NAME, "", false).CoCreateInstance());
        Assert.False(new CSingleMaster("Other", "other", "", false).CoCreateInstance());
        Assert.True(new CSinkMaster("HDMI Capture", TestDevices.CAPTURE_DISPLAY_NAME, "").CoCreateInstance());
        Assert.False(new CSinkMaster("Other", "other", "").CoCreateInstance());
    }

    [Fact]
    public void MultiOutPinDevicesGetOneEntryPerExtraPin()
    {
        // A device with VideoOutPinCount n is listed n times, with the extra entries numbered 1 to
        // n-1: three entries for Cap, one for One, and two each for Ex and Scr, across three
        // HWInfo values.
        var (nExitCode, strOutput) = TestDevices.Run(
            new CaptureDevice { DeviceName = "Cap", DisplayName = "cap", HWInfo = 0x01000000, VideoOutPinCount = 3 },
            new CaptureDevice { DeviceName = "One", DisplayName = "one", HWInfo = 0x01000000, VideoOutPinCount = 1 },
            new CaptureDevice { DeviceName = "Ex", DisplayName = "ex", HWInfo = 0x00200000, VideoOutPinCount = 2 },
            new CaptureDevice { DeviceName = "Scr", DisplayName = "scr", HWInfo = 0x00002000, VideoOutPinCount = 2 });

        // Each name is the text after "EnumDevice: DeviceName = " up to the first ", ", kept in
        // output order.
        string[] arName = strOutput.Split('\n').Where(l => l.StartsWith("EnumDevice: ")).Select(l => l.Split(", ")[0].Substring("EnumDevice: DeviceName = ".Length)).ToArray();
        Assert.Equal(new[] { "Cap", "Cap (1)", "Cap (2)", "One", "Ex", "Ex (1)", "Scr", "Scr (1)" }, arName);
        // This is Cap's third entry. Its display name ends in _(2), and its empty driver name plus
        // " (2)" leaves two spaces after "=". HWInfo is printed in decimal, since 16777216 is
        // 0x01000000.
        Assert.Contains("DeviceName = Cap (2), DisplayName = cap_%DorteRoRECWebCamID%_(2), DriverName =  (2), PnpId = , HWInfo = 16777216,", strOutput);
        // None of these devices sets Running, so the exit code is 1, as in the theory above.
        Assert.Equal(1, nExitCode);
    }
}
