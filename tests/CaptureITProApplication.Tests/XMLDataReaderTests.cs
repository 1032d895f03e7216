/*
 * Runs the XML data reader against a folder of exported treatments and checks the patients, visits
 * and file records it creates in the database. Each test gets its own temp folder holding the
 * database, the data folder and an Exports folder, with the main form already shown. Export writes
 * one treatment folder per call. RunReader then opens the reader on the Exports folder, fills in
 * its options, presses Start and returns the message log. The tests cover a two-treatment import,
 * a repeated run and a truncated XML file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;
using Xunit;

namespace CaptureITProApplication.Tests
{
    /// <summary>The XML data reader, opened as the main window opens it, on a database and folders of its own.</summary>
    public class XMLDataReaderTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string exports;
        private readonly MainRibbonForm mainForm;

        public XMLDataReaderTests()
        {
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            // FullName gives the absolute path that is later typed into the reader's path box.
            exports = Directory.CreateDirectory(Path.Combine(folder, "Exports")).FullName;
            mainForm = new MainRibbonForm();
            mainForm.Show();
        }

        public void Dispose()
        {
            mainForm.Dispose();
        }

        /// <summary>
        /// Writes one treatment folder containing the serialized XML, a 4x4 JPEG, a minimal PDF and
        /// a .tmp file, and returns its path.
        /// </summary>
        private string Export(string name, string patientID, string givenName, string accessionNumber)
        {
            string dir = Directory.CreateDirectory(Path.Combine(exports, name)).FullName;
            // Sex is written as "Female"; the import test expects it stored as "F".
            ExportedTreatment treatment = new ExportedTreatment
            {
                Id = name,
                Attendee = "Dr. Attend",
                Patient = new Patient { IDNumber = patientID, GivenName = givenName, FamilyName = "Doe", Sex = "Female", BirthdayAsDate = new DateTime(1980, 1, 2) },
                Study = new Study { AccessionNumber = accessionNumber },
                Series = new Series { ProcedureName = "Colonoscopy", ProcedureDateTime = new DateTime(2025, 3, 4, 10, 0, 0) },
            };
            // File names come from the form's own constants, so the export matches what the reader
            // looks for.
            using (StreamWriter writer = new StreamWriter(Path.Combine(dir, XMLDataReaderForm.PatientDetailsXMLFile)))
                new XmlSerializer(typeof(ExportedTreatment)).Serialize(writer, treatment);
            using (Bitmap image = new Bitmap(4, 4))
                image.Save(Path.Combine(dir, "Image_1.jpg"), ImageFormat.Jpeg);
            File.WriteAllText(Path.Combine(dir, XMLDataReaderForm.PatientReportPDFFile), "%PDF-1.4\n%%EOF\n");
            // The .tmp file matches neither file pattern nor the PDF name, and each visit is
            // expected to get only two file records.
            File.WriteAllText(Path.Combine(dir, "notes.tmp"), "not a migrated type");
            return dir;
        }

        /// <summary>Opens the reader on the exports folder, presses Start and gives its message log.</summary>
        private string RunReader()
        {
            // Disposing the reader once the log is read keeps each run separate from the next.
            using (XMLDataReaderForm form = new XMLDataReaderForm(mainForm, false))
            {
                form.Show();
                ((TextBox)form.Controls.Find("textBoxNetworkPath", true).Single()).Text = exports;
                ((TextBox)form.Controls.Find("textBoxFileTypes", true).Single()).Text = "*.jpg,*.mp4";
                ((CheckBox)form.Controls.Find("checkBoxRenameWithDate", true).Single()).Checked = true;
                ((Button)form.Controls.Find("c1ButtonStartProcess", true).Single()).PerformClick();
                // The log is read straight after the click, so the test relies on processing
                // having finished inside it.
                return form.Controls.Find("textBoxMessages", true).Single().Text;
            }
        }

        [Fact]
        public void ExportedTreatmentsBecomePatientsWithVisitsAndFiles()
        {
            string first = Export("T1", "H-1", "Jane", "ACC-1");
            Export("T2", "H-2", "Mary", "ACC-2");
            RunReader();
            // Sorted before comparing, since the table's row order is not assumed.
            Assert.Equal(new[] { "H-1", "H-2" }, new PatientTableAdapter().GetData().Select(p => p.HospitalID).OrderBy(i => i));
            var jane = new PatientTableAdapter().GetData().Single(p => p.HospitalID == "H-1");
            Assert.Equal("Jane", jane.FirstName);
            Assert.Equal("F", jane.Sex);
            var visit = new VisitTableAdapter().GetDataByVisitNumber("ACC-1").Single();
            Assert.Equal("Colonoscopy", visit.VisitProcedure);
            string[] files = new ImageDataFileTableAdapter().GetData().Where(f => f.VisitID == visit.VisitID).Select(f => f.ImageFileName).OrderBy(f => f).ToArray();
            Assert.Equal(2, files.Length);
            // Ordinal sorting puts "Image_" before "TreatmentInfo_", fixing which index holds the
            // JPEG and which the PDF.
            Assert.Matches(@"^Image_1_\d{8}_\d{6}\.jpg$", files[0]);
            Assert.Matches(@"^TreatmentInfo_\d{8}_\d{6}\.pdf$", files[1]);
            Assert.All(files, f => Assert.True(File.Exists(Path.Combine(visit.VisitFolder, f))));
            // The completion marker is written into a migrated treatment's folder; the second-run
            // test depends on it.
            Assert.True(File.Exists(Path.Combine(first, XMLDataReaderForm.MigrationDoneFile)));
            Assert.Single(new VisitTableAdapter().GetDataByVisitNumber("ACC-2"));
        }

        [Fact]
        public void ASecondRunMigratesNothing()
        {
            Export("T1", "H-1", "Jane", "ACC-1");
            Export("T2", "H-2", "Mary", "ACC-2");
            RunReader();
            // Both folders are marked after the first run, so this run should only log that there
            // is nothing to do.
            string log = RunReader();
            Assert.Contains("No exported treatments to migrate.", log);
            Assert.Equal(2, new PatientTableAdapter().GetData().Count);
            Assert.Single(new VisitTableAdapter().GetDataByVisitNumber("ACC-1"));
            Assert.Single(new VisitTableAdapter().GetDataByVisitNumber("ACC-2"));
            // Four records means 2 treatments × (1 JPEG + 1 PDF), with no duplicates from the
            // repeat.
            Assert.Equal(4, new ImageDataFileTableAdapter().GetData().Count);
        }

        [Fact]
        public void AMalformedTreatmentIsLoggedAndLeft()
        {
            string dir = Directory.CreateDirectory(Path.Combine(exports, "Broken")).FullName;
            // The XML is cut off inside an unclosed element, so it cannot be deserialized.
            File.WriteAllText(Path.Combine(dir, XMLDataReaderForm.PatientDetailsXMLFile), "<ExportedTreatment><Patient><IDNumber>H-9");
            string log = RunReader();
            Assert.Contains("Unable to read " + Path.Combine(dir, XMLDataReaderForm.PatientDetailsXMLFile), log);
            // A failed folder gets no completion marker.
            Assert.False(File.Exists(Path.Combine(dir, XMLDataReaderForm.MigrationDoneFile)));
            Assert.Empty(new PatientTableAdapter().GetData());
        }
    }
}
