using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using QCAP.NET.X86;
using System.ComponentModel;

using System.Runtime.CompilerServices;
using CaptureITProApplication;
using System.Linq;
namespace RecordFourK
{
    public partial class CaptureFourKForm : UserControl, ICaptureForm
    {
        #region Class Level Data Members

        private bool mbIsRecord1;
        private bool mbIsMaximizedForm;
        private bool mbNoSignal;
        private bool mbHDPreviewStarted;

        private EXPORTS.PF_FORMAT_CHANGED_CALLBACK mpFormatChangedCB;
        private EXPORTS.PF_NO_SIGNAL_DETECTED_CALLBACK mpNoSignalDetectedCB;
        private EXPORTS.PF_SIGNAL_REMOVED_CALLBACK mpSignalRemovedCB;
        private EXPORTS.PF_VIDEO_PREVIEW_CALLBACK mpPreviewVideoCB;
        private EXPORTS.PF_AUDIO_PREVIEW_CALLBACK mpPreviewAudioCB;
        private EXPORTS.PF_RECORD_FAIL_CALLBACK mpRecordFailCB;
        private MyChannelControl mcChannelControlLive;
        private string m_strChipName1;
        private string m_strChipName2;
        private string m_strChipName3;
        private short hdCaptureCardType;
        private string mstrFormatChangedOutput;
        private UInt32 mhCapDev;
        public UInt32 gop4k;
        public UInt32 bitrate4k;
        public UInt32 quality4k;
        public UInt32 encoderFormat;
        readonly IPatientVisitDataInterface mainCaptureForm;
        private string mstrCurrentDataPath;
        private string mstrHDImageFile;
        private string mstrHDDicomFile;
        private string mstrHDVideoFile;
        private Panel pContainer;
        private UInt32 videoSignalWidth;
        private UInt32 videoSignalHeight;
        private Form fullScreenHD;
        private HDVideoState mVideoState;
        private UInt32 iRecordNum;
        #endregion Class Level Data Members

        #region Imports

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern void OutputDebugString(string message);

        #endregion Imports

        #region 4K Channel Setting Interface methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CaptureFourKForm(IPatientVisitDataInterface parent, Panel container)
        {
            this.InitializeComponent();
            this.components = new System.ComponentModel.Container();
            this.mainCaptureForm = parent;
            this.hdCaptureCardType = 0;
            this.mbIsMaximizedForm = false;
            this.pContainer = container;
            this.mbNoSignal = true;
            this.ReadHDSettingsDataFromConfig();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum OnProcessFormatChanged(
            UInt32 pDevice,
            UInt32 nVideoInput,
            UInt32 nAudioInput,
            UInt32 nVideoWidth,
            UInt32 nVideoHeight,
            UInt32 isInterleaved,
            double nVideoFrameRate,
            UInt32 nAudioChannels,
            UInt32 nAudioBitsPerSample,
            UInt32 nAudioSampleFrequency,
            UInt32 pUserData)
        {
            return default(EXPORTS.ReturnOfCallbackEnum);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum on_process_preview_video_buffer(UInt32 pDevice, double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData)
        {
            return default(EXPORTS.ReturnOfCallbackEnum);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum on_process_preview_audio_buffer(UInt32 pDevice, double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData)
        {
            return default(EXPORTS.ReturnOfCallbackEnum);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum OnProcessNoSignalDetected(UInt32 pDevice, UInt32 nVideoInput, UInt32 nAudioInput, UInt32 pUserData)
        {
            return default(EXPORTS.ReturnOfCallbackEnum);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum OnProcessSignalRemoved(UInt32 pDevice, UInt32 nVideoInput, UInt32 nAudioInput, UInt32 pUserData)
        {
            return default(EXPORTS.ReturnOfCallbackEnum);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum OnRecordingFailedCallBack(UInt32 pDevice, UInt32 iRecNum, string pszFilePathName, UInt32 nErrorStatus, UInt32 pUserData)
        {
            return default(EXPORTS.ReturnOfCallbackEnum);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form1_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseHDForm(object sender, FormClosedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SizeChannelControlBasedonSetting()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateChannelControl()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReadHDSettingsDataFromConfig()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitalizeChannelControl(short usbcardtype)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetOtherImportantSettings(short usbcardtype)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static uint ComputeSystemColorRangeType(uint sysColorRangeType)
        {           
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private uint ComputeDeInterlacingType()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private UInt32 ComputeOutputColorSpaceType(UInt32 outputColorSpaceType)
        {

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private UInt32 ComputeVideoEncoderType(int encoderType4k)
        {

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PerformOverlayFunctionality()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HwInitialize(short usbcardtype)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HwUnInitialize()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSDVideoStandard()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHDChannelDeviceParameters()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConfigureHDSettingsDataToHardware()
        {
        }

        #region Public APIs to be invoked from external components

        /// <summary>
        /// Public API to be invoked to Start HD Channel Preview. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool StartHDChannelPreview()
        {
            return true;
        }

        /// <summary>
        /// Public API to be invoked to Stop HD Channel Preview. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopHDChannelPreview()
        {
        }

        /// <summary>
        /// Public API to be invoked to Stop HD Channel Recording / Preview. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopPreviewOrRecording()
        {
        }



        public string CurrentDataPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

            }
        }

        public string HDImageFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string HDDicomFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string HDVideoFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public bool HDPreviewStarted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSizeAndShow(Size winSize)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsMaximized()
        {
            return true;
        }

        public HDCaptureSettingData HDSettingsData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        #endregion Public APIs to be invoked from external components

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnKeyUp_ChannelControl(int keycode)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnLButtonDown_ChannelControl(uint nChannelNumber)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToggleFullScreenMode()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsHDControlInFocus()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsHDControlVisible()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timerCheckSignal_Tick(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form1_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CaptureHDForm_SizeChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CaptureImageFrame()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool StartHDRecording()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PauseHDRecording()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResumeHDRecording()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool StopHDRecording()
        {
            return true;
        }

        public HDVideoState VideoState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public short HDResolutionSetting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public UInt32 HDDeviceID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
        }

        public bool IsRecording
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }
        #endregion 4K Channel Setting Interface methods

        #region Dispose of Resources

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }

        #endregion Dispose of Resources

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }

        #endregion Windows Form Designer generated code

        #region Class Level Data Members

        private IContainer components = null;
        private Label labelNoSignal;
        private Timer timerCheckSignal;
        private Label labelNoPreview;
        private PictureBox pictureBoxLogo;
        public bool EnableHDRecButton;

        #endregion Class Level Data Members
    }
}
