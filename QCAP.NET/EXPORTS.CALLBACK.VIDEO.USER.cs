/*
 * owned by QCAP.NET/IO, QCAP.NET/3D/SHAREDECODER, QCAP.NET/SNAPSHOT
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_3D_BROADCAST_CLIENT_CALLBACK(/* const void * */ uint pDevice, uint iSessionNum, uint iChNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_3D_FILE_CALLBACK(/* const void * */ uint pDevice, uint iChNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_3D_FILE_CALLBACK_EX(/* const void * */ uint pDevice, uint iChNum, uint iFrameNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_BROADCAST_CLIENT_CALLBACK(/* const void * */ uint pDevice, uint iSessionNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_FILE_CALLBACK(/* const void * */ uint pDevice, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_FILE_CALLBACK_EX(/* const void * */ uint pDevice, uint iFrameNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_MX_SHARE_RECORD_CALLBACK(uint iRecNum, uint iTrackNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_SHARE_RECORD_CALLBACK(uint iRecNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
    }
}
