using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using QCAP.NET.EXPORTS;
using CaptureITProApplication;

namespace CaptureITProApplication
{
    public class CaptureHDForm : UserControl, ICaptureForm
    {
        private bool mbIsRecord1;
        private bool mbIsMaximizedForm;
        private bool mbNoSignal;
        
        private bool label2Showing;

        //
        // Callback used for device
        //
        private PF_FORMAT_CHANGED_CALLBACK mpFormatChangedCB;
        private PF_NO_SIGNAL_DETECTED_CALLBACK mpNoSignalDetectedCB;
        private PF_SIGNAL_REMOVED_CALLBACK mpSignalRemovedCB;
        private PF_VIDEO_PREVIEW_CALLBACK mpPreviewVideoCB;
        private PF_AUDIO_PREVIEW_CALLBACK mpPreviewAudioCB;
        private PF_RECORD_FAIL_CALLBACK mpRecordFailCB;
        private CustomHDVideoControl mcChannelControlLive;
        private string mstrChipName;
        private string mstrChipName2;
        private string mstrChipName3;
        private string mstrChipName4;
        private string mstrChipName5;
        private string mstrChipName6;
        private string mstrChipName7;
        private short hdCaptureCardType = 999;
        private string mstrFormatChangedOutput;
        private uint mhCapDev;
        private readonly IPatientVisitDataInterface mainCaptureForm;
        
        private string currentDataPath;
        private string hdImageFile;
        private string hdVideoFile;
        private string hdDicomFile;

        private Panel pContainer;
        private uint videoSignalWidth;
        private uint videoSignalHeight;

        private Form fullScreenHD;

        //Save the state of HD or Drawing Module
        private HDVideoState vState;
        private uint iRecordNum = 0;

        public bool EnableHDRecButton;//Radio buttons in Advance setting

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelNoSignal;
        private System.Windows.Forms.Timer timerCheckSignal;
        private System.Windows.Forms.Label labelNoPreview;
        private System.Windows.Forms.PictureBox pictureBoxLogo;

        // Returns the state of preview
        public bool HDPreviewStarted
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public HDCaptureSettingData HDSettingsData
        {
            get
            {
                return null;
            }
        }

        public void SetSizeAndShow(Size winSize)
        {
        }

        public string CurrentDataPath
        {
            get { return null; }
            set { }
        }

        public string HDImageFile
        {
            get { return null; }
            set { }
        }

        public string HDDicomFile
        {
            get { return null; }
            set { }
        }

        public string HDVideoFile
        {
            get { return null; }
            set { }
        }

        public bool IsMaximized()
        {
            return true;
        }

        public uint HDDeviceID
        {
            get
            {
                return 0;
            }
        }

        public bool IsRecording
        {
            get
            {
                return true;
            }
        }

        public short HDResolutionSetting
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public HDVideoState VideoState
        {
            get
            {
                return null;
            }

            set
            {
            }
        }

        [DllImport("kernel32",CharSet = CharSet.Auto)] public static extern void OutputDebugString(string message);

        public CaptureHDForm(IPatientVisitDataInterface parent, Panel container)
        {

            InitializeComponent();
            this.pContainer = container;
        }

