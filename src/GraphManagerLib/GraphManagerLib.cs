using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GraphManagerLib
{
    /// <summary>
    /// Members are numbered implicitly from AUDIO_NONE = 0, so HDMI is 1, line-in is 2 and
    /// Component-LR is 3. Inserting or reordering a member shifts every later value. Only the
    /// selectable inputs carry a Description display text; AUDIO_NONE has none.
    /// </summary>
    public enum AV_AUDIO_SOURCE
    {
        /// <summary>
        /// 关
        /// </summary>
        AUDIO_NONE = 0,
        /// <summary>
        /// HDMI音频源
        /// </summary>
        [Description("HDMI")]
        AUDIO_HDMI,
        /// <summary>
        /// LineIn音频源
        /// </summary>
        [Description("Audio In")]
        AUDIO_LINE_IN,
        /// <summary>
        /// Component-LR音频源
        /// </summary>
        [Description("Component-LR")]
        AUDIO_COMPONENT_LR,
    }


    /// <summary>
    /// AV_VIDEO_SOURCE 视频源
    /// </summary>
    public enum AV_VIDEO_SOURCE
    {
        /// <summary>
        /// 未启用
        /// </summary>
        VIDEO_NONE = 0,
        /// <summary>
        /// HDMI视频源
        /// </summary>
        [Description("HDMI")]
        VIDEO_HDMI,
        /// <summary>
        /// 色差
        /// </summary>
        [Description("Component")]
        VIDEO_COMPONENT,
        /// <summary>
        /// DSUB
        /// </summary>
        [Description("D-Sub")]
        VIDEO_DSUB,
        /// <summary>
        /// SDI
        /// </summary>
        [Description("SDI")]
        VIDEO_SDI,
    }

    /// <summary>
    /// 视频流信息：供应用程序使用
    /// </summary>
    [Guid("81BB1401-1FDA-489F-AFCE-B55ACA886409")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_VIDEO_INFO
    {
        /// <summary>
        /// 是否逐行视频
        /// </summary>
        public int bProgressive;//是否逐行视频
        /// <summary>
        /// 帧率
        /// </summary>
        public int lFrameRate;
        /// <summary>
        /// 宽
        /// </summary>
        public int lWidth;
        /// <summary>
        /// 高
        /// </summary>
        public int lHeight;
        /// <summary>
        /// 信号状态
        /// </summary>
        public int lSignalStatus;
        /// <summary>
        /// 彩色空间
        /// </summary>
        public int nColorInfo;/// AVT_COLOR_SPACE
        /// <summary>
        /// 是否HDR视频
        /// </summary>
        public int bHdr;
        /// <summary>
        /// 是否可变刷新率
        /// </summary>
        public int bVrr;//是否可变刷新率
    };

    /// <summary>
    /// 色彩范围
    /// </summary>
    public enum AV_COLOR_RANGE
    {
        /// <summary>
        /// 有限范围
        /// </summary>
        COLOR_LIMIT_RANGE = 0,
        /// <summary>
        /// 全范围
        /// </summary>
        COLOR_FULL_RANGE,
        /// <summary>
        /// 自动
        /// </summary>
        COLOR_AUTO_RANGE,
        /// <summary>
        /// 未定义
        /// </summary>
        COLOR_UNDEF_RANGE,
        /// <summary>
        /// 最大
        /// </summary>
        MAX_COLOR_RANGE = COLOR_UNDEF_RANGE,
    }

    // DDD_BKREMOVE_ALGORITHM
    [Guid("2ADC20FA-35B4-4DDA-B420-F9CBCF13AA15")]
    public enum DDD_BKREMOVE_ALGORITHM
    {
        /// <summary>
        /// 穿透模式
        /// </summary>
        ALGORITHM_PASSTHROUGH = -1,/// passthrough and don't send background chroma key data.
        /// <summary>
        /// 普通模式
        /// </summary>
        ALGORITHM_NORMAL = 0,/// normal
        /// <summary>
        /// 特效模式
        /// </summary>
        ALGORITHM_JUSTME = 3/// [SC]VERSION ONLY
    };

    /// <summary>
    /// Quality values go in steps of 25 from 0 to 100. Casting any other integer gives an unnamed
    /// value, such as 30, so snap or validate user input before casting.
    /// </summary>
    [Guid("D3E4FD88-405A-4E3C-8AE6-E5135586A91E")]
    public enum DDD_BKREMOVE_QUALITY
    {
        /// <summary>
        /// 快速(速度最快，质量最低)
        /// </summary>
        QUALITY_VERYFAST = 0,
        /// <summary>
        /// 较快
        /// </summary>
        QUALITY_FAST = 25,
        /// <summary>
        /// 正常
        /// </summary>
        QUALITY_NORMAL = 50,
        /// <summary>
        /// 高质量
        /// </summary>
        QUALITY_HIGH = 75,
        /// <summary>
        /// 自然(速度最慢，质量最高)
        /// </summary>
        QUALITY_VERYHEIGHT = 100,
    };

    /// <summary>
    /// The explicit values 0, 1 and 2 are the ones passed across the boundary. UNCHANGE = 0 is also
    /// what a default-initialised field holds.
    /// </summary>
    public enum EVR_SWITCH_MODE
    {
        /// <summary>
        /// 保持不变
        /// </summary>
        UNCHANGE = 0,
        /// <summary>
        /// 切换到显示设备模式
        /// </summary>
        SWITCH_TO_SINK = 1,
        /// <summary>
        /// 切换到采集设备模式
        /// </summary>
        SWITCH_TO_SOURCE = 2
    }

    /// <summary>
    /// Zero means success and every other value is a failure. The failures take 1 to 9 in
    /// declaration order, so inserting a member renumbers every code after it.
    /// </summary>
    public enum ENUM_CHECK_COPP_ERR_CODE
    {
        CHECK_COPP_ERR_SUCCESS = 0,
        CHECK_COPP_ERR_INITIALIZE,
        CHECK_COPP_ERR_CERTIFICATE_CHAIN,
        CHECK_COPP_ERR_START_SECTION,
        CHECK_COPP_ERR_CONNECTOR,
        CHECK_COPP_ERR_HDCP_KEY,
        CHECK_COPP_ERR_GET_PROTECTION_LEVEL,
        CHECK_COPP_ERR_SET_PROTECTION_LEVEL,
        CHECK_COPP_ERR_STATUS_LINK_LOST,
        CHECK_COPP_ERR_STATUS_DRM_NOT_READY
    }

    /// <summary>
    /// Zero means success. The named failures run 1 to 9 in declaration order, and UNKNOWN_FAILED
    /// is pinned at 99. A member added before CREATE_FILTER_FAILED would move it off 9.
    /// </summary>
    [Guid("55CCEDFD-7EB7-44AD-87EF-95F079A404BA")]
    public enum DDD_ERROR_CODE
    {
        COMPLETE_NO_ERROR = 0,
        INVALID_DIGITAL_SIGNATURE,
        INVALID_TOKEN,
        TOKEN_EXPIRED,
        INVALID_USERID,
        SMARTCAM_NOT_INSTALLED,
        TRIAL_NOT_STARTED,
        TRIAL_LICENSE_EXPIRED,
        LICENSE_INVALID,
        CREATE_FILTER_FAILED,
        UNKNOWN_FAILED = 99
    }

    /// <summary>
    /// Uses Pack = 4, with two 4-byte counters ahead of a fixed inline byte block. The whole struct
    /// is exchanged by value, so the field order and sizes must stay as declared.
    /// </summary>
    [Guid("1194D77B-E373-4E59-AA5D-B3E6FDCB6DF6")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CSharpCOPPCrlData
    {
        public uint Version;
        public uint cbCrlData;
        /// <summary>
        /// The block always marshals as exactly 2117 bytes, whatever cbCrlData holds. A managed
        /// array shorter than SizeConst causes an ArgumentException during marshaling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2117)]
        public byte[] arrCrlbData;
    }

    /// <summary>
    /// Uses Pack = 8 because it holds an IntPtr and nested structs. Field order fixes every offset,
    /// including those of AVSourceManagerParam, which embeds this struct.
    /// </summary>
    [Guid("DF26789A-CA17-4C71-B57B-49897F69FC99")]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AV_COPPDATA
    {
        /// <summary>
        /// 保护级别
        /// </summary>
        public UInt32 ulCheckChainResult;//保护级别 pc
        /// <summary>
        /// 连接器
        /// </summary>
        public AVCOPP_CONNECT_TYPE ConnectorInfo; //连接器 pc
        /// <summary>
        /// HDCP秘钥结构体
        /// </summary>
        public AVCOPP_HDCP_KEY KeyData;// HDCP秘钥结构体 pc
        /// <summary>
        /// 保护类型 0-HDCP 1-DTCP 2-HDCP2.2
        /// </summary>
        public AVCOPP_PROTECT_TYPE ProtectType;// 保护类型 0-HDCP 1-DTCP 2-HDCP2.2 pc
        /// <summary>
        /// 保护级别
        /// </summary>   
        public AVCOPP_PROTECT_LEVEL ProtectLevel;// 保护级别 pc
        /// <summary>
        /// CRL数据结构xptr
        /// </summary>  
        public IntPtr pCrlData;//CRL数据结构xptr get的时候设置
        /// <summary>
        /// CRL数据结构 get的时候设置
        /// </summary>
        public CSharpCOPPCrlData COPPCrlDataInfo;//CRL数据结构 get的时候设置
    };

    /// <summary>
    /// Uses Pack = 8 so the long fields sit on 8-byte boundaries. The embedded AV_COPPDATA sits in
    /// the middle, so any change to its size moves llDuration and every field after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AVSourceManagerParam
    {
        /// <summary>
        /// 当前位置
        /// </summary>
        public long llCurrentPos;
        /// <summary>
        /// 宽高比
        /// </summary>
        public int bEnableASPR;
        /// <summary>
        /// 音频波形分析是否开启
        /// </summary>
        public int bEnableWaveAnalyze;
        /// <summary>
        /// Has no summary, and its range is not set by this struct.
        /// </summary>
        public int nWaveVol;
        /// <summary>
        /// 逐行隔行模式
        /// </summary>
        public UInt32 dwInterlaceMode;
        /// <summary>
        /// 静音
        /// </summary>
        public int bMute;
        /// <summary>
        /// 版权数据
        /// </summary>
        public AV_COPPDATA CoppInfo;// 版权数据
        /// <summary>
        /// 当前视频时间长度
        /// </summary>
        public long llDuration;// 当前视频时间长度
        /// <summary>
        /// 采样力度
        /// </summary>
        public int nSampleStrength;// 采样力度
        /// <summary>
        /// Drag图像总帧数
        /// </summary>
        public int nFramesDrawn;// Drag图像总帧数
    }

    /// <summary>
    /// 音频输入的类型
    /// </summary>
    [Guid("5EEF8DE3-B7AB-48E3-BD38-4B136E9A39CF")]
    public enum AV_AUDIO_DEVICE
    {
        /// <summary>
        /// Each device is a separate bit, so several can be combined with | and tested with &amp;.
        /// For example, HDMI | LINEIN = 3.
        /// </summary>
        AV_AUDIO_DEVICE_HDMI = 1 << 0,   /// HDMI audio input
        AV_AUDIO_DEVICE_LINEIN = 1 << 1,   /// LINE-In audio input
        AV_AUDIO_DEVICE_MIC = 1 << 2,   /// MIC-In audio input
        AV_AUDIO_DEVICE_D_OUT = 1 << 3,   /// Digital audio out
        AV_AUDIO_DEVICE_A_OUT = 1 << 4,   /// Analog audio out
        /// <summary>
        /// 1 &lt;&lt; 31 overflows into the sign bit of the int-based enum, so this value is
        /// negative (int.MinValue). Test it with &amp; or equality, never with &lt; or &gt;.
        /// </summary>
        AV_AUDIO_DEVICE_ALL = 1 << 31,   /// Virtual combind value that contains all available audio inputs
    };

    /// <summary>
    /// 音频信息：供应用程序使用 
    /// </summary>
    [Guid("8F4F1A26-25FE-49A1-94E9-0A574CA6BC24")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_AUDIO_INFO
    {
        /// <summary>
        /// 音频采样率
        /// </summary>
        public UInt32 ulSampleRate;
        /// <summary>
        /// 音频通道
        /// </summary>
        public UInt32 ulChannels;
        /// <summary>
        /// 音频比特
        /// </summary>
        public UInt32 ulBits;
        /// <summary>
        /// 是否杜比音频
        /// </summary>
        public int bIsDolby;//是否杜比音频
    }

    /// <summary>
    /// 音频码率设置范围
    /// </summary>
    [Guid("6331512E-CC05-4022-B248-53B108E2AC38")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_AUDIO_BR_RANGE
    {
        /// <summary>
        /// 最大码率
        /// </summary>
        public int lMaxBitRate;
        /// <summary>
        /// 最小码率
        /// </summary>
        public int lMinBitRate;
    };

    /// <summary>
    /// 音频数据信息：CLSID_AVAudioStreamPlugin7 使用
    /// </summary>
    [Guid("79D70F89-581C-4236-9FAB-27061CD5CFA0")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_AUDIO_DATA
    {
        /// <summary>
        /// 是否使用原始音频
        /// </summary>
        public int bUseOriginal;//是否使用原始音频
        /// <summary>
        /// 音频类型
        /// </summary>    
        public UInt32 dwAudioType;//音频类型
        /// <summary>
        /// 音频通道
        /// </summary>    
        public UInt32 dwChannels;
        /// <summary>
        /// 采样位数
        /// </summary>   
        public UInt32 dwBitsPerSample;//采样位数
        /// <summary>
        /// 音频采样率 
        /// </summary>   
        public UInt32 dwSamplingRate;//采样率
        /// <summary>
        /// 无用字段 
        /// </summary>   
        public Guid guidSocket;//此字段只用来匹配音频数据类型 多音频数据用类型进行区分 如视频编码直播流 
    };

    /// <summary>
    /// 音频信息 供应用程序使用
    /// </summary>
    [Guid("5B4FC866-BD5F-4E31-A24A-536675BAD733")]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AV_AUDIO_STREAM
    {
        /// <summary>
        /// 无用字段
        /// </summary>
        public Guid guidSocket;//无用字段
        /// <summary>
        /// 数据长度
        /// </summary>
        public UInt32 dwDataSize;//数据长度
        /// <summary>
        /// 数据指针
        /// </summary>
        public Int64 lData;//数据指针
        /// <summary>
        /// 参考时间
        /// </summary>
        public long llRefTime;//参考视频时间
        /// <summary>
        /// 绝对时间
        /// </summary>
        public long llStartTime;//参考系统时间
        /// <summary>
        /// 视频延时
        /// </summary>
        public long llVideoLatency;//视频延时
        /// <summary>
        /// 音量大小
        /// </summary>   
        public double dAudioVol; //音量大小
        /// <summary>
        /// 音频接口状态(RCA或S/PDIF)
        /// </summary>   
        public int nLineState; //音频接口状态(RCA或S/PDIF)
    };

    /// <summary>
    /// 回调函数
    /// </summary>
    [Guid("4F7C30BA-E015-40D3-B8C2-D1FCA0EC69E9")]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AV_CB_SETTING
    {
        /// <summary>
        /// 函数指针
        /// </summary>
        public long lFunctionPointer;
        /// <summary>
        /// 用户参数
        /// </summary>
        public long lUserParam;
    }

    /// <summary>
    /// AV 色彩的控制
    /// </summary>
    [Guid("78CE86F4-10FE-4EFF-960E-813DF6A4D90A")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_COLOR_CTRL
    {
        /// <summary>
        /// 属性
        /// </summary>
        public int lProperty;
        /// <summary>
        /// 值
        /// </summary>
        public int lValue;
        /// <summary>
        /// 标记
        /// </summary>
        public int lFlags;
        /// <summary>
        /// 最小属性
        /// </summary>
        public int lMin;
        /// <summary>
        /// 最大属性
        /// </summary>
        public int lMax;
        /// <summary>
        /// 步进增量
        /// </summary>
        public int lSteppingDelta;
        /// <summary>
        /// 初始值属性
        /// </summary>
        public int lDefault;
    };


    /// <summary>
    /// Native field order is height, width, max fps, min fps. FPS_RANGE in EtronNode.cs declares
    /// the same fields in a different order, so the two cannot be reinterpreted as each other.
    /// </summary>
    [Guid("B12D4231-122E-4B6C-9068-27E61C4BF64E")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_FPS_RANGE
    {
        /// <summary>
        /// 最大高度
        /// </summary>
        public UInt32 ulHeight;
        /// <summary>
        /// 最大宽度
        /// </summary>
        public UInt32 ulWidth;
        /// <summary>
        /// 最大FPS
        /// </summary>
        public UInt32 ulMaxFps;
        /// <summary>
        /// 最小FPS
        /// </summary>
        public UInt32 ulMinFps;
    };

    /// <summary>
    /// Three ints in range, max, min order, with Pack = 4. Note that min follows max here, unlike
    /// the bitrate-range structs.
    /// </summary>
    [Guid("9C942749-1F6E-4EFC-8E10-C3D3BA1E9677")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_HW_ADO
    {
        /// <summary>
        /// 范围
        /// </summary>
        public int lRange;
        /// <summary>
        /// 最大值
        /// </summary>
        public int lMax;
        /// <summary>
        /// 最小值
        /// </summary>
        public int lMin;
    }

    /// <summary>
    /// dwAvailableHwEncodeCodec is a 32-bit value filled per encoder in nEncoder.
    /// </summary>
    [Guid("E51DF402-5902-4228-BE12-3788ED47E829")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_HW_ENCODE_CODEC
    {
        /// <summary>
        /// 硬件编码器
        /// </summary>
        public int nEncoder;
        /// <summary>
        /// 可用的硬件编码格式
        /// </summary>
        public UInt32 dwAvailableHwEncodeCodec;
    };

    /// <summary>
    /// Implicit values 0, 1 and 2 select which field of AV_HW_ENCODE_PROPERTY is meant. Reordering
    /// the members changes which property is queried.
    /// </summary>
    [Guid("D27BA12A-3BEC-4450-81B3-1B748C69477F")]
    public enum AV_HW_ENCODE_PROPERTY_FLAG
    {
        /// <summary>
        /// 比特位深度
        /// </summary>
        ENCODE_BIT_DEPTH = 0,
        /// <summary>
        /// 编码档次
        /// </summary>
        ENCODE_PROFILE,
        /// <summary>
        ///  输出最大分辨率
        /// </summary>
        ENCODE_MAX_RESOLUTION
    };

    /// <summary>
    /// A single query struct. nPropertyFlag chooses which of the following fields is relevant, and
    /// all fields are always marshaled.
    /// </summary>
    [Guid("2B4C2263-357C-4382-BC04-B4E96C411005")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_HW_ENCODE_PROPERTY
    {
        /// <summary>
        /// 硬件编码器
        /// </summary>
        public int nEncoder;
        /// <summary>
        /// The codec is kept as a raw int rather than AVT_ENCODE_CODEC_TYPE. The enum marshals as a
        /// 4-byte value, so the layout would be the same either way.
        /// </summary>
        public int nCodecType;
        /// <summary>
        /// An int-based enum, so it occupies 4 bytes like the neighbouring int fields.
        /// </summary>
        public AV_HW_ENCODE_PROPERTY_FLAG nPropertyFlag;
        /// <summary>
        /// 可选的比特位深度
        /// </summary>
        public UInt32 dwAvailableBitDepth;
        public UInt32 dwAvailableProfile;
        public UInt32 dwMaxWidth;
        public UInt32 dwMaxHeight;
        public UInt32 dwSupportFormat;
    };

    /// <summary>
    /// Uses Pack = 8 because of the string pointer and the Int64. The BSTR field makes this struct
    /// non-blittable, so every pass across the boundary marshals a copy.
    /// </summary>
    [Guid("801A3284-AA97-4331-AC92-63D9B8717D9E")]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AV_MARQUEEINFO
    {
        /// <summary>
        /// Marshaled as a BSTR that the interop layer allocates for each call. A null string goes
        /// across as a null pointer.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrMarquee;
        public UInt32 dwStreamID;
        public int bEnableMix;
        public UInt32 dwXPos;
        public UInt32 dwYPos;
        public UInt32 dwHorizontalAlign;
        public UInt32 dwVerticalAlign;
        public UInt32 dwDirection;
        public UInt32 dwFontColor;
        public UInt32 dwEdgeColor;
        public UInt32 dwBKColor;
        public UInt32 dwEdgeWeight;
        public UInt32 dwTransparency;
        public UInt32 dwStartTime;
        public UInt32 dwDuration;
        public UInt32 dwSpeedByPixels;
        /// <summary>
        /// A 64-bit field, so a font handle fits whether the process is 32-bit or 64-bit.
        /// </summary>
        public Int64 lphFont;
        public UInt32 dwFontTransparency;
        public tagRECT rcDisplayRect;
        public UInt32 dwMoveDirection;
        public int bDynamicUpdate;
    }
    /// <summary>
    /// Levels are numbered implicitly from 0, so level 1 is 0, level 5.1 is 14 and AUTO is 15.
    /// Description holds the level shown to the user; AUTO has none.
    /// </summary>
    public enum AVT_PROFILE_H264_LEVEL
    {
        [Description("1")]
        PROFILE_H264_VIDEO_LEVEL_1 = 0,
        [Description("1.1")]
        PROFILE_H264_VIDEO_LEVEL_11,
        [Description("1.2")]
        PROFILE_H264_VIDEO_LEVEL_12,
        [Description("1.3")]
        PROFILE_H264_VIDEO_LEVEL_13,
        [Description("2")]
        PROFILE_H264_VIDEO_LEVEL_2,
        [Description("2.1")]
        PROFILE_H264_VIDEO_LEVEL_21,
        [Description("2.2")]
        PROFILE_H264_VIDEO_LEVEL_22,
        [Description("3")]
        PROFILE_H264_VIDEO_LEVEL_3,
        [Description("3.1")]
        PROFILE_H264_VIDEO_LEVEL_31,
        [Description("3.2")]
        PROFILE_H264_VIDEO_LEVEL_32,
        [Description("4")]
        PROFILE_H264_VIDEO_LEVEL_4,
        [Description("4.1")]
        PROFILE_H264_VIDEO_LEVEL_41,
        [Description("4.2")]
        PROFILE_H264_VIDEO_LEVEL_42,
        [Description("5")]
        PROFILE_H264_VIDEO_LEVEL_5,
        [Description("5.1")]
        PROFILE_H264_VIDEO_LEVEL_51,
        PROFILE_H264_VIDEO_LEVEL_AUTO
    };

    /// <summary>
    /// Contiguous values 0 to 4, from lowest to best quality. The Description text repeats the
    /// member name.
    /// </summary>
    public enum AVT_PROFILE_H264_QUALITY : uint
    {
        [Description("LAB_ENCODER_LOWEST_QUALITY")]
        LAB_ENCODER_LOWEST_QUALITY = 0,
        [Description("LAB_ENCODER_LOW_QUALITY")]
        LAB_ENCODER_LOW_QUALITY = 1,
        [Description("LAB_ENCODER_NORMAL_QUALITY")]
        LAB_ENCODER_NORMAL_QUALITY = 2,
        [Description("LAB_ENCODER_GOOD_QUALITY")]
        LAB_ENCODER_GOOD_QUALITY = 3,
        [Description("LAB_ENCODER_OPTIMAL_QUALITY")]
        LAB_ENCODER_OPTIMAL_QUALITY = 4
    };

    /// <summary>
    /// Values 0 to 2 are fixed explicitly.
    /// </summary>
    public enum AVT_PROFILE_NVIDIA_QUALITY : uint
    {
        [Description("LAB_ENCODER_DEFAULT")]
        LAB_ENCODER_DEFAULT = 0,
        [Description("LAB_ENCODER_HIGH_PERFORMANCE")]
        LAB_ENCODER_HIGH_PERFORMANCE = 1,
        [Description("LAB_ENCODER_HIGH_QUALITY")]
        LAB_ENCODER_HIGH_QUALITY = 2
    };

    /// <summary>
    /// Values are powers of two, but the enum is not marked [Flags]. Combined values will not print
    /// as member names through ToString.
    /// </summary>
    public enum AVT_PROFILE_DEINTERLACE : uint
    {
        /// <summary>
        /// 不使用deinterlace
        /// </summary>
        PROFILE_DEINTERLACE_MODE_NONE = 0,
        /// <summary>
        /// Weave deinterlace
        /// </summary>
        PROFILE_DEINTERLACE_MODE_WEAVE = 1,
        /// <summary>
        /// Bob deinterlace
        /// </summary>
        PROFILE_DEINTERLACE_MODE_BOB = 2,
        /// <summary>
        /// 使用Blend模式的D3D deinterlace
        /// </summary>
        PROFILE_DEINTERLACE_MODE_BLEND = 4,
        /// <summary>
        /// 使用Lowloss模式的D3D deinterlace
        /// </summary>
        PROFILE_DEINTERLACE_MODE_LOWLOSS = 8,
        /// <summary>
        /// 使用Temporal模式的D3D deinterlace
        /// </summary>
        PROFILE_DEINTERLACE_MODE_TEMPORAL = 16,
        /// <summary>
        /// 使用Edge模式的D3D deinterlace
        /// </summary>
        PROFILE_DEINTERLACE_MODE_EDGEPROGRESSIVE = 32,
        /// <summary>
        /// VMR9 deinterlace
        /// </summary>
        PROFILE_DEINTERLACE_MODE_VMR = 64
    };

    /// <summary>
    /// Sources are single bits: 1, 2 and 4. The unknown sentinel is all ones (0xFFFFFFFF), which is
    /// why the enum is uint.
    /// </summary>
    public enum AVT_PROFILE_VIDEO_INPUT : uint
    {
        /// <summary>
        /// 未设置
        /// </summary>
        PROFILE_VIDEO_NOTSET = 0,
        /// <summary>
        /// HDMI视频源
        /// </summary>
        [Description("LAB_SOURCE_HDMI")]
        PROFILE_VIDEO_HDMI = 1,
        /// <summary>
        /// 色差
        /// </summary>
        [Description("LAB_SOURCE_COMPONENT")]
        PROFILE_VIDEO_COMPONENT = 2,
        /// <summary>
        /// DSUB
        /// </summary>
        [Description("D-Sub")]
        PROFILE_VIDEO_DSUB = 4,
        /// <summary>
        /// 未知
        /// </summary>
        PROFILE_VIDEO_UNKNOW = 0xFFFFFFFF
    };

    /// <summary>
    /// 捕获录制的文件格式.
    /// </summary>
    public enum AVT_PROFILE_RECORD_FORMAT : uint
    {
        /// <summary>
        /// 不录制
        /// </summary>
        PROFILE_RECORD_FORMAT_NOTSET = 0,
        /// <summary>
        /// H264
        /// </summary>
        [Description(".mp4")]
        PROFILE_RECORD_FORMAT_H264 = 1,
        /// <summary>
        /// ts格式
        /// </summary>
        [Description(".ts")]
        PROFILE_RECORD_FORMAT_TS = 2,
        /// <summary>
        /// avi格式
        /// </summary>
        [Description(".avi")]
        PROFILE_RECORD_FORMAT_AVI = 4,
        /// <summary>
        /// wmf格式
        /// </summary>
        [Description(".wmf")]
        PROFILE_RECORD_FORMAT_WMF = 8,
        /// <summary>
        /// mp3格式
        /// </summary>
        [Description(".mp3")]
        PROFILE_RECORD_FORMAT_MP3 = 16,
        /// <summary>
        /// aac格式
        /// </summary>
        [Description(".aac")]
        PROFILE_RECORD_FORMAT_AAC = 32,
        /// <summary>
        /// 未知格式
        /// </summary>
        PROFILE_RECORD_FORMAT_UNKNOW = 0xFFFFFFFF
    }

    /// <summary>
    /// Profiles are single bits from 1 to 8. UNKNOW is all ones, and there is no zero member, so
    /// default(AVT_PROFILE_H264_PROFILE) is unnamed.
    /// </summary>
    public enum AVT_PROFILE_H264_PROFILE : uint
    {
        [Description("BASELINE")]
        PROFILE_H264_PROFILE_BASELINE = 1,
        [Description("MAIN")]
        PROFILE_H264_PROFILE_MAIN = 2,
        [Description("HIGH")]
        PROFILE_H264_PROFILE_HIGH = 4,
        [Description("MAIN10")]
        PROFILE_H264_PROFILE_MAIN10 = 8,
        [Description("UNKNOW")]
        PROFILE_H264_PROFILE_UNKNOW = 0xFFFFFFFF
    };

    /// <summary>
    /// 0 means no input and 0xFFFFFFFF means unknown; only 1 and 2 name real sources.
    /// </summary>
    public enum AVT_PROFILE_AUDIO_INPUT : uint
    {
        /// <summary>
        /// none
        /// </summary>
        PROFILE_AUDIO_NOTSET = 0,
        /// <summary>
        /// capture card
        /// </summary>
        PROFILE_AUDIO_CAPTURECARD = 1,
        /// <summary>
        /// sound card
        /// </summary>
        PROFILE_AUDIO_SOUNDCARD = 2,
        /// <summary>
        /// UNKNOW
        /// </summary>
        PROFILE_AUDIO_UNKNOW = 0xFFFFFFFF
    }

    //实际的音频输入类型
    public enum AVT_PROFILE_AUDIO_CAPTURE_INPUT : uint
    {
        /// <summary>
        /// HDMI
        /// </summary>
        [Description("LAB_SOURCE_HDMI")]
        PROFILE_AUDIO_CAPTURE_INPUT_HDMI = 0,
        /// <summary>
        /// line-in
        /// </summary>
        [Description("LAB_SOURCE_AUDIO_IN")]
        PROFILE_AUDIO_CAPTURE_INPUT_AUDIO_LINE_IN,
        /// <summary>
        /// Component LR
        /// </summary>
        [Description("LAB_LR_CHANNEL")]
        PROFILE_AUDIO_CAPTURE_INPUT_COMPONENT_LR,
        /// <summary>
        /// 桌面音频
        /// </summary>
        [Description("LAB_DESKTOP_AUDIO")]
        PROFILE_AUDIO_CAPTURE_INPUT_DESKTOP,
        /// <summary>
        /// HDMI BIT STREAM
        /// </summary>
        [Description("LAB_HDMI_MIC")]
        PROFILE_AUDIO_CAPTURE_INPUT_HDMI_MIC,
        /// <summary>
        /// HDMI AUX
        /// </summary>
        [Description("LAB_HDMI_AUX")]
        PROFILE_AUDIO_CAPTURE_INPUT_HDMI_AUX,
        /// <summary>
        /// STEREO 2-in-1-in SPDIF
        /// </summary>
        [Description("LAB_STEREO_MIC")]
        PROFILE_AUDIO_CAPTURE_INPUT_LR_MIC,
        /// <summary>
        /// STEREO 2-in-1-in AUX
        /// </summary>
        [Description("LAB_STEREO_AUX")]
        PROFILE_AUDIO_CAPTURE_INPUT_LR_AUX,
        /// <summary>
        /// 未设置
        /// </summary>
        PROFILE_AUDIO_CAPTURE_INPUT_UNKNOWN = 0xFFFFFFFF
    }
}
