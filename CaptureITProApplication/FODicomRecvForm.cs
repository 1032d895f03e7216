/*
 * Runs a DICOM storage receiver inside a dialog and turns what arrives into visit data. Load reads
 * the AE title, port and conversion choices from the host's settings and points a folder watcher
 * at the visit folder. The Start/Stop button creates or stops an fo-dicom server that stores into
 * that folder, and the watcher lists every new .dcm file. On closing, the server is stopped and
 * each listed file is registered with the visit; when chosen, it is also converted to BMP or JPEG
 * and the picture is registered too. The settings are then written back, and the two combo-box
 * indexes are kept in fields that both the closing code and the converter read.
 */
using System;
using FODICOMSupport.Properties;
using System.Drawing.Imaging;
using System.Net;
using System.Windows.Forms;

namespace CaptureITProApplication
{
    using Dicom;
    using Dicom.Imaging;
    using Dicom.Log;
    using Dicom.Network;
    using System.IO;
    using System.Net.NetworkInformation;
    using System.Drawing;
    using FODICOMSupport;


    public partial class FODicomRecvForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Host that supplies the visit folder, reads and writes config settings and registers
        /// files with the visit; every handler below depends on it being non-null.
        /// </summary>
        public IPatientVisitDataInterface MainForm;

        /// <summary>
        /// Index of the save-as combo: 0 keeps only the DICOM files, 1 also writes a picture per
        /// file on close.
        /// </summary>
        int dicomRecvSaveAs;
        /// <summary>
        /// Index of the format combo: 0 means BMP (".bmp", ImageFormat.Bmp), any other value means
        /// JPEG; the extension and the encoder both follow this one field.
        /// </summary>
        int dicomRecvImgFormat;

        /// <summary>
        /// Null until Start is pressed, and set back to null by Stop, so a null check plus
        /// IsListening tells whether the receiver runs.
        /// </summary>
        private IDicomServer server;

