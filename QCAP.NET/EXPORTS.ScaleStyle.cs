/*
 * owned by QCAP.NET/2D
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Implicit values: STRETCH 0, FIT 1, FILL 2.
        /// </summary>
        public enum ScaleStyleEnum : uint
        {
            QCAP_SCALE_STYLE_STRETCH,
            QCAP_SCALE_STYLE_FIT,
            QCAP_SCALE_STYLE_FILL,
        };
    }
}
