/*
 * Tests that drive the main window's public patient and visit methods against a temporary database
 * and data folder, then check the result through the form's properties and the table adapters. The
 * constructor points both path settings into a new temporary folder before it creates and shows
 * the form. AddJaneDoe adds one fixed patient with a visit and returns that visit's folder. Choose
 * selects a row in the visit list by visit number, which sets the form's current visit that the
 * assertions then read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;
using Xunit;

namespace CaptureITProApplication.Tests
{
    /// <summary>Each test opens the main window on a database and data folder of its own.</summary>
    public class PatientVisitTests : IDisposable
    {
        /// <summary>
        /// The GUID's N format gives 32 hex digits with no hyphens. xUnit builds a new instance for
        /// each test, so each test gets a folder of its own.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private MainRibbonForm mainForm;

        /// <summary>
        /// Both settings are assigned before StartMainForm runs, so anything the form reads from
        /// them at start-up already holds this test's paths.
        /// </summary>
        public PatientVisitTests()
        {
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            mainForm = StartMainForm();
        }

        private static MainRibbonForm StartMainForm()
        {
            MainRibbonForm form = new MainRibbonForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// This disposes whichever form is current, which may be the second one opened by
        /// ASecondStartReopensTheSameData.
        /// </summary>
        public void Dispose()
        {
            mainForm.Dispose();
        }

        private ListView VisitList
        {
            // Find with true also searches nested controls. Single throws unless exactly one
            // control has this name.
            get { return (ListView)mainForm.Controls.Find("visitListView", true).Single(); }
        }

        private void Choose(string visitNumber)
        {
            // Subitem 3 is the column these tests match visit numbers against. Single throws if no
            // row, or more than one row, has the number.
            VisitList.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == visitNumber).Selected = true;
        }

        private string AddJaneDoe(string visitNumber)
        {
            string visitFolder = null;
            // This overload returns a bool and fills visitFolder through ref. The age 41, the
            // gender F and the date 1 December 2026 at 09:30 are the values the tests assert after
            // Choose.
            Assert.True(mainForm.AddPatientToDatabase("H-100", "Jane", "Doe", (short)41, new DateTime(1985, 5, 1), "F", null, "1 Test Road",
                "Testville", null, null, null, "555-0100", null, "SSN-1", "Dr. Ref", new DateTime(2026, 12, 1, 9, 30, 0), "Dr. Attend",
                visitNumber, null, "Colposcopy", ref visitFolder));
            return visitFolder;
        }

        [Fact]
        public void AddedVisitIsListedAndChosenWithItsFolder()
        {
            string visitFolder = AddJaneDoe("ACC-1");
            Assert.True(Directory.Exists(visitFolder));
            Choose("ACC-1");
            Assert.Equal("H-100", mainForm.PatientID);
            Assert.Equal("Doe, Jane", mainForm.PatientName);
            Assert.Equal(41, mainForm.PatientAge);
            Assert.Equal("F", mainForm.PatientGender);
            Assert.Equal("Dr. Attend", mainForm.AttendedDoctor);
            Assert.Equal("Colposcopy", mainForm.VisitProcedure);
            Assert.Equal(new DateTime(2026, 12, 1, 9, 30, 0), mainForm.VisitDate);
            Assert.Equal(visitFolder, mainForm.VisitFolder);
            // The visit folder is expected to lie under the data folder setting that the
            // constructor set.
            Assert.StartsWith(Settings.Default.DataFileFolderpath, visitFolder);
        }

        [Fact]
        public void VisitNumberIsFound()
        {
            AddJaneDoe("ACC-2");
            Assert.True(mainForm.CheckIfVisitPresent("ACC-2"));
            Assert.False(mainForm.CheckIfVisitPresent("ACC-3"));
        }

        [Fact]
        public void RegisteredFileIsStoredForTheVisit()
        {
            string visitFolder = AddJaneDoe("ACC-4");
            Choose("ACC-4");
            Assert.True(mainForm.SaveVisitImageData(Path.Combine(visitFolder, "Image_1.jpg")));
            Assert.True(mainForm.SaveVisitImageData(Path.Combine(visitFolder, "Image_2.jpg")));
            // Rows are filtered to the chosen visit's VisitID and sorted by ImageOrder. The test
            // expects bare file names, and orders 1 then 2 in the order the files were saved.
            var files = new ImageDataFileTableAdapter().GetData().Where(f => f.VisitID == mainForm.VisitID).OrderBy(f => f.ImageOrder).ToList();
            Assert.Equal(new[] { "Image_1.jpg", "Image_2.jpg" }, files.Select(f => f.ImageFileName));
            Assert.Equal(new[] { 1, 2 }, files.Select(f => f.ImageOrder));
        }

        [Fact]
        public void NothingIsRegisteredWithoutAChosenVisit()
        {
            AddJaneDoe("ACC-5");
            // No visit was chosen, so saving must fail. The whole table is expected empty, which
            // holds because each test has its own database.
            Assert.False(mainForm.SaveVisitImageData(Path.Combine(folder, "Image_1.jpg")));
            Assert.Empty(new ImageDataFileTableAdapter().GetData());
        }

        [Fact]
        public void MergeMovesTheVisitsToTheNewPatientID()
        {
            AddJaneDoe("ACC-6");
            // The merge passes no last name or SSN, yet the single remaining patient row keeps Doe
            // and SSN-1. Single also shows that no second patient row was created.
            Assert.True(mainForm.PerformPatientMerge("H-100", "H-200", "Janet", (short)42, null, "F"));
            Choose("ACC-6");
            Assert.Equal("H-200", mainForm.PatientID);
            capitpromasterDataSet2.PatientRow merged = new PatientTableAdapter().GetData().Single();
            Assert.Equal("Janet", merged.FirstName);
            Assert.Equal("Doe", merged.LastName);
            Assert.Equal("SSN-1", merged.SSN);
            // A source ID with no patient makes the merge return false.
            Assert.False(mainForm.PerformPatientMerge("H-999", "H-300", "Nobody", null, null, "M"));
        }

        [Fact]
        public void UpdateChangesThePatient()
        {
            AddJaneDoe("ACC-7");
            // The update passes Smith as the last name. The list then shows the name as "last,
            // first".
            Assert.True(mainForm.PerformPatientUpdate("H-100", "Jane", "Smith", null, (short)42, "F", null, null, "2 New Street", null, null,
                null, null, null, null, null, DateTime.Today, null));
            Choose("ACC-7");
            Assert.Equal("Smith, Jane", mainForm.PatientName);
            Assert.Equal(42, mainForm.PatientAge);
            Assert.False(mainForm.PerformPatientUpdate("H-404", "X", "Y", null, null, "M", null, null, null, null, null, null, null, null, null,
                null, DateTime.Today, null));
        }

        [Fact]
        public void CancelRemovesOnlyAVisitWithoutFiles()
        {
            AddJaneDoe("ACC-8");
            string visitFolder = AddJaneDoe("ACC-9");
            Choose("ACC-9");
            mainForm.SaveVisitImageData(Path.Combine(visitFolder, "Image_1.jpg"));
            // ACC-8 has no registered files, so its cancel succeeds and removes it. ACC-9 has one
            // file, so its cancel returns false and the visit stays.
            Assert.True(mainForm.PerformOrderCancelProcedure("ACC-8", "MSG-1"));
            Assert.False(mainForm.CheckIfVisitPresent("ACC-8"));
            Assert.False(mainForm.PerformOrderCancelProcedure("ACC-9", "MSG-2"));
            Assert.True(mainForm.CheckIfVisitPresent("ACC-9"));
        }

        [Fact]
        public void PatientAndVisitAddedApartGiveTheirIDs()
        {
            // This overload, with no ref folder, returns the new patient's ID, which is used to
            // add the visit separately.
            int patientID = mainForm.AddPatientToDatabase("H-300", "John", "Roe", null, null, "M", null, null, null, null, null, null,
                null, null, null, null, DateTime.Today, null, "ACC-10", null);
            Assert.True(patientID > 0);
            string visitFolder = null;
            int visitID = mainForm.AddPatientDataVisit(patientID, "John", DateTime.Today, null, "ACC-10", null, "Endoscopy", ref visitFolder);
            Assert.True(visitID > 0);
            Assert.Equal(patientID, new VisitTableAdapter().GetDataByVisitNumber("ACC-10").Single().PatientID);
            Assert.True(Directory.Exists(visitFolder));
        }

        [Fact]
        public void ASecondStartReopensTheSameData()
        {
            AddJaneDoe("ACC-11");
            // The form is disposed and a new one is started on the same settings. The visit is
            // expected to be listed again, read back from the same database folder.
            mainForm.Dispose();
            mainForm = StartMainForm();
            Choose("ACC-11");
            Assert.Equal("H-100", mainForm.PatientID);
        }
    }
}
