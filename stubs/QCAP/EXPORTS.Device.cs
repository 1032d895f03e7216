// Stands in for the QCAP capture card SDK (a device library, not to be had here): the functions that the
// capture channels (CaptureHDForm, CaptureFourKForm) and the multi-channel player (MultiPlayerForm) call, as static members of EXPORTS beside
// QCAP.NET's enums and callback types. A device made by QCAP_CREATE is a test-pattern source with one signal:
// once run, a thread of its own reports the signal through the registered callbacks (format changed, then
// preview frames) and paints a moving pattern into the window it was given. Snapshots write real BMP/JPG
// files; recording writes a Motion-JPEG AVI file, which the file player (QCAP_OPEN_FILE_EX) reads back.
// StandInSetSignal drops and regains the signal, as pulling and plugging the cable would.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QCAP.NET
{
    public partial class EXPORTS
    {
        /// <summary>The frames a second the stand-in's pattern source and its recordings run at.</summary>
        private const double StandInFrameRate = 10.0;

        private static readonly Dictionary<uint, object> StandInHandles = new Dictionary<uint, object>();
        private static uint standInLastHandle;

        private static uint AddHandle(object item)
        {
            lock (StandInHandles)
            {
                StandInHandles[++standInLastHandle] = item;
                return standInLastHandle;
            }
        }

        private static T Find<T>(uint handle) where T : class
        {
            lock (StandInHandles)
            {
                object item;
                return StandInHandles.TryGetValue(handle, out item) ? item as T : null;
            }
        }

        private static ResultOfFunction WithDevice(uint pDevice, Action<StandInDevice> action)
        {
            StandInDevice device = Find<StandInDevice>(pDevice);
            if (device == null)
            {
                return ResultOfFunction.QCAP_RS_ERROR_INVALID_DEVICE;
            }
            lock (device)
            {
                action(device);
            }
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        /// <summary>The control of a window handle, or null.</summary>
        private static Control AttachedControl(uint hWnd)
        {
            return hWnd == 0 ? null : Control.FromHandle(new IntPtr(hWnd));
        }

        /// <summary>Has the control repaint itself on its own thread, unless it is gone.</summary>
        private static void Repaint(Control control)
        {
            try
            {
                if (control != null && control.IsHandleCreated && !control.IsDisposed)
                {
                    control.BeginInvoke(new MethodInvoker(control.Invalidate));
                }
            }
            catch (InvalidOperationException)
            {
                // the window went away meanwhile
            }
        }

        /// <summary>The part of the area that a picture of that size fills, whole and centred when the aspect ratio is kept.</summary>
        private static Rectangle FitInto(Rectangle area, int width, int height, bool keepAspect)
        {
            if (!keepAspect || width <= 0 || height <= 0)
            {
                return area;
            }
            double scale = Math.Min((double)area.Width / width, (double)area.Height / height);
            int w = (int)(width * scale), h = (int)(height * scale);
            return new Rectangle(area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
        }

        /// <summary>Writes the picture as a BMP or (at that quality, 1 to 100) JPEG file, through a stream so that the program's paths work.</summary>
        private static void SaveStandInImage(Image image, string path, bool jpeg, uint quality)
        {
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                SaveStandInImage(image, file, jpeg, quality);
            }
        }

        private static readonly ImageCodecInfo JpegCodec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);

        private static void SaveStandInImage(Image image, Stream stream, bool jpeg, uint quality)
        {
            if (!jpeg)
            {
                image.Save(stream, ImageFormat.Bmp);
                return;
            }
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(1, Math.Min(100, quality)));
                image.Save(stream, JpegCodec, parameters);
            }
        }

        // ---- system -------------------------------------------------------------------------

        /// <summary>Sets the SDK's global options; the stand-in has none that change what it does.</summary>
        public static ResultOfFunction QCAP_SET_SYSTEM_CONFIGURATION(uint bMultipleUsers, uint bVideoPreview, uint bAudioPreview, uint bHwMainEnc,
            uint bHwSubEnc, uint nAutoInputDetectionTimeout, uint bSCF, ref string pszDB3, uint bAsyncBgSnapshot, uint bEVR, uint bSysTimeCB,
            uint bFileRepair, uint bNewRTSP, ref string pszWebRoot, ref string pszWebIP, uint nSystemColorRangeType, uint bVMRPatch,
            uint nCustomRenderer, uint bGfxMemEncoder, uint bSingleGraph, uint nSignalDetectionDuration, uint bNewChromaKey,
            uint bNewSnapshot, uint bAppleMP4, uint bNewSwEncoder)
        {
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        // ---- capture device -----------------------------------------------------------------

        public static ResultOfFunction QCAP_CREATE(string pszDevName, uint iDevNum, uint hAttachedWindow, ref uint ppDevice, uint bThumbDraw, uint bMaintainAspectRatio)
        {
            // This stub ignores pszDevName and iDevNum: any name and number give a new
            // test-pattern device and succeed. The QCAP SDK opens the named capture card at that
            // number instead, and fails when no such card is present.
            StandInDevice device = new StandInDevice(AttachedControl(hAttachedWindow), bThumbDraw != 0, bMaintainAspectRatio != 0);
            device.Handle = ppDevice = AddHandle(device);
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        public static ResultOfFunction QCAP_DESTROY(uint pDevice)
        {
            StandInDevice device = Find<StandInDevice>(pDevice);
            if (device == null)
            {
                return ResultOfFunction.QCAP_RS_ERROR_INVALID_DEVICE;
            }
            device.Stop();
            device.Detach();
            lock (StandInHandles)
            {
                StandInHandles.Remove(pDevice);
            }
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        public static ResultOfFunction QCAP_RUN(uint pDevice)
        {
            return WithDevice(pDevice, d => d.Run());
        }

        public static ResultOfFunction QCAP_STOP(uint pDevice)
        {
            StandInDevice device = Find<StandInDevice>(pDevice);
            if (device == null)
            {
                return ResultOfFunction.QCAP_RS_ERROR_INVALID_DEVICE;
            }
            device.Stop();
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        /// <summary>The stand-in's own control, no SDK function: drops (0) or regains (1) the device's input signal.</summary>
        public static ResultOfFunction StandInSetSignal(uint pDevice, uint bSignal)
        {
            return WithDevice(pDevice, d => d.Signal = bSignal != 0);
        }

        public static ResultOfFunction QCAP_REGISTER_FORMAT_CHANGED_CALLBACK(uint pDevice, PF_FORMAT_CHANGED_CALLBACK pCB, uint pUserData)
        {
            return WithDevice(pDevice, d => { d.FormatChanged = pCB; d.FormatChangedUser = pUserData; });
        }

        public static ResultOfFunction QCAP_REGISTER_NO_SIGNAL_DETECTED_CALLBACK(uint pDevice, PF_NO_SIGNAL_DETECTED_CALLBACK pCB, uint pUserData)
        {
            return WithDevice(pDevice, d => { d.NoSignal = pCB; d.NoSignalUser = pUserData; });
        }

        public static ResultOfFunction QCAP_REGISTER_SIGNAL_REMOVED_CALLBACK(uint pDevice, PF_SIGNAL_REMOVED_CALLBACK pCB, uint pUserData)
        {
            return WithDevice(pDevice, d => { d.SignalRemoved = pCB; d.SignalRemovedUser = pUserData; });
        }

        public static ResultOfFunction QCAP_REGISTER_VIDEO_PREVIEW_CALLBACK(uint pDevice, PF_VIDEO_PREVIEW_CALLBACK pCB, uint pUserData)
        {
            return WithDevice(pDevice, d => { d.VideoPreview = pCB; d.VideoPreviewUser = pUserData; });
        }

        public static ResultOfFunction QCAP_REGISTER_AUDIO_PREVIEW_CALLBACK(uint pDevice, PF_AUDIO_PREVIEW_CALLBACK pCB, uint pUserData)
        {
            return WithDevice(pDevice, d => { d.AudioPreview = pCB; d.AudioPreviewUser = pUserData; });
        }

        public static ResultOfFunction QCAP_REGISTER_RECORD_FAIL_CALLBACK(uint pDevice, uint iRecNum, PF_RECORD_FAIL_CALLBACK pCB, uint pUserData)
        {
            return WithDevice(pDevice, d => { d.RecordFail = pCB; d.RecordFailUser = pUserData; });
        }

        public static ResultOfFunction QCAP_SET_VIDEO_INPUT(uint pDevice, uint nVideoInput)
        {
            return WithDevice(pDevice, d => d.VideoInput = nVideoInput);
        }

        public static ResultOfFunction QCAP_SET_AUDIO_INPUT(uint pDevice, uint nAudioInput)
        {
            return WithDevice(pDevice, d => d.AudioInput = nAudioInput);
        }

        /// <summary>The analog standard of an SD input; the pattern source is digital and keeps its format.</summary>
        public static ResultOfFunction QCAP_SET_VIDEO_STANDARD(uint pDevice, uint nVideoStandard)
        {
            return WithDevice(pDevice, d => { });
        }

        /// <summary>De-interlacing on or off; the pattern source is progressive, so nothing changes.</summary>
        public static ResultOfFunction QCAP_SET_VIDEO_DEINTERLACE(uint pDevice, uint bEnable)
        {
            return WithDevice(pDevice, d => { });
        }

        public static ResultOfFunction QCAP_SET_VIDEO_DEINTERLACE_TYPE(uint pDevice, uint nDeinterlaceType)
        {
            return WithDevice(pDevice, d => { });
        }

        public static ResultOfFunction QCAP_SET_VIDEO_BRIGHTNESS(uint pDevice, uint nValue)
        {
            return WithDevice(pDevice, d => d.Brightness = nValue);
        }

        public static ResultOfFunction QCAP_SET_VIDEO_CONTRAST(uint pDevice, uint nValue)
        {
            return WithDevice(pDevice, d => d.Contrast = nValue);
        }

        /// <summary>Hue of the picture; the stand-in's pattern keeps its colours.</summary>
        public static ResultOfFunction QCAP_SET_VIDEO_HUE(uint pDevice, uint nValue)
        {
            return WithDevice(pDevice, d => { });
        }

        public static ResultOfFunction QCAP_SET_VIDEO_SATURATION(uint pDevice, uint nValue)
        {
            return WithDevice(pDevice, d => d.Saturation = nValue);
        }

        /// <summary>Sharpness of the picture; the stand-in's pattern has hard edges anyway.</summary>
        public static ResultOfFunction QCAP_SET_VIDEO_SHARPNESS(uint pDevice, uint nValue)
        {
            return WithDevice(pDevice, d => { });
        }

        /// <summary>The size of the frames the device gives (its snapshots and recordings); the pattern source follows it.</summary>
        public static ResultOfFunction QCAP_SET_VIDEO_DEFAULT_OUTPUT_FORMAT(uint pDevice, uint nColorSpaceType, uint nVideoWidth, uint nVideoHeight,
            uint bVideoIsInterleaved, double dVideoFrameRate)
        {
            if (nVideoWidth == 0 || nVideoHeight == 0)
            {
                return ResultOfFunction.QCAP_RS_ERROR_INVALID_PARAMETER;
            }
            return WithDevice(pDevice, d => d.SetSize((int)nVideoWidth, (int)nVideoHeight));
        }

        /// <summary>
        /// The encoder of a recording. The stand-in records Motion-JPEG whatever the encoder, at a JPEG
        /// quality of nQuality / 100 (nQuality runs to 10000).
        /// </summary>
        public static ResultOfFunction QCAP_SET_VIDEO_RECORD_PROPERTY(uint pDevice, uint iRecNum, uint nEncoderType, uint nEncoderFormat,
            uint nRecordProfile, uint nRecordLevel, uint nRecordEntropy, uint nRecordComplexity, uint nRecordMode, uint nQuality,
            uint nBitRate, uint nGOP, uint nBFrames, uint bIsInterleaved, uint nSlices, uint nLayers, uint nSceneCycle,
            uint nAspectRatioX, uint nAspectRatioY, uint nCBRVariation)
        {
            if (!Enum.IsDefined(typeof(VideoEncoderFormatEnum), nEncoderFormat) || !Enum.IsDefined(typeof(RecordModeEnum), nRecordMode))
            {
                return ResultOfFunction.QCAP_RS_ERROR_INVALID_PARAMETER;
            }
            return WithDevice(pDevice, d => d.RecordQuality = Math.Max(1, nQuality / 100));
        }

        /// <summary>
        /// This stub keeps one recording per device, whatever iRecNum is, so a second start gives
        /// QCAP_RS_ERROR_OUT_OF_RESOURCE. It also ignores nRecordFlag, both delay times and the
        /// segment duration. The QCAP SDK runs a separate recorder for each record number.
        /// </summary>
        public static ResultOfFunction QCAP_START_RECORD(uint pDevice, uint iRecNum, ref string pszFilePathName, uint nRecordFlag,
            double dVideoDelayTime, double dAudioDelayTime, double dSegmentDurationTime)
        {
            string path = pszFilePathName;
            StandInDevice device = Find<StandInDevice>(pDevice);
            if (device == null)
            {
                return ResultOfFunction.QCAP_RS_ERROR_INVALID_DEVICE;
            }
            lock (device)
            {
                if (device.Recorder != null)
                {
                    return ResultOfFunction.QCAP_RS_ERROR_OUT_OF_RESOURCE;
                }
                try
                {
                    device.Recorder = new StandInAviWriter(path, device.Width, device.Height, StandInFrameRate);
                }
                catch (Exception)
                {
                    return ResultOfFunction.QCAP_RS_ERROR_FILE_ACCESS_FAIL;
                }
                device.RecordNum = iRecNum;
                device.RecordPaused = false;
            }
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        public static ResultOfFunction QCAP_PAUSE_RECORD(uint pDevice, uint iRecNum)
        {
            return WithDevice(pDevice, d => d.RecordPaused = true);
        }

        public static ResultOfFunction QCAP_RESUME_RECORD(uint pDevice, uint iRecNum)
        {
            return WithDevice(pDevice, d => d.RecordPaused = false);
        }

        public static ResultOfFunction QCAP_STOP_RECORD(uint pDevice, uint iRecNum)
        {
            return WithDevice(pDevice, d => d.StopRecord());
        }

        public static ResultOfFunction QCAP_SNAPSHOT_BMP(uint pDevice, ref string pszFilePathName, uint bIsAsync, uint nMilliseconds)
        {
            return DeviceSnapshot(pDevice, pszFilePathName, false, 100);
        }

        public static ResultOfFunction QCAP_SNAPSHOT_JPG(uint pDevice, ref string pszFilePathName, uint nQuality, uint bIsAsync, uint nMilliseconds)
        {
            return DeviceSnapshot(pDevice, pszFilePathName, true, nQuality);
        }

        /// <summary>Writes the device's current frame, at its full size, into the file: synchronously, whatever bIsAsync says.</summary>
        private static ResultOfFunction DeviceSnapshot(uint pDevice, string path, bool jpeg, uint quality)
        {
            StandInDevice device = Find<StandInDevice>(pDevice);
            if (device == null)
            {
                return ResultOfFunction.QCAP_RS_ERROR_INVALID_DEVICE;
            }
            try
            {
                using (Bitmap frame = device.RenderFrame())
                {
                    if (frame == null)
                    {
                        return ResultOfFunction.QCAP_RS_ERROR_NO_SIGNAL_DETECTED;
                    }
                    SaveStandInImage(frame, path, jpeg, quality);
                }
            }
            catch (Exception)
            {
                return ResultOfFunction.QCAP_RS_ERROR_FILE_ACCESS_FAIL;
            }
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        /// <summary>Draws the text (one line, in that font, colour and background) at x, y of every frame; an empty text removes it.</summary>
        public static ResultOfFunction QCAP_SET_OSD_TEXT(uint pDevice, uint iOsdNum, int x, int y, int w, int h, ref string pszString,
            ref string pszFontFamilyName, uint nFontStyle, uint nFontSize, uint dwFontColor, uint dwBackgroundColor, uint nTransparent)
        {
            string text = pszString, font = pszFontFamilyName;
            return WithDevice(pDevice, d => d.SetOsd(iOsdNum, string.IsNullOrEmpty(text) ? null
                : new StandInOsd(new Rectangle(x, y, w, h), text, font, nFontStyle, nFontSize, dwFontColor, dwBackgroundColor, null, nTransparent)));
        }

        /// <summary>Draws the picture file at x, y of every frame (w, h 0: its own size), with that alpha (0-255); an empty path removes it.</summary>
        public static ResultOfFunction QCAP_SET_OSD_PICTURE(uint pDevice, uint iOsdNum, int x, int y, int w, int h, ref string pszFilePathName, uint nTransparent)
        {
            Image picture = null;
            if (!string.IsNullOrEmpty(pszFilePathName))
            {
                try
                {
                    picture = Image.FromStream(new MemoryStream(File.ReadAllBytes(pszFilePathName)));
                }
                catch (Exception)
                {
                    return ResultOfFunction.QCAP_RS_ERROR_FILE_ACCESS_FAIL;
                }
            }
            return WithDevice(pDevice, d => d.SetOsd(iOsdNum, picture == null ? null
                : new StandInOsd(new Rectangle(x, y, w, h), null, null, 0, 0, 0, 0, picture, nTransparent)));
        }

        // ---- file player --------------------------------------------------------------------

        /// <summary>
        /// Opens a recording (a Motion-JPEG AVI file) to play into the window; tells its format. A file that is
        /// missing or of another kind gives QCAP_RS_ERROR_FILE_ACCESS_FAIL.
        /// </summary>
        public static ResultOfFunction QCAP_OPEN_FILE_EX(ref string pszFileName, ref uint ppFile, uint nDecoderType, ref uint pVideoEncoderFormat,
            ref uint pVideoWidth, ref uint pVideoHeight, ref double pVideoFrameRate, ref uint pAudioEncoderFormat, ref uint pAudioChannels,
            ref uint pAudioBitsPerSample, ref uint pAudioSampleFrequency, ref double pTotalDurationTimes, ref uint pTotalVideoFrames,
            ref uint pTotalAudioFrames, ref uint pTotalMetadataFrames, uint hAttachedWindow, uint bThumbDraw, uint bMaintainAspectRatio,
            ref string pszEncryptKey, uint bEnableRewind)
        {
            StandInFile file;
            try
            {
                file = new StandInFile(pszFileName, AttachedControl(hAttachedWindow), bMaintainAspectRatio != 0);
            }
            catch (Exception)
            {
                return ResultOfFunction.QCAP_RS_ERROR_FILE_ACCESS_FAIL;
            }
            ppFile = AddHandle(file);
            pVideoEncoderFormat = (uint)ColorSpaceTypeEnum.QCAP_COLORSPACE_TYPE_MJPG;
            pVideoWidth = (uint)file.Width;
            pVideoHeight = (uint)file.Height;
            pVideoFrameRate = file.FrameRate;
            pAudioEncoderFormat = pAudioChannels = pAudioBitsPerSample = pAudioSampleFrequency = pTotalAudioFrames = pTotalMetadataFrames = 0;
            pTotalVideoFrames = (uint)file.Frames.Count;
            pTotalDurationTimes = file.Frames.Count / file.FrameRate;
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        private static ResultOfFunction WithFile(uint pFile, Action<StandInFile> action)
        {
            StandInFile file = Find<StandInFile>(pFile);
            if (file == null)
            {
                return ResultOfFunction.QCAP_RS_ERROR_INVALID_PARAMETER;
            }
            lock (file)
            {
                action(file);
            }
            Repaint(file.Window);
            return ResultOfFunction.QCAP_RS_SUCCESSFUL;
        }

        public static ResultOfFunction QCAP_DESTROY_FILE(uint pFile)
        {
            ResultOfFunction result = WithFile(pFile, f => f.Dispose());
            lock (StandInHandles)
            {
                StandInHandles.Remove(pFile);
            }
            return result;
        }

        public static ResultOfFunction QCAP_PLAY_FILE(uint pFile)
        {
            return WithFile(pFile, f => f.Playing = true);
        }

        public static ResultOfFunction QCAP_PAUSE_FILE(uint pFile)
        {
            return WithFile(pFile, f => f.Playing = false);
        }

        /// <summary>Stops playing and goes back to the first frame.</summary>
        public static ResultOfFunction QCAP_STOP_FILE(uint pFile)
        {
            return WithFile(pFile, f => { f.Playing = false; f.Position = 0; });
        }

        /// <summary>The position in frames (nTimeUnit QCAP_FILE_TIMEUNIT_FRAME) or seconds.</summary>
        public static ResultOfFunction QCAP_GET_FILE_POSITION_EX(uint pFile, ref double pdPosition, uint nTimeUnit)
        {
            double position = 0;
            ResultOfFunction result = WithFile(pFile, f => position = nTimeUnit == (uint)FileTimeUnitEnum.QCAP_FILE_TIMEUNIT_FRAME ? f.Position : f.Position / f.FrameRate);
            pdPosition = position;
            return result;
        }

        public static ResultOfFunction QCAP_SET_FILE_POSITION_EX(uint pFile, double dPosition, uint nTimeUnit)
        {
            return WithFile(pFile, f => f.Position = Math.Max(0, Math.Min(f.Frames.Count - 1,
                nTimeUnit == (uint)FileTimeUnitEnum.QCAP_FILE_TIMEUNIT_FRAME ? dPosition : dPosition * f.FrameRate)));
        }

        public static ResultOfFunction QCAP_SET_FILE_PLAYBACK_SPEED(uint pFile, double dSpeed)
        {
            return dSpeed <= 0 ? ResultOfFunction.QCAP_RS_ERROR_INVALID_PARAMETER : WithFile(pFile, f => f.Speed = dSpeed);
        }

        public static ResultOfFunction QCAP_SNAPSHOT_FILE_BMP(uint pFile, ref string pszFilePathName, uint bIsAsync, uint nMilliseconds)
        {
            return FileSnapshot(pFile, pszFilePathName, false, 100);
        }

        public static ResultOfFunction QCAP_SNAPSHOT_FILE_JPG(uint pFile, ref string pszFilePathName, uint nQuality, uint bIsAsync, uint nMilliseconds)
        {
            return FileSnapshot(pFile, pszFilePathName, true, nQuality);
        }

        /// <summary>Writes the frame at the file's position into the file, synchronously.</summary>
        private static ResultOfFunction FileSnapshot(uint pFile, string path, bool jpeg, uint quality)
        {
            ResultOfFunction saved = ResultOfFunction.QCAP_RS_SUCCESSFUL;
            ResultOfFunction result = WithFile(pFile, f =>
            {
                try
                {
                    SaveStandInImage(f.CurrentFrame(), path, jpeg, quality);
                }
                catch (Exception)
                {
                    saved = ResultOfFunction.QCAP_RS_ERROR_FILE_ACCESS_FAIL;
                }
            });
            return result == ResultOfFunction.QCAP_RS_SUCCESSFUL ? saved : result;
        }

        // ---- the stand-in's device, recorder and player ---------------------------------------

        /// <summary>A text or picture drawn over every frame.</summary>
        private sealed class StandInOsd
        {
            public readonly Rectangle Bounds;
            public readonly string Text, FontName;
            public readonly uint FontStyle, FontSize, FontColor, BackColor, Alpha;
            public readonly Image Picture;

            public StandInOsd(Rectangle bounds, string text, string fontName, uint fontStyle, uint fontSize, uint fontColor, uint backColor, Image picture, uint alpha)
            {
                Bounds = bounds;
                Text = text;
                FontName = fontName;
                FontStyle = fontStyle;
                FontSize = fontSize;
                FontColor = fontColor;
                BackColor = backColor;
                Picture = picture;
                Alpha = Math.Min(255, alpha);
            }

            public void Draw(Graphics g)
            {
                if (Picture != null)
                {
                    Rectangle target = new Rectangle(Bounds.Location, Bounds.Width > 0 && Bounds.Height > 0 ? Bounds.Size : Picture.Size);
                    using (ImageAttributes attributes = new ImageAttributes())
                    {
                        attributes.SetColorMatrix(new ColorMatrix { Matrix33 = Alpha / 255f });
                        g.DrawImage(Picture, target, 0, 0, Picture.Width, Picture.Height, GraphicsUnit.Pixel, attributes);
                    }
                    return;
                }
                using (Font font = new Font(string.IsNullOrEmpty(FontName) ? "Sans" : FontName, Math.Max(6, FontSize), (System.Drawing.FontStyle)(FontStyle & 15), GraphicsUnit.Pixel))
                using (Brush back = new SolidBrush(Color.FromArgb((int)Alpha, Color.FromArgb((int)(BackColor & 0xffffff)))))
                using (Brush fore = new SolidBrush(Color.FromArgb((int)(FontColor & 0xffffff) | unchecked((int)0xff000000))))
                {
                    SizeF size = g.MeasureString(Text, font);
                    g.FillRectangle(back, Bounds.X, Bounds.Y, size.Width, size.Height);
                    g.DrawString(Text, font, fore, Bounds.X, Bounds.Y);
                }
            }
        }

        /// <summary>
        /// A capture device whose input is a moving test pattern: colour bars, a box that crosses the
        /// picture and the frame number. Its thread makes StandInFrameRate frames a second while it runs.
        /// </summary>
        private sealed class StandInDevice
        {
            private static readonly Color[] Bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue };

            public uint Handle;
            public PF_FORMAT_CHANGED_CALLBACK FormatChanged;
            public PF_NO_SIGNAL_DETECTED_CALLBACK NoSignal;
            public PF_SIGNAL_REMOVED_CALLBACK SignalRemoved;
            public PF_VIDEO_PREVIEW_CALLBACK VideoPreview;
            public PF_AUDIO_PREVIEW_CALLBACK AudioPreview;
            public PF_RECORD_FAIL_CALLBACK RecordFail;
            public uint FormatChangedUser, NoSignalUser, SignalRemovedUser, VideoPreviewUser, AudioPreviewUser, RecordFailUser;
            public uint VideoInput = (uint)InputVideoSourceEnum.QCAP_INPUT_TYPE_HDMI, AudioInput;
            public uint Brightness = 128, Contrast = 128, Saturation = 128;
            public uint RecordQuality = 90, RecordNum;
            public bool Signal = true, RecordPaused;
            public StandInAviWriter Recorder;
            public int Width = 1920, Height = 1080;

            private readonly Control window;
            private readonly bool thumbDraw, keepAspect;
            private readonly SortedDictionary<uint, StandInOsd> osd = new SortedDictionary<uint, StandInOsd>();
            private Thread thread;
            private volatile bool running;
            private bool reported, reportedSignal;
            private long frame;

            public StandInDevice(Control window, bool thumbDraw, bool keepAspect)
            {
                this.window = window;
                this.thumbDraw = thumbDraw;
                this.keepAspect = keepAspect;
                if (window != null && thumbDraw)
                {
                    window.Paint += Paint;
                }
            }

            public void Detach()
            {
                if (window != null && thumbDraw)
                {
                    window.Paint -= Paint;
                    Repaint(window);
                }
            }

            public void SetSize(int width, int height)
            {
                if (width != Width || height != Height)
                {
                    Width = width;
                    Height = height;
                    reported = false; // the new format is reported on the next frame
                }
            }

            public void SetOsd(uint number, StandInOsd item)
            {
                osd.Remove(number);
                if (item != null)
                {
                    osd[number] = item;
                }
            }

            public void Run()
            {
                if (running)
                {
                    return;
                }
                running = true;
                reported = false;
                thread = new Thread(Loop) { IsBackground = true, Name = "QCAP stand-in device " + Handle };
                thread.Start();
            }

            public void Stop()
            {
                running = false;
                if (thread != null && thread != Thread.CurrentThread)
                {
                    thread.Join(2000);
                }
                thread = null;
                lock (this)
                {
                    StopRecord();
                }
                Repaint(window);
            }

            public void StopRecord()
            {
                if (Recorder != null)
                {
                    Recorder.Dispose();
                    Recorder = null;
                }
            }

            private void Loop()
            {
                while (running)
                {
                    long next = Environment.TickCount + (long)(1000 / StandInFrameRate);
                    Tick();
                    Repaint(window);
                    Thread.Sleep((int)Math.Max(1, next - Environment.TickCount));
                }
            }

            /// <summary>One frame time: reports a change of the signal, then hands the frame on.</summary>
            private void Tick()
            {
                bool signal;
                lock (this)
                {
                    signal = Signal;
                }
                if (!reported || signal != reportedSignal)
                {
                    if (signal)
                    {
                        Call(FormatChanged, cb => cb(Handle, VideoInput, AudioInput, (uint)Width, (uint)Height, 0, StandInFrameRate, 2, 16, 48000, FormatChangedUser));
                    }
                    else if (reported)
                    {
                        Call(SignalRemoved, cb => cb(Handle, VideoInput, AudioInput, SignalRemovedUser));
                    }
                    else
                    {
                        Call(NoSignal, cb => cb(Handle, VideoInput, AudioInput, NoSignalUser));
                    }
                    reported = true;
                    reportedSignal = signal;
                }
                if (!signal)
                {
                    return;
                }
                Interlocked.Increment(ref frame);
                double time = Interlocked.Read(ref frame) / StandInFrameRate;
                // the frame buffers stay with the device (a 32-bit address would not hold a pointer here)
                Call(VideoPreview, cb => cb(Handle, time, 0, 0, VideoPreviewUser));
                // The audio preview callback is called here with no buffer and a length of 0, so
                // no samples arrive. The QCAP SDK passes the captured audio samples to this
                // callback.
                Call(AudioPreview, cb => cb(Handle, time, 0, 0, AudioPreviewUser));
                string failed = null;
                lock (this)
                {
                    if (Recorder == null || RecordPaused)
                    {
                        return;
                    }
                    try
                    {
                        using (Bitmap bitmap = RenderFrame())
                        using (MemoryStream jpeg = new MemoryStream())
                        {
                            SaveStandInImage(bitmap, jpeg, true, RecordQuality);
                            Recorder.WriteFrame(jpeg.ToArray());
                        }
                    }
                    catch (Exception)
                    {
                        failed = Recorder.Path;
                        StopRecord();
                    }
                }
                if (failed != null)
                {
                    Call(RecordFail, cb => cb(Handle, RecordNum, failed, (uint)ResultOfFunction.QCAP_RS_ERROR_FILE_ACCESS_FAIL, RecordFailUser));
                }
            }

            private static void Call<T>(T callback, Action<T> call) where T : class
            {
                if (callback != null)
                {
                    call(callback);
                }
            }

            /// <summary>The current frame at the device's size, or null without a signal.</summary>
            public Bitmap RenderFrame()
            {
                lock (this)
                {
                    if (!Signal || !running)
                    {
                        return null;
                    }
                    Bitmap bitmap = new Bitmap(Width, Height, PixelFormat.Format24bppRgb);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        Draw(g, new Rectangle(0, 0, Width, Height));
                    }
                    return bitmap;
                }
            }

            private Color Adjust(Color c)
            {
                Func<double, int> clamp = v => (int)Math.Max(0, Math.Min(255, v));
                double gray = 0.299 * c.R + 0.587 * c.G + 0.114 * c.B, saturation = Saturation / 128.0, contrast = Contrast / 128.0;
                Func<int, int> channel = v => clamp(((gray + (v - gray) * saturation) - 128) * contrast + 128 + ((int)Brightness - 128));
                return Color.FromArgb(channel(c.R), channel(c.G), channel(c.B));
            }

            /// <summary>Draws the pattern of the current frame into the area, as the device's whole picture.</summary>
            private void Draw(Graphics g, Rectangle area)
            {
                GraphicsState state = g.Save();
                g.TranslateTransform(area.X, area.Y);
                g.ScaleTransform((float)area.Width / Width, (float)area.Height / Height);
                int barsHeight = Height * 2 / 3;
                for (int i = 0; i < Bars.Length; i++)
                {
                    using (Brush brush = new SolidBrush(Adjust(Bars[i])))
                    {
                        g.FillRectangle(brush, Width * i / Bars.Length, 0, Width * (i + 1) / Bars.Length - Width * i / Bars.Length, barsHeight);
                    }
                }
                using (Brush back = new SolidBrush(Adjust(Color.FromArgb(16, 16, 48))))
                using (Brush box = new SolidBrush(Adjust(Color.White)))
                using (Font font = new Font(FontFamily.GenericSansSerif, Height / 16f, GraphicsUnit.Pixel))
                {
                    g.FillRectangle(back, 0, barsHeight, Width, Height - barsHeight);
                    long current = Interlocked.Read(ref frame);
                    int boxSize = (Height - barsHeight) / 2, travel = Width - boxSize;
                    int x = (int)(current * Width / 50 % (2 * travel));
                    g.FillRectangle(box, x < travel ? x : 2 * travel - x, barsHeight + boxSize / 2, boxSize, boxSize);
                    g.DrawString(string.Format("QCAP stand-in {0}x{1}  frame {2}", Width, Height, current), font, box, Height / 32f, barsHeight + Height / 64f);
                }
                foreach (StandInOsd item in osd.Values)
                {
                    item.Draw(g);
                }
                g.Restore(state);
            }

            private void Paint(object sender, PaintEventArgs e)
            {
                Rectangle client = ((Control)sender).ClientRectangle;
                e.Graphics.FillRectangle(Brushes.Black, client);
                lock (this)
                {
                    if (running && Signal)
                    {
                        Draw(e.Graphics, FitInto(client, Width, Height, keepAspect));
                    }
                }
            }
        }

        /// <summary>Writes a Motion-JPEG AVI file: a RIFF 'AVI ' with one video stream of JPEG frames and an index.</summary>
        private sealed class StandInAviWriter : IDisposable
        {
            public readonly string Path;
            private readonly BinaryWriter writer;
            private readonly List<KeyValuePair<long, int>> index = new List<KeyValuePair<long, int>>();
            private readonly long totalFramesAt, lengthAt, moviSizeAt, moviStart;

            public StandInAviWriter(string path, int width, int height, double frameRate)
            {
                Path = path;
                writer = new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.ReadWrite));
                FourCC("RIFF"); writer.Write(0); FourCC("AVI ");
                FourCC("LIST"); writer.Write(192); FourCC("hdrl");
                FourCC("avih"); writer.Write(56);
                writer.Write((int)(1000000 / frameRate)); writer.Write(0); writer.Write(0); writer.Write(0x10); // AVIF_HASINDEX
                totalFramesAt = writer.BaseStream.Position; writer.Write(0);
                writer.Write(0); writer.Write(1); writer.Write(0); writer.Write(width); writer.Write(height); writer.Write(new byte[16]);
                FourCC("LIST"); writer.Write(116); FourCC("strl");
                FourCC("strh"); writer.Write(56); FourCC("vids"); FourCC("MJPG");
                writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(1); writer.Write((int)frameRate); writer.Write(0);
                lengthAt = writer.BaseStream.Position; writer.Write(0);
                writer.Write(0); writer.Write(-1); writer.Write(0);
                writer.Write((short)0); writer.Write((short)0); writer.Write((short)width); writer.Write((short)height);
                FourCC("strf"); writer.Write(40);
                writer.Write(40); writer.Write(width); writer.Write(height); writer.Write((short)1); writer.Write((short)24); FourCC("MJPG");
                writer.Write(width * height * 3); writer.Write(new byte[16]);
                FourCC("LIST"); moviSizeAt = writer.BaseStream.Position; writer.Write(0);
                moviStart = writer.BaseStream.Position; FourCC("movi");
                writer.Flush();
            }

            private void FourCC(string code)
            {
                writer.Write(Encoding.ASCII.GetBytes(code));
            }

            public void WriteFrame(byte[] jpeg)
            {
                index.Add(new KeyValuePair<long, int>(writer.BaseStream.Position - moviStart, jpeg.Length));
                FourCC("00dc");
                writer.Write(jpeg.Length);
                writer.Write(jpeg);
                if (jpeg.Length % 2 == 1)
                {
                    writer.Write((byte)0);
                }
                writer.Flush();
            }

            /// <summary>Ends the file: writes the index and the sizes and frame counts of the headers.</summary>
            public void Dispose()
            {
                long moviEnd = writer.BaseStream.Position;
                FourCC("idx1");
                writer.Write(index.Count * 16);
                foreach (KeyValuePair<long, int> entry in index)
                {
                    FourCC("00dc"); writer.Write(0x10); writer.Write((int)entry.Key); writer.Write(entry.Value);
                }
                long end = writer.BaseStream.Position;
                foreach (KeyValuePair<long, int> patch in new[] { new KeyValuePair<long, int>(4, (int)(end - 8)),
                    new KeyValuePair<long, int>(totalFramesAt, index.Count), new KeyValuePair<long, int>(lengthAt, index.Count),
                    new KeyValuePair<long, int>(moviSizeAt, (int)(moviEnd - moviStart)) })
                {
                    writer.BaseStream.Position = patch.Key;
                    writer.Write(patch.Value);
                }
                writer.Close();
            }
        }

        /// <summary>A recording opened for playing: its JPEG frames, found by reading the AVI file's chunks, shown in the window.</summary>
        private sealed class StandInFile : IDisposable
        {
            public readonly List<KeyValuePair<long, int>> Frames = new List<KeyValuePair<long, int>>();
            public readonly int Width, Height;
            public readonly double FrameRate;
            public readonly Control Window;
            public double Position, Speed = 1;
            public bool Playing;

            private readonly FileStream stream;
            private readonly bool keepAspect;
            private readonly System.Threading.Timer clock;
            private Bitmap shown;
            private int shownFrame = -1;

            public StandInFile(string path, Control window, bool keepAspect)
            {
                stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                try
                {
                    BinaryReader reader = new BinaryReader(stream);
                    if (FourCC(reader) != "RIFF" || reader.ReadInt32() < 4 || FourCC(reader) != "AVI ")
                    {
                        throw new InvalidDataException(path);
                    }
                    int microSecondsPerFrame = 0;
                    ReadChunks(reader, stream.Length, ref microSecondsPerFrame, ref Width, ref Height);
                    if (Frames.Count == 0 || microSecondsPerFrame <= 0)
                    {
                        throw new InvalidDataException(path);
                    }
                    FrameRate = 1000000.0 / microSecondsPerFrame;
                }
                catch (Exception)
                {
                    stream.Dispose();
                    throw;
                }
                Window = window;
                this.keepAspect = keepAspect;
                if (window != null)
                {
                    window.Paint += Paint;
                }
                clock = new System.Threading.Timer(Advance, null, (int)(1000 / FrameRate), (int)(1000 / FrameRate));
            }

            private static string FourCC(BinaryReader reader)
            {
                return Encoding.ASCII.GetString(reader.ReadBytes(4));
            }

            private void ReadChunks(BinaryReader reader, long end, ref int microSecondsPerFrame, ref int width, ref int height)
            {
                while (stream.Position + 8 <= end)
                {
                    string id = FourCC(reader);
                    long size = reader.ReadUInt32(), start = stream.Position, next = start + size + (size & 1);
                    if (id == "LIST" && size >= 4)
                    {
                        string type = FourCC(reader);
                        if (type == "movi")
                        {
                            while (stream.Position + 8 <= start + size)
                            {
                                string frameId = FourCC(reader);
                                uint frameSize = reader.ReadUInt32();
                                if (frameId.EndsWith("dc") || frameId.EndsWith("db"))
                                {
                                    Frames.Add(new KeyValuePair<long, int>(stream.Position, (int)frameSize));
                                }
                                stream.Position += frameSize + (frameSize & 1);
                            }
                        }
                        else
                        {
                            ReadChunks(reader, Math.Min(end, start + size), ref microSecondsPerFrame, ref width, ref height);
                        }
                    }
                    else if (id == "avih" && size >= 40)
                    {
                        microSecondsPerFrame = reader.ReadInt32();
                        stream.Position = start + 32;
                        width = reader.ReadInt32();
                        height = reader.ReadInt32();
                    }
                    stream.Position = next;
                }
            }

            private void Advance(object state)
            {
                lock (this)
                {
                    if (!Playing)
                    {
                        return;
                    }
                    Position = Math.Min(Frames.Count - 1, Position + Speed);
                    Playing = Position < Frames.Count - 1;
                }
                Repaint(Window);
            }

            /// <summary>The picture of the frame at the position, kept until the position moves.</summary>
            public Bitmap CurrentFrame()
            {
                int number = (int)Position;
                if (number != shownFrame)
                {
                    byte[] jpeg = new byte[Frames[number].Value];
                    stream.Position = Frames[number].Key;
                    stream.Read(jpeg, 0, jpeg.Length);
                    Bitmap picture = new Bitmap(new MemoryStream(jpeg));
                    if (shown != null)
                    {
                        shown.Dispose();
                    }
                    shown = picture;
                    shownFrame = number;
                }
                return shown;
            }

            private void Paint(object sender, PaintEventArgs e)
            {
                Rectangle client = ((Control)sender).ClientRectangle;
                e.Graphics.FillRectangle(Brushes.Black, client);
                lock (this)
                {
                    if (shownFrame != -2)
                    {
                        e.Graphics.DrawImage(CurrentFrame(), FitInto(client, Width, Height, keepAspect));
                    }
                }
            }

            public void Dispose()
            {
                clock.Dispose();
                if (Window != null)
                {
                    Window.Paint -= Paint;
                }
                stream.Dispose();
                if (shown != null)
                {
                    shown.Dispose();
                }
                shown = null;
                shownFrame = -2;
            }
        }
    }
}
