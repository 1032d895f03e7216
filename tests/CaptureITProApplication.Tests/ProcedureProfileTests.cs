/*
 * Tests procedure details and the report profile against a shown main window, a database and data
 * folder under a fresh temporary folder, and one patient whose visit row is selected. Procedure
 * tests read the visit's procedure file into a handler before showing the form, and write it back
 * through the handler. Profile tests save through the handler, then read back from the admin user
 * record in the database and from a profile file in the current directory. One test clicks the
 * real screen through xdotool, so an X server must be running.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CaptureITProApplication.Properties;
using Xunit;

namespace CaptureITProApplication.Tests
{
    /// <summary>Procedure details and the report profile, on a main window with a database and a visit of its own.</summary>
    public class ProcedureProfileTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own instance and so its own random folder, keeping the database and
        /// data files of one test away from the others.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly MainRibbonForm mainForm;

        public ProcedureProfileTests()
        {
            // Both paths are set before the main window is built, so the window opens its database
            // and data folders under the test folder.
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            mainForm = new MainRibbonForm();
            mainForm.Show();
            string visitFolder = null;
            // The visit folder comes back through the ref argument. Selecting the first row makes
            // this visit current, so mainForm.VisitFolder points at it.
            mainForm.AddPatientToDatabase("H-1", "Ann", "Lee", null, null, "F", null, null, null, null, null, null, null, null, null, null,
                DateTime.Today, null, "ACC-1", null, null, ref visitFolder);
            ((ListView)mainForm.Controls.Find("visitListView", true).Single()).Items[0].Selected = true;
        }

        public void Dispose()
        {
            // Settings keep the paths set in the constructor; only the window and what it owns are
            // released.
            mainForm.Dispose();
        }

        /// <summary>Opens the procedure details of the current visit as the main window does.</summary>
        private ProcedureData OpenProcedureData(bool expectFile)
        {
            // The handler is filled before Show; the read-back test expects the controls to hold
            // the stored values once the form is shown.
            ProcedureData form = new ProcedureData(mainForm);
            form.ProcedureDataFromXML = new ProcedureDataHandler();
            // The read returns whether a procedure file was there: false on a new visit, true
            // after a write.
            Assert.Equal(expectFile, form.ProcedureDataFromXML.ReadProcedureDataInformation(mainForm.VisitFolder));
            form.Show();
            return form;
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too, and Single fails the test if the name is missing or
            // found twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ProcedureDetailsAreSavedAndReadBack()
        {
            using (ProcedureData form = OpenProcedureData(false))
            {
                Get<ComboBox>(form, "comboBoxAdmission").Text = "Inpatient";
                Get<ComboBox>(form, "comboBoxFiling").Text = "Nurse 2";
                Get<ComboBox>(form, "comboBoxDcAdm").Text = "Adm";
                Get<ComboBox>(form, "comboBoxSedation").Text = "N";
                Get<ComboBox>(form, "comboBoxFleetEnema").Text = "Y";
                Get<ComboBox>(form, "comboBoxGU").Text = "Y";
                Get<ComboBox>(form, "comboBoxCLOTest").Text = "Y";
                Get<TextBox>(form, "textBoxBedNo").Text = "12";
                Get<TextBox>(form, "textBoxFees").Text = "150";
                Get<TextBox>(form, "textBoxRemarks").Text = "Two polyps removed";
                ListBox nurses = Get<ListBox>(form, "listBoxAssitingNurse");
                // Picks the second and fourth of the four nurses the master list holds, so the
                // read-back must restore a selection that is not contiguous.
                nurses.SetSelected(1, true);
                nurses.SetSelected(3, true);
                Get<ListBox>(form, "listBoxSupportingTeam").SetSelected(0, true);
                // Copies the controls into the handler first; writing without this step would
                // store only what the handler held when it was read.
                form.StoreProcedureDataFromControls();
                form.ProcedureDataFromXML.WriteProcedureDataInformation(mainForm.VisitFolder);
            }

            using (ProcedureData form = OpenProcedureData(true))
            {
                Assert.Equal("Inpatient", Get<ComboBox>(form, "comboBoxAdmission").Text);
                Assert.Equal("Nurse 2", Get<ComboBox>(form, "comboBoxFiling").Text);
                Assert.Equal("Adm", Get<ComboBox>(form, "comboBoxDcAdm").Text);
                Assert.Equal("N", Get<ComboBox>(form, "comboBoxSedation").Text);
                Assert.Equal("Y", Get<ComboBox>(form, "comboBoxFleetEnema").Text);
                Assert.Equal("Y", Get<ComboBox>(form, "comboBoxGU").Text);
                Assert.Equal("Y", Get<ComboBox>(form, "comboBoxCLOTest").Text);
                Assert.Equal("12", Get<TextBox>(form, "textBoxBedNo").Text);
                Assert.Equal("150", Get<TextBox>(form, "textBoxFees").Text);
                Assert.Equal("Two polyps removed", Get<TextBox>(form, "textBoxRemarks").Text);
                ListBox nurses = Get<ListBox>(form, "listBoxAssitingNurse");
                // SelectedItems keeps list order, so the expected array lists index 1 before index
                // 3.
                Assert.Equal(new[] { nurses.Items[1], nurses.Items[3] }, nurses.SelectedItems.Cast<object>());
                // Index 0 of the supporting team list is the name stored, so the handler keeps
                // names, not positions.
                Assert.Equal(new[] { "Team member 1" }, form.ProcedureDataFromXML.SupportingTeam);
                Assert.Single(Get<ListBox>(form, "listBoxSupportingTeam").SelectedItems);
            }
        }

        [Fact]
        public void WithoutAFileTheFormShowsTheDefaultsAndTheMasterLists()
        {
            using (ProcedureData form = OpenProcedureData(false))
            {
                // With no file, sedation defaults to Y and DC/Adm to DC, while the save test above
                // chose N and Adm to show that stored values replace these defaults.
                Assert.Equal("Y", Get<ComboBox>(form, "comboBoxSedation").Text);
                Assert.Equal("DC", Get<ComboBox>(form, "comboBoxDcAdm").Text);
                Assert.Equal("General Checkup", Get<ComboBox>(form, "comboBoxReferral").Text);
                Assert.Contains("General Checkup", Get<ComboBox>(form, "comboBoxReferral").Items.Cast<string>());
                Assert.Contains("Inpatient", Get<ComboBox>(form, "comboBoxAdmission").Items.Cast<string>());
                // The nurse and team lists hold 4 and 3 entries from the master lists, with
                // nothing selected until a file says so.
                Assert.Equal(4, Get<ListBox>(form, "listBoxAssitingNurse").Items.Count);
                Assert.Equal(3, Get<ListBox>(form, "listBoxSupportingTeam").Items.Count);
                Assert.Empty(Get<ListBox>(form, "listBoxAssitingNurse").SelectedItems);
            }
        }

        [Fact]
        public void TheCloseButtonEndsTheDialogAndKeepsTheForm()
        {
            using (ProcedureData form = new ProcedureData(mainForm))
            {
                form.ProcedureDataFromXML = new ProcedureDataHandler();
                // BeginInvoke queues the click so it runs inside the modal loop that ShowDialog
                // starts. A click made directly in Shown would come before that loop runs.
                form.Shown += (s, e) => form.BeginInvoke(new Action(() => Get<Button>(form, "buttonClose").PerformClick()));
                form.ShowDialog(mainForm);
                // A form shown with ShowDialog is hidden on close rather than disposed, so the
                // same form can still be used and is disposed by the using block.
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void AfterProcedureDetailsTheMainWindowTakesClicks()
        {
            string visitFolder = null;
            mainForm.AddPatientToDatabase("H-2", "Bo", "Berg", null, null, "M", null, null, null, null, null, null, null, null, null, null,
                DateTime.Today, null, "ACC-2", null, null, ref visitFolder);
            ListView visits = Get<ListView>(mainForm, "visitListView");
            // Column 3 of the visit list holds the accession number; the first visit is selected
            // so the dialog opens for it.
            visits.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == "ACC-1").Selected = true;
            // The handler is declared as null first so the lambda can remove itself from
            // Application.Idle once it has closed the dialog.
            EventHandler close = null;
            close = (s, e) =>
            {
                ProcedureData dialog = Application.OpenForms.OfType<ProcedureData>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    Application.Idle -= close;
                    dialog.Close();
                }
            };
            Application.Idle += close;
            // The menu item opens the dialog modally, so PerformClick returns only after the Idle
            // handler has closed it.
            mainForm.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                .Single(i => i.Text == "&Procedure details").PerformClick();
            // The main window must be enabled again once the modal dialog is gone, or the later
            // click would be ignored.
            Assert.True(mainForm.Enabled);

            // a real click of the X server on the other visit's row
            ListViewItem other = visits.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == "ACC-2");
            Rectangle row = other.Bounds;
            // Aims 20 pixels into the row at half its height, converted to screen coordinates
            // because xdotool moves the real pointer.
            Point point = visits.PointToScreen(new Point(row.X + 20, row.Y + row.Height / 2));
            Process.Start("xdotool", string.Format("mousemove {0} {1} click 1", point.X, point.Y)).WaitForExit();
            // Pumps messages for at most 200 × 50 ms, about 10 seconds, until the click has made
            // the second patient current.
            for (int i = 0; i < 200 && mainForm.PatientID != "H-2"; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.Equal("H-2", mainForm.PatientID);
        }

        [Fact]
        public void ProfileIsSavedForTheUserAndReadBack()
        {
            // Loading from the current configuration first fills the mail fields from Settings, as
            // the two asserts check.
            ProfileHandler profile = new ProfileHandler(mainForm);
            profile.LoadSettingsDataFromCurrentConfig();
            Assert.Equal(Settings.Default.SMTPHost, profile.SmtpHost);
            Assert.Equal(Settings.Default.EmailUserName, profile.SmtpUserName);
            profile.HospitalName = "General Hospital";
            profile.ReportSaveType = 2;
            profile.UsePreprintSheet = true;
            profile.ReportPreviewWidth = 900;
            // The save lands in the database's admin user record, read back below straight through
            // the connection string.
            profile.SaveSettingsDataToCurrentConfig();

            Users stored = Users.ReadAdminUser(Settings.Default.CaptureITProConnectionString);
            Assert.Equal("General Hospital", stored.HospitalName);
            Assert.Equal(2, stored.ReportSaveType);
            Assert.True(stored.UsePreprintSheet);
            Assert.Equal(900, stored.ReportPreviewWidth);
            ProfileHandler again = new ProfileHandler(mainForm);
            // A new handler given null reads the stored profile, showing that the database copy
            // survives a new handler.
            again.ReadProfileInformation(null);
            Assert.Equal("General Hospital", again.HospitalName);
        }

        [Fact]
        public void ProfileFileIsWrittenOnlyWhereOneIsKept()
        {
            ProfileHandler profile = new ProfileHandler(mainForm);
            profile.LoadSettingsDataFromCurrentConfig();
            profile.HospitalName = "General Hospital";
            profile.SmtpPassword = "secret";
            // The current directory is process-wide, so it is restored in finally even when an
            // assert fails.
            string current = Environment.CurrentDirectory;
            string profileFolder = Directory.CreateDirectory(Path.Combine(folder, "Profile")).FullName;
            try
            {
                Environment.CurrentDirectory = profileFolder;
                // No Default.sysdata exists yet, and the test expects this write to create no file
                // at all.
                profile.WriteProfileInformation(null);
                Assert.Empty(Directory.GetFiles(profileFolder));

                string file = Path.Combine(profileFolder, "Default.sysdata");
                File.WriteAllText(file, "");
                // The empty file is marked read-only, and the write is still expected to fill it
                // with a ProfileSettings element.
                File.SetAttributes(file, FileAttributes.ReadOnly);
                profile.WriteProfileInformation(null);
                XmlDocument document = new XmlDocument();
                document.Load(file);
                Assert.Equal("General Hospital", document.DocumentElement.GetAttribute("HospitalName"));
                Assert.Equal("ProfileSettings", document.DocumentElement.Name);
                // the mail password is kept protected for the user, not as plain text
                string password = document.DocumentElement.GetAttribute("SmtpPassword");
                Assert.NotEqual("secret", password);
                // The attribute is Base64 of bytes protected for the current user; unprotecting
                // with no extra entropy and decoding as UTF-8 gives the password back.
                Assert.Equal("secret", Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(password), null, DataProtectionScope.CurrentUser)));
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }
    }
}