        public FODicomRecvForm(IPatientVisitDataInterface parent)
        {
            try
            {
                // The host is stored before InitializeComponent so it is already set when the Load
                // handler wired there runs.
                this.MainForm = parent;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
        public void AddLog(string line)
        {
            try
            {
                // When called off the UI thread, the method re-invokes itself synchronously on the
                // UI thread and returns, so the text box is only touched by its owning thread.
                if (InvokeRequired)
                {
                    Invoke(new Action<string>(AddLog), line);
                    return;
                }
                OutputTextBox.Text += "\r\n" + line;
                // Placing the caret near the end and scrolling to it keeps the newest line
                // visible; the prefix "\r\n" ensures the text is at least two characters long, so
                // the index is never negative.
                OutputTextBox.Select(OutputTextBox.Text.Length - 1, 0);
                OutputTextBox.ScrollToCaret();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void FODicomRecvForm_Load(object sender, EventArgs e)
        {
            try
            {
                _textBoxStorageScpAeTitle.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ServerAEtitle);
                _textBoxStorageScpPort.Text = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ServerPort);
                _textBoxStorageScpStorageLocation.Text = MainForm.VisitFolder;

                string dcmsaveas = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomRecvSaveAs);
                // A missing setting converts to 0; setting SelectedIndex fires the combo's change
                // handler, which writes the same value back and enables or disables the format
                // combo.
                dicomRecvSaveAs = Convert.ToInt16(dcmsaveas);
                comboBoxDcmRcvImgSaveAs.SelectedIndex = dicomRecvSaveAs;

                string imgfmt = MainForm.ReadSettingFromConfigFile(ConfigSettingName.DicomRecvImageFormat);
                dicomRecvImgFormat = Convert.ToInt16(imgfmt);
                // Each combo holds two items, so a stored value other than 0 or 1 throws here, and
                // the catch skips the host address and watcher path steps that follow.
                comboBoxDcmRcvImgFormat.SelectedIndex = dicomRecvImgFormat;

                string Hostname = Dns.GetHostName();
                IPHostEntry Host = Dns.GetHostEntry(Hostname);
                // Shows the first IPv4 address of this machine; if there is none, the host box
                // keeps its designer text.
                foreach (IPAddress IP in Host.AddressList)
                {
                    if (IP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        textBoxHost.Text = IP.ToString();
                        break;
                    }
                }

                // The watcher uses the visit folder, not the folder shown in the location box, and
                // lists any .dcm file created there, whatever wrote it.
                fileSystemWatcher1.Path = MainForm.VisitFolder;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void FODicomRecvForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The server is stopped before the list is processed, so no more files arrive
                // while they are being registered and converted.
                if (server != null && server.IsListening)
                {
                    server.Stop();
                    server.Dispose();
                }
                string filename;
                int numFiles = listBoxRecvdFiles.Items.Count;
                if (numFiles > 0)
                {
                    for (int i = 0; i < numFiles; i++)
                    {
                        filename = listBoxRecvdFiles.Items[i].ToString();
                        // Every received DICOM file is registered, whatever the save-as choice.
                        MainForm.SaveVisitImageData(filename);

                        if (dicomRecvSaveAs == 1)
                        {
                            // Only the extension of the DICOM path changes: with format 0,
                            // "C:\visit\img1.dcm" becomes "C:\visit\img1.bmp", otherwise
                            // "C:\visit\img1.jpg"; the .dcm path is the source and the new path is
                            // the target.
                            string pictureFileName = dicomRecvImgFormat == 0 ? Path.ChangeExtension(filename, "bmp") : Path.ChangeExtension(filename, "jpg");
                            SaveDicomtoJPG(filename, pictureFileName);

                            // When written, the converted picture is registered as a second visit
                            // file next to its DICOM source.
                            if (File.Exists(pictureFileName))
                                MainForm.SaveVisitImageData(pictureFileName);

                        }
                    }
                }

                // Settings are written last, so they keep whatever the combos and text boxes held
                // at close time. With invalid input they are not stored; e.Cancel is not set, so
                // the form still closes.
                if (!ValidateControlsData())
                {
                    return;
                }
                MainForm.SaveSettingToConfigFile(ConfigSettingName.ServerAEtitle, _textBoxStorageScpAeTitle.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.ServerPort, _textBoxStorageScpPort.Text);
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRecvSaveAs, dicomRecvSaveAs.ToString());
                MainForm.SaveSettingToConfigFile(ConfigSettingName.DicomRecvImageFormat, dicomRecvImgFormat.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        private bool ValidateControlsData()
        {
            try
            {
                if (string.IsNullOrEmpty(_textBoxStorageScpAeTitle.Text))
                {
                    MessageBox.Show(Resources.DicomRecvForm_EnterValidAETitle, Resources.DicomRecvForm_DicomModule);
                    AddLog(Resources.DicomRecvForm_EnterValidAETitle);
                    return false;
                }
                int port;
                // Only checks that the text parses as an Int32: "104" passes, "" or "abc" fails;
                // the range is not checked here.
                bool bInt = int.TryParse(_textBoxStorageScpPort.Text, out port);
                if (string.IsNullOrEmpty(_textBoxStorageScpPort.Text) || !bInt)
                {
                    MessageBox.Show(Resources.DicomRecvForm_EnterValidPortNumber, Resources.DicomRecvForm_DicomModule);
                    AddLog(Resources.DicomRecvForm_EnterValidPortNumber);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            return false;
        }

        private void buttonStorageScpStartStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControlsData())
                {
                    return;
                }
                DicomDictionary dicomDictionary = DicomDictionary.Default;
                // The button toggles on the server's state; stopping also turns the watcher off so
                // no more files are listed.
                if (server != null && server.IsListening)
                {
                    server.Stop();
                    server.Dispose();
                    server = null;
                   _buttonStorageScpStartStop.Text = Resources.DicomRecvForm__Click_Start;
                    fileSystemWatcher1.EnableRaisingEvents = false;
                }
                else
                {
                    _buttonStorageScpStartStop.Text = Resources.DicomRecvForm_Click_Stop;
                    int port = Int32.Parse(_textBoxStorageScpPort.Text);
                    // The visit folder is assigned to FOCStoreSCP.StorageLocation before the
                    // server is created on the parsed port.
                    FOCStoreSCP.StorageLocation = MainForm.VisitFolder;
                    server = DicomServer.Create<FOCStoreSCP>(port);
                    fileSystemWatcher1.EnableRaisingEvents = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        public void AddReceivedDICOMFileToList(string filename)
        {
        }

        private void _buttonStorageScuSelectStorageLocation_Click(object sender, EventArgs e)
        {
            try
            {
                // This only changes the displayed path; the server and watcher keep using
                // MainForm.VisitFolder.
                if (folderBrowserDialogStorageScp.ShowDialog() == DialogResult.OK)
                    _textBoxStorageScpStorageLocation.Text = folderBrowserDialogStorageScp.SelectedPath;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void _buttonOutputClearLog_Click(object sender, EventArgs e)
        {
            OutputTextBox.Text = "";
        }

        // Function to detect a black image
        private static bool IsBitmapBlack(Bitmap bitmap)
        {
            // Samples at most 100 pixels, and any channel above 10 counts as not black; for a
            // 512x512 image, i = 99 gives x = 450, y = 506.
            int pixelsToSample = Math.Min(100, bitmap.Width * bitmap.Height);
            for (int i = 0; i < pixelsToSample; i++)
            {
                long index = (long)i * bitmap.Width * bitmap.Height / pixelsToSample;
                int x = (int)(index % bitmap.Width);
                int y = (int)(index / bitmap.Width);
                Color pixel = bitmap.GetPixel(x, y);
                if (pixel.R > 10 || pixel.G > 10 || pixel.B > 10)
                {
                    return false;
                }
            }
            return true;
        }

        private void SaveDicomtoJPG(string fileName, string newFileName)
        {
            Bitmap bitmap = null;
            try
            {
                // An empty name or a missing file returns without a message and without writing a
                // picture.
                if (string.IsNullOrEmpty(fileName))
                {
                    return;
                }
                if (!File.Exists(fileName))
                {
                    return;
                }

                // Load the DICOM file
                DicomFile dicomFile = DicomFile.Open(fileName);
                DicomDataset dataset = dicomFile.Dataset;

                // Create a DICOM image object
                DicomImage image = new DicomImage(dataset, 0);

                // Render the DICOM image to a Bitmap object
                bitmap = image.RenderImage(0).As<Bitmap>();

                // If either window tag is absent, the image rendered by fo-dicom is saved
                // unchanged.
                if (dataset.Contains(DicomTag.WindowCenter) && dataset.Contains(DicomTag.WindowWidth))
                {
                    double[] windowCenter = dataset.GetValues<double>(DicomTag.WindowCenter);
                    double[] windowWidth = dataset.GetValues<double>(DicomTag.WindowWidth);

                    // With both tag lists non-empty, or with a black rendering, the picture is
                    // rebuilt from raw pixels using the first window center and width, or the data
                    // range when a list is empty; otherwise a message is shown and nothing is written.
                    if ((windowCenter.Length != 0 && windowWidth.Length != 0) || (FODicomRecvForm.IsBitmapBlack(bitmap)))
                    {
                        // Dispose the original bitmap object
                        bitmap.Dispose();

                        double center = windowCenter.Length != 0 ? windowCenter[0] : 0;
                        double width = windowWidth.Length != 0 ? windowWidth[0] : 0;
                        image.WindowCenter = center;
                        image.WindowWidth = width;

                        // Create a new Bitmap object with the optimal window center and width
                        bitmap = FODICOMSupportClass.CreateBitmapFromRawPixels(dataset, center, width);
                    }
                    else
                    {
                        MessageBox.Show("Unable to convert DICOM image due to missing DICOM tags", Resources.DicomRecvForm_DicomModule);
                        AddLog("Unable to convert DICOM image due to missing DICOM tags");
                        return;
                    }
                }
                // Save the bitmap as a BMP or JPEG file
                if(dicomRecvImgFormat==0)
                    bitmap.Save(newFileName, ImageFormat.Bmp);
                else
                    bitmap.Save(newFileName, ImageFormat.Jpeg);

                // Dispose the Bitmap object
                bitmap.Dispose();
            }
            catch (ArgumentException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
            finally
            {
                if (bitmap != null)
                    bitmap.Dispose();
            }
        }

        /// <summary>
        /// SynchronizingObject is this form, so the event arrives on the UI thread and the list box
        /// can be updated directly; the watcher filter passes only *.dcm names.
        /// </summary>
        private void fileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
        {
            try
            {
                string fileName = e.FullPath;
                listBoxRecvdFiles.Items.Add(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void comboBoxDcmRcvImgSaveAs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 enables the format combo, and index 0 disables it, since Convert.ToBoolean
            // treats any non-zero value as true.
            dicomRecvSaveAs = comboBoxDcmRcvImgSaveAs.SelectedIndex;
            comboBoxDcmRcvImgFormat.Enabled = Convert.ToBoolean(dicomRecvSaveAs);
        }

        private void comboBoxDcmRcvImgFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read when the extension is chosen on close and when SaveDicomtoJPG picks the
            // encoder.
            dicomRecvImgFormat = comboBoxDcmRcvImgFormat.SelectedIndex;
        }
    }
}
