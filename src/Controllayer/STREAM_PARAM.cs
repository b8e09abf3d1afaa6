/*
 * Groups the settings of one recording or streaming session as public mutable fields with no
 * logic. strMicName starts as an empty string, while the other strings and
 * objMultiStreamProfileList start null.
 */
using GraphManagerLib;

namespace Controllayer
{
    public class STREAM_PARAM
    {
        public string strDisplayName;
        public string strPath;
        public string strFileName;
        public string strTagName;
        public bool bIsDump;
        public string strStreamURL;
        public string strStreamKey;
        public bool bIsNewStream;
        public bool bDesktopAudio;
        public string strMicName = string.Empty;
        public bool bIsRecordMP3;
        public CREG_USER_PROFILE objUserProfile;
        public CREG_USER_PROFILE objBackupProfile;
        public bool bIsScreenCapture;
        public DTVCAP_PRCSINFO objPrcInfo;
        public RECT objScreenCapRect;
        public bool IsKeepAspectRatio;
        public bool bIsPIPCapture;
        /// <summary>
        /// Null until assigned, so enumerating it without a check throws.
        /// </summary>
        public System.Collections.Generic.List<CREG_USER_PROFILE> objMultiStreamProfileList;
        public bool bIsTestMode;
        public bool bIsMultiStream;
        public bool bNeedAudioResampler;
        public bool bIsHdrOn;
    }
}
