/*
 * owned by QCAP.NET/IO
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Implicit values follow declaration order from PAN 0 to FOCUS 6 (ZOOM is 3), so inserting
        /// a member renumbers all later ones.
        /// </summary>
        public enum VideoCameraControlPropertyEnum : uint
        {
            QCAP_CAMERA_CONTROL_PROP_PAN,
            QCAP_CAMERA_CONTROL_PROP_TILT,
            QCAP_CAMERA_CONTROL_PROP_ROLL,
            QCAP_CAMERA_CONTROL_PROP_ZOOM,
            QCAP_CAMERA_CONTROL_PROP_EXPOSURE,
            QCAP_CAMERA_CONTROL_PROP_IRIS,
            QCAP_CAMERA_CONTROL_PROP_FOCUS,
        }
    }
}
