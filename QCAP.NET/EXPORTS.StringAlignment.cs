/*
 * owned by QCAP.NET/2D/QTEXT
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        public enum StringAlignmentEnum : uint
        {
            QCAP_STRING_ALIGNMENT_STYLE_LEFT = 0,
            /// <summary>
            /// NEAR is an alias of LEFT, so both are 0.
            /// </summary>
            QCAP_STRING_ALIGNMENT_STYLE_NEAR = QCAP_STRING_ALIGNMENT_STYLE_LEFT,
            /// <summary>
            /// CENTER follows the alias, so it is 1. RIGHT is 2, and FAR is an alias of RIGHT.
            /// </summary>
            QCAP_STRING_ALIGNMENT_STYLE_CENTER,
            QCAP_STRING_ALIGNMENT_STYLE_RIGHT,
            QCAP_STRING_ALIGNMENT_STYLE_FAR = QCAP_STRING_ALIGNMENT_STYLE_RIGHT,
        };
    }
}
