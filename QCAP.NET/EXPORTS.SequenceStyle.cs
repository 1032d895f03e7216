/*
 * owned by QCAP.NET/2D
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Implicit values in declaration order: FOREMOST 0, BEFORE_ENCODE 1, AFTERMOST 2.
        /// </summary>
        public enum SequenceStyleEnum : uint
        {
            QCAP_SEQUENCE_STYLE_FOREMOST,
            QCAP_SEQUENCE_STYLE_BEFORE_ENCODE,
            QCAP_SEQUENCE_STYLE_AFTERMOST,
        };
    }
}
