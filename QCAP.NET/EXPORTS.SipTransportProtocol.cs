/*
 * owned by QCAP.NET/IO/SIP
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Implicit values in declaration order: UDP 0, TCP 1, TLS 2.
        /// </summary>
        public enum SipTransportProtocol : uint
        {
            QCAP_SIP_TRANSPORT_PROTOCOL_UDP,
            QCAP_SIP_TRANSPORT_PROTOCOL_TCP,
            QCAP_SIP_TRANSPORT_PROTOCOL_TLS,
        };
    }
}
