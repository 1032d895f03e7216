/*
 * The main window's capture: the video panel holds the capture card's channel (the 4K channel when
 * the Record4KMode setting asks for it, else the HD one), started when a visit is chosen and writing
 * into the visit's folder. The Capture menu and its keys take images and recordings and open the
 * player; the foot pedal (serial port) or USB foot switch (joystick) start, capture and stop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CaptureITProApplication.Properties;
using FootPedalControl;
using MultiChannelApp;
using RecordFourK;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm
    {
        private Panel videoPanel;
        private ICaptureForm captureForm;
        private ToolStripMenuItem captureMenu, captureImageItem, startRecordItem, pauseRecordItem, resumeRecordItem, stopRecordItem;
        private bool recordEnabled, recordingPaused;
        private FootPedal footPedal;
        private JoyStickSupport joyStick;
        private Timer footSwitchTimer;
        private bool[] footSwitchButtons = new bool[0];

        private void InitializeCapture()
        {
            this.videoPanel = new Panel { Name = "videoPanel", Dock = DockStyle.Right, Width = 560, BackColor = System.Drawing.Color.Black };
            this.Controls.Add(this.videoPanel);
            // docked after the thumbnail strip, before the visit list that fills the rest
            this.Controls.SetChildIndex(this.videoPanel, this.Controls.GetChildIndex(this.axMIThumbnail1));
            this.captureMenu = new ToolStripMenuItem("&Capture");
            this.captureImageItem = AddCaptureItem("Capture &image", Keys.F5, (s, e) => CaptureImage());
            this.startRecordItem = AddCaptureItem("&Start recording", Keys.F6, (s, e) => StartRecording());
            this.pauseRecordItem = AddCaptureItem("&Pause recording", Keys.F7, (s, e) => PauseRecording());
            this.resumeRecordItem = AddCaptureItem("&Resume recording", Keys.F8, (s, e) => ResumeRecording());
            this.stopRecordItem = AddCaptureItem("S&top recording", Keys.F9, (s, e) => StopRecording());
            AddCaptureItem("&Full screen", Keys.F11, (s, e) => { if (captureForm != null) captureForm.ToggleFullScreenMode(); });
            AddCaptureItem("P&layer", Keys.F12, (s, e) => OpenPlayer());
            this.mainMenu.Items.Insert(this.mainMenu.Items.Count - 1, this.captureMenu);
            this.FormClosing += (s, e) => CloseCapture();
            UpdateCaptureMenu();
            InitializeFootPedal();
        }

        private ToolStripMenuItem AddCaptureItem(string text, Keys keys, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, click) { ShortcutKeys = keys };
            this.captureMenu.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// Puts the channel of the chosen visit in the video panel, made and previewing on the first
        /// choice; its images and recordings go into the visit's folder.
        /// </summary>
        private void StartCaptureChannel()
        {
            if (this.captureForm == null)
            {
                if (Settings.Default.Record4KMode != 0)
                {
                    this.captureForm = new CaptureFourKForm(this, this.videoPanel);
                    this.captureForm.InitalizeChannelControl(Settings.Default.FourKCardType);
                }
                else
                {
                    this.captureForm = new CaptureHDForm(this, this.videoPanel);
                    this.captureForm.InitalizeChannelControl(Settings.Default.H264CardType);
                }
            }
            this.captureForm.CurrentDataPath = VisitFolder;
            if (!this.captureForm.HDPreviewStarted && !this.captureForm.StartHDChannelPreview())
            {
                AddtoMessageLog(Resources.MainRibbonForm_ConnectHDErrorMsg);
            }
            UpdateCaptureMenu();
        }

        /// <summary>Ends a recording and the channel when the window closes.</summary>
        private void CloseCapture()
        {
            if (this.captureForm != null)
            {
                this.captureForm.VisitCloseClicked();
                this.captureForm.HwUnInitialize();
            }
            if (this.footPedal != null)
            {
                this.footPedal.ClosePort();
            }
            if (this.joyStick != null)
            {
                this.joyStick.ReleaseJoystick();
            }
        }

        private bool IsRecording
        {
            get { return this.captureForm != null && this.captureForm.IsRecording; }
        }

        /// <summary>Enables the capture items for the channel's state; no other visit can be chosen while recording.</summary>
        private void UpdateCaptureMenu()
        {
            this.captureImageItem.Enabled = this.recordEnabled;
            this.startRecordItem.Enabled = this.recordEnabled && !IsRecording;
            this.pauseRecordItem.Enabled = IsRecording && !this.recordingPaused;
            this.resumeRecordItem.Enabled = IsRecording && this.recordingPaused;
            this.stopRecordItem.Enabled = IsRecording;
            this.visitListView.Enabled = !IsRecording;
        }

        private void CaptureImage()
        {
            if (this.captureForm != null && this.captureForm.CaptureImageFrame())
            {
                AddtoMessageLog(Resources.MainRibbonForm_CapturedFrame + " " + this.captureForm.HDImageFile);
            }
            else
            {
                AddtoMessageLog(Resources.MainRibbonForm_CaptureFailure);
            }
        }

        private void StartRecording()
        {
            if (IsRecording)
            {
                return;
            }
            if (this.captureForm != null && this.captureForm.StartHDRecording())
            {
                this.recordingPaused = false;
                AddtoMessageLog(Resources.MainRibbonForm_RecordingMsg + ": " + this.captureForm.HDVideoFile);
            }
            else
            {
                AddtoMessageLog(Resources.MainRibbonForm_CaptureFailure);
            }
            UpdateCaptureMenu();
        }

        private void PauseRecording()
        {
            if (IsRecording && !this.recordingPaused)
            {
                this.captureForm.PauseHDRecording();
                this.recordingPaused = true;
                AddtoMessageLog(Resources.MainRibbonForm_RecordingPauseMsg);
                UpdateCaptureMenu();
            }
        }

        private void ResumeRecording()
        {
            if (IsRecording && this.recordingPaused)
            {
                this.captureForm.ResumeHDRecording();
                this.recordingPaused = false;
                AddtoMessageLog(Resources.MainRibbonForm_RecordingMsg);
                UpdateCaptureMenu();
            }
        }

        /// <summary>Ends the recording; the channel registers its file with the visit.</summary>
        private void StopRecording()
        {
            if (IsRecording && this.captureForm.StopHDRecording())
            {
                AddtoMessageLog(Resources.MainRibbonForm_StopMsg + ": " + this.captureForm.HDVideoFile);
            }
            this.recordingPaused = false;
            UpdateCaptureMenu();
        }

        /// <summary>The channel lost its signal, or its recorder failed, while recording: the recording so far is kept.</summary>
        public void SaveHDVideoFileOnNoSignal()
        {
            StopRecording();
        }

        public void EnableHDRecordButton(bool enable)
        {
            this.recordEnabled = enable;
            UpdateCaptureMenu();
        }

        public bool IsVideoInPreviewOrRecordMode()
        {
            return this.captureForm != null && (this.captureForm.VideoState == HDVideoState.Preview || this.captureForm.VideoState == HDVideoState.Recording);
        }

        /// <summary>
        /// A key let go on the channel's video (full screen, where this window's menu does not see the
        /// keys): runs the Capture item of that key; Escape ends full screen.
        /// </summary>
        public void HandleHDKeyCodeEvents(int keycode)
        {
            if (this.captureForm == null)
            {
                return;
            }
            if ((Keys)keycode == Keys.Escape && this.captureForm.IsMaximized())
            {
                this.captureForm.ToggleFullScreenMode();
                return;
            }
            ToolStripMenuItem item = this.captureMenu.DropDownItems.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.ShortcutKeys == (Keys)keycode);
            if (item != null && item.Enabled)
            {
                item.PerformClick();
            }
        }

        /// <summary>The HD settings, each field from the setting of its name (HDInAdditionSaveAs from HDAdditionSaveAs).</summary>
        public void ReadHDCaptureSettingFromConfigFile(ref HDCaptureSettingData hdSettings)
        {
            object settings = hdSettings;
            foreach (FieldInfo field in typeof(HDCaptureSettingData).GetFields())
            {
                field.SetValue(settings, Settings.Default[HDSettingName(field)]);
            }
            hdSettings = (HDCaptureSettingData)settings;
        }

        public void SaveHDCaptureSettingToConfigFile(ref HDCaptureSettingData hdSettings)
        {
            foreach (FieldInfo field in typeof(HDCaptureSettingData).GetFields())
            {
                Settings.Default[HDSettingName(field)] = field.GetValue(hdSettings);
            }
            Settings.Default.Save();
        }

        private static string HDSettingName(FieldInfo field)
        {
            return field.Name == "HDInAdditionSaveAs" ? "HDAdditionSaveAs" : field.Name;
        }

        /// <summary>Plays up to four recordings selected in the strip; its snapshots go into the visit.</summary>
        private void OpenPlayer()
        {
            string[] files = SelectedClipFiles();
            if (currentVisit == null || files.Length == 0)
            {
                MessageBox.Show(this, Resources.MainRibbonForm_SelectOneToPlay, Resources.ApplicationName);
                return;
            }
            if (IsRecording)
            {
                MessageBox.Show(this, Resources.MainRibbonForm_CantPlayWhileRecording, Resources.ApplicationName);
                return;
            }
            HDCaptureSettingData settings = new HDCaptureSettingData();
            ReadHDCaptureSettingFromConfigFile(ref settings);
            MultiPlayerForm player = new MultiPlayerForm(this) { m_strCurrentDir = VisitFolder, HDImageFormat = settings.HDImageFormat };
            Array.Copy(files, player.m_pszFileSourceName, Math.Min(files.Length, player.m_pszFileSourceName.Length));
            player.Show(this);
        }

        /// <summary>
        /// With the foot pedal enabled: the pedal on the serial port (USBFootPedalType 1), or the USB
        /// foot switch, a joystick polled every FootPedalTimer ms (USBFootPedalType 0).
        /// </summary>
        private void InitializeFootPedal()
        {
            if (!Settings.Default.EnableFootPedal)
            {
                return;
            }
            if (Settings.Default.USBFootPedalType != 0)
            {
                this.footPedal = new FootPedal();
                this.footPedal.ErrorOccured += ex => AddtoMessageLog(ex.Message);
                this.footPedal.LeftPedal += status => OnFootPedal(0, status);
                this.footPedal.CentralPedal += status => OnFootPedal(1, status);
                this.footPedal.RightPedal += status => OnFootPedal(2, status);
                this.footPedal.OpenPort(Settings.Default.FPCOMPort);
                return;
            }
            this.joyStick = new JoyStickSupport(this.Handle);
            string[] joysticks = this.joyStick.FindJoysticks();
            if (joysticks.Length == 0 || !this.joyStick.AcquireJoystick(joysticks[0]))
            {
                AddtoMessageLog(Resources.FootPedalConfig_NoCOMPort.Replace("<br>", " "));
                return;
            }
            this.footSwitchTimer = new Timer { Interval = Math.Max(1, (int)Settings.Default.FootPedalTimer) };
            this.footSwitchTimer.Tick += (s, e) => PollFootSwitch();
            this.footSwitchTimer.Start();
        }

        /// <summary>A pedal (0 left, 1 centre, 2 right) pressed: the action the settings give it.</summary>
        private void OnFootPedal(int pedal, FootPedal.PedalStatus status)
        {
            if (status == FootPedal.PedalStatus.Down)
            {
                RunFootAction(pedal, Settings.Default.StartCOMValue, Settings.Default.CaptureCOMValue, Settings.Default.StopCOMValue);
            }
        }

        /// <summary>Runs the action of each foot switch button newly pressed since the last poll.</summary>
        private void PollFootSwitch()
        {
            this.joyStick.UpdateStatus();
            bool[] buttons = this.joyStick.Buttons ?? new bool[0];
            for (int i = 0; i < buttons.Length; i++)
            {
                if (buttons[i] && (i >= this.footSwitchButtons.Length || !this.footSwitchButtons[i]))
                {
                    RunFootAction(i, Settings.Default.StartFootSwitch, Settings.Default.CaptureFootSwitch, Settings.Default.StopFootSwitch);
                }
            }
            this.footSwitchButtons = (bool[])buttons.Clone();
        }

        private void RunFootAction(int pressed, short start, short capture, short stop)
        {
            if (pressed == start)
            {
                StartRecording();
            }
            else if (pressed == capture)
            {
                CaptureImage();
            }
            else if (pressed == stop)
            {
                StopRecording();
            }
        }
    }
}
