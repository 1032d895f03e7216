/*
 * Holds one patient's demographic and visit details, fills in derived values (age from date of
 * birth, and a display gender from a one-letter code), and saves or restores the whole record as
 * XML in a visit folder. Writing and reading share the fixed file name HL7PatientClass.xml under
 * the given folder, so a record written for a visit can be read back later into another instance.
 * Errors are shown in a message box rather than thrown to the caller.
 */
namespace CaptureITProApplication
{
    using System;
    using System.IO;
    
    public class HL7PatientClass
    {
        public string PatientFullName { get; set; }

        public string PatientFirstName { get; set; }

        public string PatientLastName { get; set; }

        public string PatientHospitalID { get; set; }

        public Nullable<DateTime> PatientDOB { get; set; }

        /// <summary>
        /// A public field rather than a property, but XmlSerializer still writes and reads it, so
        /// it survives the save and load round trip.
        /// </summary>
        public Nullable<short> PatientAge;

        public string PatientGender { get; set; }

        public string PatientAddress1 { get; set; }

        public string PatientAddress2 { get; set; }

        public string PatientCity { get; set; }

        public string PatientState { get; set; }

        public string PatientCountry { get; set; }

        public string PatientZipcode { get; set; }

        public string PatientContactNum1 { get; set; }

        public string PatientContactNum2 { get; set; }

        public string PatientSSN { get; set; }

        public string PatientConsultingDr { get; set; }

        public string PatientReferenceDr { get; set; }

        public string VisitNumber { get; set; }

        public string VisitAttendedDr { get; set; }

        public DateTime VisitDate { get; set; }

        public string ProcedureDetails { get; set; }

        public string Facility { get; set; }

        public string CSN { get; set; }

        public string FacilityID { get; set; }

        public string PIDEncounter { get; set; }

        public string OBRTypeID { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public HL7PatientClass()
        {
            // Starts at zero so a record whose age is never calculated still serializes a number
            // rather than an empty value.
            this.PatientAge = 0;
        }

        /// <summary>
        /// Computes whole years from PatientDOB against the local clock, stores the result in
        /// PatientAge and returns it.
        /// </summary>
        public int CalculatePatientAge()
        {
            int patientAge = 0;

            try
            {
                // If PatientDOB is null, Value throws; the catch below shows the error, and the
                // method still stores and returns zero.
                var birthDate = this.PatientDOB.Value;

                // Raw year difference, corrected below when this year's birthday has not yet come.
                patientAge = DateTime.Now.Year - birthDate.Year;

                // Birthday not yet reached this year
                if (DateTime.Now.Month < birthDate.Month ||
                    ((DateTime.Now.Month == birthDate.Month) && (DateTime.Now.Day < birthDate.Day)))
                {
                    // For example, someone born in June, checked in March twenty-four years later,
                    // gets 24 from the subtraction and 23 after this step.
                    patientAge--;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }

            this.PatientAge = (short)patientAge;
            return patientAge;
        }

        /// <summary>
        /// Maps the codes "M", "F" and "O" to display text from the application resources. The
        /// comparison is case-sensitive, so "m" is not matched.
        /// </summary>
        public void SetGender(string gender)
        {
            try
            {
                if (string.Compare(gender, "M") == 0)
                {
                    this.PatientGender = Properties.Resources.HL7PatientClass_SetGender_Male;
                }
                else if (string.Compare(gender, "F") == 0)
                {
                    this.PatientGender = Properties.Resources.HL7PatientClass_SetGender_Female;
                }
                else if (string.Compare(gender, "O") == 0)
                {
                    this.PatientGender = Properties.Resources.HL7PatientClass_SetGender_Other;
                }
                else
                {
                    // Any other code, including null, clears the gender to an empty string instead
                    // of keeping the previous value.
                    this.PatientGender = string.Empty;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        public void WriteHL7PatientInformation(string visitPath)
        {
            try
            {
                // Serializes every public property and public field of this instance, which needs
                // the public parameterless constructor above.
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(HL7PatientClass));

                // Create a new file stream to write the serialized object to a file
                using (StreamWriter sw = new StreamWriter(string.Format(@"{0}\HL7PatientClass.xml", visitPath)))
                {
                    // The StreamWriter replaces any existing file with the same name, so only the
                    // latest record is kept for a visit.
                    serializer.Serialize(sw, this);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Returns true only when the file exists and deserializes without error. On a false result
        /// the current fields are left as they were.
        /// </summary>
        public bool ReadHL7PatientInformation(string visitPath)
        {
            try
            {
                var patientFileName = string.Format(@"{0}\HL7PatientClass.xml", visitPath);
                if (!File.Exists(patientFileName))
                {
                    // A missing file is a normal false result, with no message box.
                    return false;
                }

                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(HL7PatientClass));

                HL7PatientClass hL7PatientClass = new HL7PatientClass();
                // A reader is needed to read the XML document.
                using (StreamReader sw = new StreamReader(patientFileName))
                {
                    // Use the Deserialize method to restore 
                    // the object's state with data from the XML document.
                    hL7PatientClass = (HL7PatientClass)serializer.Deserialize(sw);
                }

                // Copy to this instance
                this.PatientAge = hL7PatientClass.PatientAge;
                this.PatientFullName = hL7PatientClass.PatientFullName;
                this.PatientFirstName = hL7PatientClass.PatientFirstName;
                this.PatientLastName = hL7PatientClass.PatientLastName;
                this.PatientHospitalID = hL7PatientClass.PatientHospitalID;
                this.PatientDOB = hL7PatientClass.PatientDOB;
                this.PatientGender = hL7PatientClass.PatientGender;
                this.PatientAddress1 = hL7PatientClass.PatientAddress1;
                this.PatientAddress2 = hL7PatientClass.PatientAddress2;
                this.PatientCity = hL7PatientClass.PatientCity;
                this.PatientState = hL7PatientClass.PatientState;
                this.PatientCountry = hL7PatientClass.PatientCountry;
                this.PatientZipcode = hL7PatientClass.PatientZipcode;
                this.PatientContactNum1 = hL7PatientClass.PatientContactNum1;
                this.PatientContactNum2 = hL7PatientClass.PatientContactNum2;
                this.PatientSSN = hL7PatientClass.PatientSSN;
                this.PatientConsultingDr = hL7PatientClass.PatientConsultingDr;
                this.PatientReferenceDr = hL7PatientClass.PatientReferenceDr;
                this.VisitNumber = hL7PatientClass.VisitNumber;
                this.VisitAttendedDr = hL7PatientClass.VisitAttendedDr;
                this.VisitDate = hL7PatientClass.VisitDate;
                this.ProcedureDetails = hL7PatientClass.ProcedureDetails;
                this.FacilityID = hL7PatientClass.FacilityID;
                this.PIDEncounter = hL7PatientClass.PIDEncounter;
                this.OBRTypeID = hL7PatientClass.OBRTypeID;
                this.Facility = hL7PatientClass.Facility;
                this.CSN = hL7PatientClass.CSN;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
                // Deserialization happens before any field is copied, so a failure here leaves
                // this instance unchanged.
                return false;
            }

            return true;
        }
    }
}
