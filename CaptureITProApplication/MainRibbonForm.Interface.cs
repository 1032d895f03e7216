/*
 * Gives the main window the capture, settings, lookup and database members below, and each one
 * raises NotImplementedException as soon as it is entered. A property read or write, or a method
 * call, therefore ends in that exception: nothing is returned, and no ref argument is changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VidGrab;

namespace CaptureITProApplication
{
    /// <summary>
    /// Members of IPatientVisitDataInterface that no code of the program calls: they have no behaviour.
    /// </summary>
    public partial class MainRibbonForm
    {
        public CaptureWndMode MovieMode
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public VideoGrabber VideoGrabberNET
        {
            get { throw new NotImplementedException(); }
        }

        public VideoGrabber PIPGrabberNET
        {
            get { throw new NotImplementedException(); }
        }

        public short DeInterlaceValue
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public string InstrumentName
        {
            get { throw new NotImplementedException(); }
        }

        public string InstrumentSerialNum
        {
            get { throw new NotImplementedException(); }
        }

        public string UserLoginInfoID
        {
            get { throw new NotImplementedException(); }
        }

        public string PatientInTime
        {
            get { throw new NotImplementedException(); }
        }

        public string PatientOutTime
        {
            get { throw new NotImplementedException(); }
        }

        public string ReachedTime
        {
            get { throw new NotImplementedException(); }
        }

        public string WithdrawlTime
        {
            get { throw new NotImplementedException(); }
        }

        public string PatientProcedureStartTime
        {
            get { throw new NotImplementedException(); }
        }

        public string PatientProcedureEndTime
        {
            get { throw new NotImplementedException(); }
        }

        public string PatientCecumReachedTime
        {
            get { throw new NotImplementedException(); }
        }

        public string DiagnosticInformation
        {
            get { throw new NotImplementedException(); }
        }

        public bool MCFWindowOpen
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public void SaveCaptureSettingToConfigFile(ref CaptureSettingData capSettings)
        {
            throw new NotImplementedException();
        }

        public void ReadCaptureSettingFromConfigFile(ref CaptureSettingData capSettings)
        {
            throw new NotImplementedException();
        }

        public void SaveDeviceSettingToConfigFile(ref DeviceSettingData devSettings)
        {
            throw new NotImplementedException();
        }

        public void ReadDeviceSettingFromConfigFile(ref DeviceSettingData devSettings)
        {
            throw new NotImplementedException();
        }

        public void SaveDisplaySettingToConfigFile(ref DisplaySettingData dispSettings)
        {
            throw new NotImplementedException();
        }

        public void ReadDisplaySettingFromConfigFile(ref DisplaySettingData dispSettings)
        {
            throw new NotImplementedException();
        }

        public void SaveAdvDisplaySettingToConfigFile(ref AdvDisplaySettingData advdispSettings)
        {
            throw new NotImplementedException();
        }

        public void ReadAdvDisplaySettingFromConfigFile(ref AdvDisplaySettingData advdispSettings)
        {
            throw new NotImplementedException();
        }

        public void FreeHandDrawingEraseAction()
        {
            throw new NotImplementedException();
        }

        public void SaveVideoSettingToConfigFile(ref VideoSettingData videoSettings)
        {
            throw new NotImplementedException();
        }

        public void ReadVideoSettingFromConfigFile(ref VideoSettingData videoSettings)
        {
            throw new NotImplementedException();
        }

        public void SaveStreamingSettingToConfigFile(ref StreamingSettingData streamingSettings)
        {
            throw new NotImplementedException();
        }

        public void ReadStreamingSettingFromConfigFile(ref StreamingSettingData streamingSettings)
        {
            throw new NotImplementedException();
        }

        public void SaveAudioSettingToConfigFile(ref AudioSettingData audioSettings)
        {
            throw new NotImplementedException();
        }

        public void ReadAudioSettingFromConfigFile(ref AudioSettingData audioSettings)
        {
            throw new NotImplementedException();
        }

        public void SaveOptionToolsSettingToConfigFile(ref OptionTools toolsSettings)
        {
            throw new NotImplementedException();
        }

        public void ReadOptionToolsSettingFromConfigFile(ref OptionTools toolsSettings)
        {
            throw new NotImplementedException();
        }

        public bool CheckPasswordProtection()
        {
            throw new NotImplementedException();
        }

        public void GetFillDistinctImageComments(ref AutoCompleteStringCollection collection)
        {
            throw new NotImplementedException();
        }

        public void GetFillDistinctReferredDr(ref AutoCompleteStringCollection collection)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The attending doctor that SendFilesUsingHL7Messages puts into a result comes from
        /// AttendedDoctor and GetAttendingDrCodeFromName, not from this collection.
        /// </summary>
        public void GetFillDistinctAttendedDr(ref AutoCompleteStringCollection collection)
        {
            throw new NotImplementedException();
        }

        public void GetFillDistinctVisitProcedure(ref AutoCompleteStringCollection collection)
        {
            throw new NotImplementedException();
        }

        public void GetFillDistinctVisitMedication(ref AutoCompleteStringCollection collection)
        {
            throw new NotImplementedException();
        }

        public void GetFillDistinctVisitComments(ref AutoCompleteStringCollection collection)
        {
            throw new NotImplementedException();
        }

        public void CallEmailDialog(string[] attachments)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// MakeReport gets each selected image's comment itself: it reads the visit's ImageDataFile
        /// row for the image's file name through ColumnText and does not go through this member.
        /// </summary>
        public bool GetImageCommentsAndSelection(string actualFilename, ref string imgComments, ref bool imgSelection)
        {
            throw new NotImplementedException();
        }

        public void CallUpdateCommentAndSelection(bool selection, string comments, string actualFilename)
        {
            throw new NotImplementedException();
        }

        public void CallUpdateSelectionForImages(bool selection, string actualFilename)
        {
            throw new NotImplementedException();
        }

        public void CallSavePatientRefDocInfoToDB(string refDoc)
        {
            throw new NotImplementedException();
        }

        public void CallSaveVisitInformation(string attdDr, string procedure, string medication, string summary)
        {
            throw new NotImplementedException();
        }

        public void SaveInformationForReporting(string attdDr, string procedure, string medication, string summary, string refDoc)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The Report, HL7 and PowerPoint paths of the main window take their files from
        /// SelectedClipFiles, not from this member.
        /// </summary>
        public void CallGetDataFilesForVisit(ref string[] datafiles)
        {
            throw new NotImplementedException();
        }

        public void ReadAndSetCaptureSettings(ref CaptureSettingData captureSettingsData)
        {
            throw new NotImplementedException();
        }

        public void ReadAndSetDeviceSettings(ref DeviceSettingData deviceSettingsData)
        {
            throw new NotImplementedException();
        }

        public void ReadAndSetDisplaySettings(ref DisplaySettingData displaySettingsData)
        {
            throw new NotImplementedException();
        }

        public void ReadAndSetAdvDisplaySettings(ref AdvDisplaySettingData aDisplaySettingsData)
        {
            throw new NotImplementedException();
        }

        public void ReadAndSetVideoSettings(ref VideoSettingData videoSettingsData)
        {
            throw new NotImplementedException();
        }

        public void ReadAndSetStreamingSettings(ref StreamingSettingData streamingSettingsData)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The parameter list matches the AddPatientToDatabase call that AddHL7Patients makes for
        /// each parsed .hl7 order. That call fills the visit folder through its ref argument, and
        /// then WriteHL7PatientInformation writes to it. That path runs through
        /// AddPatientToDatabase, not through this member.
        /// </summary>
        public bool AddMIDSPatientToDatabase(string id, string fName, string lName, Int16? age, DateTime? dob, string gender, string address1, string address2, string city, string state, string country, string zip, string contact1, string contact2, string ssn, string refdr, DateTime visitdate, string attnddr, string visitnum, string consultdr, string procedure, ref string visitfldrPath)
        {
            throw new NotImplementedException();
        }

        public void PerformConfigFileBackup()
        {
            throw new NotImplementedException();
        }

        public void FreezeImageCaptureAftertimerClose(bool cancelPressed)
        {
            throw new NotImplementedException();
        }
    }
}
