/*
 * Tests report output through the main window's Report menu on a visit holding four solid-colour
 * JPEG images, with settings reset before and after each test. RunReportMenu clicks a menu entry
 * while a 100 ms timer finds each modal window that opens and hands it to the next step, noting
 * any unexpected message box. Finished reports are looked up as the single PDF in the visit folder
 * and checked with the pdftotext and pdfimages programs, so those tools must be installed. Tests
 * cover the image count, the progress window, cropping, licence-limited save options, report
 * settings, custom texts, Swede scoring and RTF templates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMIThumbnailLib;
using CaptureITProApplication.Properties;
using Xunit;

namespace CaptureITProApplication.Tests
{
    /// <summary>Reports of a visit with four images, made through the main window's Report menu.</summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// A new folder per test instance holds the database, the data files and the report export
        /// folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly MainRibbonForm mainForm;
        private readonly string visitFolder;
        /// <summary>
        /// Holds the text of unexpected message boxes and failed steps; tests assert it is empty so
        /// a hidden error shows in the failure message.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public ReportTests()
        {
            // Reset at start and again in Dispose, so settings changed by one test, such as crop
            // or report type, do not reach the next.
            Settings.Default.Reset();
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            Settings.Default.RTFReportFolder = Path.Combine(folder, "ReportStore");
            mainForm = new MainRibbonForm();
            mainForm.Show();
            string path = null;
            // Fills the age, the referring and attending doctors and the procedure, so the report
            // has patient fields to print.
            mainForm.AddPatientToDatabase("H-7", "Jane", "Doe", 41, null, "F", null, null, null, null, null, null, null, null, null, "Dr. Ref",
                DateTime.Today, "Dr. Attend", "ACC-7", null, "Colposcopy", ref path);
            visitFolder = path;
            ((ListView)mainForm.Controls.Find("visitListView", true).Single()).Items[0].Selected = true;
            // Four distinct colours let the crop test check pixels by colour; each 160 × 120 image
            // is saved into the visit and then registered with the window.
            Color[] colors = { Color.Red, Color.Green, Color.Blue, Color.Orange };
            for (int i = 0; i < colors.Length; i++)
            {
                string file = Path.Combine(visitFolder, string.Format("Image_{0}.jpg", i + 1));
                using (Bitmap bitmap = new Bitmap(160, 120))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(colors[i]);
                    }
                    bitmap.Save(file, ImageFormat.Jpeg);
                }
                mainForm.SaveVisitImageData(file);
            }
        }

        public void Dispose()
        {
            mainForm.Dispose();
            Settings.Default.Reset();
        }

        private AxMIThumbnail Strip
        {
            // Looked up on each use, so it always returns the strip currently on the main window.
            get { return (AxMIThumbnail)mainForm.Controls.Find("axMIThumbnail1", true).Single(); }
        }

        private void SelectImages(int count)
        {
            // Selects the first count clips, by index from 0; count 2 selects clips 0 and 1.
            for (short i = 0; i < count; i++)
            {
                Strip.SelectClip(i);
            }
        }

        /// <summary>
        /// Clicks a Report menu entry; each modal window that opens is handed to the next step. A message
        /// box no step expects, and a step that fails, are noted and their window closed.
        /// </summary>
        private void RunReportMenu(string entry, params Action<Form>[] steps)
        {
            // step counts steps handed out; waiting stays true from queuing a step until it
            // starts, so a tick during that gap cannot hand out a second step.
            int step = 0;
            bool waiting = false;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loops that PerformClick runs below.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is the newest one, so a message box opened over a
                // dialog is handled before that dialog.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || waiting)
                {
                    return;
                }
                if (step < steps.Length)
                {
                    // run outside the tick, so that the windows a step opens get their ticks
                    Action<Form> action = steps[step++];
                    waiting = true;
                    dialog.BeginInvoke((MethodInvoker)(() =>
                    {
                        waiting = false;
                        try
                        {
                            action(dialog);
                        }
                        catch (Exception exception)
                        {
                            // A failing step is recorded with its window's text and the exception,
                            // and the window is closed so the modal chain can unwind.
                            messages.Add(MessageText(dialog) + exception);
                            dialog.Close();
                        }
                    }));
                }
                else if (dialog.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(MessageText(dialog));
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                ((ToolStripMenuItem)mainForm.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "&Report")).DropDownItems
                    .Cast<ToolStripItem>().Single(i => i.Text == entry).PerformClick();
            }
            finally
            {
                // Disposing the timer stops it, so it never touches windows of a later call.
                timer.Dispose();
            }
            // Every given step must have run; a step whose window never opened fails here.
            Assert.Equal(steps.Length, step);
        }

        private static string MessageText(Form dialog)
        {
            // Reads the private msgbox_text field of the message box through reflection; on other
            // forms the field is missing, the ?. yields null and only the title and colon remain.
            return dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static ToolStripItem ToolItem(Form form, string name)
        {
            // Looks only at tool strips placed directly on the form, not those nested in other
            // containers.
            return form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Name == name);
        }

        private string SavedReport()
        {
            // Reports any noted message first, so a failed save shows why rather than only that no
            // PDF was found.
            Assert.True(messages.Count == 0, string.Join(Environment.NewLine, messages));
            // Single fails if the visit holds none or more than one PDF, which is why a later save
            // must delete the earlier report.
            return Directory.GetFiles(visitFolder, "*.pdf").Single();
        }

        private static string Run(string program, string arguments)
        {
            // Output is redirected and read to its end before waiting, so the program cannot stall
            // on a full pipe.
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private static string PdfText(string file)
        {
            // The trailing dash sends the text to standard output, where Run collects it.
            return Run("pdftotext", "-layout \"" + file + "\" -");
        }

        [Theory]
        [InlineData(2)]
        [InlineData(4)]
        public void SavedReportIsAPdfOfThePatientAndTheSelectedImages(int images)
        {
            // Report image format 4 also writes an image copy of the page, checked at the end of
            // this test.
            mainForm.SaveSettingToConfigFile(ConfigSettingName.ReportImageFormat, "4");
            SelectImages(images);
            RunReportMenu("&Save into the visit");
            Assert.True(messages.Count == 0, string.Join(Environment.NewLine, messages));
            string report = SavedReport();
            Assert.Contains("Doe, Jane", PdfText(report));
            Assert.Contains("H-7", PdfText(report));
            // pdfimages lists two heading lines, then one line an image
            Assert.Equal(images, Run("pdfimages", "-list \"" + report + "\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length - 2);
            // The saved report is added as the last clip, captioned with its file name.
            Assert.Equal(Path.GetFileName(report), Strip.GetClipCaption((short)(Strip.ClipCount - 1)));
            // the image copy of the page (format 4: PNG, A4 at screen resolution) in the export folder
            using (Image copy = Image.FromFile(Path.Combine(folder, "ReportStore", "H-7.png")))
            {
                // 210 mm by 297 mm at 96 dots per inch gives about 794 by 1122 pixels.
                Assert.Equal(new Size(794, 1122), copy.Size);
            }
        }

        [Fact]
        public void PreviewShowsItsProgressUntilThePreviewOpens()
        {
            // Text in place of JPEG data makes the first image unreadable.
            File.WriteAllText(Path.Combine(visitFolder, "Image_1.jpg"), "no image"); // its message comes while the report is made
            SelectImages(1);
            // Each flag starts at the value that fails its assert, so a step that never runs
            // cannot pass by default.
            bool progressWithMessage = false, progressWithPreview = true;
            RunReportMenu("&Preview", message =>
            {
                progressWithMessage = Application.OpenForms.OfType<ProgressBarForm>().Any();
                message.Close();
            }, preview =>
            {
                progressWithPreview = Application.OpenForms.OfType<ProgressBarForm>().Any();
                preview.Close();
            });
            Assert.True(progressWithMessage);
            Assert.False(progressWithPreview);
        }

        [Fact]
        public void CropDuringPrintPutsCroppedCopiesIntoTheReport()
        {
            // The 160 × 120 reference matches the test images, and the 80 × 60 rectangle at (40,
            // 30) is their central half; white fill and no border leave the area outside red-free.
            Settings.Default.CropApplySetting = (short)CropApply.DuringPrint;
            Settings.Default.CropTypeSetting = (short)CropType.Rectangular;
            Settings.Default.ReferenceImageWidth = 160;
            Settings.Default.ReferenceImageHeigth = 120;
            Settings.Default.CropRectX = 40;
            Settings.Default.CropRectY = 30;
            Settings.Default.CropRectWidth = 80;
            Settings.Default.CropRectHeight = 60;
            Settings.Default.WhiteFill = true;
            Settings.Default.CropBorderLine = false;
            Settings.Default.StrechCropImage = false;
            SelectImages(1);
            RunReportMenu("&Save into the visit");
            string report = SavedReport();
            // Extracts the report's images as page-NNN.png files into the test folder; one
            // selected image means exactly one file.
            Run("pdfimages", "-png \"" + report + "\" \"" + Path.Combine(folder, "page") + "\"");
            using (Bitmap image = new Bitmap(Directory.GetFiles(folder, "page-*.png").Single()))
            {
                // The corner lies outside the crop rectangle and should be white fill; the middle
                // lies inside it and should keep the red of Image_1.
                Color corner = image.GetPixel(2, 2), middle = image.GetPixel(image.Width / 2, image.Height / 2);
                Assert.True(corner.R > 240 && corner.G > 240 && corner.B > 240, corner.ToString());
                Assert.True(middle.R > 200 && middle.G < 60 && middle.B < 60, middle.ToString());
            }
            // the copies are gone, the image itself stays whole
            using (Bitmap original = new Bitmap(Path.Combine(visitFolder, "Image_1.jpg")))
            {
                Assert.True(original.GetPixel(2, 2).R > 200 && original.GetPixel(2, 2).G < 60);
            }
            // Directory.GetFiles throws if the folder is missing, so the crop folder must exist as
            // well as be empty.
            Assert.Empty(Directory.GetFiles(Path.Combine(Path.GetTempPath(), "CaptureITProCrop")));
        }

        [Fact]
        public void RestrictiveLicenceKeepsTheDicomSaveOptionsBack()
        {
            string[] saveOptions = null;
            // Starts as true so that a step which never runs fails the assert below.
            bool resolutionShown = true;
            RunReportMenu("Report s&ettings", dialog =>
            {
                saveOptions = Find<ComboBox>(dialog, "comboBoxReportSave").Items.Cast<string>().ToArray();
                resolutionShown = Find<ComboBox>(dialog, "comboBoxReportResolution").Visible;
                dialog.Close();
            });
            // No licence is set up in this test, and only PDF and Word remain among the save
            // options, with the resolution box hidden.
            Assert.Equal(new[] { "PDF", "Word" }, saveOptions);
            Assert.False(resolutionShown);
            Assert.True(messages.Count == 0, string.Join(Environment.NewLine, messages));
        }

        [Fact]
        public void ReportShowsWhatTheReportSettingsSaved()
        {
            string[] reportTypes = null;
            RunReportMenu("Report s&ettings", dialog =>
            {
                Find<TextBox>(dialog, "textBoxHospitalName").Text = "Lakeside Clinic";
                Find<TextBox>(dialog, "textBoxReportHeader").Text = "Colposcopy findings";
                reportTypes = Find<ComboBox>(dialog, "comboBoxReportType").Items.Cast<string>().ToArray();
                dialog.Close();
            });
            // The settings dialog lists the two report types; the hospital name and header typed
            // there must appear in the saved PDF.
            Assert.Equal(new[] { "ImagesAndComments", "Colposcopy" }, reportTypes);
            SelectImages(1);
            RunReportMenu("&Save into the visit");
            string text = PdfText(SavedReport());
            Assert.Contains("Lakeside Clinic", text);
            Assert.Contains("Colposcopy findings", text);

            // a preprinted sheet leaves the hospital block out
            RunReportMenu("Report s&ettings", dialog =>
            {
                // checkBox1 is the preprinted sheet option; closing the dialog is enough for it to
                // take effect on the next save.
                Find<CheckBox>(dialog, "checkBox1").Checked = true;
                dialog.Close();
            });
            // The first report is removed so that SavedReport finds only the new one.
            File.Delete(SavedReport());
            RunReportMenu("&Save into the visit");
            Assert.DoesNotContain("Lakeside Clinic", PdfText(SavedReport()));
            Assert.True(messages.Count == 0, string.Join(Environment.NewLine, messages));
        }

        [Fact]
        public void CustomReportTakesTheCustomTexts()
        {
            mainForm.SaveSettingToConfigFile(ConfigSettingName.ReportType, "Colposcopy");
            mainForm.SaveSettingToConfigFile(ConfigSettingName.ColposcopyScoreType, "1");
            // Writes fifteen comma-separated flags: the 2nd, 13th, 14th and 15th are True, all
            // others False; the asserts below expect these to show up as Swede score wording.
            File.WriteAllText(Path.Combine(visitFolder, "SwedeScoreValues.TXT"), string.Join(",", Enumerable.Range(1, 15).Select(i => i == 2 || i >= 13 ? "True" : "False")));
            SelectImages(2);
            RunReportMenu("&Save into the visit", dialog =>
            {
                ListBox fields = Find<ListBox>(dialog, "listBoxCustomField");
                RichTextBox text = Find<RichTextBox>(dialog, "richCustomTextBox");
                Assert.Equal(new[] { "CustomField1", "CustomField2" }, fields.Items.Cast<string>());
                // Text typed before the selection moves belongs to CustomField1; switching to
                // index 1 then lets the second text go to CustomField2.
                text.Text = "Acetowhite area at 12 o'clock";
                fields.SelectedIndex = 1;
                text.Text = "Low grade lesion";
                dialog.Close();
            });
            string report = PdfText(SavedReport());
            Assert.Contains("Acetowhite area at 12 o'clock", report);
            Assert.Contains("Low grade lesion", report);
            Assert.Contains("Findings", report);
            // the Swede score (score type 1), not the Reid index
            Assert.Contains("SWEDE SCORE", report);
            Assert.Contains("Shady, milky", report);
            Assert.Contains("Brown; Faint or patchy yellow; Distinct yellow;", report);
            Assert.True(messages.Count == 0, string.Join(Environment.NewLine, messages));
        }

        [Fact]
        public void RtfReportTakesTheEditedTextAPhraseAndASavedTemplate()
        {
            mainForm.SaveSettingToConfigFile(ConfigSettingName.RTFReporting, "True");
            mainForm.SaveSettingToConfigFile(ConfigSettingName.ReportType, "ColposcopyRTF");
            // The phrase list is read from AutoFillCustomData under the local data path; the
            // phrase dialog lists these lines by index.
            string phrases = Path.Combine(Settings.Default.LocalDataPath, "AutoFillCustomData", "ReportPhrases.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(phrases));
            File.WriteAllLines(phrases, new[] { "Transformation zone fully seen", "Biopsy taken" });
            SelectImages(2);
            RichTextBox editor = null;
            RunReportMenu("&Save into the visit",
                preview =>
                {
                    editor = Find<RichTextBox>(preview, "richTextReport");
                    editor.Text = "Squamocolumnar junction visible. ";
                    // The caret goes to the end, so the chosen phrase is added after the typed
                    // sentence.
                    editor.SelectionStart = editor.TextLength;
                    ToolItem(preview, "phrasesButton").PerformClick();
                },
                phraseList =>
                {
                    // Index 1 is "Biopsy taken", the second line of the phrase file.
                    Find<ListBox>(phraseList, "listBox1").SelectedIndex = 1;
                    Find<Button>(phraseList, "c1ButtonSelect").PerformClick();
                },
                preview =>
                {
                    ToolItem(preview, "saveTemplateButton").PerformClick();
                },
                templateName =>
                {
                    // With the name box still empty the dialog must stay open; the next modal
                    // window is the message box refusing the empty name.
                    Find<Button>(templateName, "c1Button1").PerformClick();
                    Assert.True(templateName.Visible);
                },
                emptyNameRefused =>
                {
                    Assert.Equal("MessageBoxForm", emptyNameRefused.GetType().Name);
                    emptyNameRefused.Close();
                },
                templateName =>
                {
                    // The spaces around the name are expected to be trimmed: the template list
                    // shows Normal and the file is Normal.rtf in the RTF report folder.
                    Find<TextBox>(templateName, "textBoxProfileName").Text = " Normal ";
                    Find<Button>(templateName, "c1Button1").PerformClick();
                },
                preview =>
                {
                    // The editor is cleared first, so the text that follows can only come from
                    // loading the template.
                    editor.Text = string.Empty;
                    ToolStripComboBox templates = (ToolStripComboBox)ToolItem(preview, "templateList");
                    Assert.Equal(new[] { "Normal" }, templates.Items.Cast<string>());
                    templates.SelectedIndex = 0;
                    Assert.Equal("Squamocolumnar junction visible. Biopsy taken", editor.Text.Trim());
                    // Makes the report from the edited text before the preview closes; the PDF
                    // then holds the text and the patient name.
                    ToolItem(preview, "makeReportButton").PerformClick();
                    preview.Close();
                });
            Assert.True(File.Exists(Path.Combine(folder, "ReportStore", "Normal.rtf")));
            string report = PdfText(SavedReport());
            Assert.Contains("Squamocolumnar junction visible. Biopsy taken", report);
            Assert.Contains("Doe, Jane", report);
            Assert.True(messages.Count == 0, string.Join(Environment.NewLine, messages));
        }
    }
}
