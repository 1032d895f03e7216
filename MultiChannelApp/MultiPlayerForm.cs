/*
 * Plays up to four recorded video files side by side, each drawn into one quadrant of the form,
 * and drives them together from one set of controls. Load opens every channel whose source name is
 * set, and the Run, Pause, Stop and speed buttons apply the same library call to each channel with
 * a nonzero handle. The trackbar maps 0 to 100 onto the frame count of the longest file, which the
 * timer reads back while playing and a scroll writes to every channel long enough to reach it.
 * Snapshots save the current frame of each open channel as BMP or JPG and, depending on
 * HDImageFormat, also as DICOM through the parent window.
 */
using System;
using System.IO;
using QCAP.NET;

namespace MultiChannelApp
{
    public partial class MultiPlayerForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// True while the user has paused playback; the pause button toggles it, Run clears it, and
        /// a trackbar scroll sets it by pausing first.
        /// </summary>
        public bool PausedVideo = false;
        /// <summary>
        /// Largest frame count among the opened channels; the trackbar scale and the timer both
        /// divide by it, and each only runs when it is above 0 or 1.
        /// </summary>
        public uint maxTotalFrame = 0;
        /// <summary>
        /// Selects the snapshot format in buttonImage_Click: 0 BMP, 1 JPG, 2 BMP plus DICOM, 3 JPG
        /// plus DICOM; any other value takes no snapshot.
        /// </summary>
        public short HDImageFormat = 0;
        /// <summary>
        /// Receives each snapshot path as visit image data and performs the DICOM conversion for
        /// this form.
        /// </summary>
        public CaptureITProApplication.IPatientVisitDataInterface MainForm;
        /// <summary>
        /// Folder the snapshot file names are built under, joined with a backslash.
        /// </summary>
        public string m_strCurrentDir = string.Empty;

