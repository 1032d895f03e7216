/*
 * owned by QCAP.NET/IO
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Each value is a single bit, so standards can be ORed, e.g. NTSC_M | PAL_B = 0x11. AUTO
        /// uses the top bit, 0x80000000, which fits only because the enum is uint.
        /// </summary>
        public enum VideoStandardTypeEnum : uint
        {
            QCAP_STANDARD_TYPE_NTSC_M = 0x00000001,
            QCAP_STANDARD_TYPE_NTSC_M_J = 0x00000002,
            QCAP_STANDARD_TYPE_NTSC_433 = 0x00000004,
            /// <summary>
            /// PAL_M (0x200) and PAL_60 (0x800) are declared before the lower PAL_B bit, and no
            /// member uses 0x8.
            /// </summary>
            QCAP_STANDARD_TYPE_PAL_M = 0x00000200,
            QCAP_STANDARD_TYPE_PAL_60 = 0x00000800,
            QCAP_STANDARD_TYPE_PAL_B = 0x00000010,
            QCAP_STANDARD_TYPE_PAL_D = 0x00000020,
            QCAP_STANDARD_TYPE_PAL_G = 0x00000040,
            QCAP_STANDARD_TYPE_PAL_H = 0x00000080,
            QCAP_STANDARD_TYPE_PAL_I = 0x00000100,
            QCAP_STANDARD_TYPE_PAL_N = 0x00000400,
            QCAP_STANDARD_TYPE_PAL_N_COMBO = 0x00100000,
            QCAP_STANDARD_TYPE_AUTO = 0x80000000,
        }
    }
}
