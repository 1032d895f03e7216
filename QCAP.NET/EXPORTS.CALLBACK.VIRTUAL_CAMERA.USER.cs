/*
 * owned by QCAP.NET/VC
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        public delegate ReturnOfCallbackEnum PF_VIRTUAL_CAMERA_SNAPSHOT_DONE_CALLBACK(/* const void * */ uint pCamera, string pszFilePathName, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_VIRTUAL_CAMERA_SNAPSHOT_STREAM_CALLBACK(/* const void * */ uint pCamera, string pszFilePathName, /* void * */ uint pStreamBuffer, uint nStreamBufferLen, /* void * */ uint pUserData);
    }
}
