/*
 * owned by QCAP.NET/IO, QCAP.NET/2D/QSIGNAL, QCAP.NET/SNAPSHOT
 */
namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>
        /// Snapshot-done handler for a share record, given the record index, the written file path
        /// and an opaque pUserData; every pointer is carried as a 32-bit uint.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_SHARE_RECORD_SNAPSHOT_DONE_CALLBACK(uint iRecNum, string pszFilePathName, /* void * */ uint pUserData);
        /// <summary>
        /// Extends the done form with a stream buffer address and its byte length in
        /// nStreamBufferLen.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_SHARE_RECORD_SNAPSHOT_STREAM_CALLBACK(uint iRecNum, string pszFilePathName, /* void * */ uint pStreamBuffer, uint nStreamBufferLen, /* void * */ uint pUserData);
        /// <summary>
        /// Gets the device and its video and audio input numbers.
        /// </summary>
        public delegate ReturnOfCallbackEnum PF_SIGNAL_REMOVED_CALLBACK(/* const void * */ uint pDevice, uint nVideoInput, uint nAudioInput, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SNAPSHOT_DONE_CALLBACK(/* const void * */ uint pDevice, string pszFilePathName, /* void * */ uint pUserData);
        public delegate ReturnOfCallbackEnum PF_SNAPSHOT_STREAM_CALLBACK(/* const void * */ uint pDevice, string pszFilePathName, /* void * */ uint pStreamBuffer, uint nStreamBufferLen, /* void * */ uint pUserData);
    }
}
