/*
 * Wraps a native device-information library, loaded from the executable's folder, behind a small
 * managed API. The constructor creates one native instance handle and keeps it in m_pInstance. The
 * finalizer releases that handle. Every query method passes the handle to the native library and
 * returns an empty or default result while it is zero. GetAllDeviceList splits the library's
 * comma-separated identifier list. The string GetDeviceInfo fetches one raw value for a display
 * name and key. GetDeviceInfo<T> builds on it: it maps a DeviceFeature to its key, supplies
 * per-feature defaults for empty values, and converts the text to bool, int, uint or string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using CommonUtility;

/// <summary>
/// Holds one native instance for its whole lifetime. Callers construct it once and then query it.
/// Every query is safe to call even when the library was not found, because each one checks the
/// handle first.
/// </summary>
public class CDeviceFeatureParser
{
    #region dll import
    /// <summary>
    /// Returns the native handle that all other native calls need. A zero handle is treated as "no
    /// instance" throughout the class.
    /// </summary>
    [DllImport("DeviceInfoParser.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr CreateInstance();

    [DllImport("DeviceInfoParser.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void DisposeInstance(IntPtr pInstance);

    /// <summary>
    /// Native lookup that takes a display name and a key and writes the value into strValue.
    /// nMaxSize is the buffer capacity. The Boolean return uses the default 4-byte BOOL marshaling;
    /// false means no value was written.
    /// </summary>
    [DllImport("DeviceInfoParser.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern Boolean GetDeviceInfo(IntPtr pInstance, StringBuilder strDisplayName, StringBuilder strKey, StringBuilder strValue, int nMaxSize);

    /// <summary>
    /// Writes every known device identifier into strValue as one comma-separated string, limited to
    /// nMaxSize characters.
    /// </summary>
    [DllImport("DeviceInfoParser.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern Boolean GetAllDevicePnpId(IntPtr pInstance, StringBuilder strValue, int nMaxSize);
    #endregion

    /// <summary>
    /// Zero means no native instance exists. Each public query returns an empty list, an empty
    /// string or default(T) in that state, instead of calling into the library.
    /// </summary>
    private IntPtr m_pInstance = IntPtr.Zero;

    /// <summary>
    /// The constructor never throws for a missing library. It only prints a console message, so
    /// callers must accept empty results rather than an exception.
    /// </summary>
    public CDeviceFeatureParser()
    {
        // The library is looked up in the executable's folder, where it is loaded from, whatever
        // the current working directory is.
        String strDllPath = Path.Combine( AppContext.BaseDirectory, "DeviceInfoParser.dll" );

        // When the file is absent, CreateInstance is never called. The object is then built with
        // m_pInstance still zero, and every later query takes its empty-result path.
        if ( !File.Exists( strDllPath ) )
        {
            Console.WriteLine( "DeviceInfoParser.dll does not exist." );
            return;
        }

        if ( IntPtr.Zero == m_pInstance )
        {
            // The handle obtained here is owned by this object and released only by the finalizer
            // below.
            m_pInstance = CreateInstance();
        }
    }

    /// <summary>
    /// The native instance is released only here, when the garbage collector finalizes the object.
    /// Its lifetime therefore follows the managed object's reachability, and the class offers no
    /// earlier release path.
    /// </summary>
    ~CDeviceFeatureParser()
    {
        // The zero check keeps DisposeInstance from being called when construction found no
        // library.
        if ( IntPtr.Zero != m_pInstance )
        {
            DisposeInstance( m_pInstance );
        }
    }

    /// <summary>
    /// GetDeviceInfo&lt;T&gt; returns COMPATIBILITY_TYPE as a decimal int, with 0 when the key is
    /// empty. That int can be cast to this enum: for example, a raw value of "1300" becomes 1300,
    /// which is USB30, and a missing value becomes Unknown.
    /// </summary>
    public enum CompatibilityType
    {
        Unknown = 0,
        USB10 = 1100,
        USB11 = 1110,
        USB20 = 1200,
        USB30 = 1300,
        USB31 = 1310,
        USB32 = 1320,
        PCIVer1 = 2100,
        PCIVer2 = 2200,
        PCIVer3 = 2300,
        PCIVer4 = 2400,
        PCIVer5 = 2500,
        ThounderBoltVer1 = 3100
    }

    /// <summary>
    /// Returns an empty list, not null, when there is no native instance, when the native call
    /// fails, or when the result is blank.
    /// </summary>
    public List<String> GetAllDeviceList()
    {
        List<String> listRst = new List<String>();

        if ( IntPtr.Zero == m_pInstance )
        {
            return listRst;
        }

        // The managed buffer capacity and the size passed to the native call are both 1024. Any
        // change to one must be matched in the other.
        StringBuilder strValue = new StringBuilder(1024);
        if(true == GetAllDevicePnpId(m_pInstance, strValue, 1024) )
        {
            if (strValue != null && false == String.IsNullOrWhiteSpace(strValue.ToString()))
            {
                // Entries are split on commas only and are not trimmed. For example, "A,,B, "
                // yields "A" and "B": the empty entry and the whitespace-only entry are dropped by
                // the check below. By contrast, "A, B" yields "A" and " B", with its leading space
                // kept.
                String[] strRst = strValue.ToString().Split(',');
                foreach (String strRstTmp in strRst)
                {
                    if ( false == String.IsNullOrWhiteSpace( strRstTmp ) )
                    {
                        listRst.Add( strRstTmp );
                    }
                    
                }
            }
        }

        return listRst;
    }

    /// <summary>
    /// An empty string is returned for three cases: no native instance, a failed native call, or a
    /// value that is really empty. Callers cannot tell these apart, and GetDeviceInfo&lt;T&gt;
    /// treats all three as "missing" and applies its defaults.
    /// </summary>
    public String GetDeviceInfo(String strDisplayName, String strKey)
    {
        if ( IntPtr.Zero == m_pInstance )
        {
            return String.Empty;
        }

        // The display name and key are copied into builders only to pass them as text arguments.
        // Only strValue is read back, with the same 1024-character limit as the device list.
        StringBuilder strDisplayNameTmp = new StringBuilder(strDisplayName);
        StringBuilder strKeyTmp = new StringBuilder(strKey);
        StringBuilder strValue = new StringBuilder(1024);

        if ( true == GetDeviceInfo( m_pInstance, strDisplayNameTmp, strKeyTmp, strValue, 1024 ) )
        {
            return strValue.ToString();
        }

        return String.Empty;
    }

    #region 设备属性
    /// <summary>
    /// Each member carries a Description text. GetDeviceInfo&lt;T&gt; turns the member into a key
    /// string through EnumHelper.GetDescription before querying the library. The CLR type a member
    /// yields (bool, int, uint or string) is decided by the two switches in GetDeviceInfo&lt;T&gt;.
    /// Callers must request that exact type.
    /// </summary>
    public enum DeviceFeature
    {
        /// <summary>
        /// Read as true only when the raw value equals "UVC" exactly; the comparison is
        /// case-sensitive, so "uvc" gives false. This member has no default for an empty value, so
        /// a missing key ends in the catch block and yields default(T), which is false.
        /// </summary>
        [System.ComponentModel.Description( "DeviceType" )]
        IS_UVC_DEVICE,

        /// <summary>
        /// 属性标志
        /// </summary>
        [System.ComponentModel.Description( "IsU3Device" )]
        IS_U3_DEVICE,

        /// <summary>
        ///属性标志
        /// </summary>
        [System.ComponentModel.Description("HasScaler")]
        HAS_SCALER,

        /// <summary>
        /// Parsed as a decimal UInt32, unlike the hex flag members. This member has no empty-value
        /// default, so a missing key yields default(T).
        /// </summary>
        [System.ComponentModel.Description( "RebuildDueTime" )]
        REBUILD_DUETIME,

        /// <summary>
        /// 属性标志
        /// </summary>
        [System.ComponentModel.Description( "SupportVideoFormat" )]
        SUPPORT_VIDEO_FORMAT,

        /// <summary>
        ///属性标志
        /// </summary>
        [System.ComponentModel.Description( "SupportUISetting" )]
        SUPPORT_UI_SETTING,

        /// <summary>
        /// 属性标志
        /// </summary>
        [System.ComponentModel.Description( "SupportColorSetting" )]
        SUPPORT_COLOR_SETTING,

        /// <summary>
        /// 属性标志
        /// </summary>
        [System.ComponentModel.Description( "SupportAudioSetting" )]
        SUPPORT_AUDIO_SETTING,

        /// <summary>
        /// 设备名称
        /// </summary>
        [System.ComponentModel.Description( "DeviceName" )]
        DEVICE_NAME,

        /// <summary>
        /// 设备名称
        /// </summary>
        [System.ComponentModel.Description( "ProductName" )]
        PRODUCT_NAME,

        /// <summary>
        /// 音频名称
        /// </summary>
        [System.ComponentModel.Description( "AudioCaptureFilterName" )]
        AUDIO_FILTER_NAME,

        /// <summary>
        /// FAQ url日文
        /// </summary>
        [System.ComponentModel.Description( "FaqUrl_Jp" )]
        FAQ_URL_JP,

        /// <summary>
        ///FAQ url
        /// </summary>
        [System.ComponentModel.Description( "FaqUrl" )]
        FAQ_URL,

        /// <summary>
        /// 合并标志
        /// </summary>
        [System.ComponentModel.Description( "FormatMessageCategory" )]
        FORMAT_MESSAGE_CATEGORY,

        /// <summary>
        /// 默认标签激活索引
        /// </summary>
        [System.ComponentModel.Description( "DefaultTabIndex" )]
        DEFAULT_TAB_INDEX,

        /// <summary>
        /// 解码描述
        /// </summary>
        [System.ComponentModel.Description( "DecoderDescription" )]
        DECODER_DESCRIPTION,

        /// <summary>
        /// WebCam设备
        /// </summary>
        [System.ComponentModel.Description( "IsWebCam" )]
        IS_WEBCAM,

        /// <summary>
        /// 是否打开Buffer开关
        /// </summary>
        [System.ComponentModel.Description( "OpenBufferSwitch" )]
        OPEN_BUFFER_SWITCH,

        /// <summary>
        /// 不支持双开（干扰模式，自动重置开关，2路同源，其他软件解码只能单开情况）
        /// </summary>
        [System.ComponentModel.Description( "NotSupportSingle" )]
        NOT_SUPPORT_SINGLE,

        /// <summary>
        /// 原创音画同步算法
        /// </summary>
        [System.ComponentModel.Description( "UseOriginalProp" )]
        USE_ORIGINAL_PROP,

        /// <summary>
        /// HDCP版本
        /// </summary>
        [System.ComponentModel.Description( "SupportHdcpVersion" )]
        SUPPORT_HDCP_VERSION,

        /// <summary>
        /// 支持的默认分辨率folat
        /// </summary>
        [System.ComponentModel.Description( "DefaultResolution" )]
        DEFAULT_RESOLUTION,

        /// <summary>
        /// 默认fps比例
        /// </summary>
        [System.ComponentModel.Description( "DefaultFPS" )]
        DEFAULT_FPS,

        /// <summary>
        /// SDI类型解码器
        /// </summary>
        [System.ComponentModel.Description( "SDIType" )]
        SDI_TYPE,

        /// <summary>
        /// 自动重置开关
        /// </summary>
        [System.ComponentModel.Description( "AutoResetAudioMixer" )]
        RESET_AUDIO_MIXER,

        /// <summary>
        /// 隐藏HDMI音频选项
        /// </summary>
        [System.ComponentModel.Description( "HideHdmiAudio" )]
        HIDE_HDMI_AUDIO,

        /// <summary>
        /// 修复录制音视频pts跳变问题
        /// </summary>
        [System.ComponentModel.Description( "FixAudioPtsJump" )]
        FIX_AUDIO_PTS_JUMP,

        /// <summary>
        ///是否降帧
        /// </summary>
        [System.ComponentModel.Description( "ReduceFpsWithInterlace" )]
        REDUCE_FPS_WITH_INTERLACE,

        /// <summary>
        /// 属性标志
        /// </summary>
        [System.ComponentModel.Description( "NoAddInAudioMixer" )]
        NO_ADD_IN_AUDIO_MIXER,

        /// <summary>
        /// 属性标志
        /// </summary>
        [System.ComponentModel.Description( "NoUpdate" )]
        NO_UPDATE,

        /// <summary>
        /// 探测温度
        /// </summary>
        [System.ComponentModel.Description( "HW_TEPMERATURE" )]
        HW_TEPMERATURE,

        /// <summary>
        /// 不支持 scaler时 上限行多大宽 默认1080p(8.4使用)
        /// </summary>
        [System.ComponentModel.Description( "NotSupportUpScaler" )]
        NOT_SUPPORT_UP_SCALER,

        /// <summary>
        ///属性标志
        /// </summary>
        [System.ComponentModel.Description( "NotListInAudioMixer" )]
        NOT_LIST_IN_AUDIO_MIXER,

        /// <summary>
        ///属性标志
        /// </summary>
        [System.ComponentModel.Description( "HasSpeedTest" )]
        HAS_SPEED_TEST,

        /// <summary>
        /// 测速bit
        /// </summary>
        [System.ComponentModel.Description( "SpeedTestBit" )]
        SPEED_TEST_BIT,

        /// <summary>
        /// 测速解码器
        /// </summary>
        [System.ComponentModel.Description( "SpeedTestDefaultDecoder" )]
        SPEED_TEST_DEFAULT_DECODER,

        /// <summary>
        /// 是否支持HDR录制
        /// </summary>
        [System.ComponentModel.Description("IsSupportHdrRecord")]
        IS_SUPPORT_HDR_RECORD,

        /// <summary>
        /// 解码器2和HDR
        /// </summary>
        [System.ComponentModel.Description("Decoder2HDR")]
        DECODER2HDR,

        /// <summary>
        /// 解码器2和SDR
        /// </summary>
        [System.ComponentModel.Description("Decoder2SDR")]
        DECODER2SDR,
      

        /// <summary>
        /// 缩放的上限值 默认4K(8.4使用)
        /// </summary>
        [System.ComponentModel.Description("ScalingUpperLimitation")]
        SCALING_UPPER_LIMITATION,

        /// <summary>
        /// LED灯设置
        /// </summary>
        [System.ComponentModel.Description("LedColorSetting")]
        LED_COLOR_SETTING,

        /// <summary>
        /// 属性标志
        /// </summary>
        [System.ComponentModel.Description("StableScalerDecoder")]
        STABLE_SCALER_DECODER,

        /// <summary>
        /// 是否支持4K录制
        /// </summary>
        [System.ComponentModel.Description("IsSupport4KRecord")]
        IS_SUPPORT_4K_RECORD,

        /// <summary>
        /// PC Free 选项
        /// </summary>
        [System.ComponentModel.Description("IsContainPcFreeFunction")]
        IS_CONTAIN_PCFREE_FUNCTION,

        /// <summary>
        /// 是否自动匹配色彩范围
        /// </summary>
        [System.ComponentModel.Description("SupportAutoColorRange")]
        IS_SUPPORT_AUTO_COLOR_RANGE,

        /// <summary>
        /// 是否支持色彩范围控制
        /// </summary>
        [System.ComponentModel.Description("SupportColorRangeChange")]
        IS_SUPPORT_COLOR_RANGE_CHANGE,

        /// <summary>
        /// 兼容类型
        /// </summary>
        [System.ComponentModel.Description("CompatibilityType")]
        COMPATIBILITY_TYPE,

        /// <summary>
        /// 是否存在丝网接口
        /// </summary>
        [System.ComponentModel.Description("HasComponentInput")]
        HAS_COMPONENT_INPUT,

        /// <summary>
        /// Returned as the raw string. Because there is no empty-value default, a missing key
        /// throws inside GetDeviceInfo&lt;T&gt; and the caller receives default(T), which is null
        /// for string.
        /// </summary>
        [System.ComponentModel.Description("DriverType")]
        DRIVER_TYPE,

        /// <summary>
        /// Firmware类型
        /// </summary>
        [System.ComponentModel.Description("FirmwareType")]
        FIRMWARE_TYPE,

        /// <summary>
        /// 色彩范围取值 0、1、2 默认为2
        /// </summary>
        [System.ComponentModel.Description("AutoColorRangeByDevice")]
        AUTO_COLOR_RANGE_BY_DEVICE,

        /// <summary>
        /// 弹出串流套件
        /// </summary>
        [System.ComponentModel.Description("StreamingKit")]
        STREAMING_KIT,

        /// <summary>
        /// 需要说明使用webcam
        /// </summary>
        [System.ComponentModel.Description("NeedWebcam")]
        NEED_STREAM_WEBCAM,

        /// <summary>
        /// 需要说明使用mic
        /// </summary>
        [System.ComponentModel.Description("NeedMic")]
        NEED_STREAM_MIC,

        /// <summary>
        /// 是否为mic
        /// </summary>
        [System.ComponentModel.Description("IsMicrophone")]
        IS_MICROPHONE,

        /// <summary>
        /// 是否为移动侦测视频码率
        /// </summary>
        [System.ComponentModel.Description("IsMotionDetectionVideoBitrate")]
        IS_MOTION_DETECTION_VIDEO_BITRATE,

        /// <summary>
        /// 在音频输入里面添加虚拟麦克风相关设备
        /// </summary>
        [System.ComponentModel.Description("HasUACDevice")]
        HAS_UAC_DEVICE,

        /// <summary>
        /// 是否需要区分音频输入里面的麦克风和音频 默认都不区分 1表示都不区分
        /// </summary>
        [System.ComponentModel.Description("AllowUseMultiAudio")]
        ALLOW_USE_MULTI_AUDIO,

        /// <summary>
        /// 支持CamEngine效果
        /// </summary>
        [System.ComponentModel.Description("SupportCamEngineEffect")]
        SUPPORT_CAM_ENGINE_EFFECT,

        /// <summary>
        /// 更改filtername规则  计算固定长度40-valuen.length
        /// </summary>
        [System.ComponentModel.Description("ChangeFilterName")]
        CHANGE_FILTER_NAME,

        /// <summary>
        /// 和ChangeFilterName对应，具体含义描述在实际使用上面，目前用于zeus
        /// </summary>
        [System.ComponentModel.Description("KeepFilterName")]
        KEEP_FILTER_NAME,

        /// <summary>
        /// 原第一个输出口的名称,array
        /// </summary> 
        [System.ComponentModel.Description("OriPort1Name")]
        ORI_PORT1_NAME,

        /// <summary>
        /// 原第二个输出口的名称,array
        /// </summary>
        [System.ComponentModel.Description("OriPort2Name")]
        ORI_PORT2_NAME,

        /// <summary>
        /// 新第一个输出口的名称,array
        /// </summary>
        [System.ComponentModel.Description("Port1Name")]
        PORT1_NAME,

        /// <summary>
        /// 新第二个输出口的名称,array
        /// </summary>
        [System.ComponentModel.Description("Port2Name")]
        PORT2_NAME,

        /// <summary>
        /// 是否没有第二路指示灯,默认为0,第二路有指示灯 
        /// </summary>
        [System.ComponentModel.Description("NotLedForPort2")]
        NOT_LED_PORT2,

        /// <summary>
        /// 锁定输出帧率
        /// </summary>
        [System.ComponentModel.Description("LockOutputFps")]
        LOCK_OUTPUT_FPS,

        /// <summary>
        /// LED显示不同情况, 若是空则正常 (0)LED已满足，只有单色灯; (1)线路；（2）ZEUS无聊显示多颜色功能 ;（3）数字加载通用显示逻辑; (4) [3.2.11]3F和3C后面的型号需用Device Type判断LED color;(5)... 其他的显示少
        /// </summary>
        [System.ComponentModel.Description("LedPageType")]
        LED_PAGE_TYPE,

        /// <summary>
        /// LED显示不同情况, 根据驱动获取 -1(默认，原有的) 0 FPICB 1 Capture 2
        /// </summary>
        [System.ComponentModel.Description("LedPageTypeAccordingDriver")]
        LED_PAGE_TYPE_ACCORDING_DRIVER,

        /// <summary>
        /// Device设备支持的分辨率cod
        /// </summary>
        [System.ComponentModel.Description("DeviceSupportVideoFormat")]
        DEV_SUPPORT_VIDEO_FORMATS,

        /// <summary>
        /// Video Quality中Auto是否显示
        /// </summary>
        [System.ComponentModel.Description("ShowAuto")]
        SHOW_AUTO,

        /// <summary>
        /// 过滤用户选择的HDCP Enable等功能
        /// </summary>
        [System.ComponentModel.Description("ForceSourceManual")]
        FORCE_SOURCE_MANUAL,

        /// <summary>
        /// 是否需要auto-modify功能
        /// </summary>
        [System.ComponentModel.Description("IsAutoModify")]
        IS_AUTO_MODIFY,

        /// <summary>
        /// 无视隐形sourcechanged，解决切换隐形频宽减半
        /// </summary>
        [System.ComponentModel.Description("IgnoreSrcChangedBuild")]
        IGNORE_SRC_CHANGED_BUILD,

        /// <summary>
        /// 解决超低延迟双开，检测信号不消失问题
        /// </summary>
        [System.ComponentModel.Description("ResetVideoStreamId")]
        RESET_VIDEO_STREAM_ID,

        /// <summary>
        /// 保持dortero User Field不变更
        /// </summary>
        [System.ComponentModel.Description("KeepDorteRo")]
        KEEP_DORTERO,

        /// <summary>
        /// 标记25的Zeus，10次未侦测到，不显示device extend和Controller数据
        /// </summary>
        [System.ComponentModel.Description("WaitPlugIn")]
        WAIT_PLUG_IN,

        /// <summary>
        ///切换场景5秒后删除
        /// </summary>
        [System.ComponentModel.Description("ChangeSceneDelete")]
        CHANGE_SCENE_DELETE,

        /// <summary>
        ///需要说明比如PCIe to USB卡线路不支持，walrus不显示Path
        /// </summary>
        [System.ComponentModel.Description("NeedHostPath")]
        NEED_HOST_PATH,

        /// <summary>
        /// 需要pairFunction限制单次操作1次
        /// </summary>
        [System.ComponentModel.Description("NeedPairLimit_1")]
        NEED_PAIR_LIMIT_1,

        /// <summary>
        /// 需要pairFunction限制单次操作连续5次
        /// </summary>
        [System.ComponentModel.Description("NeedPairLimit_2")]
        NEED_PAIR_LIMIT_2,

        /// <summary>
        /// UE OBS之前音频都检测不到,优先选择返回值1可见,gl815为3
        /// </summary>
        [System.ComponentModel.Description("FirstAudio")]
        FIRST_AUDIO,

        /// <summary>
        /// Parsed with Convert.ToBoolean on its text, so only "True" or "False" in any letter case
        /// is accepted. A missing key defaults to false.
        /// </summary>
        [System.ComponentModel.Description("IsPcieToUsb")]
        IS_PCIE_TO_USB,
    }
    #endregion

    #region 获取设备属性
    /// <summary>
    /// GetDeviceInfo&lt;T&gt; reads SUPPORT_UI_SETTING as a hex UInt32, and the result can be cast
    /// to this enum. For example, "0E" gives 0x0E, which is HDCP_SETTING, BUTTON_SETTING and
    /// LED_SETTING together, equal to GENERAL_SETTING. A missing key has no default and yields 0,
    /// which is NONE.
    /// </summary>
    [Flags]
    public enum UISetting 
    {
        NONE = 0x0,

        COVER_CREATOR = 0x0001,  //是否支持大头贴创建

        HDCP_SETTING = 0x0002,  //是否支持HDCP版本设置 

        BUTTON_SETTING = 0x0004,  //是否支持button测试 

        LED_SETTING = 0x0008,  //是否支持LED 

        /// <summary>
        /// Combined value 0x000E. A test for GENERAL_SETTING with HasFlag succeeds only when all
        /// three of its bits are set.
        /// </summary>
        GENERAL_SETTING = HDCP_SETTING | BUTTON_SETTING | LED_SETTING,

        PCFREE_MODE = 0x0010,  //是否支持测试PC free的模式功能

        LED_LIGHT_SETTING = 0x0020,  //是否支持LED灯亮度功能

        COLOR_SETTING = 0x0040,  // 视频色彩的调节

        SPEED_TEST = 0x0080,  //是否支持速度测试

        VIDEO_QUALITY = 0x0100,  //是否支持VIDEO QUALITY

        // Link Mod (调节Link Mode的标志)
        // 这个无需软件关注 请不要特意为该标志值做任何功能代码逻辑的编写
        // 为了能让C#关注该功能是否存在所添加的一个标志位
        LINK_MODE_SETTING = 0x0200,  //是否支持Link Mode

    };
    #endregion

    #region 支持音频
    /// <summary>
    /// Filled from SUPPORT_AUDIO_SETTING, which GetDeviceInfo&lt;T&gt; parses as a hex UInt32. For
    /// example, "6" gives 0x6, equal to NON_GENERAL.
    /// </summary>
    [Flags]
    public enum AudioSetting
    {
        NONE = 0x0,

        GENERAL = 0x0001, //在初始化 AudioFormatMessage::getMixedAudioDeviceName方法中生效 ,为了配合7.1之后audio来源变为两类，需要显示“Stereo/ Dolby Surround”,当需要显示"Stereo/ Dolby Surround"的时候，这个是关闭的

        BALANCED = 0x0002, //实际不使用 为配合 AudioFormatMessage::getAudioSettingUtility 使用， 最后value应该改为true

        ILLUSTRATED = 0x0004,  //是否支持穿透声音的显示

        /// <summary>
        /// Combined value 0x0006. It does not include GENERAL, so a value of 0x7 contains both
        /// NON_GENERAL and GENERAL.
        /// </summary>
        NON_GENERAL = BALANCED | ILLUSTRATED

    };
    #endregion

    #region 支持色彩
    /// <summary>
    /// Filled from SUPPORT_COLOR_SETTING, parsed as a hex UInt32. For example, "F" sets all four
    /// bits, so both HDMI_COLOR_BOTH (0x3) and LR_COLOR_BOTH (0xC) hold.
    /// </summary>
    [Flags]
    public enum ColorSetting
    {
        NONE = 0x0,

        HDMI_COLOR_RANGE = 0x0001,

        HDMI_COLOR_CTRL = 0x0002, 

        HDMI_COLOR_BOTH = HDMI_COLOR_RANGE|HDMI_COLOR_CTRL,

        LR_COLOR_RANGE = 0x0004,

        LR_COLOR_CTRL = 0x0008,

        LR_COLOR_BOTH = LR_COLOR_RANGE | LR_COLOR_CTRL,

    };
    #endregion

    /// <summary>
    /// Runs in three stages: fetch the raw text for the feature's key; if it is empty, return a
    /// per-feature default; otherwise convert the text in the second switch. Values travel boxed in
    /// an object, and the final (T) cast is an unboxing conversion. T must therefore be exactly the
    /// type the chosen branch produced, such as int, not uint.
    /// </summary>
    public T GetDeviceInfo<T>(String strDisplayName, DeviceFeature eFeatureKey)
    {
        // objRst is typed as object so that each branch can store a boxed bool, int, uint or
        // string. Those values are only unboxed to T at a return.
        object objRst = default(T);

        try
        {
            // This yields an empty string when the library is missing or the key is absent, and
            // both cases lead into the default switch below.
            objRst = this.GetDeviceInfo(strDisplayName, EnumHelper.GetDescription(eFeatureKey));
            if (null == objRst || String.IsNullOrEmpty(objRst.ToString()))
            {
                // Every return in this switch sits inside the try. A default whose boxed type does
                // not match T therefore throws InvalidCastException, which the catch turns into
                // default(T). Features with no case here take the throwing default branch.
                switch ( eFeatureKey )
                {
                    #region 设备属性
                    case DeviceFeature.DEFAULT_TAB_INDEX:
                        objRst = -1;
                        return (T)objRst;

                    case DeviceFeature.LED_PAGE_TYPE:
                        objRst = -1;
                        return (T)objRst;

                    case DeviceFeature.COMPATIBILITY_TYPE:
                        // Produces int 0, the same type the parsed path gives for this feature,
                        // and equal to CompatibilityType.Unknown.
                        objRst = Convert.ToInt32("0");
                        return (T)objRst;

                    case DeviceFeature.SUPPORT_VIDEO_FORMAT:
                        // Produces 4 as a UInt32, matching the hex UInt32 that the parsed path
                        // yields. Callers use uint as T for either outcome.
                        objRst = Convert.ToUInt32("4", 16);
                        return (T)objRst;

                    case DeviceFeature.STABLE_SCALER_DECODER:
                        objRst = -1;
                        return (T)objRst;

                    case DeviceFeature.DEFAULT_FPS:
                        objRst = -1;
                        return (T)objRst;

                    case DeviceFeature.SPEED_TEST_BIT:
                        objRst = -1;
                        return (T)objRst;

                    case DeviceFeature.USE_ORIGINAL_PROP:
                        // Unlike most integer features here, this one defaults to 1 rather than
                        // -1.
                        objRst = 1;
                        return (T)objRst;

                    // This case label has no body, so it falls through and shares the false
                    // default of NOT_LIST_IN_AUDIO_MIXER.
                    case DeviceFeature.NO_ADD_IN_AUDIO_MIXER:

                    case DeviceFeature.NOT_LIST_IN_AUDIO_MIXER:
                        objRst = Convert.ToBoolean(0);
                        return (T)objRst;

                    case DeviceFeature.RESET_AUDIO_MIXER:
                    case DeviceFeature.HIDE_HDMI_AUDIO:
                        objRst = Convert.ToBoolean(0);
                        return (T)objRst;

                    case DeviceFeature.FIX_AUDIO_PTS_JUMP:
                        // Stored as int 1. The parsed path for this feature also yields an int,
                        // read as hex.
                        objRst = Convert.ToInt32( 1 );
                        return (T)objRst;

                    // Falls through to the int 0 default below.
                    case DeviceFeature.REDUCE_FPS_WITH_INTERLACE:

                    case DeviceFeature.DEV_SUPPORT_VIDEO_FORMATS:
                        objRst = 0;
                        return (T)objRst;

                    case DeviceFeature.NO_UPDATE:
                        objRst = Convert.ToBoolean( 0 );
                        return (T)objRst;

                    case DeviceFeature.HAS_COMPONENT_INPUT:
                        objRst = Convert.ToBoolean( 0 );
                        return (T)objRst;

                    case DeviceFeature.HW_TEPMERATURE:
                        objRst = Convert.ToBoolean( 0 );
                        return (T)objRst;

                    // A color-range value of 0, 1 or 2; a device without the key takes 2.
                    case DeviceFeature.AUTO_COLOR_RANGE_BY_DEVICE:
                        objRst = 2;
                        return (T)objRst;

                    case DeviceFeature.STREAMING_KIT:
                    case DeviceFeature.IS_MICROPHONE:
                    case DeviceFeature.HAS_UAC_DEVICE:
                    case DeviceFeature.ALLOW_USE_MULTI_AUDIO:
                        objRst = Convert.ToBoolean(0);
                        return (T)objRst;

                    // These string features default to an empty string. DEVICE_NAME has no case in
                    // the conversion switch, so any present value also comes back as its raw
                    // string.
                    case DeviceFeature.DEVICE_NAME:
                    case DeviceFeature.NEED_STREAM_MIC:
                    case DeviceFeature.ORI_PORT1_NAME:
                    case DeviceFeature.ORI_PORT2_NAME:
                    case DeviceFeature.PORT1_NAME:
                    case DeviceFeature.PORT2_NAME:
                    case DeviceFeature.LED_PAGE_TYPE_ACCORDING_DRIVER:
                    case DeviceFeature.FIRST_AUDIO:
                        objRst = "";
                        return (T)objRst;

                    case DeviceFeature.IS_MOTION_DETECTION_VIDEO_BITRATE:
                        objRst = Convert.ToBoolean( 0 );
                        return (T)objRst;

                    case DeviceFeature.OPEN_BUFFER_SWITCH:
                    case DeviceFeature.SUPPORT_CAM_ENGINE_EFFECT:
                    case DeviceFeature.FORCE_SOURCE_MANUAL:
                    case DeviceFeature.IGNORE_SRC_CHANGED_BUILD:
                    case DeviceFeature.RESET_VIDEO_STREAM_ID:
                    case DeviceFeature.KEEP_DORTERO:
                    case DeviceFeature.WAIT_PLUG_IN:
                    case DeviceFeature.CHANGE_SCENE_DELETE:
                    case DeviceFeature.NEED_HOST_PATH:
                    case DeviceFeature.NEED_PAIR_LIMIT_1:
                    case DeviceFeature.NEED_PAIR_LIMIT_2:
                    case DeviceFeature.IS_PCIE_TO_USB:
                        objRst = Convert.ToBoolean(0);
                        return (T)objRst;

                    case DeviceFeature.IS_SUPPORT_COLOR_RANGE_CHANGE:
                    case DeviceFeature.SHOW_AUTO:
                    case DeviceFeature.IS_AUTO_MODIFY:
                        // These three features default to true when the key is empty, unlike the
                        // other flags.
                        objRst = Convert.ToBoolean(1);
                        return (T)objRst;

                    // When no value exists, these three flags are derived from the display name
                    // instead of a fixed default. A name whose lowercase form contains "vid_07ca",
                    // such as "ABC VID_07CA X", gives true, and any other name gives false. A null
                    // display name throws here, and the catch returns default(T).
                    case DeviceFeature.HAS_SCALER:
                    case DeviceFeature.IS_WEBCAM:
                    case DeviceFeature.NOT_SUPPORT_SINGLE:
                        {
                            //有禁止SCALER  NOT_SUPPORT_SINGLE = 18,
                            if (strDisplayName.ToLower().Contains("vid_07ca"))
                            {
                                objRst = Convert.ToBoolean(1);
                            }
                            else
                            {
                                objRst = Convert.ToBoolean(0);
                            }
                        }
                        return (T)objRst;
                    #endregion

                    default:
                        // This message is only printed by the catch below. The caller receives
                        // default(T), so for example a missing IS_UVC_DEVICE reads as false.
                        throw new Exception( "The feature: " + eFeatureKey.ToString() + " is null" );
                };
            }

            // Every non-empty raw value is written to the console before conversion, including
            // values that later fail to parse.
            Console.WriteLine("feature={0}, value={1}", eFeatureKey.ToString(), objRst.ToString());
            // Features with no case here, such as PRODUCT_NAME, FAQ_URL or ORI_PORT1_NAME, keep
            // the raw string unchanged.
            switch (eFeatureKey)
            {
                case DeviceFeature.IS_UVC_DEVICE:
                    objRst = objRst.Equals("UVC");
                    break;

                #region 
                case DeviceFeature.IS_U3_DEVICE:
                case DeviceFeature.HAS_SCALER:
                case DeviceFeature.IS_WEBCAM:
                case DeviceFeature.NOT_SUPPORT_SINGLE:
                case DeviceFeature.SDI_TYPE:
                case DeviceFeature.HIDE_HDMI_AUDIO:
                case DeviceFeature.NO_ADD_IN_AUDIO_MIXER:
                case DeviceFeature.NO_UPDATE:
                case DeviceFeature.HW_TEPMERATURE:
                case DeviceFeature.NOT_SUPPORT_UP_SCALER:
                case DeviceFeature.NOT_LIST_IN_AUDIO_MIXER:
                case DeviceFeature.HAS_SPEED_TEST:
                case DeviceFeature.IS_SUPPORT_HDR_RECORD:
                case DeviceFeature.LED_COLOR_SETTING:
                case DeviceFeature.IS_SUPPORT_4K_RECORD:
                case DeviceFeature.IS_CONTAIN_PCFREE_FUNCTION:
                case DeviceFeature.IS_SUPPORT_AUTO_COLOR_RANGE:
                case DeviceFeature.IS_SUPPORT_COLOR_RANGE_CHANGE:
                case DeviceFeature.HAS_COMPONENT_INPUT:
                case DeviceFeature.STREAMING_KIT:
                case DeviceFeature.IS_MICROPHONE:
                case DeviceFeature.IS_MOTION_DETECTION_VIDEO_BITRATE:
                case DeviceFeature.HAS_UAC_DEVICE:
                case DeviceFeature.SUPPORT_CAM_ENGINE_EFFECT:
                case DeviceFeature.CHANGE_FILTER_NAME:
                case DeviceFeature.KEEP_FILTER_NAME:
                case DeviceFeature.NOT_LED_PORT2:
                case DeviceFeature.LOCK_OUTPUT_FPS:
                case DeviceFeature.SHOW_AUTO:
                case DeviceFeature.FORCE_SOURCE_MANUAL:
                case DeviceFeature.IS_AUTO_MODIFY:
                case DeviceFeature.IGNORE_SRC_CHANGED_BUILD:
                case DeviceFeature.RESET_VIDEO_STREAM_ID:
                case DeviceFeature.KEEP_DORTERO:
                case DeviceFeature.WAIT_PLUG_IN:
                case DeviceFeature.CHANGE_SCENE_DELETE:
                case DeviceFeature.NEED_HOST_PATH:
                case DeviceFeature.NEED_PAIR_LIMIT_1:
                case DeviceFeature.NEED_PAIR_LIMIT_2:
                case DeviceFeature.IS_PCIE_TO_USB:
                    // Convert.ToBoolean on a string accepts only "True" or "False", ignoring
                    // letter case and surrounding whitespace. A value such as "1" throws
                    // FormatException, and the caller gets default(T), which is false.
                    objRst = Convert.ToBoolean( objRst.ToString() );
                    break;
                #endregion

                case DeviceFeature.REBUILD_DUETIME:
                    // Convert.ToUInt32 on a string parses decimal text. "1500" gives 1500, while a
                    // hex-looking "5DC" throws and yields default(T).
                    objRst = Convert.ToUInt32(objRst);
                    break;

                case DeviceFeature.COMPATIBILITY_TYPE:
                case DeviceFeature.LED_PAGE_TYPE:
                case DeviceFeature.AUTO_COLOR_RANGE_BY_DEVICE:
                    // Parsed as decimal. "-1" gives -1, and "1300" gives 1300, which casts to
                    // CompatibilityType.USB30.
                    objRst = Convert.ToInt32(objRst);
                    break;

                case DeviceFeature.SUPPORT_VIDEO_FORMAT:
                case DeviceFeature.SUPPORT_UI_SETTING:
                case DeviceFeature.SUPPORT_COLOR_SETTING:
                case DeviceFeature.SUPPORT_AUDIO_SETTING:
                case DeviceFeature.FORMAT_MESSAGE_CATEGORY:
                case DeviceFeature.DEV_SUPPORT_VIDEO_FORMATS:
                    // Parsed as base 16 into an unsigned value. "1F" gives 31, and "10" gives 16,
                    // not 10.
                    objRst = Convert.ToUInt32((string)objRst, 16);
                    break;

                case DeviceFeature.DEFAULT_TAB_INDEX:
                case DeviceFeature.DECODER_DESCRIPTION:
                case DeviceFeature.USE_ORIGINAL_PROP:
                case DeviceFeature.DEFAULT_FPS:
                case DeviceFeature.FIX_AUDIO_PTS_JUMP:
                case DeviceFeature.REDUCE_FPS_WITH_INTERLACE:
                case DeviceFeature.SPEED_TEST_BIT:
                case DeviceFeature.STABLE_SCALER_DECODER:
                    // Parsed as base 16 into a signed int, so text that sets the top bit wraps
                    // negative. "10" gives 16, and "FFFFFFFF" gives -1.
                    objRst = Convert.ToInt32((string)objRst, 16);
                    break;

                case DeviceFeature.OPEN_BUFFER_SWITCH:
                case DeviceFeature.RESET_AUDIO_MIXER:
                    // Switches stored as base-16 numbers, read as bool like their false default:
                    // any nonzero value is true.
                    objRst = Convert.ToBoolean(Convert.ToInt32((string)objRst, 16));
                    break;

                case DeviceFeature.SUPPORT_HDCP_VERSION:
                case DeviceFeature.DEFAULT_RESOLUTION:
                case DeviceFeature.SPEED_TEST_DEFAULT_DECODER:
                case DeviceFeature.DECODER2HDR:
                case DeviceFeature.DECODER2SDR:
                case DeviceFeature.SCALING_UPPER_LIMITATION:
                case DeviceFeature.DRIVER_TYPE:
                case DeviceFeature.FIRMWARE_TYPE:
                case DeviceFeature.NEED_STREAM_WEBCAM:
                case DeviceFeature.NEED_STREAM_MIC:
                case DeviceFeature.LED_PAGE_TYPE_ACCORDING_DRIVER:
                case DeviceFeature.FIRST_AUDIO:
                    // These features keep their text. They still need a non-empty value, because
                    // an empty one reached the default switch, where most of them have no case.
                    objRst = objRst.ToString();
                    break;

                case DeviceFeature.ALLOW_USE_MULTI_AUDIO:
                    // Decimal text is read as a number, and any nonzero value is true. "1" gives
                    // true and "0" gives false, while the text "True" throws FormatException and
                    // yields default(T), which is false.
                    objRst = Convert.ToBoolean(Convert.ToInt32(objRst));
                    break;
            };
        }
        catch (Exception eError)
        {
            // Any failure is printed to the console and replaced by default(T): a missing key
            // without a default, bad text, or a mismatched T in the default switch. In all these
            // cases the caller sees false, 0 or null rather than an exception.
            Console.WriteLine(eError);
            objRst = default(T);
        }

        // This cast is outside the try. When a value was present and converted, a T that differs
        // from the produced type throws InvalidCastException to the caller. For example,
        // GetDeviceInfo<int> for SUPPORT_UI_SETTING holds a boxed uint and fails here.
        return (T)objRst;
    }
}
