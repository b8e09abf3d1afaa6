/*
 * Enumerates device modes with sequential values 0 to 13. Each member's Description text is its
 * name without the _STATE suffix, and default(DeviceState) is NULL_STATE.
 */
namespace Controllayer
{
    public enum DeviceState
    {
        [System.ComponentModel.Description("NULL")]
        NULL_STATE = 0,
        [System.ComponentModel.Description("BLANK")]
        BLANK_STATE,
        [System.ComponentModel.Description("PREVIEW")]
        PREVIEW_STATE,
        [System.ComponentModel.Description("RECORD")]
        RECORD_STATE,
        [System.ComponentModel.Description("TIMESHIFT")]
        TIMESHIFT_STATE,
        [System.ComponentModel.Description("STREAM")]
        STREAM_STATE,
        [System.ComponentModel.Description("STREAM_PREVIEW")]
        STREAM_PREVIEW_STATE,
        [System.ComponentModel.Description("TIMESHIFT_LIVE")]
        TIMESHIFT_LIVE_STATE,
        [System.ComponentModel.Description("TIMESHIFT_RECORD")]
        TIMESHIFT_RECORD_STATE,
        /// <summary>
        /// Combined modes are separate members, not bit unions: TIMESHIFT_LIVE_RECORD_STATE is 9,
        /// while TIMESHIFT_LIVE_STATE (7) | TIMESHIFT_RECORD_STATE (8) would give 15.
        /// </summary>
        [System.ComponentModel.Description("TIMESHIFT_LIVE_RECORD")]
        TIMESHIFT_LIVE_RECORD_STATE,
        [System.ComponentModel.Description("LIVE_EDITING")]
        LIVE_EDITING_STATE,
        [System.ComponentModel.Description("LIVE_EDITING_LIVE")]
        LIVE_EDITING_LIVE_STATE,
        [System.ComponentModel.Description("LIVE_EDITING_EXPORT")]
        LIVE_EDITING_EXPORT_STATE,
        /// <summary>
        /// Last member, so it takes value 13; inserting a member above it renumbers it.
        /// </summary>
        [System.ComponentModel.Description("NO_SINGLE_DEVICE_STATE")]
        NO_SINGLE_DEVICE_STATE
    }
}
