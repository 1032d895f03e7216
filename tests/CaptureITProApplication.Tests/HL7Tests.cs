/*
 * Drives the main window end to end against HL7 message files, with all of its data paths under a
 * fresh temporary folder. Each test writes carriage-return-separated messages into the HL7
 * in-folder and starts the form with a version setting. It then triggers an HL7 menu entry or the
 * auto timer and checks database rows, the in, done and error subfolders, and the answers written
 * under the out-folder. WithDialogs runs a timer that answers every modal message box and hands
 * the patients dialog to a test step once that dialog is the only modal form open. InDialog uses
 * this to select grid rows and press buttons. Settings are written before Start, because Start
 * creates and shows the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;
using NHapi.Base.Parser;
using Xunit;

namespace CaptureITProApplication.Tests
{
    /// <summary>HL7 files in the in-folder, read through the main window's HL7 menu; results and answers in the out-folder.</summary>
    public class HL7Tests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder; "N"
        /// formats the Guid as 32 hex digits without dashes.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string inFolder;
        private MainRibbonForm mainForm;

        public HL7Tests()
        {
            // Database, data files and both HL7 folders all lie under the one folder. AutoHL7
            // stays off here; the one test that uses the timer turns it on before Start.
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            Settings.Default.HL7InFolderPath = Path.Combine(folder, "HL7");
            Settings.Default.HL7OutFolderPath = Path.Combine(folder, "HMS");
            Settings.Default.AutoHL7 = false;
            // Files reads sibling subfolders of this one, such as done and error, under the same
            // HL7 in path.
            inFolder = Path.Combine(Settings.Default.HL7InFolderPath, "in");
            Directory.CreateDirectory(inFolder);
        }

        public void Dispose()
        {
            // Settings.Default is one shared instance, so the flag is reset for whichever test
            // runs next; mainForm is still null when a test fails before Start.
            Settings.Default.AutoHL7 = false;
            if (mainForm != null)
            {
                mainForm.Dispose();
            }
        }

        private void Start(int hl7Version)
        {
            // Tests pair the setting with the version string put in MSH: 2 with 2.3, 3 with 2.3.1,
            // 4 with 2.4, 5 with 2.5, 6 with 2.5.1.
            Settings.Default.HL7Version = hl7Version;
            mainForm = new MainRibbonForm();
            mainForm.Show();
        }

        /// <summary>A segment with values at the given field numbers: name, field, value, field, value...</summary>
        private static string Segment(string name, params object[] fieldsAndValues)
        {
            // The array is as long as the highest field number. Fields are numbered from 1 as in
            // HL7, so number n goes to index n-1. Unset slots stay null and string.Join writes
            // them as empty, so ("PV1", 1, "1", 7, "D01^Attend^Anna") gives
            // "PV1|1||||||D01^Attend^Anna". A repeated number keeps the later value.
            string[] fields = new string[fieldsAndValues.Where((o, i) => i % 2 == 0).Cast<int>().Max()];
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
            {
                fields[(int)fieldsAndValues[i] - 1] = (string)fieldsAndValues[i + 1];
            }
            return name + "|" + string.Join("|", fields);
        }

        private static string Header(string type, string controlID, string version)
        {
            // MSH-1 is the separator itself, so the encoding characters are MSH-2; counting on
            // from there, type lands in MSH-9, control ID in MSH-10, processing ID in MSH-11 and
            // version in MSH-12.
            return "MSH|^~\\&|HIS|HOSP|CAP|CLINIC|20260101120000||" + type + "|" + controlID + "|P|" + version;
        }

        private void Drop(string fileName, params string[] segments)
        {
            // Every segment, the last included, ends with a carriage return, the HL7 segment
            // terminator.
            File.WriteAllText(Path.Combine(inFolder, fileName), string.Join("\r", segments) + "\r");
        }

        private string[] Files(string subfolder)
        {
            string path = Path.Combine(Settings.Default.HL7InFolderPath, subfolder);
            // A subfolder that does not exist reads as empty; names are sorted so assertions do
            // not depend on the order the file system returns.
            return Directory.Exists(path) ? Directory.GetFiles(path).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
        }

        private static capitpromasterDataSet2.PatientRow Patient(string hospitalID)
        {
            // Gives null when no row has the ID and throws when two do, so assertions through it
            // also catch duplicated patients.
            return new PatientTableAdapter().GetData().SingleOrDefault(p => !p.IsHospitalIDNull() && p.HospitalID == hospitalID);
        }

        private string AddVisit(string hospitalID, string firstName, string visitNumber)
        {
            string visitFolder = null;
            // Creates the patient and a Colposcopy visit dated 1 February 2026; the ref argument
            // receives the new visit's folder, which callers write files into.
            Assert.True(mainForm.AddPatientToDatabase(hospitalID, firstName, "Doe", null, null, "Female", null, null, null, null, null, null,
                null, null, null, null, new DateTime(2026, 2, 1), "Dr. Attend", visitNumber, null, "Colposcopy", ref visitFolder));
            return visitFolder;
        }

        private void ClickMenu(int entry)
        {
            // The ampersand in "HL&7" marks the menu mnemonic. Entry 0 opens the patients dialog
            // and entry 1 sends results, as the tests use them.
            ToolStripMenuItem hl7Menu = mainForm.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "HL&7");
            hl7Menu.DropDownItems[entry].PerformClick();
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls; Single makes a missing or doubled name fail the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs an action; the HL7 patients dialog it opens is handed to the step, every message box is answered OK.
        /// Gives the texts of the message boxes.
        /// </summary>
        private static List<string> WithDialogs(Action action, Action<HL7FLShowPatients> step)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            // A Windows Forms timer ticks through the UI message loop, which keeps running inside
            // modal dialog loops, so ticks still arrive while the action is blocked in one.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // A snapshot per tick of the modal forms on screen.
                    List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                    foreach (Form box in open.Where(f => !(f is HL7FLShowPatients)))
                    {
                        // The text is recorded only the first time a box is seen, even though its
                        // result is set on every tick.
                        if (seen.Add(box))
                        {
                            // Mono's message box keeps its text in a private field
                            texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        }
                        box.DialogResult = DialogResult.OK; // again on each tick: a box not yet in its loop may miss it
                    }
                    // the dialog's loading shows message boxes of its own: the step waits until the dialog alone is open
                    HL7FLShowPatients dialog = open.OfType<HL7FLShowPatients>().FirstOrDefault();
                    // Adding the dialog to seen makes the step run once. BeginInvoke lets the tick
                    // return first, so later ticks can answer message boxes the step's clicks
                    // open.
                    if (dialog != null && open.Count == 1 && seen.Add(dialog))
                    {
                        dialog.BeginInvoke(new Action(() => step(dialog)));
                    }
                };
                timer.Start();
                // Runs on the calling thread and returns only after the menu handler and every
                // modal loop it opened have ended; disposing the timer then stops it.
                action();
            }
            return texts;
        }

        /// <summary>Opens the HL7 patients dialog through the menu, selects the listed rows that match and presses the buttons.</summary>
        private List<string> InDialog(Func<DataGridViewRow, bool> select, List<string[]> listed, params string[] buttons)
        {
            return WithDialogs(() => ClickMenu(0), dialog =>
            {
                C1TrueDBGrid grid = Get<C1TrueDBGrid>(dialog, "c1TrueDBGrid1");
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Every row's cells are recorded before selection, so rows are listed even
                    // when the predicate selects none.
                    listed.Add(row.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray());
                    row.Selected = select(row);
                }
                foreach (string button in buttons)
                {
                    // Buttons are pressed in the order given.
                    Get<Button>(dialog, button).PerformClick();
                }
                if (!dialog.IsDisposed)
                {
                    dialog.Close(); // a dialog its buttons left open: the test fails on what it shows, instead of waiting
                }
            });
        }

        [Theory]
        [InlineData(2, "2.3")]
        [InlineData(6, "2.5.1")]
        public void OrdersAndAdmissionsAreListedAndBecomeVisits(int setting, string version)
        {
            Start(setting);
            Drop("order.hl7", Header("ORM^O01", "MSG-1", version), Segment("PID", 1, "1", 3, "H-501", 5, "Doe^Jane", 7, "19800215", 8, "F",
                11, "12 Main St^^Springfield^IL^62701^USA", 13, "555-1234"), Segment("PV1", 1, "1", 7, "D01^Attend^Anna"),
                Segment("ORC", 1, "NW", 2, "ACC-1", 9, "20260301"), Segment("OBR", 1, "1", 2, "ACC-1", 4, "COLPO^Colposcopy"));
            Drop("admission.HL7", Header("ADT^A04", "MSG-2", version), Segment("EVN", 1, "A04"), Segment("PID", 1, "1", 3, "H-502", 5, "Roe^Rick",
                8, "M"), Segment("PV1", 1, "1", 7, "D02^Attend^Bob", 19, "V-502", 44, "20260302"));
            // a name of a surname alone, without a given name
            Drop("surname.hl7", Header("ADT^A04", "MSG-8", version), Segment("EVN", 1, "A04"), Segment("PID", 1, "1", 3, "H-503", 5, "Poe", 8, "F"),
                Segment("PV1", 1, "1", 19, "V-503", 44, "20260303"));
            List<string[]> listed = new List<string[]>();

            // After every row is selected and taken, the only message box expected is the one
            // saying no messages are left to process.
            Assert.Equal(new[] { Resources.HL7FLShowPatients_NoHL7MsgToProcess }, InDialog(row => true, listed, "buttonSelectPatient"));

            // Cell 14 holds the visit number: ORC-2 for the order, PV1-19 for the admissions.
            Assert.Equal(new[] { "ACC-1", "V-502", "V-503" }, listed.Select(row => row[14]).OrderBy(v => v));
            Assert.All(listed, row => Assert.Equal(20, row.Length));
            capitpromasterDataSet2.PatientRow jane = Patient("H-501");
            Assert.Equal(new[] { "Jane", "Doe", "Female", "12 Main St", "Springfield", "555-1234" },
                new[] { jane.FirstName, jane.LastName, jane.Sex, jane.Address1, jane.City, jane.ContactNum1 });
            capitpromasterDataSet2.VisitRow order = new VisitTableAdapter().GetDataByVisitNumber("ACC-1").Single();
            // The doctor is the given-name component of PV1-7, and the visit date comes from
            // ORC-9, 20260301.
            Assert.Equal(new object[] { jane.PatientID, "Colposcopy", "Anna", new DateTime(2026, 3, 1) },
                new object[] { order.PatientID, order.VisitProcedure, order.AttendedDr, order.VisitDate });
            // 2.5.1's result gives back the ordered procedure's code, which the visit's folder keeps
            Assert.Equal(version == "2.5.1", File.ReadAllText(Path.Combine(order.VisitFolder, "HL7PatientClass.xml")).Contains("<OBRTypeID>COLPO</OBRTypeID>"));
            capitpromasterDataSet2.VisitRow admission = new VisitTableAdapter().GetDataByVisitNumber("V-502").Single();
            // PID-8 "M" is stored as "Male".
            Assert.Equal(new object[] { Patient("H-502").PatientID, "Male", new DateTime(2026, 3, 2) },
                new object[] { admission.PatientID, Patient("H-502").Sex, admission.VisitDate });
            // A surname with no given name still creates a patient.
            Assert.NotNull(Patient("H-503"));
            Assert.Empty(Files("in"));
            // Each processed file moves to done under its own name, extension case kept.
            Assert.Equal(new[] { "admission.HL7", "order.hl7", "surname.hl7" }, Files("done"));
        }

        [Theory]
        [InlineData(3, "2.3.1")]
        [InlineData(4, "2.4")]
        [InlineData(5, "2.5")]
        public void MergeAndUpdateAreCarriedOutAsTheFolderIsRead(int setting, string version)
        {
            Start(setting);
            // Creates patients H-100 and H-300 before any message is read.
            AddVisit("H-100", "Jane", "ACC-6");
            AddVisit("H-300", "John", "ACC-7");
            // The A40 merge carries the new ID H-200 in PID and the old ID H-100 in MRG-1.
            Drop("merge.hl7", Header("ADT^A40", "MSG-3", version), Segment("EVN", 1, "A40"), Segment("PID", 1, "1", 2, "H-200", 3, "H-200", 5, "Doe^Janet",
                8, "F"), Segment("MRG", 1, "H-100", 4, "H-100"));
            Drop("update.hl7", Header("ADT^A08", "MSG-4", version), Segment("EVN", 1, "A08"), Segment("PID", 1, "1", 3, "H-300", 5, "Roe^Jonathan",
                8, "M", 11, "1 New Road^^Newtown"), Segment("PV1", 1, "1"));
            List<string[]> listed = new List<string[]>();

            // No rows are selected and no buttons pressed: both messages take effect while the
            // folder is read, so nothing is listed and no box appears.
            Assert.Empty(InDialog(row => false, listed));

            Assert.Empty(listed);
            Assert.Null(Patient("H-100"));
            // The old patient's visit now belongs to the merged patient.
            Assert.Equal(Patient("H-200").PatientID, new VisitTableAdapter().GetDataByVisitNumber("ACC-6").Single().PatientID);
            Assert.Equal("Janet", Patient("H-200").FirstName);
            capitpromasterDataSet2.PatientRow updated = Patient("H-300");
            Assert.Equal(new[] { "Jonathan", "Roe", "1 New Road", "Newtown" }, new[] { updated.FirstName, updated.LastName, updated.Address1, updated.City });
            Assert.Equal(new[] { "merge.hl7", "update.hl7" }, Files("done"));
        }

        [Fact]
        public void CancelledOrderLosesItsVisitAndIsAnswered()
        {
            Start(5);
            AddVisit("H-100", "Jane", "ACC-8");
            // ORC-1 "CA" cancels the order whose number ORC-2 gives, which matches the visit added
            // above.
            Drop("cancel.hl7", Header("ORM^O01", "MSG-77", "2.5"), Segment("PID", 1, "1", 3, "H-100"), Segment("ORC", 1, "CA", 2, "ACC-8"),
                Segment("OBR", 1, "1", 2, "ACC-8"));

            Assert.Empty(InDialog(row => false, new List<string[]>()));

            Assert.False(mainForm.CheckIfVisitPresent("ACC-8"));
            Assert.Equal(new[] { "cancel.hl7" }, Files("done"));
            // Exactly one answer file is written to the out-folder's in subfolder.
            string answer = Directory.GetFiles(Path.Combine(Settings.Default.HL7OutFolderPath, "in")).Single();
            // The cast fails unless the answer parses as a 2.5 ORR^O02.
            NHapi.Model.V25.Message.ORR_O02 orr = (NHapi.Model.V25.Message.ORR_O02)new PipeParser().Parse(File.ReadAllText(answer));
            // AA accepts the message, and MSA echoes the cancelled message's control ID.
            Assert.Equal(new[] { "AA", "MSG-77", "ORR", "O02" },
                new[] { orr.MSA.AcknowledgmentCode.Value, orr.MSA.MessageControlID.Value, orr.MSH.MessageType.MessageCode.Value, orr.MSH.MessageType.TriggerEvent.Value });
        }

        [Fact]
        public void MalformedFileIsNotListedAndRemovedOneGoesToError()
        {
            Start(4);
            // Holds no MSH segment at all.
            File.WriteAllText(Path.Combine(inFolder, "broken.hl7"), "this is no HL7 message");
            Drop("order.hl7", Header("ORM^O01", "MSG-5", "2.4"), Segment("PID", 1, "1", 3, "H-600", 5, "Poe^Pat"), Segment("ORC", 1, "NW", 2, "ACC-9"),
                Segment("OBR", 1, "1", 2, "ACC-9"));
            List<string[]> listed = new List<string[]>();

            // Exactly two of the message box texts mention MSH.
            Assert.Equal(2, InDialog(row => true, listed, "buttonRemovePatient").Count(t => t.Contains("MSH")));

            // Cell 1 holds the hospital ID; only the order is listed.
            Assert.Equal(new[] { "H-600" }, listed.Select(row => row[1]));
            // The unreadable file stays in the in-folder, while the removed order goes to error
            // without making a visit.
            Assert.Equal(new[] { "broken.hl7" }, Files("in"));
            Assert.Equal(new[] { "order.hl7" }, Files("error"));
            Assert.False(mainForm.CheckIfVisitPresent("ACC-9"));
        }

        [Fact]
        public void SelectedFilesAreSentAsOneResultWithAnObservationEach()
        {
            Start(6);
            string visitFolder = AddVisit("H-100", "Jane", "ACC-20");
            ((ListView)mainForm.Controls.Find("visitListView", true).Single()).Items[0].Selected = true;
            foreach (string name in new[] { "Image_1.jpg", "Report_1.pdf" })
            {
                File.WriteAllText(Path.Combine(visitFolder, name), name);
                mainForm.SaveVisitImageData(Path.Combine(visitFolder, name));
            }
            ((AxMIThumbnailLib.AxMIThumbnail)mainForm.Controls.Find("axMIThumbnail1", true).Single()).SelectAllClip();

            // The step is null because this entry opens no patients dialog; the one box expected
            // shows the success text.
            Assert.Equal(new[] { Resources.MainRibbonForm_SuccessHL7OUT }, WithDialogs(() => ClickMenu(1), null));

            string result = File.ReadAllText(Directory.GetFiles(Path.Combine(Settings.Default.HL7OutFolderPath, "in")).Single());
            NHapi.Model.V251.Message.ORU_R01 oru = (NHapi.Model.V251.Message.ORU_R01)new PipeParser().Parse(result);
            // PID-3, PV1-19 and the OBR-4 text come from the visit's hospital ID, number and
            // procedure.
            Assert.Equal(new[] { "H-100", "ACC-20", "Colposcopy" }, new[] { oru.GetPATIENT_RESULT().PATIENT.PID.PatientID.IDNumber.Value,
                oru.GetPATIENT_RESULT().PATIENT.VISIT.PV1.VisitNumber.IDNumber.Value, oru.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.UniversalServiceIdentifier.Text.Value });
            // One OBX segment per selected file.
            Assert.Equal(2, result.Split('\r').Count(s => s.StartsWith("OBX|")));
            Assert.Equal(new[] { "Image_1.jpg", "Report_1.pdf" }, Enumerable.Range(0, 2)
                .Select(i => oru.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.GetObservationValue(0).Data.ToString()));
            // The files themselves are copied to the out-folder's files subfolder.
            Assert.Equal(new[] { "Image_1.jpg", "Report_1.pdf" }, Directory.GetFiles(Path.Combine(Settings.Default.HL7OutFolderPath, "files")).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void AutoHL7AddsTheFolderOnItsTimer()
        {
            // Set before Start so the form finds the timer turned on when it is created.
            Settings.Default.AutoHL7 = true;
            Settings.Default.AutoHL7Interval = 1;
            Drop("order.hl7", Header("ORM^O01", "MSG-6", "2.4"), Segment("PID", 1, "1", 3, "H-700", 5, "Moe^Max"), Segment("ORC", 1, "NW", 2, "ACC-30"),
                Segment("OBR", 1, "1", 2, "ACC-30"));
            Start(4);

            DateTime end = DateTime.Now.AddMinutes(2);
            // Polls for up to two minutes; DoEvents pumps the message loop so the form's timer can
            // tick on this thread.
            while (!mainForm.CheckIfVisitPresent("ACC-30") && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }

            // On timeout Patient gives null and reading FirstName throws, so the test fails.
            Assert.Equal("Max", Patient("H-700").FirstName);
            Assert.Equal(new[] { "order.hl7" }, Files("done"));
        }
    }
}
