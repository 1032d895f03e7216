/*
 * Drives the main window's report, export and crop features, the per-visit settings files and the
 * installer's commit action, and checks the files they produce. Each instance points the settings
 * at a new temporary folder and builds the main window. It adds one patient visit, selects it, and
 * saves two small solid-colour JPEG images into the visit's folder, recording them with the main
 * window. Message boxes opened by menu entries are closed from a timer and counted. The generated
 * .docx and .pptx files are opened with the Open XML SDK to check their bookmarks, pictures and
 * slides, and Dispose closes leftover forms and resets the settings.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxMIThumbnailLib;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;
using CustomActionInstaller;
using DocumentFormat.OpenXml.Packaging;
using FLIRCamera;
using Microsoft.Win32;
using Xunit;
using DocProperties = DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties;
using Word = DocumentFormat.OpenXml.Wordprocessing;

namespace CaptureITProApplication.Tests
{
    /// <summary>Word reports, PowerPoint, cropping, the visit's data files and the installer action, on a main window with a visit of its own.</summary>
    public class OfficeTests : IDisposable
    {
        /// <summary>
        /// Random for each instance; xUnit makes a new instance for each test, so each test has its
        /// own database, data folder and visit.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly MainRibbonForm mainForm;
        private readonly string[] images;

        public OfficeTests()
        {
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            mainForm = new MainRibbonForm();
            mainForm.Show();
            // Set by the call below, through ref, to the new visit's folder, where the images are
            // written.
            string visitFolder = null;
            // Most patient fields are null. The ID "H-7", age 34, sex "F" and accession number set
            // here are what the report bookmarks are later checked against.
            mainForm.AddPatientToDatabase("H-7", "Ann", "Lee", 34, null, "F", null, null, null, null, null, null, null, null, null, null,
                new DateTime(2026, 3, 4), null, "ACC-7", null, null, ref visitFolder);
            ((ListView)mainForm.Controls.Find("visitListView", true).Single()).Items[0].Selected = true;
            // The index gives the names Image_1.jpg for red and Image_2.jpg for blue, and images
            // keeps the paths in that order for the byte comparisons below.
            images = new[] { Color.Red, Color.Blue }.Select((color, i) =>
            {
                string file = Path.Combine(visitFolder, "Image_" + (i + 1) + ".jpg");
                // The Graphics is disposed before the save and the bitmap after it, so the file is
                // complete before it is recorded.
                using (Bitmap bitmap = new Bitmap(64, 48))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                        graphics.Clear(color);
                    bitmap.Save(file, ImageFormat.Jpeg);
                }
                mainForm.SaveVisitImageData(file);
                return file;
            }).ToArray();
        }

        public void Dispose()
        {
            // Copied into a list first, because closing a form removes it from OpenForms while the
            // collection is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != mainForm).ToList())
                form.Close();
            mainForm.Dispose();
            // Reset brings the settings back to their defaults, so crop and path values set by one
            // test do not carry over to the next.
            Settings.Default.Reset();
        }

        private AxMIThumbnail Strip
        {
            // The main window's thumbnail control, looked up afresh on each use.
            get { return (AxMIThumbnail)mainForm.Controls.Find("axMIThumbnail1", true).Single(); }
        }

        /// <summary>Runs an entry of the main window's menu; a message box it opens is closed and counted.</summary>
        private int ClickMenu(string text)
        {
            int dialogs = 0;
            // The timer runs while PerformClick is inside a message box's modal loop and closes
            // the box from its tick. The count shows whether the entry complained, e.g. 1 when
            // nothing is selected.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog != null)
                    {
                        dialogs++;
                        dialog.Close();
                    }
                };
                timer.Start();
                // Searches the first level of each top menu's drop-down. The text includes the
                // ampersand and must match exactly one item.
                mainForm.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                    .Single(i => i.Text == text).PerformClick();
            }
            return dialogs;
        }

        private string ShippedTemplate
        {
            // The template copied next to the test binaries under the same
            // TARGETPATH/WORDTEMPLATES layout that the installer test uses as its source.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TARGETPATH", "WORDTEMPLATES", "VisitReport.docx"); }
        }

        [Fact]
        public void AWordReportOfTwoImagesFillsTheTemplatesBookmarksAndPictures()
        {
            // Templates are read from the WordTemplates folder under the database path, so the
            // template file is copied there first.
            Directory.CreateDirectory(Path.Combine(mainForm.ApplicationDBPath, "WordTemplates"));
            File.Copy(ShippedTemplate, Path.Combine(mainForm.ApplicationDBPath, "WordTemplates", "VisitReport.docx"));
            // An empty key of that name is created and closed at once; nothing is written to it.
            Registry.ClassesRoot.CreateSubKey("Word.Application").Close();
            mainForm.SaveSettingToConfigFile(ConfigSettingName.ReportSaveType, "1");
            // The template is named without its extension, and the hospital name is what the
            // textHospitalName bookmark must show.
            mainForm.SaveSettingToConfigFile(ConfigSettingName.MostUsedReportName, "VisitReport");
            mainForm.SaveSettingToConfigFile(ConfigSettingName.ReportHospitalName, "City Hospital");
            mainForm.SaveSettingToConfigFile(ConfigSettingName.ReportZeroHospitalDetails, "False");
            ImageDataFileTableAdapter adapter = new ImageDataFileTableAdapter();
            capitpromasterDataSet2.ImageDataFileDataTable files = adapter.GetData();
            // Only the second image gets a comment, so the two comment fields differ:
            // commentField1 stays empty and commentField2 carries the comment.
            files.Single(f => f.ImageFileName == "Image_2.jpg").ImageComments = "second view";
            adapter.Update(files);
            // Both thumbnails are selected, so both images go into the report.
            Strip.SelectAllClip();

            // Zero means the menu entry ran without any message box.
            Assert.Equal(0, ClickMenu("&Save into the visit"));

            string report = Directory.GetFiles(mainForm.VisitFolder, "*_RP*.docx").Single();
            // After the report is saved into the visit, the strip holds three clips where it held
            // the two images before.
            Assert.Equal(3, Strip.ClipCount);
            using (WordprocessingDocument document = WordprocessingDocument.Open(report, false))
            {
                Word.Body body = document.MainDocumentPart.Document.Body;
                // A bookmark's text is the joined inner text of the siblings after its start, up
                // to the first BookmarkEnd among them; this works only when the end is a sibling
                // of the start.
                Func<string, string> bookmark = name =>
                {
                    Word.BookmarkStart start = body.Descendants<Word.BookmarkStart>().Single(b => b.Name == name);
                    return string.Concat(start.ElementsAfter().TakeWhile(e => !(e is Word.BookmarkEnd)).Select(e => e.InnerText));
                };
                Assert.Equal("City Hospital", bookmark("textHospitalName"));
                Assert.Equal("H-7", bookmark("textPatientID"));
                Assert.Equal(mainForm.PatientName, bookmark("textPatientName"));
                // Age and sex are combined into one field: 34 and "F" give "34Yrs, F".
                Assert.Equal("34Yrs, F", bookmark("textAgeGender"));
                // The visit date is expected in the current culture's short date form.
                Assert.Equal(new DateTime(2026, 3, 4).ToShortDateString(), bookmark("textVisitDate"));
                Assert.Equal("", bookmark("commentField1"));
                Assert.Equal("second view", bookmark("commentField2"));
                // Only drawings still carrying a description are listed. With two images, the logo
                // and image fields 3 and 4 keep theirs, in document order, while fields 1 and 2 no
                // longer carry theirs.
                string[] placeholders = body.Descendants<DocProperties>().Select(p => p.Description?.Value).Where(d => d != null).ToArray();
                Assert.Equal(new[] { "picHospitalLogo", "imageField3", "imageField4" }, placeholders);
                // Every picture embedded in the body is read back as bytes. Each source JPEG must
                // appear among them byte for byte, so the images are embedded unchanged.
                byte[][] pictures = body.Descendants<DocumentFormat.OpenXml.Drawing.Blip>()
                    .Select(blip => document.MainDocumentPart.GetPartById(blip.Embed.Value))
                    .Select(part => { using (Stream stream = part.GetStream()) using (MemoryStream copy = new MemoryStream()) { stream.CopyTo(copy); return copy.ToArray(); } }).ToArray();
                Assert.Contains(File.ReadAllBytes(images[0]), pictures);
                Assert.Contains(File.ReadAllBytes(images[1]), pictures);
            }
        }

        [Fact]
        public void AnEmptyWordTemplateFolderListsNoTemplatesAndADocxTemplateIsListed()
        {
            string templates = Path.Combine(mainForm.ApplicationDBPath, "WordTemplates");
            Directory.CreateDirectory(templates);
            WordReportHandlerColpo handler = new WordReportHandlerColpo(mainForm);
            using (ComboBox list = new ComboBox())
            {
                // A stale entry, to show that loading clears the list before filling it.
                list.Items.Add("ImagesAndComments");
                handler.LoadWordReportTemplateList(list);
                // An empty template folder leaves the list empty.
                Assert.Empty(list.Items);

                File.Copy(ShippedTemplate, Path.Combine(templates, "VisitReport.docx"));
                handler.LoadWordReportTemplateList(list);
                // A .docx template is listed by its file name without the extension.
                Assert.Equal(new object[] { "VisitReport" }, list.Items.Cast<object>());
            }
        }

        [Fact]
        public void PowerPointGetsASlidePerSelectedImage()
        {
            // The presentation is looked for among the .pptx files of the user's documents folder,
            // leaving out those present beforehand.
            string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string[] before = Directory.Exists(documents) ? Directory.GetFiles(documents, "*.pptx") : new string[0];
            // With no thumbnail selected, the entry shows one message box. It must write no
            // presentation, or the Single below would find two new files.
            Assert.Equal(1, ClickMenu("Send to &PowerPoint"));
            Strip.SelectClip(0);
            Strip.SelectClip(1);
            // With both images selected, the entry runs without a message.
            Assert.Equal(0, ClickMenu("Send to &PowerPoint"));

            string presentationFile = Directory.GetFiles(documents, "*.pptx").Except(before).Single();
            using (PresentationDocument presentation = PresentationDocument.Open(presentationFile, false))
            {
                // Slides are taken in presentation order and resolved through their relationship
                // IDs.
                SlidePart[] slides = presentation.PresentationPart.Presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>()
                    .Select(id => (SlidePart)presentation.PresentationPart.GetPartById(id.RelationshipId)).ToArray();
                Assert.Equal(2, slides.Length);
                for (int i = 0; i < 2; i++)
                {
                    // Each slide holds exactly one picture, byte-identical to images[i], so slide
                    // 1 carries the red image and slide 2 the blue one.
                    ImagePart picture = slides[i].ImageParts.Single();
                    using (Stream stream = picture.GetStream())
                    using (MemoryStream copy = new MemoryStream())
                    {
                        stream.CopyTo(copy);
                        Assert.Equal(File.ReadAllBytes(images[i]), copy.ToArray());
                    }
                }
            }
        }

        /// <summary>A 100 by 80 bitmap whose every pixel differs, saved losslessly.</summary>
        private string PatternFile()
        {
            // Written into the visit folder as Pattern.bmp.
            string file = Path.Combine(mainForm.VisitFolder, "Pattern.bmp");
            using (Bitmap bitmap = new Bitmap(100, 80, PixelFormat.Format24bppRgb))
            {
                // Red is x*2 (0 to 198) and green is y*3 (0 to 237), both within 0 to 255. Each
                // position therefore gets its own colour, and a pixel's colour shows where it came
                // from, e.g. (20, 20) is (40, 60, 100).
                for (int x = 0; x < 100; x++)
                    for (int y = 0; y < 80; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(x * 2, y * 3, 100));
                // BMP keeps the exact colours, unlike the JPEG images, which allows the exact
                // pixel comparisons below.
                bitmap.Save(file, ImageFormat.Bmp);
            }
            return file;
        }

        /// <summary>Crop settings: bounds (40, 40, 100, 60) on a 200 by 160 image, i.e. (20, 20, 50, 30) on the pattern.</summary>
        private static void SetCropSettings(CropApply apply, CropType type)
        {
            // The enums are stored in the settings as shorts.
            Settings.Default.CropApplySetting = (short)apply;
            Settings.Default.CropTypeSetting = (short)type;
            Settings.Default.CropDuringZoom = false;
            Settings.Default.ScaleCropping = 0;
            // The rectangle is given against a 200 by 160 reference image. On the 100 by 80
            // pattern both axes scale by one half, so x runs from 20 to 69 and y from 20 to 49.
            Settings.Default.ReferenceImageWidth = 200;
            Settings.Default.ReferenceImageHeigth = 160;
            Settings.Default.CropRectX = 40;
            Settings.Default.CropRectY = 40;
            Settings.Default.CropRectWidth = 100;
            Settings.Default.CropRectHeight = 60;
            Settings.Default.WhiteFill = true;
            Settings.Default.CropBorderLine = false;
            Settings.Default.StrechCropImage = false;
        }

        private static Color Pixel(string file, int x, int y)
        {
            // Loading from a copy of the bytes keeps the file itself unlocked, so it can be
            // overwritten or deleted after the check.
            using (Bitmap bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(file))))
                return bitmap.GetPixel(x, y);
        }

        [Fact]
        public void ARectangularCropDuringCaptureKeepsTheBoundsAndFillsTheRestWhite()
        {
            SetCropSettings(CropApply.DuringCapture, CropType.Rectangular);
            string file = PatternFile();
            byte[] original = File.ReadAllBytes(file);

            // With 2 as the second argument the function returns false and leaves the file byte
            // for byte unchanged; with 1 it crops the file in place.
            Assert.False(mainForm.PerformCropActionFunction(file, 2, 1));
            Assert.Equal(original, File.ReadAllBytes(file));
            Assert.True(mainForm.PerformCropActionFunction(file, 1, 1));

            // The kept pixels stay at their own positions: (20, 20) is still (40, 60, 100) and the
            // last kept pixel (69, 49) is (138, 147, 100), so the crop is neither moved nor
            // scaled.
            Assert.Equal(Color.FromArgb(40, 60, 100).ToArgb(), Pixel(file, 20, 20).ToArgb());
            Assert.Equal(Color.FromArgb(138, 147, 100).ToArgb(), Pixel(file, 69, 49).ToArgb());
            // One pixel past each edge, at (19, 30), (70, 30), (40, 19) and (40, 50), plus the
            // corner (0, 0), is white, as WhiteFill asks.
            foreach (Point outside in new[] { new Point(19, 30), new Point(70, 30), new Point(40, 19), new Point(40, 50), new Point(0, 0) })
                Assert.Equal(Color.White.ToArgb(), Pixel(file, outside.X, outside.Y).ToArgb());
        }

        [Fact]
        public void ACircularCropDuringPrintWorksOnATemporaryCopyThatIsCleared()
        {
            SetCropSettings(CropApply.DuringPrint, CropType.Circular);
            string file = PatternFile();
            byte[] original = File.ReadAllBytes(file);
            string[] files = { file };

            // The array is passed by ref, and the call replaces its entry with the path of a
            // cropped copy.
            Assert.True(mainForm.CallCropImagesDuringPrint(ref files, 1));

            Assert.NotEqual(file, files[0]);
            Assert.Equal(original, File.ReadAllBytes(file));
            // (45, 35) is the centre of the bounds and keeps its colour (90, 105, 100). (21, 21)
            // and (68, 48) lie inside the rectangle but outside the inscribed ellipse, and (10,
            // 35) lies outside the bounds, so all three are white.
            Assert.Equal(Color.FromArgb(90, 105, 100).ToArgb(), Pixel(files[0], 45, 35).ToArgb());
            Assert.Equal(Color.White.ToArgb(), Pixel(files[0], 21, 21).ToArgb());
            Assert.Equal(Color.White.ToArgb(), Pixel(files[0], 68, 48).ToArgb());
            Assert.Equal(Color.White.ToArgb(), Pixel(files[0], 10, 35).ToArgb());
            // Clearing deletes the cropped copy but leaves the original in place.
            mainForm.CallClearTempImages(ref files, 1);
            Assert.False(File.Exists(files[0]));
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void SavedCropSettingsAreReadBack()
        {
            PerformCrop crop = new PerformCrop
            {
                CropApplySetting = CropApply.DuringPrint,
                CropTypeSetting = CropType.Circular,
                CropDuringZoom = false,
                ScaleCropping = 1,
                ImageSize = new Size(1920, 1080),
                CropBounds = new Rectangle(10, 20, 300, 400),
                WhiteFill = false,
                BorderLine = false,
                StretchCropImage = false,
                CropSrcImage = "/tmp/reference.jpg",
            };
            Assert.True(crop.SaveCropInfoToSettingsFile());
            // Reload drops the values held in memory and reads back the stored ones, so the new
            // object below sees only what was saved.
            Settings.Default.Reload();

            // A fresh object loads everything from the settings, and each property must come back
            // equal.
            PerformCrop read = new PerformCrop();
            read.LoadCropInfoFromSettignsFile();
            Assert.Equal(CropApply.DuringPrint, read.CropApplySetting);
            Assert.Equal(CropType.Circular, read.CropTypeSetting);
            Assert.False(read.CropDuringZoom);
            Assert.Equal(1, read.ScaleCropping);
            Assert.Equal(new Size(1920, 1080), read.ImageSize);
            Assert.Equal(new Rectangle(10, 20, 300, 400), read.CropBounds);
            Assert.False(read.WhiteFill);
            Assert.False(read.BorderLine);
            Assert.False(read.StretchCropImage);
            Assert.Equal("/tmp/reference.jpg", read.CropSrcImage);
        }

        [Fact]
        public void BBPSScoresWrittenForAVisitAreReadBack()
        {
            BBPSDataHandler empty = new BBPSDataHandler();
            // Reading from a visit folder where nothing has been written returns false.
            Assert.False(empty.ReadBBPSDataInformation(mainForm.VisitFolder));
            // The scores are strings; writing puts them in BBPSDataHandler.xml in the visit
            // folder, which is checked below.
            new BBPSDataHandler { LCScore = "2", TCScore = "3", RCScore = "1", BBPSScore = "6", BowelPrep = "Adequate" }.WriteBBPSDataInformation(mainForm.VisitFolder);

            BBPSDataHandler read = new BBPSDataHandler();
            Assert.True(read.ReadBBPSDataInformation(mainForm.VisitFolder));
            Assert.Equal(new[] { "2", "3", "1", "6", "Adequate" }, new[] { read.LCScore, read.TCScore, read.RCScore, read.BBPSScore, read.BowelPrep });
            Assert.True(File.Exists(Path.Combine(mainForm.VisitFolder, "BBPSDataHandler.xml")));
        }

        [Fact]
        public void CameraSettingsWrittenForAVisitAreReadBack()
        {
            // A float, a bool and three unsigned values are written to the visit folder and read
            // back by a new object.
            new FLIRCameraSettingsData { BrightnessAbsValue = 1.5f, GainAutoManualMode = true, WBRedChannelValueA = 412, ImageWidth = 1280, ImageHeight = 1024 }
                .WriteCameraSettingsInformation(mainForm.VisitFolder);

            FLIRCameraSettingsData read = new FLIRCameraSettingsData();
            Assert.True(read.ReadCameraSettingsInformation(mainForm.VisitFolder));
            Assert.Equal(1.5f, read.BrightnessAbsValue);
            Assert.True(read.GainAutoManualMode);
            Assert.Equal(412u, read.WBRedChannelValueA);
            Assert.Equal(1280u, read.ImageWidth);
            Assert.Equal(1024u, read.ImageHeight);
        }

        /// <summary>The installer's commit step, as Mono's installutil runs it: with no install context.</summary>
        private class CommittingInstaller : CustomActionWork
        {
            /// <summary>
            /// Exposes the protected commit handler so the test can call it with a saved-state
            /// dictionary.
            /// </summary>
            public void RunCommitted(IDictionary savedState)
            {
                OnCommitted(savedState);
            }
        }

        [Fact]
        public void TheInstallersCommitActionCopiesTheSourceTree()
        {
            // Both paths end in a separator, and the commit action reads them from SOURCEDIR and
            // TARGETDIR. The source holds its files under TARGETPATH in upper-case folders.
            string source = Path.Combine(folder, "Media") + "/";
            string target = Path.Combine(folder, "Program") + "/";
            string database = mainForm.ApplicationDBPath;
            Action<string, string> put = (file, text) =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, text);
            };
            put(source + "TARGETPATH/CustomLogoFile", "logo");
            put(source + "TARGETPATH/HELP/Help.chm", "help");
            put(source + "TARGETPATH/REPORTS/CaptureITProReports.xml", "<Reports/>");
            put(source + "TARGETPATH/REPORTS/CPCustomReports.xml", "<Reports>new</Reports>");
            put(source + "TARGETPATH/REPORTS/AUTOFILLCUSTOMDATA/Phrases/Findings.txt", "polyp");
            put(source + "TARGETPATH/REPORTS/CUSTOMRTFREPORTS/Colon.rtf", "{\\rtf1}");
            put(source + "TARGETPATH/WORDTEMPLATES/VisitReport.docx", "template");
            // The target's Help folder exists before the commit runs.
            Directory.CreateDirectory(target + "Help");
            // An existing custom reports file and an old template in the database path show what
            // the commit sets aside.
            put(Path.Combine(database, "CustomReports", "CPCustomReports.xml"), "<Reports>old</Reports>");
            put(Path.Combine(database, "WordTemplates", "Old.docx"), "old template");

            Environment.SetEnvironmentVariable("SOURCEDIR", source);
            Environment.SetEnvironmentVariable("TARGETDIR", target);
            // An empty hashtable serves as the saved state. The variables are cleared afterwards
            // so that later tests in the same process do not see them.
            new CommittingInstaller().RunCommitted(new Hashtable());
            Environment.SetEnvironmentVariable("SOURCEDIR", null);
            Environment.SetEnvironmentVariable("TARGETDIR", null);

            // The logo, the help file and the main reports file land under the target directory.
            // Custom reports, autofill data, RTF reports and templates land under the database
            // path in mixed-case folders.
            Assert.Equal("logo", File.ReadAllText(target + "CustomLogoFile"));
            Assert.Equal("help", File.ReadAllText(target + "Help/Help.chm"));
            Assert.Equal("<Reports/>", File.ReadAllText(target + "CaptureITProReports.xml"));
            Assert.Equal("<Reports>new</Reports>", File.ReadAllText(Path.Combine(database, "CustomReports", "CPCustomReports.xml")));
            // The new custom reports file replaces the old one, which is kept beside it under a
            // CPCustomReports_ name.
            Assert.Equal("<Reports>old</Reports>", File.ReadAllText(Directory.GetFiles(Path.Combine(database, "CustomReports"), "CPCustomReports_*.xml").Single()));
            Assert.Equal("polyp", File.ReadAllText(Path.Combine(database, "AutoFillCustomData", "Phrases", "Findings.txt")));
            Assert.Equal("{\\rtf1}", File.ReadAllText(Path.Combine(database, "CustomRTFReports", "Colon.rtf")));
            // The templates folder holds only the new template. The old folder was moved aside to
            // a WordTemplates_ folder with its file intact.
            Assert.Equal(new[] { "VisitReport.docx" }, Directory.GetFiles(Path.Combine(database, "WordTemplates")).Select(Path.GetFileName));
            Assert.Equal("old template", File.ReadAllText(Directory.GetDirectories(database, "WordTemplates_*").Single() + "/Old.docx"));
        }
    }
}
