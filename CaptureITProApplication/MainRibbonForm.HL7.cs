/*
 * The main window's HL7 part. Orders and admissions come as .hl7 files into {HL7InFolderPath}\in\:
 * the HL7 menu lists them (HL7FLShowPatients) and, with AutoHL7 set, a timer adds them all every
 * AutoHL7Interval seconds; merges, updates and cancels are carried out as they are read. Results
 * (ORU^R01) and the answers to cancelled orders (ORR^O02) are written to {HL7OutFolderPath}\in\,
 * the result's files to {HL7OutFolderPath}\files\.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm
    {
        private Timer autoHL7Timer;

        private ToolStripMenuItem CreateHL7Menu()
        {
            ToolStripMenuItem hl7Menu = new ToolStripMenuItem("HL&7");
            hl7Menu.DropDownItems.Add("&Orders and admissions", null, (s, e) => OpenHL7Patients());
            hl7Menu.DropDownItems.Add(Resources.MainRibbonForm_SendDataToHIS, null, (s, e) => SendFilesUsingHL7Messages(SelectedClipFiles(), VisitProcedure, false));
            return hl7Menu;
        }

        private void OpenHL7Patients()
        {
            using (HL7FLShowPatients dialog = new HL7FLShowPatients(this, Settings.Default.HL7InFolderPath, Settings.Default.HL7OutFolderPath,
                Settings.Default.HL7Version, Settings.Default.HL7InputMessage))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>Adds the HL7 in-folder's orders and admissions on the AutoHL7 interval (seconds) while the settings ask for it.</summary>
        private void StartAutoHL7Timer()
        {
            if (Settings.Default.AutoHL7 && Settings.Default.AutoHL7Interval > 0)
            {
                this.autoHL7Timer = new Timer { Interval = Settings.Default.AutoHL7Interval * 1000 };
                this.autoHL7Timer.Tick += new EventHandler(this.autoHL7Timer_Tick);
                this.Disposed += (s, e) => this.autoHL7Timer.Dispose();
                this.autoHL7Timer.Start();
            }
        }

        private void autoHL7Timer_Tick(object sender, EventArgs e)
        {
            this.autoHL7Timer.Stop();
            try
            {
                AddHL7Patients();
            }
            finally
            {
                this.autoHL7Timer.Start();
            }
        }

        /// <summary>
        /// Reads every .hl7 file of the in-folder and adds each order or admission it lists, as the HL7 patients
        /// dialog's Select does: the visit's folder keeps the HL7 values, the file goes to done.
        /// </summary>
        private void AddHL7Patients()
        {
            string inFolder = Settings.Default.HL7InFolderPath + "\\in";
            if (!Directory.Exists(inFolder))
            {
                return;
            }
            Directory.CreateDirectory(Settings.Default.HL7InFolderPath + "\\done");
            foreach (string name in Directory.GetFiles(inFolder).Select(Path.GetFileName).Where(n => Path.GetExtension(n).Equals(".hl7", StringComparison.OrdinalIgnoreCase)))
            {
                HL7MessageParser parser = new HL7MessageParser(this) { HL7Version = Settings.Default.HL7Version, HL7InputMessage = Settings.Default.HL7InputMessage };
                string file = inFolder + "\\" + name;
                HL7PatientClass patient = parser.PatientInfo;
                string visitFolder = string.Empty;
                if (parser.ProcessHL7File(file) && AddPatientToDatabase(patient.PatientHospitalID, patient.PatientFirstName, patient.PatientLastName, patient.PatientAge,
                    patient.PatientDOB, patient.PatientGender, patient.PatientAddress1, patient.PatientAddress2, patient.PatientCity, patient.PatientState,
                    patient.PatientCountry, patient.PatientZipcode, patient.PatientContactNum1, patient.PatientContactNum2, patient.PatientSSN,
                    patient.PatientReferenceDr, patient.VisitDate, patient.VisitAttendedDr, patient.VisitNumber, patient.PatientConsultingDr,
                    patient.ProcedureDetails, ref visitFolder))
                {
                    patient.WriteHL7PatientInformation(visitFolder);
                    string done = file.Replace("\\in\\", "\\done\\");
                    if (File.Exists(done))
                    {
                        File.Move(done, done + ".bak");
                    }
                    File.Move(file, done);
                }
            }
        }

        /// <summary>Cancels the order and, where an HL7 out-folder is set, answers it: accepted (AA) or refused (AR).</summary>
        public bool PerformOrderCancelProcedure(string visitnum, string msgid)
        {
            bool cancelled = CancelOrder(visitnum, msgid);
            if (PrepareHL7OutFolder())
            {
                HL7MessageParser.CreateORRMessage(msgid, cancelled ? "AA" : "AR", Settings.Default.HL7OutFolderPath, Settings.Default.HL7Version);
            }
            return cancelled;
        }

        public void SendReportFileToHMSUsingHL7Messages(string filePath, bool reportStatus)
        {
            SendFilesUsingHL7Messages(new[] { filePath }, VisitProcedure, reportStatus);
        }

        public void SendMergeReportFileToHMSUsingHL7Messages(string filePath, string mergeProcedure, bool reportStatus)
        {
            SendFilesUsingHL7Messages(new[] { filePath }, mergeProcedure, reportStatus);
        }

        /// <summary>Whether an HL7 out-folder is set; its in and files folders are made when missing.</summary>
        private static bool PrepareHL7OutFolder()
        {
            string outFolder = Settings.Default.HL7OutFolderPath;
            if (string.IsNullOrEmpty(outFolder))
            {
                return false;
            }
            Directory.CreateDirectory(outFolder + "\\in");
            Directory.CreateDirectory(outFolder + "\\files");
            return true;
        }

        /// <summary>
        /// Sends files of the current visit as an HL7 result (ORU^R01) of its order: the patient, the visit, the
        /// procedure and its attending doctor; a visit that came from HL7 gives the procedure code it was ordered with.
        /// </summary>
        private void SendFilesUsingHL7Messages(string[] files, string procedure, bool reportStatus)
        {
            if (currentVisit == null || files.Length == 0)
            {
                MessageBox.Show(this, Resources.MainRibbonForm_SelectAtleastOneDataToSendTo, Resources.ApplicationName);
                return;
            }
            if (string.IsNullOrEmpty(PatientID))
            {
                MessageBox.Show(this, Resources.MainRibbonForm_MissingIDToSendToHIS, Resources.ApplicationName);
                return;
            }
            if (!PrepareHL7OutFolder())
            {
                AddtoMessageLog("No HL7 out-folder is set.");
                return;
            }
            HL7PatientClass order = new HL7PatientClass();
            order.ReadHL7PatientInformation(VisitFolder);
            string folderDate = Directory.GetCreationTime(VisitFolder).ToString("yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
            if (HL7MessageParser.CreateResultMessage(PatientID, ColumnText(CurrentPatient, "FirstName"), ColumnText(CurrentPatient, "LastName"), VisitNumber,
                VisitDate, ref files, files.Length, Settings.Default.HL7OutFolderPath, Settings.Default.HL7Version, procedure, AttendedDoctor,
                GetAttendingDrCodeFromName(AttendedDoctor), order.OBRTypeID, reportStatus, folderDate, VisitFolder))
            {
                MessageBox.Show(this, Resources.MainRibbonForm_SuccessHL7OUT, Resources.ApplicationName);
            }
        }
    }
}
