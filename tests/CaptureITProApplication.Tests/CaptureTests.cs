/*
 * Drives the capture application's main window end to end: each test adjusts Settings.Default,
 * opens MainRibbonForm with one patient visit through StartWithVisit, then clicks menu items or
 * calls the channel's methods and checks the files that appear in the visit folder against the
 * captions of the thumbnail strip. The helpers find controls by name, reach non-public members
 * through Member, and wait with WaitFor, which pumps the message loop so the form's timers and
 * events keep running. The constructor points data and database at a fresh temp folder, and
 * Dispose closes the other forms, disposes the main window and puts back the settings the tests
 * change most.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxMIThumbnailLib;
using CaptureITProApplication.Properties;
using FootPedalControl;
using MultiChannelApp;
using QCAP.NET;
using RecordFourK;
using Xunit;

namespace CaptureITProApplication.Tests
{
    /// <summary>The capture channels, the player, the foot pedal and foot switch, run from the main window over the QCAP stand-in.</summary>
    public class CaptureTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own folder and never
        /// sees another test's patients or files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before any test changes it, so Dispose can put back the value that the DICOM theory
        /// overwrites.
        /// </summary>
        private readonly bool newDicomModule = Settings.Default.UseNewDICOMModule;
        private MainRibbonForm mainForm;
        /// <summary>
        /// Filled by AddPatientToDatabase through its ref parameter; every file lookup in
        /// VisitFiles is relative to it.
        /// </summary>
        private string visitFolder;

        public CaptureTests()
        {
            // The database and the data files both go under the per-test folder. Record4KMode 0
            // makes the HD channel form the one created; the 4K test sets 1 and expects
            // CaptureFourKForm instead.
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            Settings.Default.Record4KMode = 0;
            Settings.Default.HDImageFormat = 1;
            Settings.Default.HDAdditionSaveAs = 1;
            Settings.Default.EnableFootPedal = false;
        }

        public void Dispose()
        {
            // Every other open form is closed first, such as a player left open. ToList copies the
            // collection because closing a form changes Application.OpenForms while it is
            // enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != mainForm).ToList())
            {
                form.Close();
            }
            mainForm.Dispose();
            // Only these three settings are put back here; the crop test resets its own crop
            // setting in a finally block.
            Settings.Default.Record4KMode = 0;
            Settings.Default.EnableFootPedal = false;
            Settings.Default.UseNewDICOMModule = newDicomModule;
        }

        /// <summary>Opens the main window with a patient's visit and chooses it, which starts the channel.</summary>
        private void StartWithVisit()
        {
            mainForm = new MainRibbonForm();
            mainForm.Show();
            // Only the ID, names, gender, visit date and accession are given. Selecting the first
            // row of visitListView is what starts the channel, and WaitFor then holds until the
            // channel reports Preview.
            mainForm.AddPatientToDatabase("H-7", "Eve", "Ray", null, null, "F", null, null, null, null, null, null, null, null, null, null,
                DateTime.Today, null, "ACC-7", null, null, ref visitFolder);
            ((ListView)mainForm.Controls.Find("visitListView", true).Single()).Items[0].Selected = true;
            WaitFor(() => Channel.VideoState == HDVideoState.Preview);
        }

        private ICaptureForm Channel
        {
            // The channel is the single control inside videoPanel; Single throws when there is
            // none or more than one. Both the HD and the 4K form are reached through ICaptureForm.
            get { return (ICaptureForm)mainForm.Controls.Find("videoPanel", true).Single().Controls.Cast<Control>().Single(); }
        }

        private AxMIThumbnail Strip
        {
            get { return (AxMIThumbnail)mainForm.Controls.Find("axMIThumbnail1", true).Single(); }
        }

        private string[] Captions
        {
            // Captions come in strip order, index 0 first, so array comparisons also check the
            // order in which clips were added.
            get { return Enumerable.Range(0, Strip.ClipCount).Select(i => Strip.GetClipCaption((short)i)).ToArray(); }
        }

        private string[] VisitFiles(string pattern)
        {
            // Names without their folder, sorted so the result doesn't depend on the order the
            // file system returns them in.
            return Directory.GetFiles(visitFolder, pattern).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        private ToolStripMenuItem CaptureItem(string text)
        {
            return MenuItem("&Capture", text);
        }

        private ToolStripMenuItem MenuItem(string menu, string text)
        {
            // The texts carry their & mnemonic markers, e.g. "&Capture", so callers pass them
            // exactly as they stand in Text; Single throws on a missing or repeated text.
            return mainForm.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == menu)
                .DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == text);
        }

        private void SelectClips(params string[] captions)
        {
            // The selection is cleared first so only the named clips stay selected; an unknown
            // caption gives index -1, which is passed on as (short)-1.
            Strip.UnSelectAllClip();
            foreach (string caption in captions)
            {
                Strip.SelectClip((short)Array.IndexOf(Captions, caption));
            }
        }

        private static void WaitFor(Func<bool> condition)
        {
            // The condition is checked before any pumping, so one that already holds returns at
            // once; otherwise it is rechecked every 20 ms until 60 seconds have passed, and then
            // the assertion fails the test.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the condition did not come true");
                // DoEvents lets the UI thread handle its queued messages and timer ticks, which is
                // what advances the channel's state while the test thread waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static object Member(object target, string name, params object[] arguments)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            // A method of that name is looked for first and invoked; only when none exists is a
            // field of that name read, so one helper both calls private handlers and reads private
            // fields. An unknown name makes GetField return null, which ends in a
            // NullReferenceException.
            MethodInfo method = target.GetType().GetMethod(name, flags);
            return method != null ? method.Invoke(target, arguments) : target.GetType().GetField(name, flags).GetValue(target);
        }

        private static Size ImageSize(string file)
        {
            // Image.FromFile keeps the file open until the image is disposed, so only its Size
            // leaves the using block.
            using (Image image = Image.FromFile(file))
            {
                return image.Size;
            }
        }

        [Fact]
        public void HDChannelPreviewsAndCapturesImagesAlsoFromFullScreen()
        {
            // With these values one capture is expected to give a 1920 x 1080 JPEG plus a BMP,
            // listed in the strip as the JPEG first, then the BMP.
            Settings.Default.HDAdditionSaveAs = 0;
            StartWithVisit();
            Assert.IsType<CaptureHDForm>(Channel);
            Assert.True(mainForm.IsVideoInPreviewOrRecordMode());

            CaptureItem("Capture &image").PerformClick();
            string jpeg = VisitFiles("Image_*.jpg").Single();
            Assert.Equal(new Size(1920, 1080), ImageSize(Path.Combine(visitFolder, jpeg)));
            string bmp = VisitFiles("Image_*.bmp").Single();
            Assert.Equal(new[] { jpeg, bmp }, Captions);

            // full screen, the video's keys run the Capture menu's items; Escape comes back
            Control channel = (Control)Channel;
            // Full screen moves the channel control into another form, which is why FindForm stops
            // returning mainForm. In that mode F5 captures a second image and Escape puts the
            // control back and un-maximizes it.
            CaptureItem("&Full screen").PerformClick();
            Assert.NotSame(mainForm, channel.FindForm());
            CaptureHDForm hd = (CaptureHDForm)channel;
            hd.OnKeyUp_ChannelControl((int)Keys.F5);
            Assert.Equal(2, VisitFiles("Image_*.jpg").Length);
            hd.OnKeyUp_ChannelControl((int)Keys.Escape);
            Assert.Same(mainForm, channel.FindForm());
            Assert.False(hd.IsMaximized());
        }

        [Fact]
        public void BmpAndDicomFormatCapturesThePair()
        {
            // Here one capture must give a BMP and a DICOM file sharing one base name, both listed
            // in the strip.
            Settings.Default.HDImageFormat = 2;
            Settings.Default.HDAdditionSaveAs = 0;
            StartWithVisit();
            Assert.True(Channel.CaptureImageFrame());
            string bmp = VisitFiles("Image_*.bmp").Single();
            Assert.Equal(Path.ChangeExtension(bmp, ".dcm"), VisitFiles("Image_*.dcm").Single());
            Assert.Equal(new[] { bmp, Path.ChangeExtension(bmp, ".dcm") }, Captions);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DicomMenuWritesNewFilesBesideTheCapturedOnesAndSendsOnlyDicomFiles(bool newModule)
        {
            // The theory runs once with each DICOM module; Dispose restores the setting
            // afterwards.
            Settings.Default.UseNewDICOMModule = newModule;
            Settings.Default.HDImageFormat = 3; // JPG and DICOM
            StartWithVisit();
            Assert.True(Channel.CaptureImageFrame());
            CaptureItem("&Start recording").PerformClick();
            string video = Channel.HDVideoFile;
            // Recording goes on until the file holds more than 100000 bytes, so there is video to
            // wrap as DICOM.
            WaitFor(() => new FileInfo(video).Length > 100000);
            CaptureItem("S&top recording").PerformClick();
            string[] captured = Captions;
            // image is the capture's base name; the video's DICOM copy is expected under the
            // video's base name with .dcm.
            string image = Path.GetFileNameWithoutExtension(captured[0]), videoDicom = Path.GetFileNameWithoutExtension(video) + ".dcm";
            Assert.Equal(new[] { image + ".jpg", image + ".dcm", Path.GetFileName(video) }, captured);
            // The JPEG's bytes are kept to prove later that the conversions leave the captured
            // file untouched.
            byte[] jpeg = File.ReadAllBytes(Path.Combine(visitFolder, captured[0]));

            // Converting the captured .dcm to JPG and then the .jpg and the video to DICOM adds
            // files after the captured ones; names already taken get a _1 suffix, e.g. Image_x.jpg
            // and Image_x.dcm give Image_x_1.jpg and Image_x_1.dcm, while the video's copy keeps
            // its plain name.
            SelectClips(captured[1]);
            MenuItem("DI&COM", "Selected DICOM file to &JPG").PerformClick();
            SelectClips(captured[0], captured[2]);
            MenuItem("DI&COM", "Selected files as &DICOM").PerformClick();
            Assert.Equal(captured.Concat(new[] { image + "_1.jpg", image + "_1.dcm", videoDicom }), Captions);
            Assert.Equal(jpeg, File.ReadAllBytes(Path.Combine(visitFolder, captured[0])));
            // dcmdump shows the transfer syntax, which differs by module: H.264 high profile with
            // the new one, MPEG-2 main profile with the old one; (0028,0010) is the Rows element,
            // 1080 here.
            using (Process dump = Process.Start(new ProcessStartInfo("dcmdump", Path.Combine(visitFolder, videoDicom)) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string text = dump.StandardOutput.ReadToEnd();
                Assert.Contains(newModule ? "=MPEG4HighProfile/Level4.1" : "=MPEG2MainProfile@MainLevel", text);
                Assert.Contains("(0028,0010) US 1080", text);
            }

            string[] listed = null;
            // The send menu item opens a modal form, and PerformClick doesn't return until it
            // closes. The timer ticks inside that modal loop, keeps the listed file names and
            // closes the form, so the click returns.
            using (System.Windows.Forms.Timer sendForm = new System.Windows.Forms.Timer { Interval = 100 })
            {
                sendForm.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (form != null)
                    {
                        listed = ((ListBox)form.Controls.Find("listBoxSendFiles", true).Single()).Items.Cast<object>().Select(f => Path.GetFileName(f.ToString())).ToArray();
                        form.Close();
                    }
                };
                sendForm.Start();
                Strip.SelectAllClip();
                MenuItem("DI&COM", "&Send selected files").PerformClick();
            }
            // All six clips were selected, yet only the three .dcm files may be listed for
            // sending, in strip order.
            Assert.Equal(new[] { captured[1], image + "_1.dcm", videoDicom }, listed);
        }

        [Fact]
        public void RecordingPausedResumedAndStoppedPlaysSeeksAndSnapshotsInThePlayer()
        {
            StartWithVisit();
            CaptureItem("&Start recording").PerformClick();
            Assert.True(Channel.IsRecording);
            string video = Channel.HDVideoFile;
            WaitFor(() => new FileInfo(video).Length > 100000);
            CaptureItem("&Pause recording").PerformClick();
            // While recording is paused, the Pause item is expected to be disabled.
            Assert.False(CaptureItem("&Pause recording").Enabled);
            CaptureItem("&Resume recording").PerformClick();
            // The length at resume is taken so the wait below proves that writing really started
            // again.
            long resumedAt = new FileInfo(video).Length;
            WaitFor(() => new FileInfo(video).Length > resumedAt);
            CaptureItem("S&top recording").PerformClick();
            Assert.False(Channel.IsRecording);
            Assert.Equal(new[] { Path.GetFileName(video) }, Captions);

            Strip.SelectClip(0);
            CaptureItem("P&layer").PerformClick();
            MultiPlayerForm player = Application.OpenForms.OfType<MultiPlayerForm>().Single();
            // A nonzero entry at index 0 of m_pFile means the player opened the selected
            // recording.
            uint file = player.m_pFile[0];
            Assert.NotEqual(0u, file);
            Assert.True(player.maxTotalFrame > 1);
            Assert.Contains("Total Video Frames : " + player.maxTotalFrame, ((TextBox)player.Controls.Find("textBoxMessage", true).Single()).Text);

            double position = 0;
            ((Button)player.Controls.Find("btnRun", true).Single()).PerformClick();
            // Playback counts as running once the position query succeeds and reports a position
            // past 0.
            WaitFor(() => EXPORTS.QCAP_GET_FILE_POSITION_EX(file, ref position, 1) == EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL && position > 0);

            TrackBar track = (TrackBar)player.Controls.Find("trackBarPlay", true).Single();
            // Setting Value in code doesn't raise Scroll in WinForms, so the handler is invoked
            // directly for each seek.
            foreach (int seek in new[] { 25, 50 }) // each seek leaves the player paused
            {
                track.Value = seek;
                Member(player, "trackBarPlay_Scroll", track, EventArgs.Empty);
                Assert.True(player.PausedVideo);
            }
            EXPORTS.QCAP_GET_FILE_POSITION_EX(file, ref position, 1);
            // A seek to 50 must land on 50 percent of the frames, e.g. 200 frames give position
            // 100; the uint cast drops any fraction.
            Assert.Equal((uint)(50.0 * player.maxTotalFrame / 100), position);

            ((Button)player.Controls.Find("buttonImage", true).Single()).PerformClick();
            // The player's snapshot is written as a full 1920 x 1080 JPEG with an upper-case
            // extension and added last to the strip.
            string snapshot = VisitFiles("ImageCH1_*.JPG").Single();
            Assert.Equal(new Size(1920, 1080), ImageSize(Path.Combine(visitFolder, snapshot)));
            Assert.Equal(snapshot, Captions.Last());
        }

        [Fact]
        public void FourKChannelCapturesAnImage()
        {
            // Mode 1 makes the 4K channel form the one created, and its capture is expected at
            // 3840 x 2160.
            Settings.Default.Record4KMode = 1;
            StartWithVisit();
            Assert.IsType<CaptureFourKForm>(Channel);
            Assert.True(Channel.CaptureImageFrame());
            string jpeg = VisitFiles("Image_*.jpg").Single();
            Assert.Equal(new Size(3840, 2160), ImageSize(Path.Combine(visitFolder, jpeg)));
            Assert.Equal(new[] { jpeg }, Captions);
        }

        [Fact]
        public void CropDuringCaptureCropsTheCapturedImage()
        {
            Settings.Default.HDImageFormat = 0;
            // A 960 x 540 rectangle at 480, 270 on a 1920 x 1080 reference is the centred half;
            // with a white fill and no stretching, the corners stay white and row 540 must hold
            // some non-white pixel at x 480 to 1439.
            Settings.Default.CropApplySetting = (short)CropApply.DuringCapture;
            Settings.Default.CropTypeSetting = (short)CropType.Rectangular;
            Settings.Default.ReferenceImageWidth = 1920;
            Settings.Default.ReferenceImageHeigth = 1080;
            Settings.Default.CropRectX = 480;
            Settings.Default.CropRectY = 270;
            Settings.Default.CropRectWidth = 960;
            Settings.Default.CropRectHeight = 540;
            Settings.Default.WhiteFill = true;
            Settings.Default.StrechCropImage = false;
            try
            {
                StartWithVisit();
                Assert.True(Channel.CaptureImageFrame());
                using (Bitmap image = new Bitmap(Path.Combine(visitFolder, VisitFiles("Image_*.bmp").Single())))
                {
                    Assert.Equal(Color.White.ToArgb(), image.GetPixel(10, 10).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), image.GetPixel(1900, 1070).ToArgb());
                    Assert.Contains(Enumerable.Range(480, 960), x => image.GetPixel(x, 540).ToArgb() != Color.White.ToArgb());
                }
            }
            finally
            {
                // Runs even when an assertion fails, so no later test captures with cropping still
                // on.
                Settings.Default.CropApplySetting = (short)CropApply.Disable;
            }
        }

        [Fact]
        public void DroppedSignalShowsNoSignalKeepsTheRecordingAndRefusesCapture()
        {
            StartWithVisit();
            CaptureItem("&Start recording").PerformClick();
            string video = Channel.HDVideoFile;
            WaitFor(() => new FileInfo(video).Length > 100000);

            // Setting the device's signal to 0 drops it; the channel must show labelNoSignal, stop
            // recording but keep the recorded file, and refuse captures both from the menu and in
            // code.
            EXPORTS.StandInSetSignal(Channel.HDDeviceID, 0);
            WaitFor(() => Channel.VideoState == HDVideoState.NoSignal);
            Assert.True(((Control)Channel).Controls.Find("labelNoSignal", true).Single().Visible);
            Assert.False(Channel.IsRecording);
            Assert.Equal(new[] { Path.GetFileName(video) }, Captions);
            Assert.False(CaptureItem("Capture &image").Enabled);
            Assert.False(Channel.CaptureImageFrame());
            Assert.Empty(VisitFiles("Image_*"));

            EXPORTS.StandInSetSignal(Channel.HDDeviceID, 1);
            // Both conditions are awaited because the menu item's Enabled can change after the
            // channel state does.
            WaitFor(() => Channel.VideoState == HDVideoState.Preview && CaptureItem("Capture &image").Enabled);
            Assert.False(((Control)Channel).Controls.Find("labelNoSignal", true).Single().Visible);
        }

        [Fact]
        public void FootPedalOnAPortThatFailsTellsWhyAndItsPedalsStartCaptureAndStop()
        {
            // The port is a path that doesn't exist, so opening it fails, and the pedal's own
            // error message must reach the status bar.
            Settings.Default.EnableFootPedal = true;
            Settings.Default.USBFootPedalType = 1;
            Settings.Default.FPCOMPort = Path.Combine(folder, "no-such-port");
            StartWithVisit();
            FootPedal pedal = (FootPedal)Member(mainForm, "footPedal");
            Assert.False(string.IsNullOrEmpty(pedal.LastErrorMessage));
            Assert.NotEqual(new NotImplementedException().Message, pedal.LastErrorMessage); // the port's own error, no setting Mono lacks
            Assert.Equal(pedal.LastErrorMessage, ((ToolStripStatusLabel)Member(mainForm, "messageLabel")).Text);

            // central (StartCOMValue 1), right (CaptureCOMValue 2), left (StopCOMValue 0)
            Member(pedal, "ShowStatus", "CD");
            Assert.True(Channel.IsRecording);
            Member(pedal, "ShowStatus", "CU");
            Member(pedal, "ShowStatus", "RD");
            Assert.Single(VisitFiles("Image_*.jpg"));
            Member(pedal, "ShowStatus", "LD");
            Assert.False(Channel.IsRecording);
            Assert.Single(VisitFiles("Video_*.avi"));
        }

        [Fact]
        public void FootSwitchButtonsStartCaptureAndStop()
        {
            StartWithVisit();
            string device = Path.Combine(folder, "js0");
            // A FIFO stands in for the joystick device. Opening a FIFO for writing blocks until a
            // reader opens it, so the writer opens it on its own thread while AcquireJoystick
            // opens the read side, and Join waits for both.
            Process.Start("mkfifo", "\"" + device + "\"").WaitForExit();
            FileStream events = null;
            Thread writer = new Thread(() => events = new FileStream(device, FileMode.Open, FileAccess.Write, FileShare.ReadWrite));
            writer.Start();
            JoyStickSupport joyStick = new JoyStickSupport(mainForm.Handle);
            Assert.True(joyStick.AcquireJoystick(device));
            writer.Join();
            // The acquired joystick replaces mainForm's private field, so PollFootSwitch reads
            // events from the FIFO.
            typeof(MainRibbonForm).GetField("joyStick", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mainForm, joyStick);
            Action<byte, short, Func<bool>> press = (button, value, done) =>
            {
                // Each write is one 8-byte Linux joystick event: a 4-byte time, a 2-byte
                // little-endian value (only its low byte set), type 1 for a button, then the
                // button's number.
                events.Write(new byte[] { 0, 0, 0, 0, (byte)value, 0, 1, button }, 0, 8);
                events.Flush();
                // PollFootSwitch runs on every round of the wait, so the event is read and handled
                // before done is checked.
                WaitFor(() => { Member(mainForm, "PollFootSwitch"); return done(); });
            };
            try
            {
                // StartFootSwitch 1, CaptureFootSwitch 2, StopFootSwitch 0
                press(1, 1, () => Channel.IsRecording);
                // Button 1 is released before the next press, so its state reads as up again.
                press(1, 0, () => !joyStick.Buttons[1]);
                press(2, 1, () => VisitFiles("Image_*.jpg").Length == 1);
                press(0, 1, () => !Channel.IsRecording);
                Assert.Single(VisitFiles("Video_*.avi"));
            }
            finally
            {
                // The stream and the joystick are released even when a press times out.
                events.Dispose();
                joyStick.ReleaseJoystick();
            }
        }
    }
}
