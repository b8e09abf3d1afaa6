/*
 * Declares the value types that carry preview, recording, live-edit and picture-in-picture
 * settings. PREV_PARAM, REC_AVIParam, REC_H264Param and REC_PARAM have explicit StructLayout, Guid
 * and TypeIdentifier attributes. Their fields are laid out in declaration order for the interop
 * marshaller, and the runtime treats each as equivalent to the GraphManagerLib type named in its
 * TypeIdentifier. REC_PARAM nests the AVI and H.264 structs inline and is the argument of
 * ISinkGraph.ChangeRecordingParam. The other structs carry no interop attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using GraphManagerLib;

/// <summary>
/// Nothing here checks that the two times are ordered or that listExport is set, and a default
/// instance has a null listExport.
/// </summary>
public struct LIVE_EDIT_PARAM
{
	public long lStartTime;

	public long lStopTime;

	public bool bIsMP4;

	public string strPath;

	public string strFileName;

	public IntPtr pCallBackWnd;

	public List<KeyValuePair<TimeSpan, TimeSpan>> listExport;

	public int nCommandMode;
}
public struct PIP_DTV_INFO
{
	public string strMonitorName;

	public int nFps;

	public int nDtvMode;

	public Controllayer.DTV_LIB.ApplicationInfo ApplicationInfo;

	public int nPixelFormat;
}
public struct PIP_KEY_INFO
{
	public uint unKeyingType;

	public uint unYUV;

	public uint unOffset;

	public uint unSCMode;

	public uint unSCQuality;

	public uint unSCSmoothLevel;

	public uint unRGB;

	public uint unRGBOffset;

	public uint unSmooth;

	public uint unSpill;
}
public struct PIP_TEXTMARQUEE_INFO
{
	public string bstrMarquee;

	public uint dwBKColor;

	public uint dwDirection;

	public uint dwDuration;

	public uint dwEdgeColor;

	public uint dwEdgeWeight;

	public uint dwFontColor;

	public uint dwSpeedByPixels;

	public uint dwStartTime;

	public uint dwTransparency;

	public int lphFont;

	public uint dwFontTransparency;

	public uint dwXPos;

	public uint dwYPos;

	public RECT rcDisplayRect;

	public uint dwHorizontalAlign;

	public uint dwVerticalAlign;

	public uint dwMoveDirection;
}
public struct PIP_VIDEO_MIRROR_STATUS
{
	public uint unMirrorStatus;

	public int nClipTop;

	public int nClipBottom;

	public int nClipLeft;

	public int nClipRight;
}
public struct PIP_WEB_INFO
{
	public string strCSS;

	public string strURL;

	public bool bIsCustom;
}
/// <summary>
/// Pack = 8 aligns each field to its own size or 8 bytes, whichever is smaller, so reordering or
/// retyping any field shifts every later offset and breaks agreement with the native definition.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[Guid("EE532A85-EBB4-407F-B4A2-EAA1AF75A673")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.PREV_PARAM")]
public struct PREV_PARAM
{
	public int bInfTeeFilter;

	public GraphManagerLib.SOURCE_PARAM SourcePrevParam;

	public int bReserved;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrInputAudioDevice;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrFilePath;

	public int bSpeedTestMode;

	public long hwndPreviewWindow;

	public int bEnableHdrPreview;
}
/// <summary>
/// The eleven uint fields fill 44 bytes and each BStr field is a pointer. In a 64-bit process the
/// first pointer starts at offset 48 after 4 padding bytes, giving 64 bytes in all; in a 32-bit
/// process the pointers sit at 44 and 48, giving 52.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[Guid("B1003638-CD84-4552-B9CC-29FECA10C226")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.REC_AVIParam")]
public struct REC_AVIParam
{
	public uint nVideo_Width;

	public uint nVideo_Height;

	public uint nVideo_FrameRate;

	public uint nAudio_SampleRate;

	public uint nAudio_Bits;

	public uint nAudio_Channel;

	public uint nVideoEncoder_Quality;

	public uint nAudioEncoder_SampleRate;

	public uint nAudioEncoder_Bits;

	public uint nAudioEncoder_Channel;

	public uint nAudioEncoder_BytesPerSec;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrVideoEncoderName;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrAudioEncoderName;
}
/// <summary>
/// The 26 uint fields before MetaData end at offset 104. The 31-byte array then runs to 135 and one
/// padding byte follows, so nQualityLevel lands at 136 and the struct totals 144 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
[Guid("B3CFAC39-DF8E-44E7-BFB4-5FE0F12721F7")]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.REC_H264Param")]
public struct REC_H264Param
{
	public uint nVideo_Width;

	public uint nVideo_Height;

	public uint nVideo_Profile;

	public uint nVideo_Level;

	public uint nVideo_Format;

	public uint nVideo_RcMode;

	public uint nVideo_RcAverageBitrate;

	public uint nVideo_RcMaxBitrate;

	public uint nVideo_EntropyCodingMode;

	public uint nVideo_SourceFrameRate;

	public uint nVideo_TargetFrameRate;

	public uint nVideo_AutoAspectRatio;

	public uint nVideo_AspectRatio;

	public uint nVideo_GopLength;

	public uint nAudio_SamplingFrequency;

	public uint nAudio_MpegVersion;

	public uint nAudio_EncodeMode;

	public uint nAudio_EncodeValue;

	public uint nAudio_FreqCutUsed;

	public uint nAudio_BandWidth;

	public uint nAudio_Channel;

	public uint nMux_InputStreamType;

	public uint nMux_Format;

	public uint nUseDownScale;

	public uint nCodec;

	public uint nVideo_BitDepth;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
	public byte[] MetaData;

	public uint nQualityLevel;

	public uint nPresetConfig;
}
[StructLayout(LayoutKind.Sequential, Pack = 8)]
[TypeIdentifier("7b8ec46d-7ce5-4d58-92e6-e00102d78252", "GraphManagerLib.REC_PARAM")]
[Guid("9BA21D06-D823-46B7-AC54-21484042A7C3")]
public struct REC_PARAM
{
	public uint style;

	public uint dwHwEncoderType;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrFileName;

	public int bReserved;

	public int lFrameRate;

	public int lAudioSourceSamplerate;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrAudioDevice;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrSoundCard;

	public int bDeskTopAudioMode;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrInputAudioDevice;

	public uint nSourceWidth;

	public uint nSourceHeight;

	public uint nSourceFrameRate;

	/// <summary>
	/// REC_AVIParam and REC_H264Param resolve to the structs declared in this file, because a type
	/// in the global namespace is found before any type imported by using GraphManagerLib. Each
	/// nested struct is copied inline, so its size fixes the offsets of every field after it.
	/// </summary>
	public REC_AVIParam avi;

	public GraphManagerLib.REC_MP3Param mp3;

	public REC_H264Param h264;

	public REC_TSParam ts;

	public REC_WMFParam wmf;

	public uint nRecordSourceFormat;

	[MarshalAs(UnmanagedType.BStr)]
	public string bstrDeviceName;

	public int bIsOptimalProfile;

	public int bEnableResetPts;

	public int bHasAudio;

	public int bNeedAudioResampler;

	public int bForceHdr;
}
