/*
 * owned by QCAP.NET/IO
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        public delegate ReturnOfCallbackEnum PF_VIDEO_BROADCAST_CLIENT_CALLBACK(/* const void * */ uint pClient, uint iSessionNum, double dSampleTime, /* const void * */ uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_BROADCAST_SERVER_CALLBACK(/* const void * */ uint pServer, uint iSessionNum, double dSampleTime, /* const void * */ uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_BROADCAST_SERVER_MEDIA_TIMER_CALLBACK(/* const void * */ uint pServer, uint iSessionNum, double dSampleTime, double dDelayTime, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_HARDWARE_ENCODER_CALLBACK(/* const void * */ uint pDevice, uint iRecNum, double dSampleTime, /* const void * */ uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_METADATA_BROADCAST_CLIENT_CALLBACK(/* const void * */ uint pDevice, uint iSessionNum, double dSampleTime, /* const void * */ uint pMetadataBuffer, uint nMetadataBufferLen, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_MX_SHARE_RECORD_CALLBACK(uint iRecNum, uint iTrackNum, double dSampleTime, /* const void * */ uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DECODER_BROADCAST_SERVER_CALLBACK(/* const void * */ uint pServer, uint iSessionNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DISPLAY_BROADCAST_SERVER_CALLBACK(/* const void * */ uint pServer, uint iSessionNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_DISPLAY_SHARE_RECORD_CALLBACK(uint iRecNum, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_PREVIEW_CALLBACK(/* const void * */ uint pDevice, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_RECORD_CALLBACK(/* const void * */ uint pDevice, uint iRecNum, double dSampleTime, /* const void * */ uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_SHARE_RECORD_CALLBACK(uint iRecNum, double dSampleTime, /* const void * */ uint pStreamBuffer, uint nStreamBufferLen, uint bIsKeyFrame, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_SHARE_RECORD_MEDIA_TIMER_CALLBACK(uint iRecNum, double dSampleTime, double dDelayTime, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIDEO_VERTICAL_ANCILLARY_DATA_CALLBACK(/* const void * */ uint pDevice, double dSampleTime, /* const void * */ uint pFrameBuffer, uint nFrameBufferLen, /* void * */ uint pUserData);
    }
}
