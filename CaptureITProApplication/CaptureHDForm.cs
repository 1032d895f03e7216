using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using static QCAP.NET.EXPORTS;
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
        private HDCaptureSettingData hdSettingsData;
        private bool mbHDPreviewStarted;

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
                return mbHDPreviewStarted;
            }
            set
            {
                mbHDPreviewStarted = value;
            }
        }

        public HDCaptureSettingData HDSettingsData
        {
            get
            {
                return hdSettingsData;
            }
        }

        public void SetSizeAndShow(Size winSize)
        {
            this.Size = winSize;
            this.Show();
            SizeChannelControlBasedonSetting();
        }

        public string CurrentDataPath
        {
            get { return currentDataPath; }
            set { currentDataPath = value; }
        }

        public string HDImageFile
        {
            get { return hdImageFile; }
            set { hdImageFile = value; }
        }

        public string HDDicomFile
        {
            get { return hdDicomFile; }
            set { hdDicomFile = value; }
        }

        public string HDVideoFile
        {
            get { return hdVideoFile; }
            set { hdVideoFile = value; }
        }

        public bool IsMaximized()
        {
            return mbIsMaximizedForm;
        }

        public uint HDDeviceID
        {
            get
            {
                return mhCapDev;
            }
        }

        public bool IsRecording
        {
            get
            {
                return mbIsRecord1;
            }
        }

        public short HDResolutionSetting
        {
            get
            {
                return hdSettingsData.HDVideoResolution;
            }
            set
            {
                hdSettingsData.HDVideoResolution = value;
            }
        }

        public HDVideoState VideoState
        {
            get
            {
                return vState;
            }

            set
            {
                vState = value;
            }
        }

        [DllImport("kernel32",CharSet = CharSet.Auto)] public static extern void OutputDebugString(string message);

        public CaptureHDForm(IPatientVisitDataInterface parent, Panel container)
        {

            InitializeComponent();
            this.mainCaptureForm = parent;
            this.pContainer = container;
            this.vState = HDVideoState.Down;
            this.mbNoSignal = true;
            this.mstrChipName = "SC0700 PCI";
            this.mstrChipName2 = "SC0710 PCI";
            this.mstrChipName3 = "SC0720 PCI";
            this.mstrChipName4 = "SC0750 PCI";
            this.mstrChipName5 = "UB530 USB";
            this.mstrChipName6 = "UB570 USB";
            this.mstrChipName7 = "CY3014 USB";
        }

        public void VisitCloseClicked()
        {
            StopPreviewOrRecording();
            this.currentDataPath = null;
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
            if (nVideoWidth == 0 || nVideoHeight == 0)
            {
                mbNoSignal = true;
                return ReturnOfCallbackEnum.QCAP_RT_OK;
            }
            videoSignalWidth = nVideoWidth;
            videoSignalHeight = nVideoHeight;
            mstrFormatChangedOutput = string.Format("INFO : {0} x {1} {2} {3} FPS , {4} CH x {5} BITS x {6} HZ", nVideoWidth, nVideoHeight,
                nVideoIsInterleaved == 1 ? "I" : "P", nVideoFrameRate, nAudioChannels, nAudioBitsPerSample, nAudioSampleFrequency);
            mbNoSignal = false;
            SizeChannelControlBasedonSettingSafe();
            return ReturnOfCallbackEnum.QCAP_RT_OK;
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


            return ReturnOfCallbackEnum.QCAP_RT_OK;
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


            return ReturnOfCallbackEnum.QCAP_RT_OK;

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
            mbNoSignal = true;
            return ReturnOfCallbackEnum.QCAP_RT_OK;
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
            mbNoSignal = true;
            return ReturnOfCallbackEnum.QCAP_RT_OK;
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
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(mainCaptureForm.SaveHDVideoFileOnNoSignal));
            }
            return ReturnOfCallbackEnum.QCAP_RT_OK;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            SizeChannelControlBasedonSetting();
        }

        public void CloseHDForm(object sender, FormClosedEventArgs e)
        {
            this.Parent = pContainer;
            mbIsMaximizedForm = false;
            fullScreenHD = null;
            SizeChannelControlBasedonSetting();
        }

        private void SizeChannelControlBasedonSettingSafe()
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(SizeChannelControlBasedonSetting));
            }
        }

        public void SizeChannelControlBasedonSetting()
        {
            CaptureChannelSupport.FitChannel(mcChannelControlLive, this, videoSignalWidth, videoSignalHeight, hdSettingsData.HDMaintainAspectRatio);
        }


        private void CreateChannelControl()
        {
            mcChannelControlLive = new CustomHDVideoControl(OnKeyUp_ChannelControl, OnLButtonDown_ChannelControl, 0);
            mcChannelControlLive.Visible = false;
            this.Controls.Add(mcChannelControlLive);
            mcChannelControlLive.BringToFront();
            pContainer.Controls.Add(this);
        }


        public void ReadHDSettingsDataFromConfig()
        {
            mainCaptureForm.ReadHDCaptureSettingFromConfigFile(ref hdSettingsData);
            CaptureChannelSupport.LoadLogo(pictureBoxLogo, hdSettingsData.HDOverlayImagePath);
        }

        public void InitalizeChannelControl(short usbcardtype)
        {
            ReadHDSettingsDataFromConfig();
            CreateChannelControl();
            HwInitialize(usbcardtype);
        }

        private void PerformOverlayFunctionality()
        {
            string text = hdSettingsData.HDOverlayEnabled ? hdSettingsData.HDCustomOverlayText : null;
            string picture = hdSettingsData.HDOverlayEnabled ? hdSettingsData.HDOverlayImagePath : null;
            string font = Font.FontFamily.Name;
            QCAP_SET_OSD_TEXT(mhCapDev, 0, 10, 10, 0, 0, ref text, ref font, 0, 32, 0xffffff, 0, 0);
            QCAP_SET_OSD_PICTURE(mhCapDev, 1, hdSettingsData.HDLogoStartX, hdSettingsData.HDLogoStartY, 0, 0, ref picture, (uint)hdSettingsData.HDTransparentValue);
        }

        public bool HwInitialize(short usbcardtype)
        {
            string[] chipNames = { mstrChipName, mstrChipName2, mstrChipName3, mstrChipName4, mstrChipName5, mstrChipName6, mstrChipName7 };
            hdCaptureCardType = usbcardtype >= 0 && usbcardtype < chipNames.Length ? usbcardtype : (short)0;
            if (QCAP_CREATE(chipNames[hdCaptureCardType], 0, (uint)mcChannelControlLive.Handle.ToInt64(), ref mhCapDev, 1,
                hdSettingsData.HDMaintainAspectRatio ? 1u : 0u) != ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                mhCapDev = 0;
                vState = HDVideoState.Down;
                return false;
            }
            mpFormatChangedCB = OnProcessFormatChanged;
            mpNoSignalDetectedCB = OnProcessNoSignalDetected;
            mpSignalRemovedCB = OnProcessSignalRemoved;
            mpPreviewVideoCB = on_process_preview_video_buffer;
            mpPreviewAudioCB = on_process_preview_audio_buffer;
            mpRecordFailCB = OnRecordingFailedCallBack;
            QCAP_REGISTER_FORMAT_CHANGED_CALLBACK(mhCapDev, mpFormatChangedCB, 0);
            QCAP_REGISTER_NO_SIGNAL_DETECTED_CALLBACK(mhCapDev, mpNoSignalDetectedCB, 0);
            QCAP_REGISTER_SIGNAL_REMOVED_CALLBACK(mhCapDev, mpSignalRemovedCB, 0);
            QCAP_REGISTER_VIDEO_PREVIEW_CALLBACK(mhCapDev, mpPreviewVideoCB, 0);
            QCAP_REGISTER_AUDIO_PREVIEW_CALLBACK(mhCapDev, mpPreviewAudioCB, 0);
            QCAP_REGISTER_RECORD_FAIL_CALLBACK(mhCapDev, iRecordNum, mpRecordFailCB, 0);
            ConfigureHDSettingsDataToHardware();
            vState = HDVideoState.NoSignal;
            timerCheckSignal.Start();
            return true;
        }

        public void HwUnInitialize()
        {
            timerCheckSignal.Stop();
            if (mhCapDev != 0)
            {
                QCAP_DESTROY(mhCapDev);
            }
            mhCapDev = 0;
            mbIsRecord1 = false;
            mbHDPreviewStarted = false;
            vState = HDVideoState.Down;
        }

        private void SetSDVideoStandard()
        {
            if (hdSettingsData.HDVideoInput == (short)InputVideoSourceEnum.QCAP_INPUT_TYPE_COMPOSITE
                || hdSettingsData.HDVideoInput == (short)InputVideoSourceEnum.QCAP_INPUT_TYPE_SVIDEO)
            {
                // the setting counts the standards in the order of their values, the last being auto
                Array standards = Enum.GetValues(typeof(VideoStandardTypeEnum));
                int standard = hdSettingsData.HDVideoStandard >= 0 && hdSettingsData.HDVideoStandard < standards.Length ? hdSettingsData.HDVideoStandard : standards.Length - 1;
                QCAP_SET_VIDEO_STANDARD(mhCapDev, (uint)standards.GetValue(standard));
            }
        }


        private void SetHDChannelDeviceParameters()
        {
            QCAP_SET_VIDEO_INPUT(mhCapDev, (uint)hdSettingsData.HDVideoInput);
            QCAP_SET_AUDIO_INPUT(mhCapDev, (uint)hdSettingsData.HDAudioInput);
            QCAP_SET_VIDEO_DEINTERLACE(mhCapDev, hdSettingsData.HDEnableDeinterlacing ? 1u : 0u);
            QCAP_SET_VIDEO_DEINTERLACE_TYPE(mhCapDev, (uint)hdSettingsData.HDDeinterlacingType);
            QCAP_SET_VIDEO_BRIGHTNESS(mhCapDev, (uint)hdSettingsData.HDVideoBrightness);
            QCAP_SET_VIDEO_CONTRAST(mhCapDev, (uint)hdSettingsData.HDVideoContrast);
            QCAP_SET_VIDEO_HUE(mhCapDev, (uint)hdSettingsData.HDVideoHue);
            QCAP_SET_VIDEO_SATURATION(mhCapDev, (uint)hdSettingsData.HDVideoSaturation);
            QCAP_SET_VIDEO_SHARPNESS(mhCapDev, (uint)hdSettingsData.HDVideoSharpness);
        }

        public void ConfigureHDSettingsDataToHardware()
        {
            if (mhCapDev == 0)
            {
                return;
            }
            SetHDChannelDeviceParameters();
            SetSDVideoStandard();
            PerformOverlayFunctionality();
            SizeChannelControlBasedonSetting();
        }


        public bool StartHDChannelPreview()
        {
            if (mhCapDev == 0 || QCAP_RUN(mhCapDev) != ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                return false;
            }
            mbHDPreviewStarted = true;
            timerCheckSignal_Tick(this, EventArgs.Empty);
            return true;
        }

        public void StopHDChannelPreview()
        {
            if (mhCapDev != 0)
            {
                QCAP_STOP(mhCapDev);
            }
            mbHDPreviewStarted = false;
            mbNoSignal = true;
            vState = HDVideoState.NoSignal;
            timerCheckSignal_Tick(this, EventArgs.Empty);
        }

        public void StopPreviewOrRecording()
        {
            StopHDRecording();
            StopHDChannelPreview();
        }

        public void OnKeyUp_ChannelControl(int keycode)
        {
            mainCaptureForm.HandleHDKeyCodeEvents(keycode);
        }

        public void OnLButtonDown_ChannelControl(uint nChannelNumber)
        {
            mcChannelControlLive.Focus();
        }

        public void ToggleFullScreenMode()
        {
            if (mbIsMaximizedForm)
            {
                fullScreenHD.Close();
                return;
            }
            mbIsMaximizedForm = true;
            fullScreenHD = CaptureChannelSupport.ShowFullScreen(this, CloseHDForm);
            SizeChannelControlBasedonSetting();
            mcChannelControlLive.Focus();
        }

        public bool IsHDControlInFocus()
        {
            return mcChannelControlLive != null && mcChannelControlLive.Focused;
        }

        public bool IsHDControlVisible()
        {
            return Visible && mcChannelControlLive != null && mcChannelControlLive.Visible;
        }

        /// <summary>Shows the signal's state, saves a recording whose signal went and tells the main window whether it can record.</summary>
        private void timerCheckSignal_Tick(object sender, EventArgs e)
        {
            CaptureChannelSupport.CheckSignal(this, mainCaptureForm, mcChannelControlLive, labelNoSignal, labelNoPreview, pictureBoxLogo,
                !mbNoSignal, ref EnableHDRecButton);
        }

        private void Form1_Click(object sender, EventArgs e)
        {
            if (mcChannelControlLive != null)
            {
                mcChannelControlLive.Focus();
            }
        }

        private void CaptureHDForm_SizeChanged(object sender, EventArgs e)
        {
            SizeChannelControlBasedonSetting();
        }

        public bool CaptureImageFrame()
        {
            if (mhCapDev == 0 || mbNoSignal || !mbHDPreviewStarted || string.IsNullOrEmpty(currentDataPath))
            {
                return false;
            }
            return CaptureChannelSupport.CaptureImage(mainCaptureForm, mhCapDev, currentDataPath, hdSettingsData, out hdImageFile, out hdDicomFile);
        }

        public bool StartHDRecording()
        {
            if (mhCapDev == 0 || mbNoSignal || mbIsRecord1 || string.IsNullOrEmpty(currentDataPath))
            {
                return false;
            }
            hdVideoFile = CaptureChannelSupport.NewFileName(currentDataPath, "Video_", ".avi");
            if (QCAP_START_RECORD(mhCapDev, iRecordNum, ref hdVideoFile, (uint)RecordFlagEnum.QCAP_RECORD_FLAG_FULL, 0, 0, 0) != ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                return false;
            }
            mbIsRecord1 = true;
            vState = HDVideoState.Recording;
            return true;
        }

        public void PauseHDRecording()
        {
            QCAP_PAUSE_RECORD(mhCapDev, iRecordNum);
        }

        public void ResumeHDRecording()
        {
            QCAP_RESUME_RECORD(mhCapDev, iRecordNum);
        }

        public bool StopHDRecording()
        {
            if (!mbIsRecord1)
            {
                return false;
            }
            QCAP_STOP_RECORD(mhCapDev, iRecordNum);
            mbIsRecord1 = false;
            vState = mbNoSignal ? HDVideoState.NoSignal : HDVideoState.Preview;
            mainCaptureForm.SaveVisitImageData(hdVideoFile);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                HwUnInitialize();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelNoSignal = new System.Windows.Forms.Label();
            this.labelNoPreview = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.timerCheckSignal = new System.Windows.Forms.Timer(this.components);
            this.timerCheckSignal.Interval = 500;
            this.timerCheckSignal.Tick += new System.EventHandler(this.timerCheckSignal_Tick);
            CaptureChannelSupport.InitializeChannelForm(this, this.labelNoSignal, this.labelNoPreview, this.pictureBoxLogo);
            this.Name = "CaptureHDForm";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Click += new System.EventHandler(this.Form1_Click);
            this.SizeChanged += new System.EventHandler(this.CaptureHDForm_SizeChanged);
        }

        #endregion

        private void OnResumeShortcut()
        {
        }
    }
}
