/*
 * Drives one 4K capture card through the QCAP SDK inside a WinForms user control. It creates the
 * device on a child channel control's window, pushes configuration-file settings to the hardware,
 * and starts and stops preview, recording and still capture for the host behind
 * IPatientVisitDataInterface. The expected order is construction (which reads settings), then
 * InitalizeChannelControl (which builds the channel control and calls HwInitialize), then
 * StartHDChannelPreview; only after that can StartHDRecording and CaptureImageFrame succeed. SDK
 * callbacks update a shared signal flag and the frame size, and two of them pass UI work to the
 * control's thread with BeginInvoke, while a 500 ms timer feeds the signal state to
 * CaptureChannelSupport.CheckSignal. A zero mhCapDev marks a device that was never created or has
 * been destroyed, and several entry points return early on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using QCAP.NET;
using System.ComponentModel;

using System.Runtime.CompilerServices;
using CaptureITProApplication;
using System.Linq;
namespace RecordFourK
{
    public partial class CaptureFourKForm : UserControl, ICaptureForm
    {
        #region Class Level Data Members

        /// <summary>
        /// True between a successful QCAP_START_RECORD and StopHDRecording or HwUnInitialize;
        /// StartHDRecording refuses a second start while it is set.
        /// </summary>
        private bool mbIsRecord1;
        private bool mbIsMaximizedForm;
        /// <summary>
        /// True means no usable input. It starts true, is set by the no-signal and signal-removed
        /// callbacks, by a zero-sized format change and by StopHDChannelPreview, and is cleared
        /// only by a format change with a nonzero size.
        /// </summary>
        private bool mbNoSignal;
        private bool mbHDPreviewStarted;

        /// <summary>
        /// The delegates are kept in fields so they stay reachable for the garbage collector as
        /// long as the native SDK holds pointers to them; a delegate referenced only by native code
        /// could be collected.
        /// </summary>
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
        /// <summary>
        /// Index into the chip-name array built in HwInitialize, clamped to 0..2.
        /// </summary>
        private short hdCaptureCardType;
        private string mstrFormatChangedOutput;
        /// <summary>
        /// Device handle from QCAP_CREATE; 0 means no device, and it is reset to 0 on a failed
        /// create and on HwUnInitialize.
        /// </summary>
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
        /// <summary>
        /// The last nonzero size reported by the format-changed callback, 0 until the first one
        /// arrives; FitChannel sizes the preview from it.
        /// </summary>
        private UInt32 videoSignalWidth;
        private UInt32 videoSignalHeight;
        private Form fullScreenHD;
        private HDVideoState mVideoState;
        /// <summary>
        /// Record slot passed to every record call; this class only reads it, so it stays at its
        /// default of 0.
        /// </summary>
        private UInt32 iRecordNum;
        private HDCaptureSettingData mHDSettingsData;
        #endregion Class Level Data Members

        #region Imports

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern void OutputDebugString(string message);

        #endregion Imports

        #region 4K Channel Setting Interface methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CaptureFourKForm(IPatientVisitDataInterface parent, Panel container)
        {
            // Runs first so the timer, labels and logo picture box exist before
            // ReadHDSettingsDataFromConfig loads the logo into pictureBoxLogo.
            this.InitializeComponent();
            this.components = new System.ComponentModel.Container();
            // Must be assigned before ReadHDSettingsDataFromConfig, which reads all its settings
            // through this interface.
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
            // A zero width or height is treated as lost signal; the previous size is kept, and no
            // resize is queued.
            if (nVideoWidth == 0 || nVideoHeight == 0)
            {
                mbNoSignal = true;
                return EXPORTS.ReturnOfCallbackEnum.QCAP_RT_OK;
            }
            videoSignalWidth = nVideoWidth;
            videoSignalHeight = nVideoHeight;
            // For example, 3840, 2160, isInterleaved 0 and 60 give "INFO : 3840 x 2160 P 60 FPS".
            mstrFormatChangedOutput = string.Format("INFO : {0} x {1} {2} {3} FPS", nVideoWidth, nVideoHeight, isInterleaved == 1 ? "I" : "P", nVideoFrameRate);
            mbNoSignal = false;
            // BeginInvoke throws when the control has no window handle yet, so events that arrive
            // before the handle exists change only the fields, and the resize then waits for Load
            // or SizeChanged.
            if (IsHandleCreated)
            {
                // The resize is queued onto the control's UI thread rather than run inside the SDK
                // callback.
                BeginInvoke(new MethodInvoker(SizeChannelControlBasedonSetting));
            }
            return EXPORTS.ReturnOfCallbackEnum.QCAP_RT_OK;
        }

        /// <summary>
        /// The preview callbacks ignore the buffers and only return OK; they are registered all the
        /// same in HwInitialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum on_process_preview_video_buffer(UInt32 pDevice, double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData)
        {
            return EXPORTS.ReturnOfCallbackEnum.QCAP_RT_OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum on_process_preview_audio_buffer(UInt32 pDevice, double dSampleTime, UInt32 pFrameBuffer, UInt32 nFrameBufferLen, UInt32 pUserData)
        {
            return EXPORTS.ReturnOfCallbackEnum.QCAP_RT_OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum OnProcessNoSignalDetected(UInt32 pDevice, UInt32 nVideoInput, UInt32 nAudioInput, UInt32 pUserData)
        {
            mbNoSignal = true;
            return EXPORTS.ReturnOfCallbackEnum.QCAP_RT_OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum OnProcessSignalRemoved(UInt32 pDevice, UInt32 nVideoInput, UInt32 nAudioInput, UInt32 pUserData)
        {
            mbNoSignal = true;
            return EXPORTS.ReturnOfCallbackEnum.QCAP_RT_OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private EXPORTS.ReturnOfCallbackEnum OnRecordingFailedCallBack(UInt32 pDevice, UInt32 iRecNum, string pszFilePathName, UInt32 nErrorStatus, UInt32 pUserData)
        {
            // Queues the host's no-signal save onto the UI thread; the failed file path and error
            // status from the SDK are not passed on.
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(mainCaptureForm.SaveHDVideoFileOnNoSignal));
            }
            return EXPORTS.ReturnOfCallbackEnum.QCAP_RT_OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form1_Load(object sender, EventArgs e)
        {
            SizeChannelControlBasedonSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseHDForm(object sender, FormClosedEventArgs e)
        {
            // Moves the control back from the full-screen form into its original panel, then
            // clears the full-screen state and refits the preview.
            this.Parent = pContainer;
            mbIsMaximizedForm = false;
            fullScreenHD = null;
            SizeChannelControlBasedonSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SizeChannelControlBasedonSetting()
        {
            // Refits on every size, signal or setting change; before any format change arrives,
            // both signal dimensions are 0.
            CaptureChannelSupport.FitChannel(mcChannelControlLive, this, videoSignalWidth, videoSignalHeight, mHDSettingsData.HDMaintainAspectRatio);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateChannelControl()
        {
            // The channel control starts hidden; the key-up callback forwards to the host, and the
            // button-down callback takes focus.
            mcChannelControlLive = new MyChannelControl(OnKeyUp_ChannelControl, OnLButtonDown_ChannelControl, 0);
            mcChannelControlLive.Visible = false;
            this.Controls.Add(mcChannelControlLive);
            mcChannelControlLive.BringToFront();
            // Also places this control into the host panel, so calling this twice would add a
            // second channel control.
            pContainer.Controls.Add(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReadHDSettingsDataFromConfig()
        {
            // The settings struct is filled by reference from the host; the three encoder values
            // below come from separate config entries.
            mainCaptureForm.ReadHDCaptureSettingFromConfigFile(ref mHDSettingsData);
            gop4k = Setting4k(ConfigSettingName.Gop4k);
            bitrate4k = Setting4k(ConfigSettingName.Bitrate4k);
            quality4k = Setting4k(ConfigSettingName.Quality4k);
            encoderFormat = (uint)EXPORTS.VideoEncoderFormatEnum.QCAP_ENCODER_FORMAT_H264;
            CaptureChannelSupport.LoadLogo(pictureBoxLogo, mHDSettingsData.HDOverlayImagePath);
        }

        /// <summary>A numeric setting of the 4K card.</summary>
        private uint Setting4k(ConfigSettingName name)
        {
            // Convert.ToUInt32 returns 0 for a null string and throws for text that is not a
            // non-negative integer within the uint range; the invariant culture keeps parsing the
            // same under any locale.
            return Convert.ToUInt32(mainCaptureForm.ReadSettingFromConfigFile(name), System.Globalization.CultureInfo.InvariantCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitalizeChannelControl(short usbcardtype)
        {
            // Settings are read again before the device is created, so config changes made since
            // construction take effect; CreateChannelControl must precede HwInitialize, which
            // needs the channel control's window handle.
            ReadHDSettingsDataFromConfig();
            CreateChannelControl();
            HwInitialize(usbcardtype);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetOtherImportantSettings(short usbcardtype)
        {
            string none = null;
            // The colour range comes from the config through ComputeSystemColorRangeType; the
            // other arguments are fixed values.
            EXPORTS.QCAP_SET_SYSTEM_CONFIGURATION(1, 1, 1, 1, 1, 3000, 0, ref none, 0, 1, 0, 1, 1, ref none, ref none,
                ComputeSystemColorRangeType(Setting4k(ConfigSettingName.SystemColorRangeType)), 1, 0, 0, 0, 1000, 0, 1, 0, 0);
            // The default output is fixed at 3840 x 2160, with the colour space derived from the
            // output colour range setting, and interlacing and frame rate taken from the config.
            EXPORTS.QCAP_SET_VIDEO_DEFAULT_OUTPUT_FORMAT(mhCapDev, ComputeOutputColorSpaceType(Setting4k(ConfigSettingName.OutputColorRangeType)), 3840, 2160,
                Setting4k(ConfigSettingName.Interleaved4k), Setting4k(ConfigSettingName.Avgframerate4k));
            // The bitrate setting is scaled by 1024 * 1024, so 20 becomes 20,971,520; a setting of
            // 4096 or more no longer fits in 32 bits. The recording runs in CBR mode with the
            // fixed encoder format from ReadHDSettingsDataFromConfig.
            EXPORTS.QCAP_SET_VIDEO_RECORD_PROPERTY(mhCapDev, iRecordNum, ComputeVideoEncoderType((int)Setting4k(ConfigSettingName.EncoderType4k)), encoderFormat,
                Setting4k(ConfigSettingName.Profle4k), Setting4k(ConfigSettingName.Level4k), Setting4k(ConfigSettingName.Entropy4k),
                Setting4k(ConfigSettingName.Complexity4k), (uint)EXPORTS.RecordModeEnum.QCAP_RECORD_MODE_CBR, quality4k, bitrate4k * 1024 * 1024, gop4k, 0,
                Setting4k(ConfigSettingName.Interleaved4k), 0, 0, 0, 16, 9, Setting4k(ConfigSettingName.Cbrvariation4k));
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static uint ComputeSystemColorRangeType(uint sysColorRangeType)
        {
            // the setting holds the QCAP colour range itself; another value gives the default, the limited range
            return Enum.IsDefined(typeof(EXPORTS.ColorRangeTypeEnum), (int)sysColorRangeType) ? sysColorRangeType
                : (uint)EXPORTS.ColorRangeTypeEnum.QCAP_COLORRANGE_TYPE_LIMIT;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private uint ComputeDeInterlacingType()
        {
            // Accepts the stored type when it names a defined deinterlace type, and otherwise
            // falls back to blending.
            uint type = (uint)mHDSettingsData.HDDeinterlacingType;
            return Enum.IsDefined(typeof(EXPORTS.SoftwareDeinterlaceTypeEnum), type) ? type
                : (uint)EXPORTS.SoftwareDeinterlaceTypeEnum.QCAP_SOFTWARE_DEINTERLACE_TYPE_BLENDING;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private UInt32 ComputeOutputColorSpaceType(UInt32 outputColorSpaceType)
        {
            // the BGR32 colour ranges give 32-bit RGB frames, the others the card's YUY2
            return ((EXPORTS.ColorRangeTypeEnum)outputColorSpaceType).ToString().EndsWith("_BGR32")
                ? (uint)EXPORTS.ColorSpaceTypeEnum.QCAP_COLORSPACE_TYPE_ARGB32 : (uint)EXPORTS.ColorSpaceTypeEnum.QCAP_COLORSPACE_TYPE_YUY2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private UInt32 ComputeVideoEncoderType(int encoderType4k)
        {
            // Intel's encoder only where the settings say the Intel GPU is there
            bool intelGpu = bool.Parse(mainCaptureForm.ReadSettingFromConfigFile(ConfigSettingName.Intelgpu4k));
            // For example, the Intel Media SDK type with Intelgpu4k set to "False" gives the
            // software encoder, and so does an undefined type number; any other defined type
            // passes through unchanged.
            if (!Enum.IsDefined(typeof(EXPORTS.EncoderTypeEnum), (uint)encoderType4k)
                || (encoderType4k == (int)EXPORTS.EncoderTypeEnum.QCAP_ENCODER_TYPE_INTEL_MEDIA_SDK && !intelGpu))
            {
                return (uint)EXPORTS.EncoderTypeEnum.QCAP_ENCODER_TYPE_SOFTWARE;
            }
            return (uint)encoderType4k;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PerformOverlayFunctionality()
        {
            // With the overlay off, null text and a null picture are sent, so the same two calls
            // serve both to set and to clear the overlays.
            string text = mHDSettingsData.HDOverlayEnabled ? mHDSettingsData.HDCustomOverlayText : null;
            string picture = mHDSettingsData.HDOverlayEnabled ? mHDSettingsData.HDOverlayImagePath : null;
            // The text overlay uses the font family of this control's Font.
            string font = Font.FontFamily.Name;
            EXPORTS.QCAP_SET_OSD_TEXT(mhCapDev, 0, 20, 20, 0, 0, ref text, ref font, 0, 64, 0xffffff, 0, 0);
            // Text and picture use separate OSD slots, 0 and 1, so each can be set without
            // replacing the other.
            EXPORTS.QCAP_SET_OSD_PICTURE(mhCapDev, 1, mHDSettingsData.HDLogoStartX, mHDSettingsData.HDLogoStartY, 0, 0, ref picture, (uint)mHDSettingsData.HDTransparentValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HwInitialize(short usbcardtype)
        {
            m_strChipName1 = "SC0710 PCI";
            m_strChipName2 = "SC0720 PCI";
            m_strChipName3 = "SC0750 PCI";
            string[] chipNames = { m_strChipName1, m_strChipName2, m_strChipName3 };
            // For example, card type 1 picks "SC0720 PCI", and -1 or 5 fall back to index 0.
            hdCaptureCardType = usbcardtype >= 0 && usbcardtype < chipNames.Length ? usbcardtype : (short)0;
            // Reading Handle forces the channel control's window to be created, so
            // CreateChannelControl must have run; the aspect-ratio setting is passed in at create
            // time as 1 or 0.
            if (EXPORTS.QCAP_CREATE(chipNames[hdCaptureCardType], 0, (uint)mcChannelControlLive.Handle.ToInt64(), ref mhCapDev, 1,
                mHDSettingsData.HDMaintainAspectRatio ? 1u : 0u) != EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                // A failed create leaves the handle at 0, so later preview, capture and record
                // calls return early.
                mhCapDev = 0;
                mVideoState = HDVideoState.Down;
                return false;
            }
            mpFormatChangedCB = OnProcessFormatChanged;
            mpNoSignalDetectedCB = OnProcessNoSignalDetected;
            mpSignalRemovedCB = OnProcessSignalRemoved;
            mpPreviewVideoCB = on_process_preview_video_buffer;
            mpPreviewAudioCB = on_process_preview_audio_buffer;
            mpRecordFailCB = OnRecordingFailedCallBack;
            // The callbacks are registered before any settings are pushed and before the timer
            // starts.
            EXPORTS.QCAP_REGISTER_FORMAT_CHANGED_CALLBACK(mhCapDev, mpFormatChangedCB, 0);
            EXPORTS.QCAP_REGISTER_NO_SIGNAL_DETECTED_CALLBACK(mhCapDev, mpNoSignalDetectedCB, 0);
            EXPORTS.QCAP_REGISTER_SIGNAL_REMOVED_CALLBACK(mhCapDev, mpSignalRemovedCB, 0);
            EXPORTS.QCAP_REGISTER_VIDEO_PREVIEW_CALLBACK(mhCapDev, mpPreviewVideoCB, 0);
            EXPORTS.QCAP_REGISTER_AUDIO_PREVIEW_CALLBACK(mhCapDev, mpPreviewAudioCB, 0);
            EXPORTS.QCAP_REGISTER_RECORD_FAIL_CALLBACK(mhCapDev, iRecordNum, mpRecordFailCB, 0);
            SetOtherImportantSettings(usbcardtype);
            ConfigureHDSettingsDataToHardware();
            // The device is created but not running; preview begins only in StartHDChannelPreview.
            mVideoState = HDVideoState.NoSignal;
            timerCheckSignal.Start();
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HwUnInitialize()
        {
            // The timer stops before the device is destroyed, so no tick runs against a handle
            // that is being released.
            timerCheckSignal.Stop();
            // Guarded so the method can run again, as it does from Dispose, without destroying
            // handle 0.
            if (mhCapDev != 0)
            {
                EXPORTS.QCAP_DESTROY(mhCapDev);
            }
            mhCapDev = 0;
            mbIsRecord1 = false;
            mbHDPreviewStarted = false;
            mVideoState = HDVideoState.Down;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSDVideoStandard()
        {
            // the 4K cards take digital inputs only, which have no analog standard
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHDChannelDeviceParameters()
        {
            EXPORTS.QCAP_SET_VIDEO_INPUT(mhCapDev, (uint)mHDSettingsData.HDVideoInput);
            EXPORTS.QCAP_SET_AUDIO_INPUT(mhCapDev, (uint)mHDSettingsData.HDAudioInput);
            EXPORTS.QCAP_SET_VIDEO_DEINTERLACE(mhCapDev, mHDSettingsData.HDEnableDeinterlacing ? 1u : 0u);
            EXPORTS.QCAP_SET_VIDEO_DEINTERLACE_TYPE(mhCapDev, ComputeDeInterlacingType());
            EXPORTS.QCAP_SET_VIDEO_BRIGHTNESS(mhCapDev, (uint)mHDSettingsData.HDVideoBrightness);
            EXPORTS.QCAP_SET_VIDEO_CONTRAST(mhCapDev, (uint)mHDSettingsData.HDVideoContrast);
            EXPORTS.QCAP_SET_VIDEO_HUE(mhCapDev, (uint)mHDSettingsData.HDVideoHue);
            EXPORTS.QCAP_SET_VIDEO_SATURATION(mhCapDev, (uint)mHDSettingsData.HDVideoSaturation);
            EXPORTS.QCAP_SET_VIDEO_SHARPNESS(mhCapDev, (uint)mHDSettingsData.HDVideoSharpness);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConfigureHDSettingsDataToHardware()
        {
            // Does nothing before HwInitialize succeeds or after HwUnInitialize, so settings
            // changed in between reach the hardware only on the next call.
            if (mhCapDev == 0)
            {
                return;
            }
            SetHDChannelDeviceParameters();
            SetSDVideoStandard();
            PerformOverlayFunctionality();
            SizeChannelControlBasedonSetting();
        }

        #region Public APIs to be invoked from external components

        /// <summary>
        /// Public API to be invoked to Start HD Channel Preview. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool StartHDChannelPreview()
        {
            // The short-circuit skips QCAP_RUN when there is no device.
            if (mhCapDev == 0 || EXPORTS.QCAP_RUN(mhCapDev) != EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                return false;
            }
            mbHDPreviewStarted = true;
            // Calls the tick handler directly so the signal display updates now instead of on the
            // next 500 ms tick.
            timerCheckSignal_Tick(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Public API to be invoked to Stop HD Channel Preview. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopHDChannelPreview()
        {
            if (mhCapDev != 0)
            {
                EXPORTS.QCAP_STOP(mhCapDev);
            }
            mbHDPreviewStarted = false;
            // Marking no signal here makes CaptureImageFrame and StartHDRecording refuse until a
            // format change with a nonzero size arrives after a restart.
            mbNoSignal = true;
            mVideoState = HDVideoState.NoSignal;
            timerCheckSignal_Tick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Public API to be invoked to Stop HD Channel Recording / Preview. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopPreviewOrRecording()
        {
            // StopHDRecording returns false without side effects when nothing is recording, so
            // this is usable in either state.
            StopHDRecording();
            StopHDChannelPreview();
        }



        /// <summary>
        /// Public API to be invoked when the visit closes: ends its recording and preview.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VisitCloseClicked()
        {
            StopPreviewOrRecording();
            // Clearing the path makes CaptureImageFrame and StartHDRecording return false until
            // the host sets a new CurrentDataPath.
            mstrCurrentDataPath = null;
        }

        public string CurrentDataPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mstrCurrentDataPath;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                mstrCurrentDataPath = value;
            }
        }

        public string HDImageFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mstrHDImageFile;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                mstrHDImageFile = value;
            }
        }

        public string HDDicomFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mstrHDDicomFile;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                mstrHDDicomFile = value;
            }
        }

        public string HDVideoFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mstrHDVideoFile;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                mstrHDVideoFile = value;
            }
        }

        public bool HDPreviewStarted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mbHDPreviewStarted;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                mbHDPreviewStarted = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSizeAndShow(Size winSize)
        {
            // The size is applied and the control shown before fitting, so FitChannel sees the new
            // size.
            this.Size = winSize;
            this.Show();
            SizeChannelControlBasedonSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsMaximized()
        {
            return mbIsMaximizedForm;
        }

        public HDCaptureSettingData HDSettingsData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mHDSettingsData;
            }
        }
        #endregion Public APIs to be invoked from external components

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnKeyUp_ChannelControl(int keycode)
        {
            mainCaptureForm.HandleHDKeyCodeEvents(keycode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnLButtonDown_ChannelControl(uint nChannelNumber)
        {
            // Focus goes to the channel control so its key-up callback receives keystrokes.
            mcChannelControlLive.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToggleFullScreenMode()
        {
            // When maximized, only the full-screen form is closed; CloseHDForm, whose
            // FormClosedEventArgs signature matches the closed handler passed to ShowFullScreen,
            // then restores the parent and flag.
            if (mbIsMaximizedForm)
            {
                fullScreenHD.Close();
                return;
            }
            // The flag is set before ShowFullScreen so that IsMaximized already reports true while
            // the full-screen form is being built.
            mbIsMaximizedForm = true;
            fullScreenHD = CaptureChannelSupport.ShowFullScreen(this, CloseHDForm);
            SizeChannelControlBasedonSetting();
            mcChannelControlLive.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsHDControlInFocus()
        {
            return mcChannelControlLive != null && mcChannelControlLive.Focused;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsHDControlVisible()
        {
            // True only when both this control and the channel control are visible; false before
            // CreateChannelControl.
            return Visible && mcChannelControlLive != null && mcChannelControlLive.Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timerCheckSignal_Tick(object sender, EventArgs e)
        {
            // Passes "signal present" as the inverse of the no-signal flag, and lets CheckSignal
            // update EnableHDRecButton by reference.
            CaptureChannelSupport.CheckSignal(this, mainCaptureForm, mcChannelControlLive, labelNoSignal, labelNoPreview, pictureBoxLogo,
                !mbNoSignal, ref EnableHDRecButton);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form1_Click(object sender, EventArgs e)
        {
            if (mcChannelControlLive != null)
            {
                mcChannelControlLive.Focus();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CaptureHDForm_SizeChanged(object sender, EventArgs e)
        {
            SizeChannelControlBasedonSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CaptureImageFrame()
        {
            // A capture needs a device, a live signal, a running preview and a data path; if any
            // one is missing, the method returns false without touching the image or DICOM file
            // names.
            if (mhCapDev == 0 || mbNoSignal || !mbHDPreviewStarted || string.IsNullOrEmpty(mstrCurrentDataPath))
            {
                return false;
            }
            // The image and DICOM file names are written through out parameters, so the
            // HDImageFile and HDDicomFile properties report this capture afterwards.
            return CaptureChannelSupport.CaptureImage(mainCaptureForm, mhCapDev, mstrCurrentDataPath, mHDSettingsData, out mstrHDImageFile, out mstrHDDicomFile);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool StartHDRecording()
        {
            // The preview flag is not checked here, unlike in CaptureImageFrame; only the device,
            // signal, the recording flag and the path are.
            if (mhCapDev == 0 || mbNoSignal || mbIsRecord1 || string.IsNullOrEmpty(mstrCurrentDataPath))
            {
                return false;
            }
            // The new name is stored before the start call, so HDVideoFile holds it even if
            // QCAP_START_RECORD fails.
            mstrHDVideoFile = CaptureChannelSupport.NewFileName(mstrCurrentDataPath, "Video_", ".avi");
            if (EXPORTS.QCAP_START_RECORD(mhCapDev, iRecordNum, ref mstrHDVideoFile, (uint)EXPORTS.RecordFlagEnum.QCAP_RECORD_FLAG_FULL, 0, 0, 0)
                != EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                return false;
            }
            mbIsRecord1 = true;
            mVideoState = HDVideoState.Recording;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PauseHDRecording()
        {
            // Passes the handle and slot straight through, with no check of the recording flag;
            // VideoState is left unchanged.
            EXPORTS.QCAP_PAUSE_RECORD(mhCapDev, iRecordNum);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResumeHDRecording()
        {
            EXPORTS.QCAP_RESUME_RECORD(mhCapDev, iRecordNum);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool StopHDRecording()
        {
            // Returns false when nothing is recording, so StopPreviewOrRecording can call this at
            // any time.
            if (!mbIsRecord1)
            {
                return false;
            }
            EXPORTS.QCAP_STOP_RECORD(mhCapDev, iRecordNum);
            mbIsRecord1 = false;
            // The state falls back to Preview or NoSignal depending on the current signal flag.
            mVideoState = mbNoSignal ? HDVideoState.NoSignal : HDVideoState.Preview;
            // The finished file is handed to the host only after the record is stopped and the
            // flag is cleared.
            mainCaptureForm.SaveVisitImageData(mstrHDVideoFile);
            return true;
        }

        public HDVideoState VideoState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mVideoState;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                mVideoState = value;
            }
        }

        public short HDResolutionSetting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mHDSettingsData.HDVideoResolution;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                mHDSettingsData.HDVideoResolution = value;
            }
        }

        public UInt32 HDDeviceID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mhCapDev;
            }
        }

        public bool IsRecording
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mbIsRecord1;
            }
        }
        #endregion 4K Channel Setting Interface methods

        #region Dispose of Resources

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The device is released and the timer stopped before the timer and designer
                // components are disposed.
                HwUnInitialize();
                timerCheckSignal.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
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
            this.labelNoSignal = new Label();
            this.labelNoPreview = new Label();
            this.pictureBoxLogo = new PictureBox();
            this.timerCheckSignal = new Timer();
            this.timerCheckSignal.Interval = 500;
            this.timerCheckSignal.Tick += new EventHandler(this.timerCheckSignal_Tick);
            CaptureChannelSupport.InitializeChannelForm(this, this.labelNoSignal, this.labelNoPreview, this.pictureBoxLogo);
            this.Name = "CaptureFourKForm";
            this.Load += new EventHandler(this.Form1_Load);
            this.Click += new EventHandler(this.Form1_Click);
            this.SizeChanged += new EventHandler(this.CaptureHDForm_SizeChanged);
        }

        #endregion Windows Form Designer generated code

        #region Class Level Data Members

        private IContainer components = null;
        private Label labelNoSignal;
        private Timer timerCheckSignal;
        private Label labelNoPreview;
        private PictureBox pictureBoxLogo;
        /// <summary>
        /// Passed by reference to CaptureChannelSupport.CheckSignal on each tick, which may set it.
        /// </summary>
        public bool EnableHDRecButton;

        #endregion Class Level Data Members
    }
}
