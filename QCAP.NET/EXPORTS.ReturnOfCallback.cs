/*
 * A callback sends its outcome to the caller with these values: 0 for OK, 1 for failure, and
 * bit-built codes that skip display or skip or reset one record number.
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /*
         * owned by QCAP.NET/IO
         */
        public enum ReturnOfCallbackEnum : uint
        {
            QCAP_RT_OK = 0,
            QCAP_RT_FAIL = 1,
            /// <summary>
            /// Skip codes share bit 1 plus one bit from 16 to 19 per record, so NUM_00 is 2 + 65536
            /// = 65538. Reset codes pair bit 4 with bits 24 to 27.
            /// </summary>
            QCAP_RT_SKIP_RECORD_NUM_00 = ((1u << 1) | (1u << 16)),
            QCAP_RT_SKIP_RECORD_NUM_01 = ((1u << 1) | (1u << 17)),
            QCAP_RT_SKIP_RECORD_NUM_02 = ((1u << 1) | (1u << 18)),
            QCAP_RT_SKIP_RECORD_NUM_03 = ((1u << 1) | (1u << 19)),
            QCAP_RT_SKIP_DISPLAY = (1u << 2),
            QCAP_RT_SKIP_CLONE_DISPLAY = (1u << 3),
            QCAP_RT_RESET_RECORD_NUM_00 = ((1u << 4) | (1u << 24)),
            QCAP_RT_RESET_RECORD_NUM_01 = ((1u << 4) | (1u << 25)),
            QCAP_RT_RESET_RECORD_NUM_02 = ((1u << 4) | (1u << 26)),
            QCAP_RT_RESET_RECORD_NUM_03 = ((1u << 4) | (1u << 27))
        };
    }
}
