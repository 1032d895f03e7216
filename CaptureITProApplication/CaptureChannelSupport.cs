/*
 * What the HD and the 4K capture channel (CaptureHDForm, CaptureFourKForm) do alike: their state
 * labels, the files of an image capture, the video surface's size and the full-screen window.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using QCAP.NET;

namespace CaptureITProApplication
{
    internal static class CaptureChannelSupport
    {
        /// <summary>Lays out a channel form and its no-signal and no-preview labels and logo (the designer part the two forms share).</summary>
        public static void InitializeChannelForm(UserControl form, Label noSignal, Label noPreview, PictureBox logo)
        {
            form.SuspendLayout();
            foreach (Label label in new[] { noSignal, noPreview })
            {
                label.Dock = DockStyle.Top;
                label.Height = 48;
                label.Font = new Font(FontFamily.GenericSansSerif, 18F, FontStyle.Bold);
                label.ForeColor = Color.White;
                label.BackColor = Color.Black;
                label.TextAlign = ContentAlignment.MiddleCenter;
            }
            noSignal.Name = "labelNoSignal";
            noSignal.Text = "No Signal";
            noSignal.Visible = false;
            noPreview.Name = "labelNoPreview";
            noPreview.Text = "No Preview";
            logo.Name = "pictureBoxLogo";
            logo.Dock = DockStyle.Fill;
            logo.SizeMode = PictureBoxSizeMode.Zoom;
            logo.BackColor = Color.Black;
            form.Controls.Add(logo);
            form.Controls.Add(noPreview);
            form.Controls.Add(noSignal);
            form.BackColor = Color.Black;
            form.Dock = DockStyle.Fill;
            form.ResumeLayout(false);
        }

        /// <summary>Shows the picture file (the settings' logo) in the logo box, when it is there.</summary>
        public static void LoadLogo(PictureBox logo, string path)
        {
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                logo.Image = ImageLoadingHelper.LoadImageFromFile(path);
            }
        }

        /// <summary>
        /// Shows the video while there is a preview with a signal, else the label that says why not over
        /// the logo; keeps the channel's state, has the main window save a recording whose signal went and
        /// tells it whether the channel can record (remembered in recordEnabled).
        /// </summary>
        public static void CheckSignal(ICaptureForm channel, IPatientVisitDataInterface main, Control video, Label noSignal, Label noPreview,
            PictureBox logo, bool signal, ref bool recordEnabled)
        {
            bool preview = channel.HDPreviewStarted;
            signal = signal && preview;
            noSignal.Visible = preview && !signal;
            noPreview.Visible = !preview;
            logo.Visible = !signal;
            if (video != null)
            {
                video.Visible = signal;
            }
            if (preview && channel.VideoState != HDVideoState.Recording)
            {
                channel.VideoState = signal ? HDVideoState.Preview : HDVideoState.NoSignal;
            }
            if (!signal && channel.IsRecording)
            {
                main.SaveHDVideoFileOnNoSignal();
            }
            if (recordEnabled != signal)
            {
                recordEnabled = signal;
                main.EnableHDRecordButton(signal);
            }
        }

        /// <summary>Sizes the video surface to the form, keeping the signal's aspect ratio when asked to.</summary>
        public static void FitChannel(Control video, Control form, uint signalWidth, uint signalHeight, bool keepAspect)
        {
            if (video == null)
            {
                return;
            }
            Rectangle area = form.ClientRectangle;
            if (keepAspect && signalWidth > 0 && signalHeight > 0 && area.Width > 0 && area.Height > 0)
            {
                double scale = Math.Min((double)area.Width / signalWidth, (double)area.Height / signalHeight);
                Size size = new Size((int)(signalWidth * scale), (int)(signalHeight * scale));
                area = new Rectangle((area.Width - size.Width) / 2, (area.Height - size.Height) / 2, size.Width, size.Height);
            }
            video.Bounds = area;
        }

        /// <summary>Moves the channel form into a new borderless window over the whole screen, and shows it.</summary>
        public static Form ShowFullScreen(UserControl form, FormClosedEventHandler closed)
        {
            Form fullScreen = new Form
            {
                Text = form.ParentForm == null ? string.Empty : form.ParentForm.Text,
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.Manual,
                Bounds = Screen.FromControl(form).Bounds,
                WindowState = FormWindowState.Maximized,
                BackColor = Color.Black,
                ShowInTaskbar = false,
            };
            fullScreen.FormClosed += closed;
            form.Parent = fullScreen;
            fullScreen.Show();
            return fullScreen;
        }

        /// <summary>A new file name in the folder: the prefix, the date and time to the millisecond and the extension.</summary>
        public static string NewFileName(string folder, string prefix, string extension)
        {
            return Path.Combine(folder, prefix + DateTime.Now.ToString("yyMMdd_HHmmss_fff", CultureInfo.InvariantCulture) + extension);
        }

        /// <summary>
        /// Takes the device's picture into the folder in the settings' image format (0 BMP, 1 JPG, 2 BMP and
        /// DICOM, 3 JPG and DICOM), with a copy in the additional format (0 BMP, 1 JPG) when that is the other
        /// one, and registers each file with the visit. False when the device gives no picture.
        /// </summary>
        public static bool CaptureImage(IPatientVisitDataInterface visit, uint device, string folder, HDCaptureSettingData settings,
            out string imageFile, out string dicomFile)
        {
            bool jpeg = settings.HDImageFormat == 1 || settings.HDImageFormat == 3;
            imageFile = NewFileName(folder, "Image_", jpeg ? ".jpg" : ".bmp");
            dicomFile = null;
            string file = imageFile;
            EXPORTS.ResultOfFunction result = jpeg ? EXPORTS.QCAP_SNAPSHOT_JPG(device, ref file, 100, 0, uint.MaxValue)
                : EXPORTS.QCAP_SNAPSHOT_BMP(device, ref file, 0, uint.MaxValue);
            if (result != EXPORTS.ResultOfFunction.QCAP_RS_SUCCESSFUL)
            {
                return false;
            }
            visit.PerformCropActionFunction(imageFile, 1, 1);
            visit.SaveVisitImageData(imageFile);
            using (Bitmap bitmap = new Bitmap(imageFile))
            {
                if ((settings.HDInAdditionSaveAs == 0 && jpeg) || (settings.HDInAdditionSaveAs == 1 && !jpeg))
                {
                    string copy = Path.ChangeExtension(imageFile, jpeg ? ".bmp" : ".jpg");
                    bitmap.Save(copy, jpeg ? ImageFormat.Bmp : ImageFormat.Jpeg);
                    visit.SaveVisitImageData(copy);
                }
                if (settings.HDImageFormat >= 2)
                {
                    dicomFile = Path.ChangeExtension(imageFile, ".dcm");
                    visit.SetImageBitmap(bitmap);
                    if (visit.WriteDICOMFile(dicomFile))
                    {
                        visit.SaveVisitImageData(dicomFile);
                    }
                }
            }
            return true;
        }
    }
}
