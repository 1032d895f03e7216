/*
 * owned by QCAP.NET/IO
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Implicit values run in declaration order from BRIGHTNESS 0 to GAIN 9 (GAMMA is 5,
        /// WHITE_BALANCE is 7), so reordering changes every later number.
        /// </summary>
        public enum VideoProcAmpPropertyEnum : uint
        {
            QCAP_VIDEO_PROCAMP_PROP_BRIGHTNESS,
            QCAP_VIDEO_PROCAMP_PROP_CONTRAST,
            QCAP_VIDEO_PROCAMP_PROP_HUE,
            QCAP_VIDEO_PROCAMP_PROP_SATURATION,
            QCAP_VIDEO_PROCAMP_PROP_SHARPNESS,
            QCAP_VIDEO_PROCAMP_PROP_GAMMA,
            QCAP_VIDEO_PROCAMP_PROP_COLOR_ENABLE,
            QCAP_VIDEO_PROCAMP_PROP_WHITE_BALANCE,
            QCAP_VIDEO_PROCAMP_PROP_BACKLIGHTCOMP,
            QCAP_VIDEO_PROCAMP_PROP_GAIN,
        }
    }
}