        /// <summary>
        /// The parent is kept before the controls are built, so the snapshot handlers can reach it.
        /// </summary>
        public MultiPlayerForm(CaptureITProApplication.IPatientVisitDataInterface parent)
        {
            MainForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Library file handles per channel, index 0 to 3 for CH1 to CH4; 0 means no file is open
        /// on that channel, and every handler skips such entries.
        /// </summary>
        public uint[] m_pFile = new uint[4];
        /// <summary>
        /// Source paths per channel; a null or empty entry leaves that channel closed when
        /// FileInitialize runs.
        /// </summary>
        public string[] m_pszFileSourceName = new string[4];
        /// <summary>
        /// Frame count each channel reported when opened, used to stop a finished channel before
        /// replay and to skip seeks past a channel's end.
        /// </summary>
        public uint[] mTotalFrames = new uint[4];
        /// <summary>
        /// Index of the channel whose file has the most frames; the timer reads its position, and
        /// it stays -1 until a file opens with at least one frame.
        /// </summary>
        public short maxFrameChannel = -1;

        /// <summary>
        /// Destroys each open handle and zeroes it, so a second call finds nothing left to destroy.
        /// </summary>
        public bool FileUnInitialize()
        {
            if (m_pFile[0] != 0)
            {
                QCAP.NET.EXPORTS.QCAP_DESTROY_FILE(m_pFile[0]); m_pFile[0] = 0;
            }
            if (m_pFile[1] != 0)
            {
                QCAP.NET.EXPORTS.QCAP_DESTROY_FILE(m_pFile[1]); m_pFile[1] = 0;
            }
            if (m_pFile[2] != 0)
            {
                QCAP.NET.EXPORTS.QCAP_DESTROY_FILE(m_pFile[2]); m_pFile[2] = 0;
            }
            if (m_pFile[3] != 0)
            {
                QCAP.NET.EXPORTS.QCAP_DESTROY_FILE(m_pFile[3]); m_pFile[3] = 0;
            }
            return true;
        }

        public void AddToStatusMessage(string str)
        {
            try
            {
                // A CRLF is added so each message starts on its own line of the multiline box.
                textBoxMessage.AppendText(str + "\r\n");
            }
            catch (Exception ex)
            {
                // Any failure while appending is reported in a message box instead of being thrown
                // to the caller.
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }

        /// <summary>
        /// Reopens every named channel from scratch; it does not reset maxTotalFrame or
        /// maxFrameChannel, which Load clears before calling it.
        /// </summary>
        public bool FileInitialize()
        {
            // Existing handles are destroyed first so reopening does not leave an earlier file
            // open on the same channel.
            FileUnInitialize();

            if (!string.IsNullOrEmpty(m_pszFileSourceName[0]))
            {
                // Channels map to quadrants: CH1 top left, CH2 top right, CH3 bottom left, CH4
                // bottom right, since splitContainer2 and splitContainer3 are stacked horizontally
                // inside the two halves of splitContainer1.
                CreateFilePlayer(splitContainer2.Panel1,
                    ref m_pFile[0],
                    m_pszFileSourceName[0],
                    0);
            }

            if (!string.IsNullOrEmpty(m_pszFileSourceName[1]))
            {
                CreateFilePlayer(splitContainer3.Panel1,
                    ref m_pFile[1],
                    m_pszFileSourceName[1],
                    1);
            }

            if (!string.IsNullOrEmpty(m_pszFileSourceName[2]))
            {
                CreateFilePlayer(splitContainer2.Panel2,
                    ref m_pFile[2],
                    m_pszFileSourceName[2],
                    2);
            }

            if (!string.IsNullOrEmpty(m_pszFileSourceName[3]))
            {
                CreateFilePlayer(splitContainer3.Panel2,
                    ref m_pFile[3],
                    m_pszFileSourceName[3],
                    3);
            }

            // The timer stays off until Run, so the trackbar is not updated before playback
            // starts.
            this.timer1.Enabled = false;
            return true;
        }

        /// <summary>
        /// Opens one file into pDev with its video drawn into the panel, logs the reported format,
        /// and records the frame count; returns false with a status message if the open does not
        /// succeed.
        /// </summary>
        public bool CreateFilePlayer(System.Windows.Forms.Panel panel,
                                     ref uint pDev,
                                     string fileName,
                                     int nCH)
        {
            // These locals are passed by reference to QCAP_OPEN_FILE_EX, and the format line below
            // logs whatever they hold after that call returns.
            uint uiMode = 0;
            uint uiVideoCodecType = 1;
            uint uiVideoResWidth = 200;
            uint uiVideoResHeight = 200;
            double dbVideoFrameRate = 10.0;
            uint uiAudioCodecType = 1; // 0 - PCM; 1 - AAC; 2 - AAC ADTS;
            uint uiAudioChannelNumber = 1;
            uint uiAudioBitsPerSample = 1;
            uint uiAudioSampleFrequency = 1;
            double dbTotalDuration = 1.0f;
            uint uiTotalFrames = 1;
            uint uiTotalAudioFrames = 1;
            uint uiBitsPerAudioSample = 1;
            // The panel's window handle is passed to the open call as the video's render target,
            // narrowed to 32 bits.
            uint uiHwnd = (uint)panel.Handle.ToInt32();
            string cSourceName = fileName;

            string cSystemConfigPath = null;
            uint bUseVMR9 = 1;

            // Library-wide settings are applied with fixed arguments before every open, once per
            // channel; the same null path variable is passed by reference in each path slot.
            EXPORTS.QCAP_SET_SYSTEM_CONFIGURATION(1,
                                                  1,
                                                  1,
                                                  1,
                                                  1,
                                                  3000,
                                                  0,
                                                  ref cSystemConfigPath,
                                                  0,
                                                  1,
                                                  0,
                                                  1,
                                                  1,
                                                  ref cSystemConfigPath,
                                                  ref cSystemConfigPath,
                                                  0,
                                                  1,
                                                  0,
                                                  0,
                                                  0,
                                                  1000,
                                                  0,
                                                  1,
                                                  0,
                                                  0);

            string cFileExtractedName = null;
            EXPORTS.ResultOfFunction resOfFunction = EXPORTS.QCAP_OPEN_FILE_EX(ref cSourceName,
                                 ref pDev,
                   uiMode,
                                 ref uiVideoCodecType,
                                 ref uiVideoResWidth,
                                 ref uiVideoResHeight,
                                 ref dbVideoFrameRate,
                                 ref uiAudioCodecType,
                                 ref uiAudioChannelNumber,
                                 ref uiAudioBitsPerSample,
                                 ref uiAudioSampleFrequency,
                                 ref dbTotalDuration,
                                 ref uiTotalFrames,
                                 ref uiTotalAudioFrames,
                                 ref uiBitsPerAudioSample,
                                 uiHwnd,
                                 1,
                                 bUseVMR9,
                                 ref cFileExtractedName,
                                 0);

            // On failure nothing is stored in mTotalFrames and the longest-channel fields are left
            // as they were.
            if (resOfFunction != EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                AddToStatusMessage(string.Format("CH{0} -> QCAP_OPEN_FILE_EX failed for '{1}': {2}", nCH + 1, cSourceName, resOfFunction));
                return false;
            }

            // Codec codes follow the comment above: 0 PCM, 1 AAC, 2 AAC ADTS; any other code logs
            // an empty format name.
            string szAudioFormat = string.Empty;
            if (uiAudioCodecType == 0)
                szAudioFormat = "PCM";
            if (uiAudioCodecType == 1 || uiAudioCodecType == 1)
                szAudioFormat = "AAC";
            if (uiAudioCodecType == 2)
                szAudioFormat = "AAC ADTS";

            string str1 = "CH" + (nCH + 1).ToString() +
                " -> FORMAT : Video Width : " + uiVideoResWidth.ToString() + " , Video Height : " + uiVideoResHeight.ToString() +
                " , Video Frame Rate : " + dbVideoFrameRate.ToString() +
                " , Audio Format : " + szAudioFormat +
                " , Audio Channels : " + uiAudioChannelNumber.ToString() +
                " , AudioBitsPerSample : " + uiAudioBitsPerSample.ToString() +
                " , AudioSampleFrequency : " + uiAudioSampleFrequency.ToString() +
                " , Total Video Frames : " + uiTotalFrames.ToString() +
                " , Total Audio Frames : " + uiTotalAudioFrames.ToString() +
                " , Total Duration Time : " + dbTotalDuration.ToString() + " \n";

            AddToStatusMessage(str1);

            // Only a strictly larger count replaces the maximum, so ties keep the lower channel;
            // totals 300, 300 and 500 for CH1 to CH3 give maxTotalFrame 500 and maxFrameChannel 2.
            this.mTotalFrames[nCH] = uiTotalFrames;
            if (this.maxTotalFrame < uiTotalFrames)
            {
                this.maxTotalFrame = uiTotalFrames;
                this.maxFrameChannel = (short)nCH;
            }
            return true;
        }

        /// <summary>
        /// Starts or restarts all open channels and turns on the timer that moves the trackbar.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            double dbPosition = 0.0;
            this.timer1.Enabled = true;

            if (m_pFile[0] != 0)
            {
                // The position is read in frames; when it has reached the last index (total frames
                // minus one, e.g. 299 of 300) the channel is stopped before being played again.
                EXPORTS.QCAP_GET_FILE_POSITION_EX(m_pFile[0], ref dbPosition, 1);
                if (dbPosition >= mTotalFrames[0] - 1)
                    EXPORTS.QCAP_STOP_FILE(m_pFile[0]);
                EXPORTS.QCAP_PLAY_FILE(m_pFile[0]);
            }
            if (m_pFile[1] != 0)
            {
                EXPORTS.QCAP_GET_FILE_POSITION_EX(m_pFile[1], ref dbPosition, 1);
                if (dbPosition >= mTotalFrames[1] - 1)
                    EXPORTS.QCAP_STOP_FILE(m_pFile[1]);
                EXPORTS.QCAP_PLAY_FILE(m_pFile[1]);
            }
            if (m_pFile[2] != 0)
            {
                EXPORTS.QCAP_GET_FILE_POSITION_EX(m_pFile[2], ref dbPosition, 1);
                if (dbPosition >= mTotalFrames[2] - 1)
                    EXPORTS.QCAP_STOP_FILE(m_pFile[2]);
                EXPORTS.QCAP_PLAY_FILE(m_pFile[2]);
            }
            if (m_pFile[3] != 0)
            {
                EXPORTS.QCAP_GET_FILE_POSITION_EX(m_pFile[3], ref dbPosition, 1);
                if (dbPosition >= mTotalFrames[3] - 1)
                    EXPORTS.QCAP_STOP_FILE(m_pFile[3]);
                EXPORTS.QCAP_PLAY_FILE(m_pFile[3]);
            }

            // Run always leaves the form in the playing state, so the pause button is reset and
            // enabled here, having been disabled at load.
            PausedVideo = false;
            btnPause.Text = "PAUSE";
            btnPause.Enabled = true;
        }

        /// <summary>
        /// Toggles between pausing and resuming every open channel, keeping the button caption and
        /// the timer in step with PausedVideo.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            if (!PausedVideo)
            {
                btnPause.Text = "RESUME";

                PausedVideo = true;
                if (m_pFile[0] != 0)
                {
                    EXPORTS.QCAP_PAUSE_FILE(m_pFile[0]);
                }
                if (m_pFile[1] != 0)
                {
                    EXPORTS.QCAP_PAUSE_FILE(m_pFile[1]);
                }
                if (m_pFile[2] != 0)
                {
                    EXPORTS.QCAP_PAUSE_FILE(m_pFile[2]);
                }
                if (m_pFile[3] != 0)
                {
                    EXPORTS.QCAP_PAUSE_FILE(m_pFile[3]);
                }
                // The timer is turned off while paused so it stops rewriting the trackbar, which
                // lets the user drag it freely.
                this.timer1.Enabled = false;
            }
            else
            {
                btnPause.Text = "PAUSE";

                PausedVideo = false;

                if (m_pFile[0] != 0)
                {
                    EXPORTS.QCAP_PLAY_FILE(m_pFile[0]);
                }
                if (m_pFile[1] != 0)
                {
                    EXPORTS.QCAP_PLAY_FILE(m_pFile[1]);
                }
                if (m_pFile[2] != 0)
                {
                    EXPORTS.QCAP_PLAY_FILE(m_pFile[2]);
                }
                if (m_pFile[3] != 0)
                {
                    EXPORTS.QCAP_PLAY_FILE(m_pFile[3]);
                }
                this.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Stops every open channel and the timer; PausedVideo and the pause caption are left
        /// unchanged, and Run resets them.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (m_pFile[0] != 0)
            {
                EXPORTS.QCAP_STOP_FILE(m_pFile[0]);
            }
            if (m_pFile[1] != 0)
            {
                EXPORTS.QCAP_STOP_FILE(m_pFile[1]);
            }
            if (m_pFile[2] != 0)
            {
                EXPORTS.QCAP_STOP_FILE(m_pFile[2]);
            }
            if (m_pFile[3] != 0)
            {
                EXPORTS.QCAP_STOP_FILE(m_pFile[3]);
            }
            this.timer1.Enabled = false;
        }

        /// <summary>
        /// Each speed button sends one fixed factor, 1.0, 2.0 or 4.0, to every open channel; the
        /// factor is not stored, so later Run or Pause calls do not reapply it.
        /// </summary>
        private void btnNormalSpeed_Click(object sender, EventArgs e)
        {
            if (m_pFile[0] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[0], 1.0f);
            }
            if (m_pFile[1] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[1], 1.0f);
            }
            if (m_pFile[2] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[2], 1.0f);
            }
            if (m_pFile[3] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[3], 1.0f);
            }
        }

        private void btnTwoSpeed_Click(object sender, EventArgs e)
        {
            if (m_pFile[0] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[0], 2.0f);
            }
            if (m_pFile[1] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[1], 2.0f);
            }
            if (m_pFile[2] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[2], 2.0f);
            }
            if (m_pFile[3] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[3], 2.0f);
            }
        }

        private void btnQuadSpeed_Click(object sender, EventArgs e)
        {
            if (m_pFile[0] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[0], 4.0f);
            }
            if (m_pFile[1] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[1], 4.0f);
            }
            if (m_pFile[2] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[2], 4.0f);
            }
            if (m_pFile[3] != 0)
            {
                EXPORTS.QCAP_SET_FILE_PLAYBACK_SPEED(m_pFile[3], 4.0f);
            }
        }

        /// <summary>
        /// The longest-channel fields are cleared before opening so a fresh maximum is computed;
        /// Pause stays disabled until Run enables it.
        /// </summary>
        private void MultiPlayerForm_Load(object sender, EventArgs e)
        {
            maxTotalFrame = 0;
            maxFrameChannel = -1;
            FileInitialize();
            btnPause.Enabled = false;
        }

        /// <summary>
        /// Destroys all channel handles once the form has closed.
        /// </summary>
        private void MultiPlayerForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            FileUnInitialize();
        }

        /// <summary>
        /// Seeks all channels to the same frame index taken from the trackbar, as a percentage of
        /// the longest file.
        /// </summary>
        private void trackBarPlay_Scroll(object sender, EventArgs e)
        {
            if (maxTotalFrame > 0)
            {
                int pos = this.trackBarPlay.Value;
                if (!PausedVideo)
                {
                    // Playback is paused first via the pause handler, which also stops the timer
                    // from overwriting the new trackbar value.
                    btnPause_Click(sender, null);
                }

                // The product is truncated to a whole frame: pos 33 with maxTotalFrame 250 gives
                // 82.5, stored as 82.
                double dbFrameIndex = (uint)((double)pos * (double)maxTotalFrame / (double)100);

                // A channel shorter than the target is not moved; with target 150 a 120-frame
                // channel keeps its position while a 300-frame channel seeks.
                if (m_pFile[0] != 0 && (double)mTotalFrames[0] > dbFrameIndex)
                {
                    EXPORTS.QCAP_SET_FILE_POSITION_EX(m_pFile[0], dbFrameIndex, 1);
                }
                if (m_pFile[1] != 0 && (double)mTotalFrames[1] > dbFrameIndex)
                {
                    EXPORTS.QCAP_SET_FILE_POSITION_EX(m_pFile[1], dbFrameIndex, 1);
                }
                if (m_pFile[2] != 0 && (double)mTotalFrames[2] > dbFrameIndex)
                {
                    EXPORTS.QCAP_SET_FILE_POSITION_EX(m_pFile[2], dbFrameIndex, 1);
                }
                if (m_pFile[3] != 0 && (double)mTotalFrames[3] > dbFrameIndex)
                {
                    EXPORTS.QCAP_SET_FILE_POSITION_EX(m_pFile[3], dbFrameIndex, 1);
                }
            }
        }

        /// <summary>
        /// Moves the trackbar to follow the longest channel's playback position while the timer is
        /// enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (maxTotalFrame > 1)
            {
                double dbFrameIndex = 0.0;
                EXPORTS.QCAP_GET_FILE_POSITION_EX(m_pFile[maxFrameChannel], ref dbFrameIndex, 1);
                // The position is scaled against the last frame index, so index 149 of 300 frames
                // gives 100 * 149 / 299 = 49.8, truncated to 49, and the last frame gives 100.
                int pos = (int)(100.0f * ((double)dbFrameIndex / (double)(maxTotalFrame - 1)));
                this.trackBarPlay.Value = pos;
            }
        }

        /// <summary>
        /// Dispatches on HDImageFormat; the boolean argument adds the DICOM step after each saved
        /// image.
        /// </summary>
        private void buttonImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (HDImageFormat == 0)
                {
                    TakeImageBmp(false);
                }
                else if (HDImageFormat == 1)
                {
                    TakeImageJpg(false);
                }
                else if (HDImageFormat == 2)
                {
                    TakeImageBmp(true);
                }
                else if (HDImageFormat == 3)
                {
                    TakeImageJpg(true);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }

        /// <summary>
        /// Loads a saved snapshot, hands a bitmap copy to MainForm, and asks it to write a DICOM
        /// file beside the image with a .DCM extension.
        /// </summary>
        private void WriteDICOMFile(string imageFileName)
        {
            try
            {
                // ChangeExtension swaps only the final extension, so ImageCH1_x.BMP becomes
                // ImageCH1_x.DCM in the same folder.
                string DicomFileName = Path.ChangeExtension(imageFileName, "DCM");
                using (System.Drawing.Image image = CaptureITProApplication.ImageLoadingHelper.LoadImageFromFile(imageFileName))
                {
                    // The bitmap is disposed when this block ends, so MainForm must be done with
                    // it by the time both calls return.
                    using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(image))
                    {
                        MainForm.SetImageBitmap(bitmap);
                        if (!MainForm.WriteDICOMFile(DicomFileName))
                        {
                            AddToStatusMessage("DICOM write failed: " + DicomFileName);
                        }
                        else
                        {
                            // The DICOM path is recorded as visit data only when writing reports
                            // success; a failure is only logged.
                            MainForm.SaveVisitImageData(DicomFileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }

        /// <summary>
        /// Saves the current frame of each open channel as a BMP under m_strCurrentDir; one
        /// exception ends the loop and the remaining channels are skipped.
        /// </summary>
        public void TakeImageBmp(bool dicom)
        {
            try
            {
                if (m_pFile[0] != 0)
                {
                    // Each channel reads the clock separately, so file names in one click can
                    // differ in their millisecond part; invariant culture keeps the digits
                    // culture-independent, e.g. a time of 14:05:09.042 gives 140509_042 after the
                    // six date digits.
                    string pszSnapshotPath = string.Format("{0}\\ImageCH1_{1}.BMP", m_strCurrentDir,
                                                            DateTime.Now.ToString("yyMMdd_HHmmss_fff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                    // The path goes in by reference; the logged and recorded path is whatever the
                    // variable holds after the call.
                    if (EXPORTS.QCAP_SNAPSHOT_FILE_BMP(m_pFile[0], ref pszSnapshotPath, 0, 0xffffffff) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
                    {
                        AddToStatusMessage("Channel 01 BMP image snapshot: " + pszSnapshotPath);
                        // The image itself is recorded as visit data before the DICOM step, so
                        // with DICOM on both the image and the .DCM file are recorded.
                        MainForm.SaveVisitImageData(pszSnapshotPath);
                        if (dicom)
                        {
                            WriteDICOMFile(pszSnapshotPath);
                        }
                    }
                }
                if (m_pFile[1] != 0)
                {
                    string pszSnapshotPath = string.Format("{0}\\ImageCH2_{1}.BMP", m_strCurrentDir,
                                                            DateTime.Now.ToString("yyMMdd_HHmmss_fff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                    if (EXPORTS.QCAP_SNAPSHOT_FILE_BMP(m_pFile[1], ref pszSnapshotPath, 0, 0xffffffff) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
                    {
                        AddToStatusMessage("Channel 02 BMP image snapshot: " + pszSnapshotPath);
                        MainForm.SaveVisitImageData(pszSnapshotPath);
                        if (dicom)
                        {
                            WriteDICOMFile(pszSnapshotPath);
                        }
                    }
                }
                if (m_pFile[2] != 0)
                {
                    string pszSnapshotPath = string.Format("{0}\\ImageCH3_{1}.BMP", m_strCurrentDir,
                                                            DateTime.Now.ToString("yyMMdd_HHmmss_fff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                    if (EXPORTS.QCAP_SNAPSHOT_FILE_BMP(m_pFile[2], ref pszSnapshotPath, 0, 0xffffffff) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
                    {
                        AddToStatusMessage("Channel 03 BMP image snapshot: " + pszSnapshotPath);
                        MainForm.SaveVisitImageData(pszSnapshotPath);
                        if (dicom)
                        {
                            WriteDICOMFile(pszSnapshotPath);
                        }
                    }
                }
                if (m_pFile[3] != 0)
                {
                    string pszSnapshotPath = string.Format("{0}\\ImageCH4_{1}.BMP", m_strCurrentDir,
                                                            DateTime.Now.ToString("yyMMdd_HHmmss_fff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                    if (EXPORTS.QCAP_SNAPSHOT_FILE_BMP(m_pFile[3], ref pszSnapshotPath, 0, 0xffffffff) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
                    {
                        AddToStatusMessage("Channel 04 BMP image snapshot: " + pszSnapshotPath);
                        MainForm.SaveVisitImageData(pszSnapshotPath);
                        if (dicom)
                        {
                            WriteDICOMFile(pszSnapshotPath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }

        /// <summary>
        /// Same flow as TakeImageBmp but saves JPG files, passing fixed numeric arguments to the
        /// JPG snapshot call.
        /// </summary>
        public void TakeImageJpg(bool dicom)
        {
            try
            {
                if (m_pFile[0] != 0)
                {
                    string pszSnapshotPath = string.Format("{0}\\ImageCH1_{1}.JPG", m_strCurrentDir,
                                                         DateTime.Now.ToString("yyMMdd_HHmmss_fff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                    if (EXPORTS.QCAP_SNAPSHOT_FILE_JPG(m_pFile[0], ref pszSnapshotPath, 100, 0, 0xffffffff) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
                    {
                        // As in the BMP path, only a successful snapshot is logged, recorded, and
                        // optionally converted to DICOM.
                        AddToStatusMessage("Channel 01 JPG snapshot: " + pszSnapshotPath);
                        MainForm.SaveVisitImageData(pszSnapshotPath);
                        if (dicom)
                        {
                            WriteDICOMFile(pszSnapshotPath);
                        }
                    }
                }
                if (m_pFile[1] != 0)
                {
                    string pszSnapshotPath = string.Format("{0}\\ImageCH2_{1}.JPG", m_strCurrentDir,
                                                         DateTime.Now.ToString("yyMMdd_HHmmss_fff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                    if (EXPORTS.QCAP_SNAPSHOT_FILE_JPG(m_pFile[1], ref pszSnapshotPath, 100, 0, 0xffffffff) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
                    {
                        AddToStatusMessage("Channel 02 JPG snapshot: " + pszSnapshotPath);
                        MainForm.SaveVisitImageData(pszSnapshotPath);
                        if (dicom)
                        {
                            WriteDICOMFile(pszSnapshotPath);
                        }
                    }
                }
                if (m_pFile[2] != 0)
                {
                    string pszSnapshotPath = string.Format("{0}\\ImageCH3_{1}.JPG", m_strCurrentDir,
                                                       DateTime.Now.ToString("yyMMdd_HHmmss_fff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                    if (EXPORTS.QCAP_SNAPSHOT_FILE_JPG(m_pFile[2], ref pszSnapshotPath, 100, 0, 0xffffffff) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
                    {
                        AddToStatusMessage("Channel 03 JPG snapshot: " + pszSnapshotPath);
                        MainForm.SaveVisitImageData(pszSnapshotPath);
                        if (dicom)
                        {
                            WriteDICOMFile(pszSnapshotPath);
                        }
                    }
                }
                if (m_pFile[3] != 0)
                {
                    string pszSnapshotPath = string.Format("{0}\\ImageCH4_{1}.JPG", m_strCurrentDir,
                                                       DateTime.Now.ToString("yyMMdd_HHmmss_fff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                    if (EXPORTS.QCAP_SNAPSHOT_FILE_JPG(m_pFile[3], ref pszSnapshotPath, 100, 0, 0xffffffff) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
                    {
                        AddToStatusMessage("Channel 04 JPG snapshot: " + pszSnapshotPath);
                        MainForm.SaveVisitImageData(pszSnapshotPath);
                        if (dicom)
                        {
                            WriteDICOMFile(pszSnapshotPath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace, ex.Source);
            }
        }
    }
}
