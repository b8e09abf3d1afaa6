using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace GraphManagerLib
{
    /// <summary>
    /// Encoder
    /// </summary>
    public enum AVT_ENCODE_TYPE : uint
    {
        /// <summary>
        /// for intel QSV
        /// </summary>
        [Description("QSV")]
        HW_ENCODE_QSV = 0x04,
        /// <summary>
        /// for amd
        /// </summary>
        [Description("AMD")]
        HW_ENCODE_AMD = 0x08,
        /// <summary>
        /// for nvidia
        /// </summary>
        [Description("NVIDIA")]
        HW_ENCODE_NVIDIA = 0x10
    }


    /// <summary>
    /// Hardware encoder codecs
    /// </summary>
    public enum AVT_ENCODE_CODEC_TYPE : uint
    {
        /// <summary>
        /// H264
        /// </summary>
        [Description("H.264")]
        CODEC_H264 = 0,
        /// <summary>
        /// HEVC
        /// </summary>
        [Description("H.265 (HEVC)")]
        CODEC_HEVC
    }

    /// <summary>
    /// 视频源的边框
    /// </summary>
    [Guid("892BEFE6-DEF7-4016-93D3-E403701C94CB")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_RECT
    {
        /// <summary>
        /// 左侧
        /// </summary>
        public int lleft;
        /// <summary>
        /// 上侧
        /// </summary>
        public int ltop;
        /// <summary>
        /// 右侧
        /// </summary>
        public int lright;
        /// <summary>
        /// 下侧
        /// </summary>
        public int lbottom;
    }

    /// <summary>
    /// 录制的Pipe参数
    /// </summary>
    [Guid("CD430DC2-F533-4C67-8261-42C608F21AFF")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_PIPE_RESUME
    {
        /// <summary>
        /// 传入的宽度
        /// </summary>
        public int lWidth;
        /// <summary>
        /// 高度
        /// </summary>
        public int lHeight;
    }

    /// <summary>
    /// 图像合成视频流信息：CLSID_MixingStillStreamPlugin 捕获时使用
    /// </summary>
    [Guid("FB77B470-919C-4B5A-A0C8-485636701390")]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AV_SBE_RESUME
    {
        /// <summary>
        /// Both names go across as BSTRs. The native side uses them to open the named shared memory
        /// and mutex, so these names must match the ones the native side uses.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrMemoryName;
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrMutexName;
        /// <summary>
        /// A 4-byte int used as a BOOL: 0 means interlaced and non-zero means progressive.
        /// </summary>
        public int bIsProgressive;//是否逐行视频
        public int lWidth;
        public int lHeight;
    }

    /// <summary>
    /// Implicit values 0 to 2 go from the weakest to the strongest filter.
    /// </summary>
    public enum AV_STABILIZE
    {
        /// <summary>
        /// low noise filter
        /// </summary>
        NOISE_FILTER_LOW = 0,
        /// <summary>
        /// medium noise filter
        /// </summary>
        NOISE_FILTER_MEDIUM,
        /// <summary>
        /// high noise filter
        /// </summary>
        NOISE_FILTER_HIGH
    }

    /// <summary>
    /// Bitrate level
    /// </summary>
    [Guid("36204859-3762-4B0C-BBD3-592A4A3A5832")]
    public enum AV_VIDEO_BITRATE_LEVEL
    {
        /// <summary>
        /// 高
        /// </summary>
        VIDEO_BITRATE_LEVEL_HIGH = 0,
        /// <summary>
        /// 中
        /// </summary>
        VIDEO_BITRATE_LEVEL_MEDIUM,// Recommend value.
        /// <summary>
        /// 低.
        /// </summary>
        VIDEO_BITRATE_LEVEL_LOW
    }

    /// <summary>
    /// 视频码率设置范围
    /// </summary>
    [Guid("9BCB8D0A-CA84-4806-8F22-4E985728B80F")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AV_VIDEO_BR_RANGE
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
    ///  视频数据信息：供应用程序使用
    /// </summary>
    [Guid("B36F8A01-D0B8-4EF1-BCF4-8E0693E5B6CA")]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct AV_VIDEO_STREAM
    {
        /// <summary>
        /// The struct uses Pack = 8, and the fields through lLength total 48 bytes. That places
        /// llRefTime on an 8-byte boundary with no padding, so changing any earlier field moves it.
        /// </summary>
        public UInt32 dwStreamID;
        public int bEnableMix;
        public UInt32 dwWidth;
        public UInt32 dwHeight;
        public UInt32 dwPixelFormat;
        /// <summary>
        /// AV_RECT is four ints stored in place, not behind a pointer.
        /// </summary>
        public AV_RECT rcMixPosition;
        public UInt32 dwTransparency;
        public UInt32 dwStride;
        public int lLength;
        public long llRefTime;
        /// <summary>
        /// A BSTR allocated per marshal. A null string is sent as a null pointer.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrImgFileName;
        public UInt32 dwDuration;
        public UInt32 nColorSpace;
        public int bFlipUpDown;
        /// <summary>
        /// A second in-place AV_RECT, placed after the flip flag.
        /// </summary>
        public AV_RECT rcClipRect;

        /// <summary>
        /// 最大元数据
        /// </summary>
        public UInt32 nMaxMetadataLuminance;//最大元数据
        /// <summary>
        /// A BSTR, like bstrImgFileName.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrDisplayName;
        /// <summary>
        /// 创建图形前use
        /// </summary>
        public Int64 lhwnd;//创建图形前use
    }

    /// <summary>
    /// Has no StructLayout attribute, so the default sequential layout applies, in the declared
    /// order of height, max, min, width. That order differs from AV_FPS_RANGE, so copy field by
    /// field.
    /// </summary>
    public struct FPS_RANGE
    {
        /// <summary>
        /// 高度
        /// </summary>
        public uint ulHeight;
        /// <summary>
        /// 最大帧率
        /// </summary>
        public uint ulMaxFps;
        /// <summary>
        /// 最小帧率
        /// </summary>
        public uint ulMinFps;
        /// <summary>
        /// 宽度
        /// </summary>
        public uint ulWidth;
    }

    /// <summary>
    /// 从硬件驱动器得到的的色彩数据
    /// </summary>
    public struct COLOR_CTRL
    {
        /// <summary>
        /// 默认
        /// </summary>
        public int lDefault;
        /// <summary>
        /// 标记
        /// </summary>
        public int lFlags;
        /// <summary>
        /// 最大值
        /// </summary>
        public int lMax;
        /// <summary>
        /// 最小值
        /// </summary>
        public int lMin;
        /// <summary>
        /// 属性
        /// </summary>
        public int lProperty;
        /// <summary>
        /// 步进
        /// </summary>
        public int lSteppingDelta;
        /// <summary>
        /// 值
        /// </summary>
        public int lValue;
    }

    /// <summary>
    /// The string field makes this struct non-blittable. Its field order differs from
    /// AVM_DTVCAP_PRCSINFO, which DESKTOP_CAP_PARAM uses.
    /// </summary>
    public struct DTVCAP_PRCSINFO
    {
        public string strProcessName;
        public uint unHeight;
        public uint unProcessId;
        public uint unProcessType;
        public uint unVersion;
        public uint unWidth;
        /// <summary>
        /// A 32-bit int holds the window handle here.
        /// </summary>
        public int nWindowHandle;
    }

    /// <summary>
    /// 桌面视频捕捉输出格式
    /// </summary>
    [Guid("57815052-F105-43D4-8E15-808E98F14D05")]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct DESKTOP_CAP_PARAM
    {
        /// <summary>
        /// These four nested structs are marshaled in place and in this order, with Pack = 8.
        /// </summary>
        public AVM_DTVCAP_PRCSINFO PrcsInfo;
        public AVM_DTVCAP_OUTPUTSETTINGS VideoFormat;
        public AVM_DTACAP_OUTPUTSETTINGS AudioFormat;
        public AVM_DTACAP_DEVICEINFO AudioDevInfo;
    }

    /// <summary>
    /// Values 0, 1 and 2 are fixed explicitly, with STOP as the default.
    /// </summary>
    public enum DeviceAction
    {
        STOP = 0x00,
        PAUSE = 0x01,
        RUN = 0x02
    }

    /// <summary>
    /// The values equal the Win32 SetThreadExecutionState ES_* bits. Combine Continus with the
    /// others so that a request persists rather than just resetting the idle timer once.
    /// </summary>
    [Flags]
    public enum ExecutionFlag : uint
    {
        System = 0x00000001,
        Display = 0x00000002,
        Awaymode = 0x00000040,
        /// <summary>
        /// 0x80000000 needs the uint base type; it would overflow an int enum.
        /// </summary>
        Continus 
                    = 0x80000000
    }
}
