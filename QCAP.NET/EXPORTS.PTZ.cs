/*
 * owned by QCAP.NET/PTZ
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Values are implicit and follow declaration order, from ZOOM at 0 to PTZ_FLIP at 16
        /// (WHITE_BALANCE_AUTO is 9, EXPOSURE_AUTO is 14), so inserting or reordering a member
        /// shifts every later number.
        /// </summary>
        public enum PtzCmd : uint
        {
            QCAP_PTZ_CMD_ZOOM,
            QCAP_PTZ_CMD_ZOOM_SPEED,
            QCAP_PTZ_CMD_PAN_TILT,
            QCAP_PTZ_CMD_PAN_TILT_SPEED,
            QCAP_PTZ_CMD_STORE_PRESET,
            QCAP_PTZ_CMD_RECALL_PRESET,
            QCAP_PTZ_CMD_AUTO_FOCUS,
            QCAP_PTZ_CMD_FOCUS_VALUE,
            QCAP_PTZ_CMD_FOCUS_SPEED,
            QCAP_PTZ_CMD_WHITE_BALANCE_AUTO,
            QCAP_PTZ_CMD_WHITE_BALANCE_INDOOR,
            QCAP_PTZ_CMD_WHITE_BALANCE_OUTDOOR,
            QCAP_PTZ_CMD_WHITE_BALANCE_ONESHOT,
            QCAP_PTZ_CMD_WHITE_BALANCE_MANUAL,
            QCAP_PTZ_CMD_EXPOSURE_AUTO,
            QCAP_PTZ_CMD_EXPOSURE_MANUAL,
            QCAP_PTZ_CMD_PTZ_FLIP,
        }
    }
}
