/*
 * Holds one user's conversion and streaming settings as plain public members, with no validation
 * or dependencies between them. Clone() builds a new instance field by field, giving the copy its
 * own lists so that later changes to either profile do not reach the other. Every member declared
 * here is set in that initializer. A member missing from it would silently take its default value
 * in the copy.
 */
using System.Collections.Generic;
using GraphManagerLib;

/// <summary>
///     AVT 轉檔用 User Profile
/// </summary>
public class CREG_USER_PROFILE
{
    #region FIELD

    /// <summary>
    ///     視訊分享 Platform。
    ///     多螢錄時，不使用串流會有所有相同 Streaming.json 的內容
    /// </summary>
    public bool bIsSameWithStreamProfile { get; set; }

    /// <summary>
    ///     TRUE=啟用 最佳化，FALSE=無。
    /// </summary>
    public bool bOptimalProfile;

    /// <summary>
    ///     串流品質索引
    /// </summary>
    public int nStreamQualityIndex;

    /// <summary>
    /// Nothing here keeps this string in step with nStreamQualityIndex or eStreamQuality; each is
    /// set and cloned on its own.
    /// </summary>
    public string strStreamQualityProfile { get; set; }

    /// <summary>
    ///     Hardware codec vendor ID
    /// </summary>
    public int nCodecType { get; set; }

    /// <summary>
    ///     output bit depth
    /// </summary>
    public int nBitDepth { get; set; }

    /// <summary>
    ///     Channel output resolution mode(output / source)
    /// </summary>
    public int nResolutionMode { get; set; }

    #endregion

    /// <summary>
    ///     Mulit stream id list
    /// </summary>
    public List<string> MultiStreamIDList = new List<string>();


    /// <summary>
    ///     多直播平台的串流資訊存放
    /// </summary>
    public CSTREAM_STREAM_INFO AllStreamKeyUrlInfo = new CSTREAM_STREAM_INFO();

    #region INITIALIZATION

    /// <summary>
    ///     Nothing to do
    /// </summary>
    public CREG_USER_PROFILE(bool bNewProfile = false)
    {

    }

    /// <summary>
    ///     Nothing to do
    /// </summary>
    ~CREG_USER_PROFILE()
    {
    }

    #endregion

    #region 供外部呼叫

