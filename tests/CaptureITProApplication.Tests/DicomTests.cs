/*
 * Exercises the program's DICOM features against dcmtk tools started as local processes: writing
 * image, multi-frame and video files checked with dcmdump and dcmftest, sending to storescp,
 * receiving from storescu, querying a worklist from wlmscpfs, and querying and retrieving from
 * dcmqrscp. A WinForms timer answers each visible modal dialog with OK and keeps its text in
 * messages, so a test can wait for an error text instead of blocking on the dialog. StartPeer
 * starts a peer and waits until its port accepts TCP connections, and Dispose kills the peers
 * still running. Each test opens MainRibbonForm itself, adds visits through AddVisit and waits
 * with WaitFor, which pumps the message loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;
using FODICOMSupport;
using Xunit;

namespace CaptureITProApplication.Tests
{
    /// <summary>
    /// The new DICOM module against Debian's dcmtk tools on 127.0.0.1 (ports 11130-11149), each test
    /// with a database and data folder of its own. Message boxes are answered and their texts kept.
    /// </summary>
    public class DicomTests : IDisposable
    {
        /// <summary>
        /// One folder per test instance; peers run with it as their working directory, so relative
        /// names such as qr.cfg resolve inside it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every started peer is kept so Dispose can kill it even when a test fails midway.
        /// </summary>
        private readonly List<Process> peers = new List<Process>();
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, both inside a modal dialog's own loop and while
        /// WaitFor pumps messages.
        /// </summary>
        private readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 100 };
        private MainRibbonForm mainForm;

        public DicomTests()
        {
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            // AutoMWL is off so the main window starts without querying a worklist; only the
            // automatic import test turns it on. The receive test expects these two values to give
            // a .jpg beside every received .dcm.
            Settings.Default.AutoMWL = false;
            Settings.Default.DicomRcvSaveAs = 1;
            Settings.Default.DicomRcvImgFormat = 1;
            answering.Tick += (s, e) =>
            {
                // ToList copies the open forms because answering a dialog closes it and changes
                // the collection.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // Dialogs that keep their text in a private msgbox_text field give that text;
                    // any other modal form gives its title. Setting DialogResult closes the modal
                    // form.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            answering.Start();
        }

        public void Dispose()
        {
            // The timer goes first so no tick answers dialogs during teardown; mainForm may be
            // null when a test failed before opening it.
            answering.Dispose();
            foreach (Process peer in peers.Where(p => !p.HasExited))
            {
                peer.Kill();
            }
            mainForm?.Dispose();
        }

        private void StartMainForm()
        {
            mainForm = new MainRibbonForm();
            mainForm.Show();
        }

        private string AddVisit(string id, string first, string last, string visitNumber)
        {
            string visitFolder = null;
            // Age 46, birth date 1980-03-04, "Female", a referring doctor and "Colposcopy" are the
            // values the image test later reads back as 046Y, 19800304, F and Colposcopy.
            Assert.True(mainForm.AddPatientToDatabase(id, first, last, (short)46, new DateTime(1980, 3, 4), "Female", null, null, null, null, null,
                null, null, null, null, "Dr. Ref", DateTime.Now, null, visitNumber, null, "Colposcopy", ref visitFolder));
            // The visit row is found by its accession in sub-item 3 and selected, which makes it
            // the current visit for later writes and receptions.
            VisitList.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == visitNumber).Selected = true;
            return visitFolder;
        }

        private ListView VisitList => (ListView)mainForm.Controls.Find("visitListView", true).Single();

        private static T Get<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static void Set(Control form, params string[] nameValues)
        {
            // The arguments come as name, value pairs; an odd count runs past the end of the
            // array.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                Get<Control>(form, nameValues[i]).Text = nameValues[i + 1];
            }
        }

        private static void Click(Control form, string button) => Get<Button>(form, button).PerformClick();

        /// <summary>Lets the forms work until the condition holds; fails after a generous time.</summary>
        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                // The assertion's message names what was awaited, so a timeout says which step
                // stalled.
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(90), "waited in vain for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static string Run(string tool, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(tool, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                // Standard error is read asynchronously while standard output is read to its end,
                // so neither pipe can fill up and stall the tool. A nonzero exit code fails the
                // test with both outputs.
                Task<string> error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                WaitFor(() => process.HasExited, tool);
                Assert.True(process.ExitCode == 0, tool + " " + arguments + ": " + output + error.Result);
                return output;
            }
        }

        /// <summary>Starts a dcmtk peer and waits until it takes connections on its port.</summary>
        private void StartPeer(string tool, string arguments, int port)
        {
            // Each round of the wait tries a TCP connection; a SocketException means the peer
            // isn't listening yet, and a connection that succeeds is closed at once.
            peers.Add(Process.Start(new ProcessStartInfo(tool, arguments) { UseShellExecute = false, WorkingDirectory = folder }));
            WaitFor(() =>
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                    {
                        return true;
                    }
                }
                catch (SocketException)
                {
                    return false;
                }
            }, tool);
        }

        /// <summary>Two single-image DICOM files of another patient, written by the program's writer.</summary>
        private string[] WriteSourceImages(string accession, string patientID = "Q-7", string birthDate = "19700102")
        {
            // A folder per accession keeps a second call from overwriting the first call's a.dcm
            // and b.dcm.
            string source = Directory.CreateDirectory(Path.Combine(folder, "source", accession)).FullName;
            FODICOMSupportClass writer = new FODICOMSupportClass(mainForm)
            {
                PatientName = "Roe^Rick", PatientID = patientID, PatientDOB = birthDate, PatientGender = 'M', AccessioNumber = accession,
                StudyID = 9, SeriesNumber = 1, Modality = "ES", CapturedImage = new Bitmap(32, 24)
            };
            string[] files = { Path.Combine(source, "a.dcm"), Path.Combine(source, "b.dcm") };
            // All stops at the first file the writer fails to create, which then fails the
            // assertion.
            Assert.True(files.All(writer.CreateDICOMImage));
            return files;
        }

        /// <summary>A 4 x 4 8-bit monochrome image (a black first row, then 0x40 to 0xf0) with the given window, made by dcmtk.</summary>
        private string WriteMonochrome(string name, string center, string width)
        {
            // dump2dcm turns this text dump into a DICOM file; an empty center or width writes an
            // empty DS element.
            string mono = Path.Combine(folder, name);
            File.WriteAllText(mono + ".dump", "(0008,0016) UI =SecondaryCaptureImageStorage\n(0008,0018) UI [1.2.826.0.1.3680043.9.7.99.1]\n" +
                "(0010,0020) LO [Q-7]\n(0020,000d) UI [1.2.826.0.1.3680043.9.7.99.2]\n(0020,000e) UI [1.2.826.0.1.3680043.9.7.99.3]\n(0028,0002) US 1\n" +
                "(0028,0004) CS [MONOCHROME2]\n(0028,0010) US 4\n(0028,0011) US 4\n(0028,0100) US 8\n(0028,0101) US 8\n(0028,0102) US 7\n(0028,0103) US 0\n" +
                "(0028,1050) DS [" + center + "]\n(0028,1051) DS [" + width + "]\n(7fe0,0010) OB 00\\00\\00\\00\\40\\50\\60\\70\\80\\90\\a0\\b0\\c0\\d0\\e0\\f0\n");
            Run("dump2dcm", mono + ".dump " + mono);
            return mono;
        }

        private int RegisteredFiles(int visitID)
        {
            // The whole ImageDataFile table is loaded and its rows counted for the one visit.
            capitpromasterDataSet2 data = new capitpromasterDataSet2();
            new ImageDataFileTableAdapter().Fill(data.ImageDataFile);
            return data.ImageDataFile.Count(f => f.VisitID == visitID);
        }

        [Fact]
        public void ImageAndMultiFrameFilesCarryTheVisitAndConvertToPictures()
        {
            StartMainForm();
            string visitFolder = AddVisit("D-1", "Jane", "Doe", "ACC-D1");
            string image = Path.Combine(visitFolder, "image.dcm"), multi = Path.Combine(visitFolder, "multi.dcm");
            using (Bitmap bitmap = new Bitmap(40, 30))
            {
                // This one coloured pixel must come back unchanged from the BMP conversion below,
                // which shows the colour survives the round trip.
                bitmap.SetPixel(3, 2, Color.FromArgb(200, 100, 50));
                mainForm.SetImageBitmap(bitmap);
                Assert.True(mainForm.WriteDICOMFile(image));
                string[] frames = { Path.Combine(folder, "f1.bmp"), Path.Combine(folder, "f2.bmp"), Path.Combine(folder, "f3.bmp") };
                // The same bitmap is saved as three frame files, so the multi-frame file must
                // report NumberOfFrames 3 and Rows 30.
                Array.ForEach(frames, f => bitmap.Save(f));
                Assert.True(mainForm.WriteMultiFrameDICOMFile(multi, ref frames));
            }
            foreach (string file in new[] { image, multi })
            {
                Assert.Contains("yes", Run("dcmftest", file));
                string dump = Run("dcmdump", file);
                Assert.Contains("PN [Doe^Jane]", dump);
                Assert.Contains("LO [D-1]", dump);
                Assert.Contains("DA [19800304]", dump);
                Assert.Contains("CS [F]", dump);
                Assert.Contains("AS [046Y]", dump);
                Assert.Contains("SH [ACC-D1]", dump);
                Assert.Contains("LO [Colposcopy]", dump);
            }
            Assert.Contains("IS [3]", Run("dcmdump", "+P NumberOfFrames " + multi));
            Assert.Contains("US 30", Run("dcmdump", "+P Rows " + multi));

            FODICOMSupportClass support = new FODICOMSupportClass(mainForm);
            Assert.True(support.SaveDicomtoJPG(image, Path.Combine(folder, "image.bmp"), true));
            Assert.True(support.SaveDicomtoJPG(image, Path.Combine(folder, "image.jpg"), false));
            using (Bitmap bmp = new Bitmap(Path.Combine(folder, "image.bmp")))
            {
                Assert.Equal(new Size(40, 30), bmp.Size);
                Assert.Equal(Color.FromArgb(200, 100, 50).ToArgb(), bmp.GetPixel(3, 2).ToArgb());
            }
            // A JPEG file starts with the bytes FF D8, whatever the image holds.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(Path.Combine(folder, "image.jpg")).Take(2));

            // 8-bit monochrome images drawn through their window, or through their pixels' range when the window is empty
            Assert.True(support.SaveDicomtoJPG(WriteMonochrome("mono.dcm", "128", "256"), Path.Combine(folder, "mono.bmp"), true));
            Assert.True(support.SaveDicomtoJPG(WriteMonochrome("empty.dcm", "", ""), Path.Combine(folder, "empty.bmp"), true));
            using (Bitmap mono = new Bitmap(Path.Combine(folder, "mono.bmp")))
            using (Bitmap empty = new Bitmap(Path.Combine(folder, "empty.bmp")))
            {
                // Pixel (0, 0) holds 0 and is drawn black; pixel (0, 2) holds 0x80, drawn as 127
                // through window 128/256; without a window, pixel (3, 3) holds 0xf0, the largest
                // value, and so maps to 255.
                Assert.Equal(new byte[] { 0, 127, 255 }, new[] { mono.GetPixel(0, 0).R, mono.GetPixel(0, 2).R, empty.GetPixel(3, 3).R });
            }
        }

        [Fact]
        public void VideoFileIsWrappedAsEncapsulatedVideo()
        {
            StartMainForm();
            string visitFolder = AddVisit("D-2", "Ann", "Vik", "ACC-D2");
            string video = Path.Combine(folder, "clip.mpg"), dicom = Path.Combine(visitFolder, "clip.dcm");
            // 1001 counting bytes stand for the video stream; only their length and wrapping are
            // checked.
            File.WriteAllBytes(video, Enumerable.Range(0, 1001).Select(i => (byte)i).ToArray());
            FODICOMSupportClass support = new FODICOMSupportClass(mainForm)
            {
                PatientName = "Vik^Ann", PatientID = "D-2", StudyID = 2, VideoWidth = "640", VideoHeight = "480", FrameTime = 40
            };
            // On failure the collected dialog texts are shown as the assertion's message.
            Assert.True(support.CreateDICOMVideo(video, dicom, mainForm.Mpeg2Video), string.Join("|", messages));
            string dump = Run("dcmdump", "-M " + dicom);
            // the setting's default 0 is H.264; the video's odd length is padded to even
            Assert.Contains("TransferSyntaxUID", dump);
            Assert.Contains("=MPEG4HighProfile/Level4.1", dump);
            Assert.Contains("=VideoEndoscopicImageStorage", dump);
            // An encapsulated pixel sequence holds an offset table item before the data, so one
            // fragment gives two items.
            Assert.Contains("OB (PixelSequence #=2)", dump);
            Assert.Contains("# 1002, 1 Item", dump);
        }

        [Fact]
        public void SendStoresTheFilesAndVerifyAnswersOrTellsOfAWrongPort()
        {
            StartMainForm();
            string[] files = WriteSourceImages("ACC-S");
            string received = Directory.CreateDirectory(Path.Combine(folder, "received")).FullName;
            // storescp writes each stored file into received, whose file count is awaited below.
            StartPeer("storescp", "-aet STORESCP -od " + received + " 11130", 11130);
            using (FODicomSendForm form = new FODicomSendForm(ref files, mainForm, false))
            {
                form.Show();
                Set(form, "_textBoxStorageScuRemoteAe", "STORESCP", "_textBoxStorageScuRemoteHost", "127.0.0.1", "_textBoxStorageScuRemotePort", "11130");
                Click(form, "_buttonStorageScuConnect");
                WaitFor(() => Directory.GetFiles(received).Length == 2, "two stored files");
                TextBox log = Get<TextBox>(form, "OutputTextBox");
                // Both files must have drawn a successful C-STORE response in the form's log.
                WaitFor(() => log.Text.Split('\n').Count(l => l.Contains("C-Store Response Received, Status: Success")) == 2, "two store responses");

                Click(form, "_buttonStorageScuVerify");
                WaitFor(() => log.Text.Contains("DICOM ping operation completed"), "the verification");
                Assert.Contains(Resources.DicomSendForm_VerifyComplete_Verify_result__ + "Success", log.Text);

                // No peer listens on 11149, so the verification fails and its dialog, answered by
                // the timer, must mention the refused connection.
                Set(form, "_textBoxStorageScuRemotePort", "11149");
                Click(form, "_buttonStorageScuVerify");
                WaitFor(() => messages.Any(m => m.Contains("Connection refused")), "the error of a wrong port");
            }
            // The stored copy must keep the source's patient name.
            Assert.Contains("PN [Roe^Rick]", Run("dcmdump", Directory.GetFiles(received)[0]));
        }

        [Fact]
        public void ReceivedFilesLandInTheVisit()
        {
            StartMainForm();
            string[] files = WriteSourceImages("ACC-R");
            // an 8-bit monochrome image with a window, whose picture copy is drawn from its raw pixels
            string mono = WriteMonochrome("mono.dcm", "128", "256");
            string visitFolder = AddVisit("R-1", "Ann", "Lee", "ACC-R1");
            using (FODicomRecvForm form = new FODicomRecvForm(mainForm))
            {
                form.Show();
                // The form listens on 11131 and storescu calls it with the CaptureAE title.
                Set(form, "_textBoxStorageScpPort", "11131");
                Click(form, "_buttonStorageScpStartStop");
                Run("storescu", "-aec CaptureAE 127.0.0.1 11131 " + string.Join(" ", files) + " " + mono);
                ListBox received = Get<ListBox>(form, "listBoxRecvdFiles");
                // The two written images plus the monochrome one make three listed files.
                WaitFor(() => received.Items.Count == 3, "three received files listed");
                form.Close();
            }
            string[] stored = Directory.GetFiles(visitFolder, "*.dcm");
            // The visit was selected before receiving, so the three .dcm files and their three
            // .jpg copies land in its folder, and all six are registered to the visit.
            Assert.Equal(3, stored.Length);
            Assert.Equal(3, Directory.GetFiles(visitFolder, "*.jpg").Length);
            Assert.Equal(6, RegisteredFiles(mainForm.VisitID));
            Assert.Contains("yes", Run("dcmftest", stored[0]));
        }

        private void StartWorklist(int port)
        {
            // wlmscpfs serves each subfolder of its data folder as one AE title, here MWLSERVER,
            // and requires a lockfile in it.
            string database = Directory.CreateDirectory(Path.Combine(folder, "worklist", "MWLSERVER")).FullName;
            File.WriteAllText(Path.Combine(database, "lockfile"), string.Empty);
            // Items are scheduled for today; item 1 gets an empty birth date and item 2 gets
            // 19800202, which the tests check.
            string today = DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            for (int i = 1; i <= 2; i++)
            {
                string dump = Path.Combine(folder, "item" + i + ".dump");
                File.WriteAllText(dump, string.Format("(0008,0005) CS [ISO_IR 100]\n(0008,0050) SH [ACC-W{0}]\n(0010,0010) PN [Walker{0}^Anna]\n" +
                    "(0010,0020) LO [W-{0}]\n(0010,0030) DA [{2}]\n(0010,0040) CS [F]\n(0010,1040) LO [Storgatan {0}]\n(0020,000d) UI [1.2.826.0.1.3680043.9.7.{0}]\n" +
                    "(0032,1060) LO [Colposcopy {0}]\n(0040,0100) SQ\n(fffe,e000) -\n(0008,0060) CS [ES]\n(0040,0001) AE [CAPTUREAE]\n" +
                    "(0040,0002) DA [{1}]\n(0040,0003) TM [0900]\n(0040,0006) PN [Doctor^Who]\n(0040,0007) LO [Exam {0}]\n(0040,0009) SH [SPS{0}]\n(fffe,e00d) -\n(fffe,e0dd) -\n(0040,1001) SH [RP{0}]\n", i, today, i == 2 ? "19800202" : ""));
                Run("dump2dcm", dump + " " + Path.Combine(database, "item" + i + ".wl"));
            }
            // The peer is given the parent folder, so its AE title is the MWLSERVER folder's name.
            StartPeer("wlmscpfs", "-dfp " + Path.GetDirectoryName(database) + " " + port, port);
        }

        /// <summary>Shows a worklist or query form, queries the peer and waits for the rows of its grid.</summary>
        private static C1TrueDBGrid Query(Form form, string remoteAe, int port, int rows)
        {
            form.Show();
            Set(form, "_textBoxStorageScuRemoteAe", remoteAe, "_textBoxStorageScuRemoteHost", "127.0.0.1", "_textBoxStorageScuRemotePort", port.ToString());
            C1TrueDBGrid grid = Get<C1TrueDBGrid>(form, "c1TrueDBGrid1");
            Click(form, "buttonReloadWorklis");
            // The query is done once the grid holds the expected number of rows.
            WaitFor(() => grid.RowCount == rows, rows + " rows of " + remoteAe);
            return grid;
        }

        [Fact]
        public void WorklistListsTheItemsAndAddsTheChosenPatient()
        {
            StartWorklist(11132);
            StartMainForm();
            using (FODicomMWLForm form = new FODicomMWLForm(mainForm))
            {
                C1TrueDBGrid grid = Query(form, "MWLSERVER", 11132, 2);
                // Rows come back in no fixed order, so W-2's row is looked up by the ID in column
                // 0.
                int row = Enumerable.Range(0, 2).Single(r => (string)grid[r, 0] == "W-2");
                Assert.Equal("Anna", grid[row, 1]);
                Assert.Equal("Walker2", grid[row, 2]);
                Assert.Equal("ACC-W2", grid[row, 5]);
                Assert.Equal("Storgatan 2", grid[row, 9]); // wlmscpfs answers no phone or country
                // Both rows are selected, so both patients are added, and the visit list shows
                // them as "Last, First".
                grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                Click(form, "buttonSelectPatient");
                Assert.Contains(VisitList.Items.Cast<ListViewItem>(), i => i.SubItems[3].Text == "ACC-W2" && i.Text == "Walker2, Anna");
                Assert.True(new PatientTableAdapter().GetData().Single(p => p.HospitalID == "W-1").IsDOBNull()); // its item has no birth date

                // A called AE title the peer doesn't serve must be refused, and the refusal shows
                // up in a dialog text.
                Set(form, "_textBoxStorageScuRemoteAe", "WRONGAE");
                Click(form, "buttonReloadWorklis");
                WaitFor(() => messages.Any(m => m.Contains("CalledAENotRecognized")), "the error of a wrong AE title");
            }
        }

        [Fact]
        public void AutomaticWorklistImportAddsThePatientsNotYetPresent()
        {
            StartWorklist(11133);
            // The worklist settings and AutoMWL are set before the main window opens, and AutoMWL
            // is switched off again only after it has started.
            Settings.Default.MwlRemoteAETitle = "MWLSERVER";
            Settings.Default.MwlRemoteHost = "127.0.0.1";
            Settings.Default.MwlRemotePort = "11133";
            Settings.Default.AutoMWLInterval = 1;
            Settings.Default.AutoMWL = true;
            StartMainForm();
            // W-1 already exists when the import runs, so it must stay listed only once while W-2
            // is added.
            AddVisit("W-1", "Anna", "Walker1", "ACC-W1");
            Settings.Default.AutoMWL = false;
            WaitFor(() => VisitList.Items.Cast<ListViewItem>().Any(i => i.SubItems[3].Text == "ACC-W2"), "the imported worklist patient");
            Assert.Single(VisitList.Items.Cast<ListViewItem>(), i => i.SubItems[3].Text == "ACC-W1");
            capitpromasterDataSet2.PatientRow patient = new PatientTableAdapter().GetData().Single(p => p.HospitalID == "W-2");
            Assert.Equal(new DateTime(1980, 2, 2), patient.DOB);
            Assert.Equal(new[] { "Anna", "Walker2", "Storgatan 2" }, new[] { patient.FirstName, patient.LastName, patient.Address2 });
        }

        [Fact]
        public void QueryRetrieveListsTheStudyAndRetrievesItsImagesIntoANewVisit()
        {
            StartMainForm();
            // the second study's patient has no birth date
            string[] files = WriteSourceImages("ACC-Q").Concat(WriteSourceImages("ACC-Q8", "Q-8", "")).ToArray();
            string database = Directory.CreateDirectory(Path.Combine(folder, "archive")).FullName;
            // The archive serves AE title ARCHIVE on port 11134 and stores into the archive folder
            // with read and write access.
            File.WriteAllText(Path.Combine(folder, "qr.cfg"), "NetworkTCPPort = 11134\nMaxPDUSize = 16384\nMaxAssociations = 16\nHostTable BEGIN\nHostTable END\n" +
                "VendorTable BEGIN\nVendorTable END\nAETable BEGIN\nARCHIVE " + database + " RW (20, 1024mb) ANY\nAETable END\n");
            // The Get profile offers secondary capture storage uncompressed with both SCP and SCU
            // roles, which the retrieve needs to receive the images.
            File.WriteAllText(Path.Combine(folder, "roles.cfg"), "[[TransferSyntaxes]]\n[Uncompressed]\nTransferSyntax1 = LocalEndianExplicit\n" +
                "TransferSyntax2 = LittleEndianImplicit\n[[PresentationContexts]]\n[Storage]\nPresentationContext1 = SecondaryCaptureImageStorage\\Uncompressed\n" +
                "[[SCPSCURoleSelection]]\n[Roles]\nRole1 = SecondaryCaptureImageStorage\\BOTH\n[[Profiles]]\n[Get]\nPresentationContexts = Storage\nSCPSCURoleSelection = Roles\n");
            StartPeer("dcmqrscp", "-c qr.cfg -xf roles.cfg Get Get 11134", 11134);
            // The source files are stored into the archive first so the query has two studies to
            // list.
            Run("storescu", "-aec ARCHIVE 127.0.0.1 11134 " + string.Join(" ", files));
            using (FODicomQRSCUForm form = new FODicomQRSCUForm(mainForm))
            {
                C1TrueDBGrid grid = Query(form, "ARCHIVE", 11134, 2);
                int row = Enumerable.Range(0, 2).Single(r => (string)grid[r, 5] == "ACC-Q");
                Assert.Equal("Q-7", grid[row, 0]);
                Assert.Equal("Rick", grid[row, 1]);
                grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                Click(form, "buttonSelectPatient");
                TextBox log = Get<TextBox>(form, "OutputTextBox");
                string added = string.Format(Resources.DicomMWLForm_Successfully_added_patient_to_database, "Rick");
                // Each retrieved study adds its patient, and the log gets one success line per
                // study.
                WaitFor(() => log.Text.Split('\n').Count(l => l.Contains(added)) == 2, "the two retrievals");
            }
            foreach (string id in new[] { "Q-7", "Q-8" })
            {
                // Each patient gets exactly one visit, holding its two .dcm files, both
                // registered.
                capitpromasterDataSet2.VisitRow visit = new VisitTableAdapter().GetData(new PatientTableAdapter().GetData().Single(p => p.HospitalID == id).PatientID).Single();
                Assert.Equal(2, RegisteredFiles(visit.VisitID));
                Assert.Equal(2, Directory.GetFiles(visit.VisitFolder, "*.dcm").Length);
            }
            Assert.Equal("Roe, Rick", VisitList.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == "ACC-Q").Text);
            // The patient retrieved without a birth date must be stored with a null DOB.
            Assert.True(new PatientTableAdapter().GetData().Single(p => p.HospitalID == "Q-8").IsDOBNull());
        }
    }
}
