/*
 * owned by QCAP.NET/WEBRTC
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// The get and set custom property handlers share one shape: chat-room handle, peer number,
        /// and the property name and value as strings.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_GET_CUSTOM_PROPERTY_CALLBACK(/* SharedControllerPtr */ uint pChatRoom, uint nPeerID, string pszProperty, string pszValue, /* void * */ uint pUserData);
        /// <summary>
        /// Gets the chatter handle, peer number and the peer's user name; the _EX form passes the
        /// same data but takes the chat-room handle instead.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_LOGIN_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, string pszPeerUserName, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_LOGIN_CALLBACK_EX(/* SharedControllerPtr */ uint pChatRoom, uint nPeerID, string pszPeerUserName, /* void * */ uint pUserData);
        /// <summary>
        /// Logout mirrors login without the user name, and its _EX form likewise swaps the chatter
        /// handle for the chat-room handle.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_LOGOUT_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_LOGOUT_CALLBACK_EX(/* SharedControllerPtr */ uint pChatRoom, uint nPeerID, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_CHATROOM_SET_CUSTOM_PROPERTY_CALLBACK(/* SharedControllerPtr */ uint pChatRoom, uint nPeerID, string pszProperty, string pszValue, /* void * */ uint pUserData);
        /// <summary>
        /// Gets an expected bit rate and frame rate for one session number.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_NETWORK_QOS_STATUS_CALLBACK(/* const void **/ uint pChatter, uint iSessionNum, uint nExpectedBitRate, uint nExpectedFrameRate, /* void * */ uint pUserData);
        /// <summary>
        /// nConnectionStatus arrives as a raw uint whose values are not enumerated here.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_PEER_CONNECTED_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, uint nConnectionStatus, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_PEER_DISCONNECTED_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_PRIVATE_SDP_PROPERTY_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, string pszType, string pszSDP, uint /* void * */ pUserData);
        /// <summary>
        /// Received data arrives as a string, with its size passed separately in nDataSize.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_RECEIVED_DATA_DONE_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, /* const void * */ string pszData, uint nDataSize, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_RECEIVED_FILE_DONE_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, string pszFileNamePath, /* void * */ uint pUserData);
        /// <summary>
        /// Reports file progress as received and total sizes, both 32-bit uint.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_RECEIVED_FILE_STATUS_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, uint nRecvSize, uint nTotalSize, /* void * */ uint pUserData);
        /// <summary>
        /// The data and file send-done handlers share one shape, each passing a raw nSendStatus for
        /// the peer.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_WEBRTC_SEND_DATA_DONE_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, uint nSendStatus, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_WEBRTC_SEND_FILE_DONE_CALLBACK(/* const void **/ uint pChatter, uint nPeerID, uint nSendStatus, /* void * */ uint pUserData);
    }
}
