/*
 * Declares the value types and enums exchanged with the COM capture libraries; Program reads
 * AVER_DEVICE_CONTROL_INFO records from the device service. Types marked with TypeIdentifier are
 * embedded interop types, matched to the library's own types by the scope and name strings, so
 * those strings must stay exact. StructLayout Sequential keeps fields in declaration order with
 * the given packing. The managed layout therefore matches the native one only while field order,
 * field types and Pack stay unchanged. Enum values cross the boundary as plain integers, so their
 * numbers are part of the contract.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using GraphManagerLib;

/// <summary>
/// Program reads this record from the device service, one per device; its TypeIdentifier scope
/// differs from the one the other types here use.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[Guid("3D7F7678-53C2-49B7-BDB7-034B1162D011")]
[TypeIdentifier("1c5bc9cc-7490-42dc-b360-c133f736f35e", "RECentralServiceLib.AVER_DEVICE_CONTROL_INFO")]
public struct AVER_DEVICE_CONTROL_INFO
{
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrDisplayName;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrDeviceName;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrDriverName;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrPnpID;
    /// <summary>
    /// A 4-byte integer flag, not a bool; Program treats any non-zero value as true via
    /// Convert.ToBoolean.
    /// </summary>
    public int bIsAVerCapDevice;
    /// <summary>
    /// Program skips a device when this is 0 and logs the raw value otherwise.
    /// </summary>
    public uint dwHWInfo;
    public int nVideoOutPinCount;
}
/// <summary>
/// Members take implicit values 0 to 7 in declaration order, so MIRROR_STATUS_VER_HOR is 5;
/// inserting or reordering members changes the values exchanged.
/// </summary>
[Guid("7ADF226F-E432-4913-86C9-1056AA4DA48F")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_VIDEO_MIRROR_STATUS")]
public enum AVER_VIDEO_MIRROR_STATUS
{
    MIRROR_STATUS_NONE,
    MIRROR_STATUS_RIGHT_90,
    MIRROR_STATUS_LEFT_90,
    MIRROR_STATUS_VERTICAL,
    MIRROR_STATUS_HORIZONTAL,
    MIRROR_STATUS_VER_HOR,
    MIRROR_STATUS_R90_VER,
    MIRROR_STATUS_R90_HRI
}

/// <summary>
/// Has a TypeIdentifier but no Guid attribute; the three strings are marshaled as BSTRs in the
/// order shown.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVDeviceInfo")]
public struct AVDeviceInfo
{
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrDeviceName;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrDisplayName;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrPnpID;
}

[StructLayout(LayoutKind.Sequential, Pack = 8)]

[Guid("6C636791-72E6-422B-AA46-9C422D0D16ED")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVMSBE_MP4FILE_INFO")]

public struct AVMSBE_MP4FILE_INFO
{
    [MarshalAs(UnmanagedType.BStr)]
	
    public string bstrMemoryName;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrMutexName;
    public uint dwAudioBitRate;
    public uint dwVideoBitRate;
}

/// <summary>
/// Pack 4 with only 4-byte fields, so the two fields sit at offsets 0 and 4 with no padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("EE5D3371-5BE7-46FB-A127-FE11BB26C23B")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVCOPP_CONNECT_TYPE")]

public struct AVCOPP_CONNECT_TYPE
{
    public uint ulConnectorType;
    public uint ulStatusFlag;
}

[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("919CDC8F-8D4B-4FEE-9741-AACF6F237EC9")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVCOPP_PROTECT_LEVEL")]

public struct AVCOPP_PROTECT_LEVEL
{
    /// <summary>
    /// Integer flag rather than bool, so the field keeps its 4-byte width in the native layout.
    /// </summary>
    public int bGlobal;
    public uint ulProtectionType;
    public uint ulLevel;
    public uint ulStatusFlag;
}

[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("5AF3A4A7-158F-4AC0-B592-151F3A28DBC9")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVCOPP_PROTECT_TYPE")]

public struct AVCOPP_PROTECT_TYPE
{
    public uint ulAvailabeType;
    public uint ulStatusFlag;
}

[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("5A305BD6-E3F2-4A4F-BF92-6193520843F2")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVCOPP_HDCP_KEY")]
public struct AVCOPP_HDCP_KEY
{
    /// <summary>
    /// The Guid is stored inline as 16 bytes, followed by two 4-byte fields.
    /// </summary>
    public Guid Key;
    public int bHdcpRepeater;
    public uint ulStatusFlag;
}

[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("98E95E72-DD0C-4B1E-9149-B055A1B992B9")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVSingleFilterParam")]
public struct AVSingleFilterParam
{
    public int bAspectRatio;
    public int bWaveAnalyze;
    public int bMute;
    public int nWaveVol;
    public int nSampleStrength;
    public int nFramesDrawn;
    public uint dwInterlaceMode;
}

/// <summary>
/// Nested structs are laid out inline in the order listed, so each nested type's own layout must
/// also match the native one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[Guid("D2043FE4-BFE0-4C7E-9B87-5C0F08A589D3")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVSingleDeviceParam")]
public struct AVSingleDeviceParam
{
    public int nVideoSource;
    public int nAudioSource;
    public int ulHWColorRange;
    public int lStabilize;
    public int nFWVersion;
    /// <summary>
    /// With Pack 8 this 8-byte field is aligned to 8. The five ints before it end at offset 20, so
    /// 4 padding bytes put it at offset 24.
    /// </summary>
    public Int64 llResolution;
    public uint dwRecordForamt;
    public uint dwAvailableHwEncoder;
    public uint ulColorVer;
    public AV_AUDIO_INFO AudioInfo;
    /// <summary>
    /// A single byte; the int after it is aligned to the next multiple of 4, which can add up to
    /// three padding bytes.
    /// </summary>
    public byte ulEdidMode;
    public int lAudioVol;
    public AV_COLOR_CTRL colorCtrl;
    public AV_VIDEO_INFO VideoInfo;
    public AV_HW_ADO hwAudioInfo;
    public AV_VIDEO_BR_RANGE videoBRateRange;
    public AV_AUDIO_BR_RANGE audioBRateRange;
    public AV_FPS_RANGE FpsRange;
    public AV_HW_ENCODE_CODEC AvailableHwEncodeCodec;
    public AV_HW_ENCODE_PROPERTY AvailableHwEncodeProperty;
}

/// <summary>
/// Has no Guid attribute; two nested resume structs follow the graph type and color version inline.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVSharedInfo")]
public struct AVSharedInfo
{
    public int nGraphType;
    public uint ulColorVersion;
    public AV_PIPE_RESUME PipeResume;
    public AV_SBE_RESUME SbeResume;
}

/// <summary>
/// With Pack 8 in a 64-bit process, the BSTR pointer after the 4-byte dwVersion is aligned to
/// offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[Guid("AB54F756-EE74-4A9C-A450-3A0447F15F1C")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVM_DTACAP_DEVICEINFO")]
public struct AVM_DTACAP_DEVICEINFO
{
    public uint dwVersion;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrName;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrWasapiId;
    public Guid guidDirectsoundId;
}

[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("846B086C-193B-429C-A8F9-0B10ABA7B885")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVM_DTACAP_OUTPUTSETTINGS")]
public struct AVM_DTACAP_OUTPUTSETTINGS
{
    public uint dwVersion;
    public uint dwCaptureMode;
    public int bUseDefault;
    public uint dwChannels;
    public uint dwBitsPerSample;
    public uint dwSamplingRate;
}

/// <summary>
/// tagRECT is embedded inline; the four trailing flags are 4-byte integers, not bools.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("05E7E58B-27CD-4D7A-BD74-0EC3BD3D1CA9")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVM_DTVCAP_OUTPUTSETTINGS")]
public struct AVM_DTVCAP_OUTPUTSETTINGS
{
    public uint dwVersion;
    public uint dwFrameRate;
    public tagRECT rcClipRect;
    public uint dwWidth;
    public uint dwHeight;
    public uint dwAspectRatioX;
    public uint dwAspectRatioY;
    public int bOverlayCursor;
    public int bShowHooked;
    public int bLockFps;
    public int bCapLayeredWindow;
}

[StructLayout(LayoutKind.Sequential, Pack = 8)]
[Guid("3E199C75-56E8-46A0-8C9C-69B6AA345348")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVM_DTVCAP_PRCSINFO")]
public struct AVM_DTVCAP_PRCSINFO
{
    public uint dwVersion;
    public uint dwProcessId;
    [MarshalAs(UnmanagedType.BStr)]
    public string bstrName;
    public uint dwWidth;
    public uint dwHeight;
    public uint dwProcessType;
    /// <summary>
    /// Declared as Int64, so the window value takes 8 bytes whatever the process bitness.
    /// </summary>
    public Int64 lpWindow;
}

/// <summary>
/// Two explicit value ranges: 1000 to 1015, then 0x08C0 to 0x08C6 (2240 to 2246). The ranges do not
/// overlap, so each member has a distinct number.
/// </summary>
[Guid("15002887-414A-4F4A-A7D5-D2FB697610B2")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_DEFAULT_LED_STATUS")]
public enum AVER_DEFAULT_LED_STATUS
{
    AVER_DEFAULT_LED_STATUS_OFF = 1000,
    AVER_DEFAULT_LED_STATUS_ON_BLUE = 1001,
    AVER_DEFAULT_LED_STATUS_ON_ORANGE = 1002,
    AVER_DEFAULT_LED_STATUS_FLASH_SLOW_ORANGE = 1003,
    AVER_DEFAULT_LED_STATUS_FLASH_FAST_ORANGE = 1004,
    AVER_DEFAULT_RAINBOW_FLASH_05x_PERIOD = 1005,
    AVER_DEFAULT_RAINBOW_FLASH_1x_PERIOD = 1006,
    AVER_DEFAULT_RAINBOW_FLASH_15x_PERIOD = 1007,
    AVER_DEFAULT_RAINBOW_FLASH_2x_PERIOD = 1008,
    AVER_DEFAULT_ON_WHITE = 1009,
    AVER_DEFAULT_6COLOR_MARQUEE_1S = 1010,
    AVER_DEFAULT_6COLOR_MARQUEE_2S = 1011,
    AVER_DEFAULT_6COLOR_MARQUEE_3S = 1012,
    AVER_DEFAULT_6COLOR_GRADIENT_6S = 1013,
    AVER_DEFAULT_6COLOR_GRADIENT_12S = 1014,
    AVER_DEFAULT_6COLOR_GRADIENT_18S = 1015,
    AVER_AX310_LED_MODE_OFF = 0x08C0,
    AVER_AX310_LED_MODE_CONSTANT = 0x08C1,
    AVER_AX310_LED_MODE_BREATHING = 0x08C2,
    AVER_AX310_LED_MODE_RAINBOW_BREATHING = 0x08C3,
    AVER_AX310_LED_MODE_BLINK = 0x08C4,
    AVER_AX310_LED_MODE_RAINBOW_BLINK = 0x08C5,
    AVER_AX310_LED_MODE_WAVE = 0x08C6,
}

namespace GraphManagerLib
{
/// <summary>
/// The only type here declared inside the GraphManagerLib namespace; the others are global, and
/// Program reaches this one through its using directive.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("F3484D80-6207-4AD6-8712-1795A398DE76")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_AUDIO_MIXER_DATA")]
public struct AVER_AUDIO_MIXER_DATA
{
    public uint dwOutputType;
    public uint dwExternalVol;
    public uint dwSourceVol;
}
}

/// <summary>
/// The display name is marshaled as a pointer to a null-terminated UTF-16 string, not as a BSTR.
/// The three byte arrays are fixed inline buffers of 14, 30 and 50 bytes, and arrays read from
/// native memory come back at exactly those lengths.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_UVC_DEVICE_INFO")]
public struct AVER_UVC_DEVICE_INFO
{
    [MarshalAs(UnmanagedType.LPWStr)]
    public string bstrDisplayName;
	
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
    public byte[] bySerialNum;
	
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
    public byte[] byFWVersion;
	
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
    public byte[] byPackageFWVersion;
}

/// <summary>
/// Implicit values 0 to 12 in order, for example AVER_HDMI_COLOR_YUV_709 is 3; new members belong
/// at the end to keep the existing numbers.
/// </summary>
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_HDMI_COLOR_INFO")]
[Guid("1FD44BB4-A479-4BA0-A939-F38982B9231C")]
public enum AVER_HDMI_COLOR_INFO
{
    AVER_HDMI_COLOR_RGB_LIMIT,
    AVER_HDMI_COLOR_RGB_FULL,
    AVER_HDMI_COLOR_YUV_601,
    AVER_HDMI_COLOR_YUV_709,
    AVER_HDMI_COLOR_XVYCC_601,
    AVER_HDMI_COLOR_XVYCC_709,
    AVER_HDMI_COLOR_YUV_601_FULL,
    AVER_HDMI_COLOR_YUV_709_FULL,
    AVER_HDMI_COLOR_SYCC_601,
    AVER_HDMI_COLOR_ADOBE_YCC_601,
    AVER_HDMI_COLOR_ADOBE_RGB,
    AVER_HDMI_COLOR_YCC_BT2020,
    AVER_HDMI_COLOR_RGB_OR_YCC_BT2020
}

/// <summary>
/// Values 0 to 4; numerically they coincide with the first five members of
/// AVER_VIDEO_MIRROR_STATUS.
/// </summary>
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_MIRROR_COMMAND")]
[Guid("76DC7651-246D-45FD-A50F-0652F741B61A")]
public enum AVER_MIRROR_COMMAND
{
    COMMAND_NONE,
    COMMAND_RIGHT_90,
    COMMAND_LEFT_90,
    COMMAND_VERTICAL,
    COMMAND_HORIZONTAL
}

/// <summary>
/// Distinct powers of two, so pages can be combined with OR; PROPERTY_CAPTURE | PROPERTY_CROSSBAR
/// is 5, and each bit can still be tested on its own.
/// </summary>
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_PROPERTY_PAGE_TYPE")]
[Guid("A2A1526D-B6F6-48CB-863D-E91D1EBA4AA5")]
public enum AVER_PROPERTY_PAGE_TYPE
{
    PROPERTY_CAPTURE = 1,
    PROPERTY_PIN     = 2,
    PROPERTY_CROSSBAR= 4
}

/// <summary>
/// The Description attributes carry display text for the two external sources; AUDIO_MIXER_NONE has
/// none.
/// </summary>
public enum AVER_AUDIOMIX_EXTERNAL_SOURCE
{
    AUDIO_MIXER_NONE = 0,
    [Description("AUX")]
    AUDIO_MIXER_LINEIN = 1,
    [Description("MIC")]
    AUDIO_MIXER_MIC = 2
}

/// <summary>
/// No interop attributes; implicit values 0 to 14, so GRAPH_PREV is 8.
/// </summary>
public enum AVGraphMode
{
    GRAPH_PIPE_SNK_PREV,
    GRAPH_PIPE_SNK_REC,
    GRAPH_PIPE_SNK_STREAM,
    GRAPH_PIPE_SOURCE,
    GRAPH_SBE_SNK,
    GRAPH_SBE_SOURCE_REC,
    GRAPH_SBE_SOURCE,
    GRAPH_SW_PIPE_SOURCE,
    GRAPH_PREV,
    GRAPH_REC,
    GRAPH_STREAM,
    GRAPH_PIP_CALLBACK,
    GRAPH_SBE_SINK_SOURCE,
    GRAPH_FTL_STREAM,
    GRAPH_EXPORT
}

/// <summary>
/// A plain struct without interop attributes, holding sample rate, channel count, bit depth and a
/// Dolby flag.
/// </summary>
public struct AUDIO_INFO
{
    public uint nSampleRate;
    public uint nChannels;
    public uint nBits;

    public bool bIsDolbyAudio;
}

public struct AUDIO_BR_RANGE
{
    public int lMaxBitRate;
    public int lMinBitRate;
}

/// <summary>
/// Sequential indices 0 to 4 rather than bit flags, so FUNCTION_PTZ is 4 and values cannot be
/// combined.
/// </summary>
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_FUNCTION_SUPPORT")]
[Guid("2668E820-C4C7-4204-85C5-0AB27D65272C")]
public enum AVER_FUNCTION_SUPPORT
{
    FUNCTION_CROSSBAR = 0,
    FUNCTION_AUDIO,
    FUNCTION_KSPROPERTY,
    FUNCTION_UVCEXTENSION,
    FUNCTION_PTZ,
}

/// <summary>
/// The first run counts from 1 up to AVLED_ERROR_NO_SIGNAL at 19. The brightness levels restart at
/// 28, leaving 20 to 27 unassigned. Adding a member inside the first run shifts every later value
/// in that run.
/// </summary>
public enum AVLED_STATUS
{
    [Description("power-on status")]
    AVLED_STATUS_POWER_ON = 1,
    [Description("Found driver status")]
    AVLED_STATUS_DEVICE_READY,
    [Description("Opening AP")]
    AVLED_STATUS_AP_OPEN,
    [Description("AP is ready")]
    AVLED_STATUS_AP_READY,

    [Description("Closing AP")]
    AVLED_STATUS_AP_CLOSE,

    [Description("change capture mode")]
    AVLED_STATUS_CHANGE_MODE,

    [Description("Start recording")]
    AVLED_STATUS_START_RECORD,

    [Description("Start streaming")]
    AVLED_STATUS_START_STREAM,

    [Description("export live editing")]
    AVLED_STATUS_EXPORT_LIVE_EDITING,

    [Description("Disk-space is running out")]
    AVLED_WARNING_NO_SPACE,

    // Error Status (stop playing AP)

    [Description("Error HDCP")]
    AVLED_ERROR_HDCP,
    [Description("Error for no driver")]
    AVLED_ERROR_NO_DRIVER,
    [Description("Error for no space")]
    AVLED_ERROR_NO_SPACE,
    [Description("Error when disk-space is running out")]
    AVLED_ERROR_NO_MEMCARD,

    [Description("Error failed recording")]
    AVLED_ERROR_FAILED_RECORD,

    [Description("Error failed streaming")]
    AVLED_ERROR_FAILED_STREAM,

    [Description("Error failed live editing")]
    AVLED_ERROR_FAILED_LIVE_EDITING,

    [Description("Error no network")]
    AVLED_ERROR_NO_NETWORK,
    [Description("Error no signal")]
    AVLED_ERROR_NO_SIGNAL,

    // status for Brightness Level
    AVLED_BRIGHTNESS_0 = 28,
    AVLED_BRIGHTNESS_25,
    AVLED_BRIGHTNESS_50,
    AVLED_BRIGHTNESS_75,
    AVLED_BRIGHTNESS_100,

    /// <summary>
    /// Follows AVLED_BRIGHTNESS_100 at 32, so its value is 33.
    /// </summary>
    AVLED_STATUS_CHANGE_AP_MODE
}

/// <summary>
/// Each member is one bit: combine with OR and test with AND. For example, AVerHWCap_HDMI |
/// AVerHWCap_AudioIn is 0x101, and a non-zero (caps &amp; 0x2000) means hardware encoding.
/// </summary>
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_DEVICE_CAP")]
[Guid("207FD634-430A-41DB-951B-653A74F88B0B")]
public enum AVER_DEVICE_CAP
{ /* bit flag */
  AVerHWCap_HDMI = 0x01,
  AVerHWCap_COMPONENT = 0x02,
  AVerHWCap_VGA = 0x04,
  AVerHWCap_AudioIn = 0x100,
  AVerHWCap_ComponentLR = 0x200,
  AVerHWCap_SOUNDCARD = 0x1000,
  AVerHWCap_HWENCODE = 0x2000,
  AVerHWCap_RAWDATA_OUT = 0x4000,
  AVerHWCap_HDMI_COLOR = 0x8000,
  AVerHWCap_COLOR_RANGE = 0x10000,
  AVerHWCap_DTA_CAPTURE = 0x20000,
  AVerHWCap_ONEPC_COMPONENT = 0x40000,
  /// <summary>
  /// Bits from 0x80000 upward continue the same mask.
  /// </summary>
  AVerSWCap_SCREEN_CAP = 0x80000, /*Switch AP software capture source*/
  AVerSWCap_PIP_CAP = 0x100000, /*Switch AP software capture source*/
  ThirdParty_WEBCAM_CAP = 0x200000,
  AVer_VIDEO_CAP  = 0x400000,
  DeskTop_Audio_Capture=0x800000,
  AVerHWCap_UVC_DEVICE = 0x1000000,
  AVerHWCap_COMMON_DEVICE = 0x2000000
};

/// <summary>
/// Values 0 and 1 in declaration order.
/// </summary>
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.AVER_LED_SETTING_TYPE")]
[Guid("982ADD7F-B7E2-46D3-B195-FB889F21F211")]
public enum AVER_LED_SETTING_TYPE
{
    LED_SETTING_TYPE_DEFAULT,
    LED_SETTING_TYPE_GC555
}
