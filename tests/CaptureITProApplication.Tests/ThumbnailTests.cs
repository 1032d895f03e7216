/*
 * Checks the main window's thumbnail strip against one visit's files, and that deleting selected
 * clips removes their files, clips and database rows. Each test gets its own temp folder for both
 * data paths, a shown main form, and one patient with a visit. That visit gets two 64x48 JPEGs and
 * a 16-byte AVI, each registered through SaveVisitImageData. Strip and Captions look the ActiveX
 * control up by name on every use and read its clip captions in index order. DeleteThroughMenu
 * runs the menu entry while a timer answers whatever modal dialog it raises.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMIThumbnailLib;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;
using Xunit;

namespace CaptureITProApplication.Tests
{
    public class ThumbnailTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh GUID folder and
        /// its own database and data files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly MainRibbonForm mainForm;
        private readonly string visitFolder;

        public ThumbnailTests()
        {
            // Both data paths are redirected under the per-test folder before the form is created.
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            mainForm = new MainRibbonForm();
            mainForm.Show();
            // Passed by ref so the call can hand back the new visit's folder, where the files
            // below are written.
            string path = null;
            mainForm.AddPatientToDatabase("H-1", "Ann", "Lee", null, null, "F", null, null, null, null, null, null, null, null, null, null,
                DateTime.Today, null, "ACC-1", null, null, ref path);
            visitFolder = path;
            ((ListView)mainForm.Controls.Find("visitListView", true).Single()).Items[0].Selected = true;
            foreach (string name in new[] { "Image_1.jpg", "Image_2.jpg", "Video_1.avi" })
            {
                string file = Path.Combine(visitFolder, name);
                // The JPEGs are real images, while the AVI is 16 zero bytes, since only its name
                // is checked.
                if (name.EndsWith(".jpg"))
                {
                    using (Bitmap bitmap = new Bitmap(64, 48))
                    {
                        bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
                else
                {
                    File.WriteAllBytes(file, new byte[16]);
                }
                // Registered in loop order, so the strip is expected to show Image_1, Image_2 and
                // Video_1 at indexes 0 to 2.
                mainForm.SaveVisitImageData(file);
            }
        }

        public void Dispose()
        {
            mainForm.Dispose();
        }

        private AxMIThumbnail Strip
        {
            // Single throws unless exactly one control of that name exists anywhere in the form.
            get { return (AxMIThumbnail)mainForm.Controls.Find("axMIThumbnail1", true).Single(); }
        }

        private string[] Captions
        {
            // Indexes run from 0 to ClipCount - 1 and are cast to short for GetClipCaption.
            get { return Enumerable.Range(0, Strip.ClipCount).Select(i => Strip.GetClipCaption((short)i)).ToArray(); }
        }

        /// <summary>Runs the main window's Delete menu entry, answering its dialogs with the given button.</summary>
        private void DeleteThroughMenu(DialogResult answer)
        {
            // A Windows Forms timer ticks through the message loop, which a modal dialog keeps
            // pumping. So while PerformClick is blocked, every 100 ms the tick finds the first
            // modal form and sets its DialogResult, which closes it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    dialog.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                mainForm.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                    .Single(i => i.Text == "&Delete selected files").PerformClick();
            }
            finally
            {
                // Disposing stops the timer so it cannot answer dialogs raised after this call.
                timer.Dispose();
            }
        }

        [Fact]
        public void TheVisitsFilesAreShownAndANewOneAppears()
        {
            Assert.Equal(new[] { "Image_1.jpg", "Image_2.jpg", "Video_1.avi" }, Captions);
            string file = Path.Combine(visitFolder, "Report_1.pdf");
            File.WriteAllBytes(file, new byte[8]);
            mainForm.SaveVisitImageData(file);
            Assert.Equal("Report_1.pdf", Captions.Last());
        }

        [Fact]
        public void DeletingTheSelectedRemovesTheirFilesAndClips()
        {
            // Selecting indexes 0 and 2 picks Image_1 and Video_1, so only Image_2 should survive.
            Strip.SelectClip(0);
            Strip.SelectClip(2);
            DeleteThroughMenu(DialogResult.Yes);
            Assert.Equal(new[] { "Image_2.jpg" }, Captions);
            Assert.Equal(new[] { "Image_2.jpg" }, Directory.GetFiles(visitFolder).Select(Path.GetFileName));
            Assert.Equal(new[] { "Image_2.jpg" }, new ImageDataFileTableAdapter().GetData().Select(f => f.ImageFileName));
        }

        [Fact]
        public void DeleteWithNothingSelectedOrNotConfirmedChangesNothing()
        {
            // With no clip selected, the only dialog expected is a notice closed with OK.
            DeleteThroughMenu(DialogResult.OK);
            Strip.SelectClip(1);
            // One clip is now selected, but the confirmation is refused.
            DeleteThroughMenu(DialogResult.No);
            // The strip and the folder must still hold all three files.
            Assert.Equal(3, Captions.Length);
            Assert.Equal(3, Directory.GetFiles(visitFolder).Length);
        }
    }
}
