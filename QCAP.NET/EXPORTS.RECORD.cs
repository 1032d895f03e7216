/*
 * owned by QCAP.NET/RECORD
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// COMPLEXITY_0 to COMPLEXITY_6 take 0 to 6 in order, and OBS_DEFAULT follows as 7.
        /// </summary>
        public enum RecordComplexityEnum : uint
        {
            QCAP_RECORD_COMPLEXITY_0,
            QCAP_RECORD_COMPLEXITY_1,
            QCAP_RECORD_COMPLEXITY_2,
            QCAP_RECORD_COMPLEXITY_3,
            QCAP_RECORD_COMPLEXITY_4,
            QCAP_RECORD_COMPLEXITY_5,
            QCAP_RECORD_COMPLEXITY_6,
            QCAP_RECORD_COMPLEXITY_OBS_DEFAULT,
        }
        /// <summary>
        /// CAVLC is 0 and CABAC is 1.
        /// </summary>
        public enum RecordEntropyEnum : uint
        {
            QCAP_RECORD_ENTROPY_CAVLC,
            QCAP_RECORD_ENTROPY_CABAC,
        }
        /// <summary>
        /// Each member after FULL is a single bit, so flags combine with bitwise OR; for example
        /// FILE | ENCODE gives 3.
        /// </summary>
        public enum RecordFlagEnum : uint
        {
            /// <summary>
            /// FULL names its parts before they are declared, which an enum allows; it is 1 | 2 | 4
            /// = 7 and excludes DECODE and every higher bit.
            /// </summary>
            QCAP_RECORD_FLAG_FULL = QCAP_RECORD_FLAG_FILE | QCAP_RECORD_FLAG_ENCODE | QCAP_RECORD_FLAG_DISPLAY,
            QCAP_RECORD_FLAG_FILE = 1u << 0,
            QCAP_RECORD_FLAG_ENCODE = 1u << 1,
            QCAP_RECORD_FLAG_DISPLAY = 1u << 2,
            QCAP_RECORD_FLAG_DECODE = 1u << 3,
            QCAP_RECORD_FLAG_VIDEO_ONLY = 1u << 4,
            QCAP_RECORD_FLAG_AUDIO_ONLY = 1u << 5,
            QCAP_RECORD_FLAG_VIDEO_USE_IDEAL_TIMESTAMP = 1u << 6,
            QCAP_RECORD_FLAG_AUDIO_USE_IDEAL_TIMESTAMP = 1u << 7,
            QCAP_RECORD_FLAG_INGNORE_FORMAT_CHANGED = 1u << 8,
            QCAP_RECORD_FLAG_SYNCHRONIZED_RECORD = 1u << 9,
            QCAP_RECORD_FLAG_VIDEO_USE_MEDIA_TIMER = 1u << 10,
            QCAP_RECORD_FLAG_AUDIO_USE_MEDIA_TIMER = 1u << 11,
            /// <summary>
            /// IMMEDIATE is 8192; no member here uses bit 12 (4096).
            /// </summary>
            QCAP_RECORD_FLAG_IMMEDIATE = 1u << 13,
        }
        /// <summary>
        /// Each value is the name's digits as a whole number, e.g. LEVEL_3 is 30 and LEVEL_31 is
        /// 31. LEVEL_1B is 9, below LEVEL_1's 10, so value order differs from declaration order.
        /// </summary>
        public enum RecordLevelEnum : uint
        {
            QCAP_RECORD_LEVEL_1 = 10,
            QCAP_RECORD_LEVEL_1B = 9,
            QCAP_RECORD_LEVEL_11 = 11,
            QCAP_RECORD_LEVEL_12 = 12,
            QCAP_RECORD_LEVEL_13 = 13,
            QCAP_RECORD_LEVEL_2 = 20,
            QCAP_RECORD_LEVEL_21 = 21,
            QCAP_RECORD_LEVEL_22 = 22,
            QCAP_RECORD_LEVEL_3 = 30,
            QCAP_RECORD_LEVEL_31 = 31,
            QCAP_RECORD_LEVEL_32 = 32,
            QCAP_RECORD_LEVEL_4 = 40,
            QCAP_RECORD_LEVEL_41 = 41,
            QCAP_RECORD_LEVEL_42 = 42,
            QCAP_RECORD_LEVEL_50 = 50,
            QCAP_RECORD_LEVEL_51 = 51,
            QCAP_RECORD_LEVEL_52 = 52,
            QCAP_RECORD_LEVEL_60 = 60,
            QCAP_RECORD_LEVEL_61 = 61,
            QCAP_RECORD_LEVEL_62 = 62,
        }
        /// <summary>
        /// Implicit values run VBR 0, CBR 1, ABR 2, CQP 3, LOSSLESS 4.
        /// </summary>
        public enum RecordModeEnum : uint
        {
            QCAP_RECORD_MODE_VBR,
            QCAP_RECORD_MODE_CBR,
            QCAP_RECORD_MODE_ABR,
            QCAP_RECORD_MODE_CQP,
            QCAP_RECORD_MODE_LOSSLESS,
        }
        /// <summary>
        /// BASELINE 0, MAIN 1, HIGH 2, then the constrained variants at 3 and 4.
        /// </summary>
        public enum RecordProfileEnum : uint
        {
            QCAP_RECORD_PROFILE_BASELINE,
            QCAP_RECORD_PROFILE_MAIN,
            QCAP_RECORD_PROFILE_HIGH,
            QCAP_RECORD_PROFILE_CONSTRAINED_BASELINE,
            QCAP_RECORD_PROFILE_CONSTRAINED_HIGH,
        }
    }
}