        public void VisitCloseClicked()
        {
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>Process the Source changed event which will be called
        /// by the underlying device.
        /// The device is HD.</summary>
        ///
        /// <param name="pDevice">the pointer of the device.</param>
        /// <param name="nVideoInput">the video input index.</param>
        /// <param name="nAudioInput">the audio input index.</param>
        /// <param name="nVideoWidth">the video width for the specified video input.</param>
        /// <param name="nVideoHeight">the video height for the specified video input.</param>
        /// <param name="nVideoIsInterleaved">the video scan type, 0 is progressive,
        /// 1 is interleaved for the specified video input.</param>
        /// <param name="nVideoFrameRate">the video frame rate for the specified video input.</param>
        /// <param name="nAudioChannels">the audio channels for the specified audio input.</param>
        /// <param name="nAudioBitsPerSample">the audio index for the specified audio input.</param>
        /// <param name="nAudioSampleFrequency">the audio sample frequency for the specified audio input.</param>
        /// <param name="pUserData">the user-defined data</param>
        ///
        /// <returns>The status of the callback.</returns>
        ///
        private ReturnOfCallbackEnum OnProcessFormatChanged(
        uint pDevice,
        /* The pointer of the device */
        uint nVideoInput,
        /* The video input index */
        uint nAudioInput,
        /* The audio input index */
        uint nVideoWidth,
        /* The video width for specified video input */
        uint nVideoHeight,
        /* The video height for specified video input */
        uint nVideoIsInterleaved,
        /* The video scan type, 0 is progressive, 1 is interleaved for specified video input */
        double nVideoFrameRate,
        /* The video frame rate for specified video input */
        uint nAudioChannels,
        /* The audio channels for specified audio input */
        uint nAudioBitsPerSample,
        /* The audio index for specified audio input */
        uint nAudioSampleFrequency,
        /* The audio sample frequency for specified audio input */
        uint pUserData)                               /* The user-defined data */
        {

            return ReturnOfCallbackEnum.eQCAP_RT_OK;
        }

        /// <summary>Process the video streaming buffer ready event which will be called
        /// by the underlying device during preview.</summary>
        ///
        /// <param name="pDevice">the pointer of the device.</param>
        /// <param name="dSampleTime">The sample time of the specified
        /// video streaming buffer.</param>
        /// <param name="pFrameBuffer">The specified video streaming buffer address.
        /// The streaming buffer can be converted to Bitmap and
        /// can be access by this address.</param>
        /// <param name="nFrameBufferLen">the buffer size of the specified
        /// video streaming buffer.</param>
        /// <param name="pUserData">the user-defined data</param>
        ///
        /// <returns>The status of the callback.</returns>
        private ReturnOfCallbackEnum on_process_preview_video_buffer(
            uint pDevice,
            double dSampleTime,
            uint pFrameBuffer,
            uint nFrameBufferLen,
            uint pUserData)
        {


            return ReturnOfCallbackEnum.eQCAP_RT_OK;
        }

        /// <summary>Process the audio streaming buffer ready event which will be called
        /// by the underlying device during preview.</summary>
        ///
        /// <param name="pDevice">the pointer of the device.</param>
        /// <param name="dSampleTime">The sample time of the specified
        /// audio streaming buffer.</param>
        /// <param name="pFrameBuffer">The specified audio streaming buffer address.
        /// The streaming buffer can be access by this address.</param>
        /// <param name="nFrameBufferLen">the buffer size of the specified
        /// audio streaming buffer.</param>
        /// <param name="pUserData">the user-defined data</param>
        ///
        /// <returns>The status of the callback.</returns>
        private ReturnOfCallbackEnum on_process_preview_audio_buffer(
            uint pDevice,
            double dSampleTime,
            uint pFrameBuffer,
            uint nFrameBufferLen,
            uint pUserData)
        {


            return ReturnOfCallbackEnum.eQCAP_RT_OK;

        }


        /// <summary> Process the state which the underlying device doesn't any
        /// source input.</summary>
        ///
        /// <param name="pDevice">the pointer of the device.</param>
        /// <param name="nVideoInput">the video input index.</param>
        /// <param name="nAudioInput">the audio input index.</param>
        /// <param name="pUserData">the user-defined data</param>
        ///
        /// <returns>The status of the callback.</returns>
        private ReturnOfCallbackEnum OnProcessNoSignalDetected(
        uint pDevice, /* The pointer of the device */
        uint nVideoInput, /* The video input index */
        uint nAudioInput, /* The audio input index */
        uint pUserData)                   /* The user-defined data */
        {

            return ReturnOfCallbackEnum.eQCAP_RT_OK;

        }

        /// <summary> Process the source removed event which will be called
        /// by the underlying device when the device removed.</summary>
        ///
        /// <param name="pDevice">the pointer of the device.</param>
        /// <param name="nVideoInput">the video input index.</param>
        /// <param name="nAudioInput">the audio input index.</param>
        /// <param name="pUserData">the user-defined data</param>
        ///
        /// <returns>The status of the callback.</returns>
        private ReturnOfCallbackEnum
        OnProcessSignalRemoved(
        uint pDevice, /* The pointer of the device */
        uint nVideoInput, /* The video input index */
        uint nAudioInput, /* The audio input index */
        uint pUserData)                   /* The user-defined data */
        {
            return ReturnOfCallbackEnum.eQCAP_RT_OK;
        }

        /// <summary> Process the recording failed event which will be called
        /// by the underlying device when the video writer entered into error.</summary>
        ///
        /// <param name="pDevice">the pointer of the device.</param>
        /// <param name="iRecNum">the recording number which is same as
        /// what the StartRecord specified.</param>
        /// <param name="pszFilePathName">the file path name of the video writer.</param>
        /// <param name="nErrorStatus">the error status.</param>
        /// <param name="pUserData">the user-defined data</param>
        ///
        /// <returns>The status of the callback.</returns>
        private ReturnOfCallbackEnum OnRecordingFailedCallBack(
        uint pDevice,
        uint iRecNum,
        string pszFilePathName,
        uint nErrorStatus,
        uint pUserData)
        {
            return ReturnOfCallbackEnum.eQCAP_RT_OK;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        public void CloseHDForm(object sender, FormClosedEventArgs e)
        {
        }

        private void SizeChannelControlBasedonSettingSafe()
        {
        }

        public void SizeChannelControlBasedonSetting()
        {
        }


        private void CreateChannelControl()
        {
        }


        public void ReadHDSettingsDataFromConfig()
        {
        }

        public void InitalizeChannelControl(short usbcardtype)
        {
        }

        private void PerformOverlayFunctionality()
        {
        }

        public bool HwInitialize(short usbcardtype)
        {
            return true;
        }

        public void HwUnInitialize()
        {
        }

        private void SetSDVideoStandard()
        {

        }


        private void SetHDChannelDeviceParameters()
        {

        }

        public void ConfigureHDSettingsDataToHardware()
        {
        }


        public bool StartHDChannelPreview()
        {

            return true; ;
        }

        public void StopHDChannelPreview()
        {
        }

        public void StopPreviewOrRecording()
        {
        }

        public void OnKeyUp_ChannelControl(int keycode)
        {

        }

        public void OnLButtonDown_ChannelControl(uint nChannelNumber)
        {

        }

        public void ToggleFullScreenMode()
        {
        }

        public bool IsHDControlInFocus()
        {
            return true;
        }

        public bool IsHDControlVisible()
        {
            return true;
        }

        private void timerCheckSignal_Tick(object sender, EventArgs e)
        {
        }

        private void Form1_Click(object sender, EventArgs e)
        {

        }

        private void CaptureHDForm_SizeChanged(object sender, EventArgs e)
        {
        }

        public bool CaptureImageFrame()
        {

            return true;


        }

        public bool StartHDRecording()
        {
            return true;
        }

        public void PauseHDRecording()
        {

        }

        public void ResumeHDRecording()
        {

        }

        public bool StopHDRecording()
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
        }

        #endregion

        private void OnResumeShortcut()
        {
        }
    }
}
