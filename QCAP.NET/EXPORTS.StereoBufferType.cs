/*
 * owned by QCAP.NET/IO
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Implicit values: SIDE_BY_SIDE 0, TOP_BOTTOM 1, LINE_BY_LINE 2.
        /// </summary>
        public enum StereoBufferTypeEnum : uint
        {
            QCAP_3D_STEREO_BUFFER_SIDE_BY_SIDE,
            QCAP_3D_STEREO_BUFFER_TOP_BOTTOM,
            QCAP_3D_STEREO_BUFFER_LINE_BY_LINE,
        }
    }
}