    /// <summary>
    ///     複製一份 Profile
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
        // Returns object, so callers must cast to CREG_USER_PROFILE. Enums, numbers and bools are
        // copied by value. Strings share references, which is harmless because strings are
        // immutable. MultiStreamIDList and both stream lists are wrapped in new List<string>
        // instances, so adding a key to the clone leaves the source's list unchanged. The List
        // constructor throws ArgumentNullException if a source list is null, and a null
        // AllStreamKeyUrlInfo throws NullReferenceException. Only GetStreamId and the two lists
        // are carried into the new CSTREAM_STREAM_INFO; anything else it holds comes from its own
        // initialization, not from the source.
        return new CREG_USER_PROFILE
        {
            AllStreamKeyUrlInfo = new CSTREAM_STREAM_INFO
            {
                GetStreamId = AllStreamKeyUrlInfo.GetStreamId,
                StreamKeyList = new List<string>(AllStreamKeyUrlInfo.StreamKeyList),
                StreamUrlList = new List<string>(AllStreamKeyUrlInfo.StreamUrlList),
            },
            bFtlMode = bFtlMode,
            bIsExportProfile = bIsExportProfile,
            bIsSameWithStreamProfile = bIsSameWithStreamProfile,
            bOptimalProfile = bOptimalProfile,
            eAudioCapInput = eAudioCapInput,
            eAudioInput = eAudioInput,
            eDeinterlance = eDeinterlance,
            eEncoder = eEncoder,
            eFormat = eFormat,
            eH264Level = eH264Level,
            eH264Profile = eH264Profile,
            eH264Quality = eH264Quality,
            eNvidiaQuality = eNvidiaQuality,
            eStreamQuality = eStreamQuality,
            eStreamService = eStreamService,
            eVideoInput = eVideoInput,
            MultiStreamIDList = new List<string>(MultiStreamIDList),
            nAudioBitrate = nAudioBitrate,
            nAudioChannel = nAudioChannel,
            nBitDepth = nBitDepth,
            nCodecType = nCodecType,
            nFPS = nFPS,
            nResolutionMode = nResolutionMode,
            nStreamQualityIndex = nStreamQualityIndex,
            nVideoBitrate = nVideoBitrate,
            nVideoGOP = nVideoGOP,
            nAudioFormat = nAudioFormat,
            strAccessToken = strAccessToken,
            strAudioCapInput = strAudioCapInput,
            strChannelId = strChannelId,
            strChannelName = strChannelName,
            strFileName = strFileName,
            strMicName = strMicName,
            strProfileName = strProfileName,
            strRefreshToken = strRefreshToken,
            strImageFilePath = strImageFilePath,
            strTitle = strTitle,
            strResolution = strResolution,
            strStreamQualityProfile = strStreamQualityProfile,
            strStreamType = strStreamType,
            strTargetUrl = strTargetUrl,
            strUserAccountCode = strUserAccountCode,
            strUserBrocastID = strUserBrocastID,
            strUserID = strUserID,
            strUserPW = strUserPW,
            strUserTargetCode = strUserTargetCode,
        };
    }

    #endregion

    #region PROPERTY

    /// <summary>
    /// These input and encoding settings are unchecked auto-properties; enum members start at their
    /// zero value and ints at 0 until assigned.
    /// </summary>
    public AVT_PROFILE_VIDEO_INPUT eVideoInput { get; set; }
    public AVT_PROFILE_AUDIO_INPUT eAudioInput { get; set; }
    public AVT_PROFILE_AUDIO_CAPTURE_INPUT eAudioCapInput { get; set; }
    public string strAudioCapInput { get; set; }
    public AVT_PROFILE_RECORD_FORMAT eFormat { get; set; }
    public string strResolution { get; set; }
    public AVT_PROFILE_DEINTERLACE eDeinterlance { get; set; }
    /// <summary>
    /// No range is enforced for frame rate or bitrates here, so 0 or negative values pass through
    /// Clone unchanged.
    /// </summary>
    public int nFPS { get; set; }
    public int nVideoBitrate { get; set; }
    public int nAudioChannel { get; set; }
    public int nAudioBitrate { get; set; }
    public string strMicName { get; set; }
    public string strFileName { get; set; }
    /// <summary>
    /// Credentials and tokens are kept as plain strings and copied as-is by Clone, so a cloned
    /// profile carries the same login data.
    /// </summary>
    public string strAccessToken { get; set; }

    public string strProfileName { get; set; }
    /// <summary>
    /// eStreamService and eStreamQuality are independent of nStreamQualityIndex; nothing in this
    /// class derives one from another.
    /// </summary>
    public STREAM_SERVICE eStreamService { get; set; }
    public STREAM_QUALITY eStreamQuality { get; set; }
    public string strUserID { get; set; }
    public string strUserBrocastID { get; set; }
    public string strUserAccountCode { get; set; }
    public string strUserTargetCode { get; set; }
    public string strStreamType { get; set; }
    public string strRefreshToken { get; set; }
    public string strTargetUrl { get; set; }
    public string strChannelId { get; set; }
    public string strUserPW { get; set; }
    public string strChannelName { get; set; }
    public string strImageFilePath { get; set; }
    public string strTitle { get; set; }
    /// <summary>
    ///     視訊分享 Group Of Picture。
    /// </summary>
    public int nVideoGOP { get; set; }

    /// <summary>
    ///     Audio video format。
    /// </summary>
    public int nAudioFormat { get; set; }

    /// <summary>
    /// The H.264 and Nvidia quality settings sit beside eEncoder, but this class does not select
    /// between them based on the encoder; both are stored and cloned.
    /// </summary>
    public AVT_PROFILE_H264_PROFILE eH264Profile { get; set; }
    public AVT_PROFILE_H264_LEVEL eH264Level { get; set; }
    public AVT_PROFILE_H264_QUALITY eH264Quality { get; set; }
    public AVT_PROFILE_NVIDIA_QUALITY eNvidiaQuality { get; set; }
    public AVT_ENCODE_TYPE eEncoder { get; set; }
    /// <summary>
    /// Both flags are false on a newly constructed profile and keep the source's values in a clone.
    /// </summary>
    public bool bIsExportProfile { get; set; }
    public bool bFtlMode { get; set; }

    #endregion
}
