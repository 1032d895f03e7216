/*
 * owned by QCAP.NET/IO
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// The first three members match the values of the same layouts in StereoBufferTypeEnum (0
        /// to 2). LEFT_ONLY is 3 and RIGHT_ONLY is 4.
        /// </summary>
        public enum StereoDisplayModeEnum : uint
        {
            QCAP_3D_STEREO_DISPLAY_MODE_SIDE_BY_SIDE,
            QCAP_3D_STEREO_DISPLAY_MODE_TOP_BOTTOM,
            QCAP_3D_STEREO_DISPLAY_MODE_LINE_BY_LINE,
            QCAP_3D_STEREO_DISPLAY_MODE_LEFT_ONLY,
            QCAP_3D_STEREO_DISPLAY_MODE_RIGHT_ONLY,
        }
    }
}
