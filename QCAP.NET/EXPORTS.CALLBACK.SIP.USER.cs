/*
 * owned by QCAP.NET/IO/SIP
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        public delegate ReturnOfCallbackEnum PF_SIP_INCOMING_CALL_CALLBACK(/* const void **/ uint pChatter, uint nAudioEncoderFormat, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SIP_PEER_CONNECTED_CALLBACK(/* const void **/ uint pChatter, string pszPeerID, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SIP_PEER_DISCONNECTED_CALLBACK(/* const void **/ uint pChatter, string pszPeerID, /* void * */ uint pUserData);
    }
}
