/*
 * owned by QCAP.NET/IO
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Members are not declared in numeric order: H264 is 0 and MPEG2 is 1. Values 7 to 19 are
        /// unused, and raw pixel formats start at 20.
        /// </summary>
        public enum VideoEncoderFormatEnum : uint
        {
            QCAP_ENCODER_FORMAT_MPEG2 = 1,
            QCAP_ENCODER_FORMAT_H264 = 0,
            QCAP_ENCODER_FORMAT_H264_3D = 2,
            QCAP_ENCODER_FORMAT_H264_VC = 3,
            QCAP_ENCODER_FORMAT_RAW = 4,
            /// <summary>
            /// RAW_NATIVE shares 4 with RAW, so the two cannot be told apart once stored as a
            /// number.
            /// </summary>
            QCAP_ENCODER_FORMAT_RAW_NATIVE = 4,
            QCAP_ENCODER_FORMAT_H265 = 5,
            QCAP_ENCODER_FORMAT_AV1 = 6,
            QCAP_ENCODER_FORMAT_RAW_YUY2 = 20,
            QCAP_ENCODER_FORMAT_RAW_UYVY = 21,
            QCAP_ENCODER_FORMAT_RAW_YV12 = 22,
            QCAP_ENCODER_FORMAT_RAW_I420 = 23,
            QCAP_ENCODER_FORMAT_RAW_NV12 = 25,
            /// <summary>
            /// Y800 is 24 but is declared after NV12 at 25. The values then jump to 30 and 41.
            /// </summary>
            QCAP_ENCODER_FORMAT_RAW_Y800 = 24,
            QCAP_ENCODER_FORMAT_RAW_YV24 = 26,
            QCAP_ENCODER_FORMAT_RAW_Y416 = 30,
            QCAP_ENCODER_FORMAT_RAW_P210 = 31,
            QCAP_ENCODER_FORMAT_RAW_P010 = 32,
            QCAP_ENCODER_FORMAT_RAW_BGR24 = 41,
            QCAP_ENCODER_FORMAT_RAW_BGR32 = 42,
        }
    }
}
