/*
 * The main window's file strip: the current visit's registered files as thumbnails. The clips
 * selected there are the files the other parts take as the selected images.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxMIThumbnailLib;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm
    {
        private AxMIThumbnail axMIThumbnail1;

        private void InitializeThumbnailStrip()
        {
            this.axMIThumbnail1 = new AxMIThumbnail();
            this.axMIThumbnail1.Name = "axMIThumbnail1";
            this.axMIThumbnail1.Dock = DockStyle.Bottom;
            this.axMIThumbnail1.Height = 170;
            this.axMIThumbnail1.DblClick += new _DMIThumbnailEvents_DblClickEventHandler(this.axMIThumbnail1_DblClick);
            this.Controls.Add(this.axMIThumbnail1);
        }

        /// <summary>Shows the files registered for the current visit.</summary>
        private void RefreshThumbnails()
        {
            this.axMIThumbnail1.DeleteAllClips();
            if (currentVisit == null)
            {
                return;
            }
            imageDataFileTableAdapter.Fill(patientData.ImageDataFile);
            foreach (capitpromasterDataSet2.ImageDataFileRow file in patientData.ImageDataFile.Where(f => f.VisitID == currentVisit.VisitID).OrderBy(f => f.ImageOrder))
            {
                this.axMIThumbnail1.AddClip(Path.Combine(VisitFolder, file.ImageFileName), file.ImageFileName);
            }
        }

        /// <summary>The full paths of the clips selected in the strip.</summary>
        private string[] SelectedClipFiles()
        {
            return Enumerable.Range(0, this.axMIThumbnail1.ClipCount).Where(i => this.axMIThumbnail1.GetSelect((short)i))
                .Select(i => this.axMIThumbnail1.GetClipFilePath((short)i)).ToArray();
        }

        /// <summary>Deletes the selected files of the visit, from the strip, the database and the disk, once confirmed.</summary>
        private void DeleteSelectedFiles()
        {
            string[] files = SelectedClipFiles();
            if (files.Length == 0)
            {
                MessageBox.Show(this, Resources.MainRibbonForm_SelectDataToDelete, Resources.ApplicationName);
                return;
            }
            if (MessageBox.Show(this, Resources.MainRibbonForm_ConfirmDeleteMsg, Resources.ApplicationName, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            imageDataFileTableAdapter.Fill(patientData.ImageDataFile);
            foreach (capitpromasterDataSet2.ImageDataFileRow row in patientData.ImageDataFile
                .Where(f => f.VisitID == currentVisit.VisitID && files.Contains(Path.Combine(VisitFolder, f.ImageFileName))).ToList())
            {
                row.Delete();
            }
            foreach (string file in files)
            {
                File.Delete(file);
            }
            imageDataFileTableAdapter.Update(patientData.ImageDataFile);
            this.axMIThumbnail1.DeleteSelectedClip();
        }

        private void axMIThumbnail1_DblClick(object sender, _DMIThumbnailEvents_DblClickEvent e)
        {
            DisplayTopLevelImage(e.strFilePath);
        }

        /// <summary>Shows an image full size in a window of its own.</summary>
        public void DisplayTopLevelImage(string imagePath)
        {
            Image image;
            try
            {
                image = ImageLoadingHelper.LoadImageFromFile(imagePath);
            }
            catch (Exception)
            {
                return; // not an image
            }
            Form viewer = new Form { Text = Path.GetFileName(imagePath), WindowState = FormWindowState.Maximized, Owner = this };
            viewer.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = image, SizeMode = PictureBoxSizeMode.Zoom });
            viewer.FormClosed += (s, e) => image.Dispose();
            viewer.Show();
        }
    }
}
