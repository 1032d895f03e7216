/*
 * Reads HL7 v2 pipe-delimited files from disk with NHapi and routes them by message type. ADT
 * messages go to patient merge, demographic update or plain patient capture, and every other type
 * goes to order (ORM) capture or cancellation. It also writes ORU result files and ORR
 * acknowledgement files back out. The instance field HL7Version picks which NHapi version model
 * each parsing branch casts to, so it must agree with the version the parser read from the message
 * header. Parsed values accumulate in the shared PatientInfo object, which AddPatientDetails later
 * turns into a grid row or list item, while merge, update and cancel requests go to MainForm and
 * the handled file is moved from its \in\ folder to the matching \done\ folder. The static
 * builders use no instance state and write one file per call, named from a timestamp with
 * one-second resolution.
 */
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using NHapi.Base.Model;
using NHapi.Base.Parser;
using NHapi.Base.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CaptureITProApplication
{
    /// <summary>
    /// HL7 message pasring and processing component
    /// </summary>
    public class HL7MessageParser
    {
        //HL7 processing for orders

        public HL7PatientClass PatientInfo;         //Object to hold HL7 Patient information

        /// <summary>
        /// Version selector used by every instance-level switch: 0 is 2.1, 1 is 2.2, 2 is 2.3, 3 is
        /// 2.3.1, 4 is 2.4, 5 is 2.5 and 6 is 2.5.1. The branches cast segments and whole messages
        /// to that version's NHapi classes, so a value that disagrees with the version PipeParser
        /// actually built makes those casts throw. The enclosing catch then shows the error and the
        /// method returns false. Values outside 0-6 match no branch, and most parsing then does
        /// nothing version-specific.
        /// </summary>
        public int HL7Version;                      //HL7 version used

        public int HL7InputMessage;                 //HL7 input message to process

        /// <summary>
        /// Receives the merge, update and cancel requests raised while parsing. It is dereferenced
        /// directly in those paths, so it must be non-null before an ADT A40, an ADT A08 or an ORM
        /// cancel is processed; otherwise the resulting exception is only reported through a
        /// message box.
        /// </summary>
        public IPatientVisitDataInterface MainForm; // Main form instance

        /// <summary>
        /// One PatientInfo is created per parser instance and never replaced. When the same parser
        /// handles several files in turn, fields that a later message leaves unset keep the earlier
        /// message's values. Examples are phones and SSN when empty, names when no repetition
        /// qualifies, and DOB in the ADT path.
        /// </summary>
        public HL7MessageParser(IPatientVisitDataInterface parent)
        {
            PatientInfo = new HL7PatientClass();
            // The parent is stored as given; no null check is made here, so a null parent only
            // fails later when a handler calls into it.
            MainForm = parent;
        }

        /// <summary>
        /// For valid HL7 file sets the property, 
        /// process HL7 file and parse the information
        /// </summary>
        /// <param name="hl7file"></param>
        /// <returns></returns>
        public bool ProcessHL7File(string hl7file)
        {
            IMessage message = null;

            try
            {
                // Stored before the existence check, so GetHL7FileName returns this path even when
                // the method then returns false. The merge, update and cancel handlers rely on
                // this value to find the file they move into the \done\ folder, so it must be set
                // before any handler runs.
                hl7FileName = hl7file;

                // A missing file returns false silently, unlike read or parse errors, which are
                // shown in a message box by the catch below.
                if (!File.Exists(hl7FileName))
                {
                    return false;
                }

                string sfile = null;

                // The whole file is read into one string because PipeParser.Parse works on the
                // complete message text, not on individual segments.
                using (StreamReader sr = new StreamReader(hl7FileName))
                {
                    sfile = sr.ReadToEnd();
                    sr.Close();
                }

                // PipeParser chooses the NHapi model from the header: MSH-12 gives the version and
                // MSH-9 the message structure. This is why later casts such as to a
                // version-specific ORM_O01 or PID only succeed when HL7Version matches that header
                // version.
                PipeParser parser = new PipeParser();
                message = parser.Parse(sfile);

                //If MSH segment is available, this is valid HL7 message
                if (ContainsSegment(message, "MSH"))
                {
                    // Terser.Get takes segment, field, repetition, component and subcomponent, so
                    // this reads MSH-9, first repetition, component 1: the message code such as
                    // ADT or ORM. The trigger event in component 2 is inspected later by the ADT
                    // handlers.
                    string messageType = Terser.Get((ISegment)((IGroup)message).GetStructure("MSH"), 9, 0, 1, 1);

                    //We only expect ADT or ORM messages for now
                    if (messageType == "ADT")
                    {
                        // ParseADTMessage returns true only when an ADT event other than a merge
                        // or update was parsed and its details remain in PatientInfo. Merge and
                        // update events that were passed to MainForm also come back as false, just
                        // like failures.
                        return ParseADTMessage(message);
                    }
                    else
                    {
                        // Every message code other than ADT is treated as an order. A result or
                        // acknowledgement file therefore reaches ORM parsing, fails the ORM_O01
                        // cast in the version-specific method and ends as false.
                        return ParseORMMessage(message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions not already caught deeper, such as a parse error from PipeParser, are
                // shown with their stack trace, after which the method falls through to false.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            // Also reached when the parsed message has no top-level MSH, including a null message
            // from a failed parse.
            return false;
        }

        /// <summary>
        /// Path most recently passed to ProcessHL7File; null until the first call. It is instance
        /// state, so handlers always move the file of the latest call.
        /// </summary>
        private string hl7FileName; //Path to HL7 file
        /// <summary>
        /// Used by the handlers to locate the source file after MainForm has processed a merge,
        /// update or cancel, so the move targets the file this parser just read.
        /// </summary>
        public string GetHL7FileName()
        {
            return hl7FileName;
        }

        /// <summary>
        /// Check if message contains the segment
        /// </summary>
        /// <param name="message"></param>
        /// <param name="segmentName"></param>
        /// <returns></returns>
        static bool ContainsSegment(IMessage message, string segmentName)
        {
            // Lets callers pass a possibly null parse result without a separate check.
            if (message == null)
            {
                return false;
            }

            // Names lists only this group's direct child structures. A segment nested inside a
            // group, such as PID under a PATIENT group in the ORM_O01 or ADT_A39 models, is
            // therefore not found. The match is exact and case-sensitive, so a lower-case name
            // never matches.
            IEnumerable<string> segmentNames = ((IGroup)message).Names;
            foreach (string name in segmentNames)
            {
                if (name.Equals(segmentName))
                {
                    return true;
                }
            }

            // Reached when no direct child has the requested name.
            return false;
        }

        /// <summary>
        /// Convert HL7 string date (YYYYMMDD) to C# DateTime
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime? GetDate(string date)
        {
            // Null or empty input yields null, and each caller chooses the fallback. Visit dates
            // become DateTime.Now, ORM birth dates are cleared to null, and ADT birth dates are
            // left unchanged.
            if (string.IsNullOrEmpty(date))
            {
                return null;
            }

            // Characters 0-3 become the year, 4-5 the month and 6-7 the day, so an HL7 timestamp
            // with trailing hours, minutes and seconds still yields only its calendar day. Input
            // shorter than eight characters makes Substring throw, and non-digit or out-of-range
            // parts make Convert or the DateTime constructor throw. Each caller's catch reports
            // such failures and returns false.
            int year = Convert.ToInt32(date.Substring(0, 4));
            int month = Convert.ToInt32(date.Substring(4, 2));
            int day = Convert.ToInt32(date.Substring(6, 2));

            // The three-argument constructor gives midnight with an unspecified Kind, so no time
            // zone is attached to any date built here.
            return new DateTime(year, month, day);
        }

        /// <summary>
        /// Parse PV1 message segment
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ParsePV1Message(IMessage message)
        {
            try
            {
                // Without a top-level PV1 the method still returns true and leaves every visit
                // field, including VisitDate, as it was.
                if (ContainsSegment(message, "PV1"))
                {
                    ISegment pv1segment = (ISegment)((IGroup)(message)).GetStructure("PV1");

                    // PV1-7, PV1-8 and PV1-9 are the attending, referring and consulting doctor
                    // fields. Component 1 of the first repetition is what ends up in PatientInfo.
                    // The ORM methods fill these same fields from the given-name component
                    // instead, so the meaning of the stored value differs by message type.
                    PatientInfo.VisitAttendedDr = Terser.Get(pv1segment, 7, 0, 1, 1);
                    PatientInfo.PatientReferenceDr = Terser.Get(pv1segment, 8, 0, 1, 1);
                    PatientInfo.PatientConsultingDr = Terser.Get(pv1segment, 9, 0, 1, 1);
                    // PV1-19 is the visit number field; only its first component is kept.
                    PatientInfo.VisitNumber = Terser.Get(pv1segment, 19, 0, 1, 1);

                    // PV1-44 is the admit date/time; GetDate keeps only its date part.
                    DateTime? d1 = GetDate(Terser.Get(pv1segment, 44, 0, 1, 1));

                    if (d1 != null)
                    {
                        PatientInfo.VisitDate = d1.Value;
                    }
                    else
                    {
                        // A missing admit date falls back to the current local date and time, so
                        // VisitDate always has a value once a PV1 has been read.
                        PatientInfo.VisitDate = DateTime.Now;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors such as a malformed admit date are shown, and false stops ParseADTMessage
                // before the A08 update is sent.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        //Get patient details from patient id segment
        private bool ParsePIDMessage(IMessage message)
        {
            try
            {
                // In the ADT structures handled here PID is a direct child. If PID were nested,
                // this check would be false and the method would return true without reading
                // anything.
                if (ContainsSegment(message, "PID"))
                {
                    ISegment pidsegment = (ISegment)((IGroup)(message)).GetStructure("PID");

                    // Each branch casts the generic segment to one version's PID class. If the
                    // parsed message is of another version, the cast throws and the method returns
                    // false from the catch.
                    if (HL7Version == 0) //HL7 - V2.1
                    {
                        NHapi.Model.V21.Segment.PID pid1Seg = (NHapi.Model.V21.Segment.PID)(pidsegment);

                        //Parse Patient name
                        NHapi.Model.V21.Datatype.PN patientName = pid1Seg.PATIENTNAME;
                        // In 2.1 and 2.2 the name field does not repeat, so the single value is
                        // used directly; the null check only guards against the property returning
                        // nothing.
                        if (null != patientName)
                        {
                            PatientInfo.PatientFirstName = patientName.GivenName.Value;
                            PatientInfo.PatientLastName = patientName.FamilyName.Value;

                            // The full name is always first name, a space, then last name; with
                            // both parts missing it is a single space, because string
                            // concatenation treats null as empty.
                            PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                        }

                        //Parse patient address
                        NHapi.Model.V21.Datatype.AD patientAddress = pid1Seg.PATIENTADDRESS;
                        // Version 2.1's address type is read for street, city, state and zip,
                        // while PatientCountry is taken from PID's county-code field, which sits
                        // outside the address.
                        PatientInfo.PatientAddress1 = patientAddress.StreetAddress.Value;
                        PatientInfo.PatientCity = patientAddress.City.Value;
                        PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                        PatientInfo.PatientCountry = pid1Seg.COUNTYCODE.Value;
                        PatientInfo.PatientZipcode = patientAddress.Zip.Value;
                    }
                    else if (HL7Version == 1) //HL7 - V2.2
                    {
                        NHapi.Model.V22.Segment.PID pid2Seg = (NHapi.Model.V22.Segment.PID)(pidsegment);

                        //Parse Patient name
                        NHapi.Model.V22.Datatype.PN patientName = pid2Seg.PatientName;
                        if (null != patientName)
                        {
                            PatientInfo.PatientFirstName = patientName.GivenName.Value;
                            PatientInfo.PatientLastName = patientName.FamilyName.Value;

                            PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                        }

                        //Parse patient address
                        NHapi.Model.V22.Datatype.AD patientAddress = pid2Seg.GetPatientAddress(0);
                        // For 2.2 the address is read from the first repetition only; further
                        // addresses in the message are ignored.
                        PatientInfo.PatientAddress1 = patientAddress.StreetAddress.Value;
                        PatientInfo.PatientCity = patientAddress.City.Value;
                        PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                        PatientInfo.PatientCountry = patientAddress.Country.Value;
                        PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;
                    }
                    else if (HL7Version == 2) //HL7 - V2.3
                    {
                        // From 2.3 the name is the repeating XPN type. This branch always takes
                        // the first repetition, whether or not it has a given name, unlike the
                        // branches for later versions.
                        NHapi.Model.V23.Segment.PID pid23Seg = (NHapi.Model.V23.Segment.PID)(pidsegment);

                        NHapi.Model.V23.Datatype.XPN patientName = pid23Seg.GetPatientName(0);
                        if (null != patientName)
                        {
                            PatientInfo.PatientFirstName = patientName.GivenName.Value;
                            PatientInfo.PatientLastName = patientName.FamilyName.Value;

                            PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                        }

                        // First address repetition only; its own Country component supplies
                        // PatientCountry.
                        NHapi.Model.V23.Datatype.XAD patientAddress = pid23Seg.GetPatientAddress(0);
                        PatientInfo.PatientAddress1 = patientAddress.StreetAddress.Value;
                        PatientInfo.PatientCity = patientAddress.City.Value;
                        PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                        PatientInfo.PatientCountry = patientAddress.Country.Value;
                        PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;
                    }
                    else if (HL7Version == 3) //HL7 - V2.3 - 2001 update
                    {
                        NHapi.Model.V231.Segment.PID pid231Seg = (NHapi.Model.V231.Segment.PID)(pidsegment);

                        // Among all name repetitions, the first with a non-empty given name is
                        // chosen. If none qualifies, FirstOrDefault returns null and every name
                        // field keeps its earlier value. In 2.3.1 the family name sits one level
                        // deeper, under FamilyLastName.
                        NHapi.Model.V231.Datatype.XPN patientName = pid231Seg.GetPatientName().Where(n => !string.IsNullOrEmpty(n.GivenName.Value)).FirstOrDefault();
                        if (null != patientName)
                        {
                            PatientInfo.PatientFirstName = patientName.GivenName.Value;
                            PatientInfo.PatientLastName = patientName.FamilyLastName.FamilyName.Value;

                            PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                        }

                        NHapi.Model.V231.Datatype.XAD patientAddress = pid231Seg.GetPatientAddress(0);
                        PatientInfo.PatientAddress1 = patientAddress.StreetAddress.Value;
                        PatientInfo.PatientCity = patientAddress.City.Value;
                        PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                        PatientInfo.PatientCountry = patientAddress.Country.Value;
                        PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;
                    }
                    else if (HL7Version == 4) //HL7 - V2.4
                    {
                        NHapi.Model.V24.Segment.PID pid24Seg = (NHapi.Model.V24.Segment.PID)(pidsegment);

                        // Same given-name filter as 2.3.1. From 2.4 the surname is read from
                        // FamilyName.Surname.
                        NHapi.Model.V24.Datatype.XPN patientName = pid24Seg.GetPatientName().Where(n => !string.IsNullOrEmpty(n.GivenName.Value)).FirstOrDefault();
                        if (null != patientName)
                        {
                            PatientInfo.PatientFirstName = patientName.GivenName.Value;
                            PatientInfo.PatientLastName = patientName.FamilyName.Surname.Value;

                            PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                        }

                        NHapi.Model.V24.Datatype.XAD patientAddress = pid24Seg.GetPatientAddress(0);
                        // The 2.4 street address is a composite; only its
                        // street-or-mailing-address component is copied, so separately sent street
                        // name or dwelling number parts are not kept.
                        PatientInfo.PatientAddress1 = patientAddress.StreetAddress.StreetOrMailingAddress.Value;
                        PatientInfo.PatientCity = patientAddress.City.Value;
                        PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                        PatientInfo.PatientCountry = patientAddress.Country.Value;
                        PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;
                    }
                    else if (HL7Version == 5) //HL7 - V2.5
                    {
                        NHapi.Model.V25.Segment.PID pid25Seg = (NHapi.Model.V25.Segment.PID)(pidsegment);

                        // Version 2.5 uses the same name selection and surname path as 2.4; only
                        // the NHapi namespace differs.
                        NHapi.Model.V25.Datatype.XPN patientName = pid25Seg.GetPatientName().Where(n => !string.IsNullOrEmpty(n.GivenName.Value)).FirstOrDefault();
                        if (null != patientName)
                        {
                            PatientInfo.PatientFirstName = patientName.GivenName.Value;
                            PatientInfo.PatientLastName = patientName.FamilyName.Surname.Value;

                            PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                        }

                        NHapi.Model.V25.Datatype.XAD patientAddress = pid25Seg.GetPatientAddress(0);
                        // As in 2.4, only the street-or-mailing-address component of the first
                        // address repetition is stored.
                        PatientInfo.PatientAddress1 = patientAddress.StreetAddress.StreetOrMailingAddress.Value;
                        PatientInfo.PatientCity = patientAddress.City.Value;
                        PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                        PatientInfo.PatientCountry = patientAddress.Country.Value;
                        PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;
                    }
                    else if (HL7Version == 6) //HL7 - V2.5.1
                    {
                        NHapi.Model.V251.Segment.PID pid251Seg = (NHapi.Model.V251.Segment.PID)(pidsegment);

                        // Version 2.5.1 also selects the first name repetition with a given name.
                        // A message whose only name lacks a given name leaves the previous names
                        // in place.
                        NHapi.Model.V251.Datatype.XPN patientName = pid251Seg.GetPatientName().Where(n => !string.IsNullOrEmpty(n.GivenName.Value)).FirstOrDefault();
                        if (null != patientName)
                        {
                            PatientInfo.PatientFirstName = patientName.GivenName.Value;
                            PatientInfo.PatientLastName = patientName.FamilyName.Surname.Value;

                            PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                        }

                        NHapi.Model.V251.Datatype.XAD patientAddress = pid251Seg.GetPatientAddress(0);
                        // The same street component as 2.4 and 2.5 is used here, while the 2.5.1
                        // merge handler reads StreetName for the same PatientInfo field.
                        PatientInfo.PatientAddress1 = patientAddress.StreetAddress.StreetOrMailingAddress.Value;
                        PatientInfo.PatientCity = patientAddress.City.Value;
                        PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                        PatientInfo.PatientCountry = patientAddress.Country.Value;
                        PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;
                    }

                    // PID-3, first repetition, component 1: the first patient identifier. It is
                    // read generically through Terser after the version branches, so it is set
                    // even when HL7Version matched none of them.
                    PatientInfo.PatientHospitalID = Terser.Get(pidsegment, 3, 0, 1, 1);

                    //Set patient date of birth and calculate age
                    DateTime? d1 = GetDate(Terser.Get(pidsegment, 7, 0, 1, 1));
                    // PID-7 date of birth. A missing value leaves both PatientDOB and the computed
                    // age as they were, unlike ORM parsing, which clears them.
                    if (d1 != null)
                    {
                        PatientInfo.PatientDOB = d1.Value;
                        // Called only after PatientDOB has been assigned, so the age it computes
                        // belongs to the birth date just parsed.
                        PatientInfo.CalculatePatientAge();
                    }

                    //Patient Gender
                    string gender = Terser.Get(pidsegment, 8, 0, 1, 1);
                    // PID-8 administrative sex is passed to SetGender as the raw code from the
                    // message.
                    PatientInfo.SetGender(gender);

                    //Patient Phone numbers
                    string phonehome = Terser.Get(pidsegment, 13, 0, 1, 1);
                    // PID-13 is the home phone, read as component 1 of the first repetition. An
                    // empty value keeps whatever number PatientInfo already held.
                    if (!string.IsNullOrEmpty(phonehome))
                    {
                        PatientInfo.PatientContactNum1 = phonehome;
                    }

                    string phonework = Terser.Get(pidsegment, 14, 0, 1, 1);
                    // PID-14 is the business phone, with the same keep-if-empty rule as the home
                    // phone.
                    if (!string.IsNullOrEmpty(phonework))
                    {
                        PatientInfo.PatientContactNum2 = phonework;
                    }

                    //Patient SSN number
                    string ssn = Terser.Get(pidsegment, 19, 0, 1, 1);
                    // PID-19 is the SSN field; an empty value does not erase an earlier SSN.
                    if (!string.IsNullOrEmpty(ssn))
                    {
                        PatientInfo.PatientSSN = ssn;
                    }
                }

                // True means PID, if present at top level, was read without an exception; it does
                // not mean any particular field was found.
                return true;
            }
            catch (Exception ex)
            {
                // Typical causes are a version cast mismatch or a malformed birth date, which
                // GetDate cannot split.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        #region A40 - Patient merge

        /// <summary>
        /// Handles HL7 ADT_^40 Merge patient message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool HandleA40Message(IMessage message)
        {
            // Runs first in ParseADTMessage. A merge is handled completely here from the message's
            // PATIENT group and then signalled with false, so the top-level PID and A08 steps
            // never see it.
            try
            {
                if (ContainsSegment(message, "MSH"))
                {
                    // MSH is a direct child of every message model, so this lookup succeeds
                    // whenever a message was parsed.
                    ISegment mshsegment = (ISegment)((IGroup)(message)).GetStructure("MSH");

                    if (HL7Version == 0) //HL7 - V2.1
                    {
                        // Version 2.1's message type field is not split into typed components. The
                        // code joins the message code with component 2 read through Terser,
                        // producing a value such as ADT^A40 for the comparison.
                        string messagetype = ((NHapi.Model.V21.Segment.MSH)mshsegment).MESSAGETYPE.Value + "^" + Terser.Get(mshsegment, 9, 0, 2, 1);

                        //Not used by HL7 V2.1 version
                        if (messagetype == "ADT^A40")
                        {
                            // Merges are refused for 2.1 and 2.2: the user is told, and false
                            // stops ParseADTMessage before any PID parsing.
                            MessageBox.Show("ADT^A40 message not available in HL7 V2.1 version.");
                            return false;
                        }
                    }
                    else if (HL7Version == 1) //HL7 - V2.2
                    {
                        // From 2.2 the trigger event is a typed component of MSH-9 and is compared
                        // on its own.
                        string triggerEvent = ((NHapi.Model.V22.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        //Not used by HL7 V2.2 version
                        if (triggerEvent == "A40")
                        {
                            MessageBox.Show("ADT^A40 message not available in HL7 V2.2 version.");
                            return false;
                        }
                    }
                    else if (HL7Version == 2) //HL7 - V2.3
                    {
                        // Any trigger other than A40 skips the block and reaches the final return
                        // true, so ParseADTMessage continues with normal parsing.
                        string triggerEvent = ((NHapi.Model.V23.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.3 version
                        if (triggerEvent == "A40")
                        {
                            // In the 2.3 model an A40 is built as the ADT_A40 structure. If the
                            // parser produced another structure, the cast throws and the catch
                            // returns false. The PATIENT group holds both the surviving patient's
                            // PID and the MRG segment.
                            NHapi.Model.V23.Group.ADT_A40_PATIENT patient = ((NHapi.Model.V23.Message.ADT_A40)message).GetPATIENT();

                            //When patient A merges with patient B, ADT A40 patient merge message will have
                            //patient A id (old id) in MRG segment, and new id for patient B in PID segment
                            NHapi.Model.V23.Datatype.CX priorPatientIdSegment = (NHapi.Model.V23.Datatype.CX)patient.MRG.GetPriorPatientIDInternal().GetValue(0);

                            // Names and demographics here come from the PID inside the PATIENT
                            // group, which ParsePIDMessage would not find at top level. The first
                            // name repetition is used as is.
                            NHapi.Model.V23.Datatype.XPN patientName = patient.PID.GetPatientName(0);
                            if (null != patientName)
                            {
                                PatientInfo.PatientFirstName = patientName.GivenName.Value;
                                PatientInfo.PatientLastName = patientName.FamilyName.Value;

                                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                            }

                            NHapi.Model.V23.Datatype.XAD patientAddress = patient.PID.GetPatientAddress(0);
                            // First address repetition only, with the same component mapping as
                            // ParsePIDMessage for 2.3.
                            PatientInfo.PatientAddress1 = patientAddress.StreetAddress.Value;
                            PatientInfo.PatientCity = patientAddress.City.Value;
                            PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                            PatientInfo.PatientCountry = patientAddress.Country.Value;
                            PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;

                            // The birth date's TimeOfAnEvent holds the raw HL7 timestamp string,
                            // which GetDate cuts down to year, month and day.
                            DateTime? d1 = GetDate(patient.PID.DateOfBirth.TimeOfAnEvent.Value);
                            if (d1 != null)
                            {
                                PatientInfo.PatientDOB = d1.Value;
                                PatientInfo.CalculatePatientAge();
                            }

                            string gender = patient.PID.Sex.Value;
                            // Sex is passed raw to SetGender so that PatientGender is current
                            // before it is forwarded to the merge below.
                            PatientInfo.SetGender(gender);

                            //Patient SSN
                            string patssn = patient.PID.SSNNumberPatient.Value;
                            // An empty SSN keeps any value from an earlier message; the merge call
                            // itself does not receive the SSN.
                            if (!string.IsNullOrEmpty(patssn))
                            {
                                PatientInfo.PatientSSN = patssn;
                            }

                            // The surviving patient's ID is the first repetition of PID-3's ID
                            // component. Together with the prior ID from MRG, it tells MainForm
                            // which record takes over which. The merge also receives first name,
                            // age, DOB and gender, but not the last name.
                            string activePatientId = patient.PID.GetPatientIDInternalID(0).ID.Value;

                            //Handle messages only on patient ID, ignore ADT message for patient demographics
                            if (MainForm.PerformPatientMerge(priorPatientIdSegment.ID.Value, activePatientId, PatientInfo.PatientFirstName, PatientInfo.PatientAge, PatientInfo.PatientDOB, PatientInfo.PatientGender))
                            {
                                //File is processed, move the file to done directory
                                string oldFile = GetHL7FileName();
                                // The file is moved only when MainForm reports a successful merge;
                                // otherwise it stays in \in\, while the method still returns false
                                // either way.
                                if(File.Exists(oldFile))
                                {
                                    // Replace swaps every occurrence of \in\ in the path, so
                                    // root\in\name.hl7 becomes root\done\name.hl7. The done folder
                                    // must already exist, or File.Move throws and the catch
                                    // reports it.
                                    string newFile = oldFile.Replace(@"\in\", @"\done\");

                                    // An earlier file of the same name in \done\ is first renamed
                                    // with a .bak suffix, because File.Move does not overwrite. If
                                    // that .bak name is also taken, the rename throws and the
                                    // catch reports it.
                                    if(File.Exists(newFile))
                                    {
                                        //Keep the existing done file as backup
                                        File.Move(newFile, $"{newFile}.bak");
                                    }

                                    //Move file 
                                    File.Move(oldFile, newFile);
                                }
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                    else if (HL7Version == 3) //HL7 - V2.3 - 2001 update
                    {
                        // Version 2.3.1 reads the trigger through its own MSH class, so the cast
                        // must match the parsed version.
                        string triggerEvent = ((NHapi.Model.V231.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.3.1 version
                        if (triggerEvent == "A40")
                        {
                            // For 2.3.1 and later, NHapi builds A40 with the ADT_A39 message
                            // structure, so the cast targets ADT_A39 even though the trigger event
                            // is A40.
                            NHapi.Model.V231.Group.ADT_A39_PATIENT patient = ((NHapi.Model.V231.Message.ADT_A39)message).GetPATIENT();

                            //When patient A merges with patient B, ADT A40 patient merge message will have
                            //patient A id (old id) in MRG segment, and new id for patient B in PID segment
                            NHapi.Model.V231.Datatype.CX priorPatientIdSegment = patient.MRG.GetPriorPatientIdentifierList(0);

                            // The first name repetition is used without the given-name filter that
                            // ParsePIDMessage applies for this version.
                            NHapi.Model.V231.Datatype.XPN patientName = patient.PID.GetPatientName(0);
                            if (null != patientName)
                            {
                                PatientInfo.PatientFirstName = patientName.GivenName.Value;
                                // In 2.3.1 the family name is nested under FamilyLastName.
                                PatientInfo.PatientLastName = patientName.FamilyLastName.FamilyName.Value;

                                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                            }

                            NHapi.Model.V231.Datatype.XAD patientAddress = patient.PID.GetPatientAddress(0);
                            PatientInfo.PatientAddress1 = patientAddress.StreetAddress.Value;
                            PatientInfo.PatientCity = patientAddress.City.Value;
                            PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                            PatientInfo.PatientCountry = patientAddress.Country.Value;
                            PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;

                            // In 2.3.1 the birth field is named DateTimeOfBirth; its TimeOfAnEvent
                            // string goes through GetDate as in the other versions.
                            DateTime? d1 = GetDate(patient.PID.DateTimeOfBirth.TimeOfAnEvent.Value);
                            if (d1 != null)
                            {
                                PatientInfo.PatientDOB = d1.Value;
                                PatientInfo.CalculatePatientAge();
                            }

                            string gender = patient.PID.Sex.Value;
                            PatientInfo.SetGender(gender);

                            //Patient SSN
                            string patssn = patient.PID.SSNNumberPatient.Value;
                            if (!string.IsNullOrEmpty(patssn))
                            {
                                PatientInfo.PatientSSN = patssn;
                            }

                            // PID-3 is the repeating patient identifier list in this version; the
                            // ID of its first entry becomes the surviving patient's ID.
                            string activePatientId = patient.PID.GetPatientIdentifierList(0).ID.Value;

                            //Handle messages only on patient ID, ignore ADT message for patient demographics
                            if (MainForm.PerformPatientMerge(priorPatientIdSegment.ID.Value, activePatientId, PatientInfo.PatientFirstName, PatientInfo.PatientAge, PatientInfo.PatientDOB, PatientInfo.PatientGender))
                            {
                                //File is processed, move the file to done directory
                                string oldFile = GetHL7FileName();
                                // Same done-folder move and .bak handling as the 2.3 branch, run
                                // only after MainForm accepts the merge.
                                if (File.Exists(oldFile))
                                {
                                    string newFile = oldFile.Replace(@"\in\", @"\done\");

                                    if (File.Exists(newFile))
                                    {
                                        //Keep the existing done file as backup
                                        File.Move(newFile, $"{newFile}.bak");
                                    }

                                    //Move file 
                                    File.Move(oldFile, newFile);
                                }
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                    else if (HL7Version == 4) //HL7 - V2.4
                    {
                        // The trigger comparison for 2.4 works as for 2.3 and 2.3.1.
                        string triggerEvent = ((NHapi.Model.V24.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.4 version
                        if (triggerEvent == "A40")
                        {
                            // The ADT_A39 structure is used as in 2.3.1. The prior ID is the first
                            // repetition of MRG's prior patient identifier list, read just below.
                            NHapi.Model.V24.Group.ADT_A39_PATIENT patient = ((NHapi.Model.V24.Message.ADT_A39)message).GetPATIENT();

                            //When patient A merges with patient B, ADT A40 patient merge message will have
                            //patient A id (old id) in MRG segment, and new id for patient B in PID segment
                            NHapi.Model.V24.Datatype.CX priorPatientIdSegment = patient.MRG.GetPriorPatientIdentifierList(0);

                            NHapi.Model.V24.Datatype.XPN patientName = patient.PID.GetPatientName(0);
                            if (null != patientName)
                            {
                                PatientInfo.PatientFirstName = patientName.GivenName.Value;
                                // In 2.4 the surname is read through FamilyName.Surname.
                                PatientInfo.PatientLastName = patientName.FamilyName.Surname.Value;

                                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                            }

                            NHapi.Model.V24.Datatype.XAD patientAddress = patient.PID.GetPatientAddress(0);
                            // Only the street-or-mailing-address component of the composite street
                            // address is copied.
                            PatientInfo.PatientAddress1 = patientAddress.StreetAddress.StreetOrMailingAddress.Value;
                            PatientInfo.PatientCity = patientAddress.City.Value;
                            PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                            PatientInfo.PatientCountry = patientAddress.Country.Value;
                            PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;

                            DateTime? d1 = GetDate(patient.PID.DateTimeOfBirth.TimeOfAnEvent.Value);
                            if (d1 != null)
                            {
                                PatientInfo.PatientDOB = d1.Value;
                                PatientInfo.CalculatePatientAge();
                            }

                            // From 2.4 the sex field is named AdministrativeSex.
                            string gender = patient.PID.AdministrativeSex.Value;
                            PatientInfo.SetGender(gender);

                            //Patient SSN
                            string patssn = patient.PID.SSNNumberPatient.Value;
                            if (!string.IsNullOrEmpty(patssn))
                            {
                                PatientInfo.PatientSSN = patssn;
                            }

                            // PatientID here is PID-2, a single identifier field, not the PID-3
                            // list used for 2.3 and 2.3.1. An empty PID-2 sends an empty ID to
                            // MainForm.
                            string activePatientId = patient.PID.PatientID.ID.Value;

                            //Handle messages only on patient ID, ignore ADT message for patient demographics
                            if (MainForm.PerformPatientMerge(priorPatientIdSegment.ID.Value, activePatientId, PatientInfo.PatientFirstName, PatientInfo.PatientAge, PatientInfo.PatientDOB, PatientInfo.PatientGender))
                            {
                                //File is processed, move the file to done directory
                                string oldFile = GetHL7FileName();
                                // The file move mirrors the other versions and happens only after
                                // a successful merge.
                                if (File.Exists(oldFile))
                                {
                                    string newFile = oldFile.Replace(@"\in\", @"\done\");

                                    if (File.Exists(newFile))
                                    {
                                        //Keep the existing done file as backup
                                        File.Move(newFile, $"{newFile}.bak");
                                    }

                                    //Move file 
                                    File.Move(oldFile, newFile);
                                }
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                    else if (HL7Version == 5) //HL7 - V2.5
                    {
                        string triggerEvent = ((NHapi.Model.V25.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.5 version
                        if (triggerEvent == "A40")
                        {
                            // As from 2.3.1, A40 arrives in the ADT_A39 structure.
                            NHapi.Model.V25.Group.ADT_A39_PATIENT patient = ((NHapi.Model.V25.Message.ADT_A39)message).GetPATIENT();

                            //When patient A merges with patient B, ADT A40 patient merge message will have
                            //patient A id (old id) in MRG segment, and new id for patient B in PID segment
                            NHapi.Model.V25.Datatype.CX priorPatientIdSegment = patient.MRG.PriorPatientID;

                            // The 2.5 name and address paths follow 2.4; only the identifier and
                            // timestamp component names change.
                            NHapi.Model.V25.Datatype.XPN patientName = patient.PID.GetPatientName(0);
                            if (null != patientName)
                            {
                                PatientInfo.PatientFirstName = patientName.GivenName.Value;
                                PatientInfo.PatientLastName = patientName.FamilyName.Surname.Value;

                                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                            }

                            NHapi.Model.V25.Datatype.XAD patientAddress = patient.PID.GetPatientAddress(0);
                            PatientInfo.PatientAddress1 = patientAddress.StreetAddress.StreetOrMailingAddress.Value;
                            PatientInfo.PatientCity = patientAddress.City.Value;
                            PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                            PatientInfo.PatientCountry = patientAddress.Country.Value;
                            PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;

                            // Version 2.5 timestamps expose their raw string as Time rather than
                            // TimeOfAnEvent.
                            DateTime? d1 = GetDate(patient.PID.DateTimeOfBirth.Time.Value);
                            if (d1 != null)
                            {
                                PatientInfo.PatientDOB = d1.Value;
                                PatientInfo.CalculatePatientAge();
                            }

                            // AdministrativeSex is passed raw to SetGender, as for 2.4.
                            string gender = patient.PID.AdministrativeSex.Value;
                            PatientInfo.SetGender(gender);

                            //Patient SSN
                            string patssn = patient.PID.SSNNumberPatient.Value;
                            if (!string.IsNullOrEmpty(patssn))
                            {
                                PatientInfo.PatientSSN = patssn;
                            }

                            // From 2.5 the ID component is named IDNumber. Both the surviving ID
                            // and the prior ID from MRG's PriorPatientID field are read through
                            // it.
                            string activePatientId = patient.PID.PatientID.IDNumber.Value;

                            //Handle messages only on patient ID, ignore ADT message for patient demographics
                            if (MainForm.PerformPatientMerge(priorPatientIdSegment.IDNumber.Value, activePatientId, PatientInfo.PatientFirstName, PatientInfo.PatientAge, PatientInfo.PatientDOB, PatientInfo.PatientGender))
                            {
                                //File is processed, move the file to done directory
                                string oldFile = GetHL7FileName();
                                // The file move is unchanged from the earlier versions.
                                if (File.Exists(oldFile))
                                {
                                    string newFile = oldFile.Replace(@"\in\", @"\done\");

                                    if (File.Exists(newFile))
                                    {
                                        //Keep the existing done file as backup
                                        File.Move(newFile, $"{newFile}.bak");
                                    }

                                    //Move file 
                                    File.Move(oldFile, newFile);
                                }
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                    else if (HL7Version == 6) //HL7 - V2.5.1
                    {
                        // The 2.5.1 branch is the only one that falls back to a second identifier
                        // when PID-2 is empty.
                        string triggerEvent = ((NHapi.Model.V251.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.5.1 version
                        if (triggerEvent == "A40")
                        {
                            // Prior version ADT_A39_PATIENT is actually A39-A50 trigger events we are looking for ADT^A40
                            NHapi.Model.V251.Group.ADT_A39_PATIENT patient = ((NHapi.Model.V251.Message.ADT_A39)message).GetPATIENT();

                            //When patient A merges with patient B, ADT A40 patient merge message will have
                            //patient A id (old id) in MRG segment, and new id for patient B in PID segment
                            NHapi.Model.V251.Datatype.CX priorPatientIdSegment = patient.MRG.PriorPatientID;

                            // The surname is read through FamilyName.Surname, as in 2.4 and 2.5.
                            NHapi.Model.V251.Datatype.XPN patientName = patient.PID.GetPatientName(0);
                            if (null != patientName)
                            {
                                PatientInfo.PatientFirstName = patientName.GivenName.Value;
                                PatientInfo.PatientLastName = patientName.FamilyName.Surname.Value;

                                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;
                            }

                            NHapi.Model.V251.Datatype.XAD patientAddress = patient.PID.GetPatientAddress(0);
                            // Here only the StreetName component of the street address is kept,
                            // whereas ParsePIDMessage and ORM parsing use StreetOrMailingAddress
                            // for the same PatientInfo field.
                            PatientInfo.PatientAddress1 = patientAddress.StreetAddress.StreetName.Value;
                            PatientInfo.PatientCity = patientAddress.City.Value;
                            PatientInfo.PatientState = patientAddress.StateOrProvince.Value;
                            PatientInfo.PatientCountry = patientAddress.Country.Value;
                            PatientInfo.PatientZipcode = patientAddress.ZipOrPostalCode.Value;

                            // The birth date's raw Time string becomes PatientDOB, and the age is
                            // recomputed only when a date was present.
                            DateTime? d1 = GetDate(patient.PID.DateTimeOfBirth.Time.Value);
                            if (d1 != null)
                            {
                                PatientInfo.PatientDOB = d1.Value;
                                PatientInfo.CalculatePatientAge();
                            }

                            // Sex comes from AdministrativeSex as in 2.4 and 2.5.
                            string gender = patient.PID.AdministrativeSex.Value;
                            PatientInfo.SetGender(gender);

                            //Patient SSN
                            string patssn = patient.PID.SSNNumberPatient.Value;
                            if (!string.IsNullOrEmpty(patssn))
                            {
                                PatientInfo.PatientSSN = patssn;
                            }

                            // PID-2 is read first.
                            string activePatientId = patient.PID.PatientID.IDNumber.Value;
                            if (string.IsNullOrEmpty(activePatientId))
                            {
                                //Patient can have two IDs in HL7 2.5.1, sometimes second one is assigned
                                //So returning the second PID.3 segment if first one is not available
                                activePatientId = patient.PID.GetAlternatePatientIDPID(0).IDNumber.Value;
                            }

                            //Handle messages only on patient ID, ignore ADT message for patient demographics
                            if (MainForm.PerformPatientMerge(priorPatientIdSegment.IDNumber.Value, activePatientId, PatientInfo.PatientFirstName, PatientInfo.PatientAge, PatientInfo.PatientDOB, PatientInfo.PatientGender))
                            {
                                //File is processed, move the file to done directory
                                string oldFile = GetHL7FileName();
                                // The done-folder move runs only after MainForm accepts the merge.
                                if (File.Exists(oldFile))
                                {
                                    string newFile = oldFile.Replace(@"\in\", @"\done\");

                                    if (File.Exists(newFile))
                                    {
                                        //Keep the existing done file as backup
                                        File.Move(newFile, $"{newFile}.bak");
                                    }

                                    //Move file 
                                    File.Move(oldFile, newFile);
                                }
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                }

                //No further processing required
                return true;
            }
            catch (Exception ex)
            {
                // Failures, including casts to a structure the parser did not produce, are shown
                // and return false, which also stops ParseADTMessage.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            // Reached only after the catch has shown the error.
            return false;
        }

        #endregion A40 - Patient merge

        #region A08 - Patient update

        /// <summary>
        /// Handles HL7 ADT_^08 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool HandleA08Message(IMessage message)
        {
            try
            {
                // Called last in ParseADTMessage, after ParsePIDMessage and ParsePV1Message have
                // filled PatientInfo. Called earlier, it would forward stale or empty demographics
                // and visit data.
                if (ContainsSegment(message, "MSH"))
                {
                    // Only MSH is needed here; every forwarded value comes from PatientInfo, not
                    // from this message object.
                    ISegment mshsegment = (ISegment)((IGroup)(message)).GetStructure("MSH");

                    if (HL7Version == 0) //HL7 - V2.1
                    {
                        // Same message-type join as the 2.1 merge check, producing a value such as
                        // ADT^A08.
                        string messagetype = ((NHapi.Model.V21.Segment.MSH)mshsegment).MESSAGETYPE.Value + "^" + Terser.Get(mshsegment, 9, 0, 2, 1);

                        //Not used by HL7 V2.1 version
                        if (messagetype == "ADT^A08")
                        {
                            // Updates are refused for 2.1 and 2.2 with a message, and false stops
                            // further processing.
                            MessageBox.Show("ADT^A08 message not available in HL7 V2.1 version.");
                            return false;
                        }
                    }
                    else if (HL7Version == 1) //HL7 - V2.2
                    {
                        string triggerEvent = ((NHapi.Model.V22.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        //Not used by HL7 V2.2 version
                        if (triggerEvent == "A08")
                        {
                            MessageBox.Show("ADT^A08 message not available in HL7 V2.2 version.");
                            return false;
                        }
                    }
                    else if (HL7Version == 2) //HL7 - V2.3
                    {
                        // For 2.3 and later, an A08 is forwarded to MainForm. Any other trigger
                        // reaches the final return true, leaving the parsed patient in PatientInfo
                        // for display.
                        string triggerEvent = ((NHapi.Model.V23.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.3 version
                        if (triggerEvent == "A08")
                        {
                            // The arguments are read straight from PatientInfo. PatientAddress2 is
                            // never assigned in these methods, so it carries whatever
                            // HL7PatientClass holds, and VisitDate is the PV1 admit date or the
                            // current time if PV1 lacked one.
                            MainForm.PerformPatientUpdate(
                                PatientInfo.PatientHospitalID,
                                PatientInfo.PatientFirstName,
                                PatientInfo.PatientLastName,
                                PatientInfo.PatientDOB,
                                PatientInfo.PatientAge,
                                PatientInfo.PatientGender,
                                PatientInfo.PatientSSN,
                                PatientInfo.PatientAddress1,
                                PatientInfo.PatientAddress2,
                                PatientInfo.PatientCity,
                                PatientInfo.PatientState,
                                PatientInfo.PatientCountry,
                                PatientInfo.PatientZipcode,
                                PatientInfo.PatientContactNum1,
                                PatientInfo.PatientContactNum2,
                                PatientInfo.PatientReferenceDr,
                                PatientInfo.VisitDate,
                                PatientInfo.PatientConsultingDr);

                            // The file is moved to \done\ once PerformPatientUpdate returns;
                            // unlike the merge path, no result from MainForm decides whether the
                            // move happens.
                            string messageFilePath = GetHL7FileName();
                            if (File.Exists(messageFilePath))
                            {
                                // Every \in\ in the path becomes \done\, and the done folder must
                                // exist for the move to succeed.
                                string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                                // A previous done file of the same name is kept as .bak; an
                                // existing .bak makes this rename throw into the catch.
                                if (File.Exists(messageFileDonePath))
                                {
                                    //Keep the existing done file as backup
                                    File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                                }

                                //Move file to done directory
                                File.Move(messageFilePath, messageFileDonePath);
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                    else if (HL7Version == 3) //HL7 - V2.3 - 2001 update
                    {
                        // The 2.3.1 update path matches 2.3 apart from the MSH class used to read
                        // the trigger.
                        string triggerEvent = ((NHapi.Model.V231.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.3.1 version
                        if (triggerEvent == "A08")
                        {
                            // The argument list is the same for every version, so PatientInfo must
                            // already hold the parsed values in the same shape.
                            MainForm.PerformPatientUpdate(
                                PatientInfo.PatientHospitalID,
                                PatientInfo.PatientFirstName,
                                PatientInfo.PatientLastName,
                                PatientInfo.PatientDOB,
                                PatientInfo.PatientAge,
                                PatientInfo.PatientGender,
                                PatientInfo.PatientSSN,
                                PatientInfo.PatientAddress1,
                                PatientInfo.PatientAddress2,
                                PatientInfo.PatientCity,
                                PatientInfo.PatientState,
                                PatientInfo.PatientCountry,
                                PatientInfo.PatientZipcode,
                                PatientInfo.PatientContactNum1,
                                PatientInfo.PatientContactNum2,
                                PatientInfo.PatientReferenceDr,
                                PatientInfo.VisitDate,
                                PatientInfo.PatientConsultingDr);

                            string messageFilePath = GetHL7FileName();
                            if (File.Exists(messageFilePath))
                            {
                                string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                                if (File.Exists(messageFileDonePath))
                                {
                                    //Keep the existing done file as backup
                                    File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                                }

                                //Move file to done directory
                                File.Move(messageFilePath, messageFileDonePath);
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                    else if (HL7Version == 4) //HL7 - V2.4
                    {
                        // The 2.4 trigger check follows the same pattern.
                        string triggerEvent = ((NHapi.Model.V24.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.4 version
                        if (triggerEvent == "A08")
                        {
                            // Identical forwarding of PatientInfo to MainForm.
                            MainForm.PerformPatientUpdate(
                                PatientInfo.PatientHospitalID,
                                PatientInfo.PatientFirstName,
                                PatientInfo.PatientLastName,
                                PatientInfo.PatientDOB,
                                PatientInfo.PatientAge,
                                PatientInfo.PatientGender,
                                PatientInfo.PatientSSN,
                                PatientInfo.PatientAddress1,
                                PatientInfo.PatientAddress2,
                                PatientInfo.PatientCity,
                                PatientInfo.PatientState,
                                PatientInfo.PatientCountry,
                                PatientInfo.PatientZipcode,
                                PatientInfo.PatientContactNum1,
                                PatientInfo.PatientContactNum2,
                                PatientInfo.PatientReferenceDr,
                                PatientInfo.VisitDate,
                                PatientInfo.PatientConsultingDr);

                            string messageFilePath = GetHL7FileName();
                            if (File.Exists(messageFilePath))
                            {
                                string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                                if (File.Exists(messageFileDonePath))
                                {
                                    //Keep the existing done file as backup
                                    File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                                }

                                //Move file to done directory
                                File.Move(messageFilePath, messageFileDonePath);
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                    else if (HL7Version == 5) //HL7 - V2.5
                    {
                        // The 2.5 trigger check follows the same pattern.
                        string triggerEvent = ((NHapi.Model.V25.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.5 version
                        if (triggerEvent == "A08")
                        {
                            // Identical forwarding of PatientInfo to MainForm.
                            MainForm.PerformPatientUpdate(
                                PatientInfo.PatientHospitalID,
                                PatientInfo.PatientFirstName,
                                PatientInfo.PatientLastName,
                                PatientInfo.PatientDOB,
                                PatientInfo.PatientAge,
                                PatientInfo.PatientGender,
                                PatientInfo.PatientSSN,
                                PatientInfo.PatientAddress1,
                                PatientInfo.PatientAddress2,
                                PatientInfo.PatientCity,
                                PatientInfo.PatientState,
                                PatientInfo.PatientCountry,
                                PatientInfo.PatientZipcode,
                                PatientInfo.PatientContactNum1,
                                PatientInfo.PatientContactNum2,
                                PatientInfo.PatientReferenceDr,
                                PatientInfo.VisitDate,
                                PatientInfo.PatientConsultingDr);

                            string messageFilePath = GetHL7FileName();
                            if (File.Exists(messageFilePath))
                            {
                                string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                                if (File.Exists(messageFileDonePath))
                                {
                                    //Keep the existing done file as backup
                                    File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                                }

                                //Move file to done directory
                                File.Move(messageFilePath, messageFileDonePath);
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                    else if (HL7Version == 6) //HL7 - V2.5.1
                    {
                        // The 2.5.1 trigger check follows the same pattern.
                        string triggerEvent = ((NHapi.Model.V251.Segment.MSH)mshsegment).MessageType.TriggerEvent.Value;

                        // HL7 V2.5.1 version
                        if (triggerEvent == "A08")
                        {
                            // Identical forwarding of PatientInfo to MainForm.
                            MainForm.PerformPatientUpdate(
                                PatientInfo.PatientHospitalID,
                                PatientInfo.PatientFirstName,
                                PatientInfo.PatientLastName,
                                PatientInfo.PatientDOB,
                                PatientInfo.PatientAge,
                                PatientInfo.PatientGender,
                                PatientInfo.PatientSSN,
                                PatientInfo.PatientAddress1,
                                PatientInfo.PatientAddress2,
                                PatientInfo.PatientCity,
                                PatientInfo.PatientState,
                                PatientInfo.PatientCountry,
                                PatientInfo.PatientZipcode,
                                PatientInfo.PatientContactNum1,
                                PatientInfo.PatientContactNum2,
                                PatientInfo.PatientReferenceDr,
                                PatientInfo.VisitDate,
                                PatientInfo.PatientConsultingDr);

                            // Same move into \done\ with .bak handling as the other versions.
                            string messageFilePath = GetHL7FileName();
                            if (File.Exists(messageFilePath))
                            {
                                string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                                if (File.Exists(messageFileDonePath))
                                {
                                    //Keep the existing done file as backup
                                    File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                                }

                                //Move file to done directory
                                File.Move(messageFilePath, messageFileDonePath);
                            }

                            //Return false as processing of this message should stop here
                            return false;
                        }
                    }
                }

                //No further processing required
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown and false stops ParseADTMessage.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        #endregion A08 - Patient update

        /// <summary>
        /// Handles ADT HL7 message to parse out information
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ParseADTMessage(IMessage message)
        {
            try
            {
                // The merge check runs first because a merge message is handled entirely from its
                // PATIENT group. False here means either a handled merge or a failure, and both
                // skip the remaining steps.
                if (!HandleA40Message(message))
                {
                    return false;
                }

                //Parse PID segment
                if (!ParsePIDMessage(message))
                {
                    // A PID failure, such as a version cast mismatch, stops processing before the
                    // visit data and the update are touched.
                    return false;
                }

                //Parse PV1 segment
                //This only has reference physician information, not order related
                if (!ParsePV1Message(message))
                {
                    // A PV1 failure stops processing before HandleA08Message could forward
                    // incomplete data.
                    return false;
                }

                //Process patient update
                if(!HandleA08Message(message))
                {
                    // False here means an A08 update has been forwarded and its file moved, or an
                    // error occurred.
                    return false;
                }

                // True means an ADT event other than A40 or A08 was parsed, leaving its details in
                // PatientInfo for AddPatientDetails.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            // Reached only after the catch has shown an unexpected error.
            return false;
        }

        #region ORM processing

        /// <summary>
        /// Process ORM v2.1 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ProcessORM21Message(IMessage message)
        {
            try
            {
                // The as operator yields null instead of throwing when the parsed message is not a
                // 2.1 ORM_O01, for example a result, an acknowledgement or an order of another
                // version.
                NHapi.Model.V21.Message.ORM_O01 ormMessage = message as NHapi.Model.V21.Message.ORM_O01;

                if (null == ormMessage)
                {
                    // Non-order messages are rejected quietly, without a message box.
                    return false;
                }

                //With CA as order control it indicates order is to be cancelled
                if (ormMessage.GetORDER().ORC.ORDERCONTROL.Value == "CA")
                {
                    //Need to cancel the order with HMS here
                    string accessionNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PLACERORDER.ToString();
                    // The control ID of this cancel message is passed to MainForm together with
                    // the placer order number taken as the accession number.
                    string messageControlId = ormMessage.MSH.MESSAGECONTROLID.Value;

                    //Perform the cancel order procedure
                    MainForm.PerformOrderCancelProcedure(accessionNumber, messageControlId);

                    // The file is moved to \done\ whatever the cancel call did; a name clash in
                    // \done\ is resolved by renaming the older file to .bak.
                    string messageFilePath = GetHL7FileName();
                    if (File.Exists(messageFilePath))
                    {
                        string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                        if (File.Exists(messageFileDonePath))
                        {
                            //Keep the existing done file as backup
                            File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                        }

                        //Move file
                        File.Move(messageFilePath, messageFileDonePath);
                    }

                    // False tells ProcessHL7File that no order details should be added for display
                    // after a cancellation.
                    return false;
                }

                // In 2.1 the name field is single, and each component is converted with ToString
                // rather than read through Value.
                PatientInfo.PatientFirstName = ormMessage.PATIENT.PID.PATIENTNAME.GivenName.ToString();
                PatientInfo.PatientLastName = ormMessage.PATIENT.PID.PATIENTNAME.FamilyName.ToString();
                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;

                NHapi.Model.V21.Datatype.AD patientaddress = ormMessage.PATIENT.PID.PATIENTADDRESS;
                // The 2.1 address is a single field; street, city, state and zip are copied from
                // it.
                PatientInfo.PatientAddress1 = patientaddress.StreetAddress.Value;
                PatientInfo.PatientCity = patientaddress.City.Value;
                PatientInfo.PatientState = patientaddress.StateOrProvince.Value;
                PatientInfo.PatientCountry = patientaddress.StateOrProvince.Value;
                PatientInfo.PatientZipcode = patientaddress.Zip.Value;

                // For 2.1 orders the hospital ID is taken from the alternate patient ID field
                // only, with no fallback, so an order without it gets an empty ID.
                PatientInfo.PatientHospitalID = ormMessage.PATIENT.PID.ALTERNATEPATIENTID.Value;

                // Unlike the ADT path, a missing birth date clears PatientDOB and PatientAge to
                // null below, so a previous patient's age cannot leak into this order.
                DateTime? d1 = GetDate(ormMessage.PATIENT.PID.DATEOFBIRTH.ToString());
                if (d1 != null)
                {
                    PatientInfo.PatientDOB = d1.Value;
                    PatientInfo.CalculatePatientAge();
                }
                else
                {
                    PatientInfo.PatientDOB = null;
                    PatientInfo.PatientAge = null;
                }

                string gender = ormMessage.PATIENT.PID.SEX.Value;
                PatientInfo.SetGender(gender);

                // Only the first repetition of the home phone is read, and an empty value keeps
                // the previous number.
                string phonehome = ormMessage.PATIENT.PID.GetPHONENUMBERHOME(0).Value;
                if (!string.IsNullOrEmpty(phonehome))
                {
                    PatientInfo.PatientContactNum1 = phonehome;
                }

                // The business phone follows the same first-repetition, keep-if-empty rule.
                string phonework = ormMessage.PATIENT.PID.GetPHONENUMBERBUSINESS(0).Value;
                if (!string.IsNullOrEmpty(phonework))
                {
                    PatientInfo.PatientContactNum2 = phonework;
                }

                // An empty SSN leaves any earlier SSN in place.
                string ssn = ormMessage.PATIENT.PID.SSNNUMBERPATIENT.Value;
                if (!string.IsNullOrEmpty(ssn))
                {
                    PatientInfo.PatientSSN = ssn;
                }

                // The doctor fields are filled from the given-name component here, whereas ADT
                // parsing stores component 1 of PV1-7 to PV1-9.
                PatientInfo.VisitAttendedDr = ormMessage.PATIENT.PV1.ATTENDINGDOCTOR.GivenName.Value;
                PatientInfo.PatientReferenceDr = ormMessage.PATIENT.PV1.REFERRINGDOCTOR.GivenName.Value;
                PatientInfo.PatientConsultingDr = ormMessage.PATIENT.PV1.GetCONSULTINGDOCTOR(0).GivenName.Value;

                // In 2.1 the visit number comes from ORC's placer order field, converted whole
                // with ToString.
                PatientInfo.VisitNumber = ormMessage.GetORDER().ORC.PLACERORDER.ToString();

                // The ORC date/time of transaction becomes the visit date, falling back to now
                // when empty.
                d1 = GetDate(ormMessage.GetORDER().ORC.DATETIMEOFTRANSACTION.TimeOfAnEvent.ToString());

                if (d1 != null)
                {
                    PatientInfo.VisitDate = d1.Value;
                }
                else
                {
                    PatientInfo.VisitDate = DateTime.Now;
                }

                // The 2.1 procedure value is the identifier component of OBR's universal service
                // field, not its text.
                PatientInfo.ProcedureDetails = ormMessage.GetORDER().ORDER_DETAIL.OBR.UNIVERSALSERVICEIDENT.Identifier.Value;

                // True leaves a complete order in PatientInfo for AddPatientDetails.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Process ORM v2.2 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ProcessORM22Message(IMessage message)
        {
            try
            {
                // Any structure other than a 2.2 ORM_O01 yields null and a quiet false.
                NHapi.Model.V22.Message.ORM_O01 ormMessage = message as NHapi.Model.V22.Message.ORM_O01;

                if (null == ormMessage)
                {
                    return false;
                }

                //With CA as order control it indicates order is to be cancelled
                if (ormMessage.GetORDER().ORC.OrderControl.Value == "CA")
                {
                    //Need to cancel the order with HMS here
                    string accessionNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PlacerOrderNumber.UniquePlacerId.Value;
                    // The accession number passed with this control ID comes from OBR's placer
                    // order number, UniquePlacerId component.
                    string messageControlId = ormMessage.MSH.MessageControlID.Value;

                    //Perform the cancel order procedure
                    MainForm.PerformOrderCancelProcedure(accessionNumber, messageControlId);

                    // The handled cancel file is moved to \done\ before returning.
                    string messageFilePath = GetHL7FileName();
                    if (File.Exists(messageFilePath))
                    {
                        string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                        if (File.Exists(messageFileDonePath))
                        {
                            //Keep the existing done file as backup
                            File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                        }

                        //Move file
                        File.Move(messageFilePath, messageFileDonePath);
                    }

                    return false;
                }

                // The 2.2 name field is not repeating; its components are converted with ToString.
                PatientInfo.PatientFirstName = ormMessage.PATIENT.PID.PatientName.GivenName.ToString();
                PatientInfo.PatientLastName = ormMessage.PATIENT.PID.PatientName.FamilyName.ToString();
                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;

                // Only the first address repetition is read, and its Country component fills
                // PatientCountry.
                NHapi.Model.V22.Datatype.AD patientaddress = ormMessage.PATIENT.PID.GetPatientAddress(0);
                PatientInfo.PatientAddress1 = patientaddress.StreetAddress.Value;
                PatientInfo.PatientCity = patientaddress.City.Value;
                PatientInfo.PatientState = patientaddress.StateOrProvince.Value;
                PatientInfo.PatientCountry = patientaddress.Country.Value;
                PatientInfo.PatientZipcode = patientaddress.ZipOrPostalCode.Value;

                // As in 2.1, only the alternate patient ID feeds the hospital ID.
                PatientInfo.PatientHospitalID = ormMessage.PATIENT.PID.AlternatePatientID.Value;

                // An unparseable birth date throws inside GetDate and ends the method through the
                // catch.
                DateTime? d1 = GetDate(ormMessage.PATIENT.PID.DateOfBirth.TimeOfAnEvent.ToString());
                if (d1 != null)
                {
                    PatientInfo.PatientDOB = d1.Value;
                    PatientInfo.CalculatePatientAge();
                }
                else
                {
                    PatientInfo.PatientDOB = null;
                    PatientInfo.PatientAge = null;
                }

                string gender = ormMessage.PATIENT.PID.Sex.Value;
                PatientInfo.SetGender(gender);

                // In 2.2 phone fields are simple strings, read from their first repetition.
                string phonehome = ormMessage.PATIENT.PID.GetPhoneNumberHome(0).Value;
                if (!string.IsNullOrEmpty(phonehome))
                {
                    PatientInfo.PatientContactNum1 = phonehome;
                }

                string phonework = ormMessage.PATIENT.PID.GetPhoneNumberBusiness(0).Value;
                if (!string.IsNullOrEmpty(phonework))
                {
                    PatientInfo.PatientContactNum2 = phonework;
                }

                // The 2.2 model names the SSN field SocialSecurityNumberPatient.
                string ssn = ormMessage.PATIENT.PID.SocialSecurityNumberPatient.Value;
                if (!string.IsNullOrEmpty(ssn))
                {
                    PatientInfo.PatientSSN = ssn;
                }

                // The doctor fields take the given names of PV1's attending, referring and first
                // consulting doctor.
                PatientInfo.VisitAttendedDr = ormMessage.PATIENT.PV1.AttendingDoctor.GivenName.Value;
                PatientInfo.PatientReferenceDr = ormMessage.PATIENT.PV1.ReferringDoctor.GivenName.Value;
                PatientInfo.PatientConsultingDr = ormMessage.PATIENT.PV1.GetConsultingDoctor(0).GivenName.Value;

                // In 2.2 the visit number is read from OBR's placer order number, the same value
                // used as accession number when cancelling.
                PatientInfo.VisitNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PlacerOrderNumber.UniquePlacerId.Value;

                // ORC's transaction time drives the visit date, with the current time as fallback.
                d1 = GetDate(ormMessage.GetORDER().ORC.DateTimeOfTransaction.TimeOfAnEvent.ToString());

                if (d1 != null)
                {
                    PatientInfo.VisitDate = d1.Value;
                }
                else
                {
                    PatientInfo.VisitDate = DateTime.Now;
                }

                // The procedure is taken from the Text component of OBR's universal service ID.
                PatientInfo.ProcedureDetails = ormMessage.GetORDER().ORDER_DETAIL.OBR.UniversalServiceID.Text.Value;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Process ORM v2.3 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ProcessORM23Message(IMessage message)
        {
            try
            {
                // Any structure other than a 2.3 ORM_O01 yields null and a quiet false.
                NHapi.Model.V23.Message.ORM_O01 ormMessage = message as NHapi.Model.V23.Message.ORM_O01;

                if (null == ormMessage)
                {
                    return false;
                }

                //With CA as order control it indicates order is to be cancelled
                if (ormMessage.GetORDER().ORC.OrderControl.Value == "CA" || ormMessage.GetORDER().ORC.OrderStatus.Value == "CA")
                {
                    //Need to cancel the order with HMS here
                    string accessionNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PlacerOrderNumber.EntityIdentifier.Value;
                    // For 2.3 an order also counts as cancelled when ORC order status is CA, not
                    // only when order control is.
                    string messageControlId = ormMessage.MSH.MessageControlID.Value;

                    //Perform the cancel order procedure
                    MainForm.PerformOrderCancelProcedure(accessionNumber, messageControlId);

                    // Cancellation ends with the usual move into \done\.
                    string messageFilePath = GetHL7FileName();
                    if (File.Exists(messageFilePath))
                    {
                        string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                        if (File.Exists(messageFileDonePath))
                        {
                            //Keep the existing done file as backup
                            File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                        }

                        //Move file
                        File.Move(messageFilePath, messageFileDonePath);
                    }

                    return false;
                }

                // The first name repetition is used, with no given-name filter.
                PatientInfo.PatientFirstName = ormMessage.PATIENT.PID.GetPatientName(0).GivenName.ToString();
                PatientInfo.PatientLastName = ormMessage.PATIENT.PID.GetPatientName(0).FamilyName.ToString();
                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;

                // First address repetition only.
                NHapi.Model.V23.Datatype.XAD patientaddress = ormMessage.PATIENT.PID.GetPatientAddress(0);
                PatientInfo.PatientAddress1 = patientaddress.StreetAddress.Value;
                PatientInfo.PatientCity = patientaddress.City.Value;
                PatientInfo.PatientState = patientaddress.StateOrProvince.Value;
                PatientInfo.PatientCountry = patientaddress.Country.Value;
                PatientInfo.PatientZipcode = patientaddress.ZipOrPostalCode.Value;

                // The hospital ID tries the alternate patient ID, then the internal ID list, then
                // the external ID. For example, with an empty alternate ID and an internal ID of
                // X, X is stored.
                PatientInfo.PatientHospitalID = ormMessage.PATIENT.PID.GetAlternatePatientID(0).ID.Value;
                if (string.IsNullOrEmpty(PatientInfo.PatientHospitalID))
                {
                    PatientInfo.PatientHospitalID = ormMessage.PATIENT.PID.GetPatientIDInternalID(0).ID.Value;
                }

                if (string.IsNullOrEmpty(PatientInfo.PatientHospitalID))
                {
                    // Last fallback: the external patient ID field.
                    PatientInfo.PatientHospitalID = ormMessage.PATIENT.PID.PatientIDExternalID.ID.Value;
                }

                // A birth date present and parseable sets DOB and age; otherwise both are cleared
                // below.
                DateTime? d1 = GetDate(ormMessage.PATIENT.PID.DateOfBirth.TimeOfAnEvent.ToString());
                if (d1 != null)
                {
                    PatientInfo.PatientDOB = d1.Value;
                    PatientInfo.CalculatePatientAge();
                }
                else
                {
                    PatientInfo.PatientDOB = null;
                    PatientInfo.PatientAge = null;
                }

                string gender = ormMessage.PATIENT.PID.Sex.Value;
                PatientInfo.SetGender(gender);

                // From 2.3 phones are XTN composites; the PhoneNumber component of the first
                // repetition is taken.
                string phonehome = ormMessage.PATIENT.PID.GetPhoneNumberHome(0).PhoneNumber.Value;
                if (!string.IsNullOrEmpty(phonehome))
                {
                    PatientInfo.PatientContactNum1 = phonehome;
                }

                string phonework = ormMessage.PATIENT.PID.GetPhoneNumberBusiness(0).PhoneNumber.Value;
                if (!string.IsNullOrEmpty(phonework))
                {
                    PatientInfo.PatientContactNum2 = phonework;
                }

                // An empty SSN leaves any earlier value.
                string ssn = ormMessage.PATIENT.PID.SSNNumberPatient.Value;
                if (!string.IsNullOrEmpty(ssn))
                {
                    PatientInfo.PatientSSN = ssn;
                }

                // From 2.3, PV1 sits inside a PATIENT_VISIT group and the doctor fields repeat;
                // each field's first repetition supplies the given name.
                PatientInfo.VisitAttendedDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetAttendingDoctor(0).GivenName.Value;
                PatientInfo.PatientReferenceDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetReferringDoctor(0).GivenName.Value;
                PatientInfo.PatientConsultingDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetConsultingDoctor(0).GivenName.Value;

                // The visit number is the entity identifier of ORC's first placer order number
                // repetition.
                PatientInfo.VisitNumber = ormMessage.GetORDER().ORC.GetPlacerOrderNumber(0).EntityIdentifier.Value;

                // The ORC transaction time is read as the visit date, falling back to now.
                d1 = GetDate(ormMessage.GetORDER().ORC.DateTimeOfTransaction.TimeOfAnEvent.ToString());

                if (d1 != null)
                {
                    PatientInfo.VisitDate = d1.Value;
                }
                else
                {
                    PatientInfo.VisitDate = DateTime.Now;
                }

                // Procedure text comes from the Text component of OBR's universal service
                // identifier.
                PatientInfo.ProcedureDetails = ormMessage.GetORDER().ORDER_DETAIL.OBR.UniversalServiceIdentifier.Text.Value;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Process ORM v2.3.1 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ProcessORM231Message(IMessage message)
        {
            try
            {
                // Any structure other than a 2.3.1 ORM_O01 yields null and a quiet false.
                NHapi.Model.V231.Message.ORM_O01 ormMessage = message as NHapi.Model.V231.Message.ORM_O01;

                if (null == ormMessage)
                {
                    return false;
                }

                //With CA as order control it indicates order is to be cancelled
                if (ormMessage.GetORDER().ORC.OrderControl.Value == "CA")
                {
                    //Need to cancel the order with HMS here
                    string accessionNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PlacerOrderNumber.EntityIdentifier.Value;
                    // Only order control CA triggers a cancel in 2.3.1; order status is not
                    // checked as it is for 2.3.
                    string messageControlId = ormMessage.MSH.MessageControlID.Value;

                    //Perform the cancel order procedure
                    MainForm.PerformOrderCancelProcedure(accessionNumber, messageControlId);

                    string messageFilePath = GetHL7FileName();
                    if (File.Exists(messageFilePath))
                    {
                        string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                        if (File.Exists(messageFileDonePath))
                        {
                            //Keep the existing done file as backup
                            File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                        }

                        //Move file
                        File.Move(messageFilePath, messageFileDonePath);
                    }

                    // The cancellation is signalled by returning false.
                    return false;
                }

                PatientInfo.PatientFirstName = ormMessage.PATIENT.PID.GetPatientName(0).GivenName.ToString();
                // The family name is nested under FamilyLastName in 2.3.1.
                PatientInfo.PatientLastName = ormMessage.PATIENT.PID.GetPatientName(0).FamilyLastName.FamilyName.ToString();
                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;

                // First address repetition only.
                NHapi.Model.V231.Datatype.XAD patientaddress = ormMessage.PATIENT.PID.GetPatientAddress(0);
                PatientInfo.PatientAddress1 = patientaddress.StreetAddress.Value;
                PatientInfo.PatientCity = patientaddress.City.Value;
                PatientInfo.PatientState = patientaddress.StateOrProvince.Value;
                PatientInfo.PatientCountry = patientaddress.Country.Value;
                PatientInfo.PatientZipcode = patientaddress.ZipOrPostalCode.Value;

                // The hospital ID tries the alternate ID first, then PID-2, then the first entry
                // of the PID-3 identifier list.
                PatientInfo.PatientHospitalID = ormMessage.PATIENT.PID.GetAlternatePatientIDPID(0).ID.Value;
                if (string.IsNullOrEmpty(PatientInfo.PatientHospitalID))
                {
                    PatientInfo.PatientHospitalID = ormMessage.PATIENT.PID.PatientID.ID.Value;
                }

                if (string.IsNullOrEmpty(PatientInfo.PatientHospitalID))
                {
                    PatientInfo.PatientHospitalID = ormMessage.PATIENT.PID.GetPatientIdentifierList(0).ID.Value;
                }

                // The DateTimeOfBirth string is converted by GetDate; an empty value clears DOB
                // and age.
                DateTime? d1 = GetDate(ormMessage.PATIENT.PID.DateTimeOfBirth.TimeOfAnEvent.ToString());
                if (d1 != null)
                {
                    PatientInfo.PatientDOB = d1.Value;
                    PatientInfo.CalculatePatientAge();
                }
                else
                {
                    PatientInfo.PatientDOB = null;
                    PatientInfo.PatientAge = null;
                }

                string gender = ormMessage.PATIENT.PID.Sex.Value;
                PatientInfo.SetGender(gender);

                // The PhoneNumber component of the first home phone repetition is read.
                string phonehome = ormMessage.PATIENT.PID.GetPhoneNumberHome(0).PhoneNumber.Value;
                if (!string.IsNullOrEmpty(phonehome))
                {
                    PatientInfo.PatientContactNum1 = phonehome;
                }

                string phonework = ormMessage.PATIENT.PID.GetPhoneNumberBusiness(0).PhoneNumber.Value;
                if (!string.IsNullOrEmpty(phonework))
                {
                    PatientInfo.PatientContactNum2 = phonework;
                }

                string ssn = ormMessage.PATIENT.PID.SSNNumberPatient.Value;
                if (!string.IsNullOrEmpty(ssn))
                {
                    PatientInfo.PatientSSN = ssn;
                }

                // The given names of the first attending, referring and consulting doctor
                // repetitions are stored.
                PatientInfo.VisitAttendedDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetAttendingDoctor(0).GivenName.Value;
                PatientInfo.PatientReferenceDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetReferringDoctor(0).GivenName.Value;
                PatientInfo.PatientConsultingDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetConsultingDoctor(0).GivenName.Value;

                // ORC's placer order number supplies the visit number.
                PatientInfo.VisitNumber = ormMessage.GetORDER().ORC.PlacerOrderNumber.EntityIdentifier.Value;

                d1 = GetDate(ormMessage.GetORDER().ORC.DateTimeOfTransaction.TimeOfAnEvent.ToString());

                if (d1 != null)
                {
                    PatientInfo.VisitDate = d1.Value;
                }
                else
                {
                    PatientInfo.VisitDate = DateTime.Now;
                }

                // Procedure text comes from OBR's ProcedureCode component, not from the universal
                // service identifier used for 2.2, 2.3 and 2.5.1.
                PatientInfo.ProcedureDetails = ormMessage.GetORDER().ORDER_DETAIL.OBR.ProcedureCode.Text.Value;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Process ORM v2.4 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ProcessORM24Message(IMessage message)
        {
            try
            {
                // Any structure other than a 2.4 ORM_O01 yields null and a quiet false.
                NHapi.Model.V24.Message.ORM_O01 ormMessage = message as NHapi.Model.V24.Message.ORM_O01;

                if (null == ormMessage)
                {
                    return false;
                }

                //With CA as order control it indicates order is to be cancelled
                if (ormMessage.GetORDER().ORC.OrderControl.Value == "CA")
                {
                    //Need to cancel the order with HMS here
                    string accessionNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PlacerOrderNumber.EntityIdentifier.Value;
                    // The control ID and OBR placer order number are passed to MainForm for the
                    // cancel.
                    string messageControlId = ormMessage.MSH.MessageControlID.Value;

                    //Perform the cancel order procedure
                    MainForm.PerformOrderCancelProcedure(accessionNumber, messageControlId);

                    string messageFilePath = GetHL7FileName();
                    if (File.Exists(messageFilePath))
                    {
                        string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                        if (File.Exists(messageFileDonePath))
                        {
                            //Keep the existing done file as backup
                            File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                        }

                        //Move file
                        File.Move(messageFilePath, messageFileDonePath);
                    }

                    // The cancellation is signalled by returning false.
                    return false;
                }

                PatientInfo.PatientFirstName = ormMessage.PATIENT.PID.GetPatientName(0).GivenName.ToString();
                // In 2.4 the surname is read through FamilyName.Surname.
                PatientInfo.PatientLastName = ormMessage.PATIENT.PID.GetPatientName(0).FamilyName.Surname.ToString();
                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;

                NHapi.Model.V24.Datatype.XAD patientaddress = ormMessage.PATIENT.PID.GetPatientAddress(0);
                // Only the street-or-mailing-address component of the street address is kept.
                PatientInfo.PatientAddress1 = patientaddress.StreetAddress.StreetOrMailingAddress.Value;
                PatientInfo.PatientCity = patientaddress.City.Value;
                PatientInfo.PatientState = patientaddress.StateOrProvince.Value;
                PatientInfo.PatientCountry = patientaddress.Country.Value;
                PatientInfo.PatientZipcode = patientaddress.ZipOrPostalCode.Value;

                // From 2.4 the search starts at PID-2, then the PID-3 list, then PID-4. With PID-2
                // empty and a PID-3 entry of Y, Y becomes the hospital ID.
                string patId = ormMessage.PATIENT.PID.PatientID.ID.Value;
                if (string.IsNullOrEmpty(patId))
                {
                    patId = ormMessage.PATIENT.PID.GetPatientIdentifierList(0).ID.Value;
                }

                if (string.IsNullOrEmpty(patId))
                {
                    // Last fallback: the first alternate patient ID repetition.
                    patId = ormMessage.PATIENT.PID.GetAlternatePatientIDPID(0).ID.Value;
                }

                // An ID still empty after all three lookups is stored as is.
                PatientInfo.PatientHospitalID = patId;

                // A missing birth date clears DOB and age so nothing carries over.
                DateTime? d1 = GetDate(ormMessage.PATIENT.PID.DateTimeOfBirth.TimeOfAnEvent.ToString());
                if (d1 != null)
                {
                    PatientInfo.PatientDOB = d1.Value;
                    PatientInfo.CalculatePatientAge();
                }
                else
                {
                    PatientInfo.PatientDOB = null;
                    PatientInfo.PatientAge = null;
                }

                // From 2.4 the sex field is AdministrativeSex.
                string gender = ormMessage.PATIENT.PID.AdministrativeSex.Value;
                PatientInfo.SetGender(gender);

                // The first repetition's PhoneNumber component is read; an empty value keeps the
                // old number.
                string phonehome = ormMessage.PATIENT.PID.GetPhoneNumberHome(0).PhoneNumber.Value;
                if (!string.IsNullOrEmpty(phonehome))
                {
                    PatientInfo.PatientContactNum1 = phonehome;
                }

                string phonework = ormMessage.PATIENT.PID.GetPhoneNumberBusiness(0).PhoneNumber.Value;
                if (!string.IsNullOrEmpty(phonework))
                {
                    PatientInfo.PatientContactNum2 = phonework;
                }

                string ssn = ormMessage.PATIENT.PID.SSNNumberPatient.Value;
                if (!string.IsNullOrEmpty(ssn))
                {
                    PatientInfo.PatientSSN = ssn;
                }

                // The doctor given names come from the first repetition of each PV1 doctor field.
                PatientInfo.VisitAttendedDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetAttendingDoctor(0).GivenName.Value;
                PatientInfo.PatientReferenceDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetReferringDoctor(0).GivenName.Value;
                PatientInfo.PatientConsultingDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetConsultingDoctor(0).GivenName.Value;

                // The visit number comes from ORC's placer order number.
                PatientInfo.VisitNumber = ormMessage.GetORDER().ORC.PlacerOrderNumber.EntityIdentifier.Value;

                // The procedure comes from OBR's ProcedureCode text, as for 2.3.1.
                PatientInfo.ProcedureDetails = ormMessage.GetORDER().ORDER_DETAIL.OBR.ProcedureCode.Text.Value;

                // The visit date comes from ORC's transaction time, with now as fallback.
                d1 = GetDate(ormMessage.GetORDER().ORC.DateTimeOfTransaction.TimeOfAnEvent.ToString());

                if (d1 != null)
                {
                    PatientInfo.VisitDate = d1.Value;
                }
                else
                {
                    PatientInfo.VisitDate = DateTime.Now;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Process ORM v2.5 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ProcessORM25Message(IMessage message)
        {
            try
            {
                // Any structure other than a 2.5 ORM_O01 yields null and a quiet false.
                NHapi.Model.V25.Message.ORM_O01 ormMessage = message as NHapi.Model.V25.Message.ORM_O01;

                if (null == ormMessage)
                {
                    return false;
                }

                //With CA as order control it indicates order is to be cancelled
                if (ormMessage.GetORDER().ORC.OrderControl.Value == "CA")
                {
                    //Need to cancel the order with HMS here
                    string accessionNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PlacerOrderNumber.EntityIdentifier.Value;
                    // Cancellation works as in 2.4, using the OBR placer order number as accession
                    // number.
                    string messageControlId = ormMessage.MSH.MessageControlID.Value;

                    //Perform the cancel order procedure
                    MainForm.PerformOrderCancelProcedure(accessionNumber, messageControlId);

                    string messageFilePath = GetHL7FileName();
                    if (File.Exists(messageFilePath))
                    {
                        string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                        if (File.Exists(messageFileDonePath))
                        {
                            //Keep the existing done file as backup
                            File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                        }

                        //Move file
                        File.Move(messageFilePath, messageFileDonePath);
                    }

                    return false;
                }

                // The surname is read through FamilyName.Surname, as in 2.4.
                PatientInfo.PatientFirstName = ormMessage.PATIENT.PID.GetPatientName(0).GivenName.ToString();
                PatientInfo.PatientLastName = ormMessage.PATIENT.PID.GetPatientName(0).FamilyName.Surname.ToString();
                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;

                // Only the street-or-mailing-address component is copied.
                NHapi.Model.V25.Datatype.XAD patientaddress = ormMessage.PATIENT.PID.GetPatientAddress(0);
                PatientInfo.PatientAddress1 = patientaddress.StreetAddress.StreetOrMailingAddress.Value;
                PatientInfo.PatientCity = patientaddress.City.Value;
                PatientInfo.PatientState = patientaddress.StateOrProvince.Value;
                PatientInfo.PatientCountry = patientaddress.Country.Value;
                PatientInfo.PatientZipcode = patientaddress.ZipOrPostalCode.Value;

                // Same PID-2, PID-3, PID-4 fallback order as 2.4, but the 2.5 model names the ID
                // component IDNumber.
                string patId = ormMessage.PATIENT.PID.PatientID.IDNumber.Value;
                if (string.IsNullOrEmpty(patId))
                {
                    patId = ormMessage.PATIENT.PID.GetPatientIdentifierList(0).IDNumber.Value;
                }

                if (string.IsNullOrEmpty(patId))
                {
                    patId = ormMessage.PATIENT.PID.GetAlternatePatientIDPID(0).IDNumber.Value;
                }

                // The hospital ID may still be null or empty if all three fields are absent.
                PatientInfo.PatientHospitalID = patId;

                // In 2.5 the raw timestamp is exposed as Time.
                DateTime? d1 = GetDate(ormMessage.PATIENT.PID.DateTimeOfBirth.Time.ToString());
                if (d1 != null)
                {
                    PatientInfo.PatientDOB = d1.Value;
                    PatientInfo.CalculatePatientAge();
                }
                else
                {
                    PatientInfo.PatientDOB = null;
                    PatientInfo.PatientAge = null;
                }

                // AdministrativeSex is passed raw to SetGender.
                string gender = ormMessage.PATIENT.PID.AdministrativeSex.Value;
                PatientInfo.SetGender(gender);

                // The 2.5 XTN type names the number component TelephoneNumber.
                string phonehome = ormMessage.PATIENT.PID.GetPhoneNumberHome(0).TelephoneNumber.Value;
                if (!string.IsNullOrEmpty(phonehome))
                {
                    PatientInfo.PatientContactNum1 = phonehome;
                }

                string phonework = ormMessage.PATIENT.PID.GetPhoneNumberBusiness(0).TelephoneNumber.Value;
                if (!string.IsNullOrEmpty(phonework))
                {
                    PatientInfo.PatientContactNum2 = phonework;
                }

                string ssn = ormMessage.PATIENT.PID.SSNNumberPatient.Value;
                if (!string.IsNullOrEmpty(ssn))
                {
                    PatientInfo.PatientSSN = ssn;
                }

                // The given names of the first doctor repetitions are stored.
                PatientInfo.VisitAttendedDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetAttendingDoctor(0).GivenName.Value;
                PatientInfo.PatientReferenceDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetReferringDoctor(0).GivenName.Value;
                PatientInfo.PatientConsultingDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetConsultingDoctor(0).GivenName.Value;

                // ORC's placer order number supplies the visit number.
                PatientInfo.VisitNumber = ormMessage.GetORDER().ORC.PlacerOrderNumber.EntityIdentifier.Value;

                // The visit date comes from ORC's transaction time, with now as fallback.
                d1 = GetDate(ormMessage.GetORDER().ORC.DateTimeOfTransaction.Time.ToString());

                if (d1 != null)
                {
                    PatientInfo.VisitDate = d1.Value;
                }
                else
                {
                    PatientInfo.VisitDate = DateTime.Now;
                }

                // The procedure comes from OBR's ProcedureCode text.
                PatientInfo.ProcedureDetails = ormMessage.GetORDER().ORDER_DETAIL.OBR.ProcedureCode.Text.Value;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Process ORM v2.5.1 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ProcessORM251Message(IMessage message)
        {
            try
            {
                // Any structure other than a 2.5.1 ORM_O01 yields null and a quiet false.
                NHapi.Model.V251.Message.ORM_O01 ormMessage = message as NHapi.Model.V251.Message.ORM_O01;

                if (null == ormMessage)
                {
                    return false;
                }

                //With CA as order control it indicates order is to be cancelled
                if (ormMessage.GetORDER().ORC.OrderControl.Value == "CA")
                {
                    //Need to cancel the order with HMS here
                    string accessionNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PlacerOrderNumber.EntityIdentifier.Value;
                    // The cancel path mirrors 2.5.
                    string messageControlId = ormMessage.MSH.MessageControlID.Value;

                    //Perform the cancel order procedure
                    MainForm.PerformOrderCancelProcedure(accessionNumber, messageControlId);

                    string messageFilePath = GetHL7FileName();
                    if (File.Exists(messageFilePath))
                    {
                        string messageFileDonePath = messageFilePath.Replace(@"\in\", @"\done\");

                        if (File.Exists(messageFileDonePath))
                        {
                            //Keep the existing done file as backup
                            File.Move(messageFileDonePath, $"{messageFileDonePath}.bak");
                        }

                        //Move file
                        File.Move(messageFilePath, messageFileDonePath);
                    }

                    return false;
                }

                // The 2.5.1 names are read through Value, where the earlier ORM versions use
                // ToString.
                PatientInfo.PatientFirstName = ormMessage.PATIENT.PID.GetPatientName(0).GivenName.Value;
                PatientInfo.PatientLastName = ormMessage.PATIENT.PID.GetPatientName(0).FamilyName.Surname.Value;

                //If there is no first name, use the last name as first name
                if (string.IsNullOrEmpty(PatientInfo.PatientFirstName) && !string.IsNullOrEmpty(PatientInfo.PatientLastName))
                {
                    // A name sent with only a family name becomes the first name with an empty
                    // last name, so the full name built below is that name followed by a trailing
                    // space.
                    PatientInfo.PatientFirstName = PatientInfo.PatientLastName;
                    PatientInfo.PatientLastName = string.Empty;
                }

                PatientInfo.PatientFullName = PatientInfo.PatientFirstName + " " + PatientInfo.PatientLastName;

                NHapi.Model.V251.Datatype.XAD patientaddress = ormMessage.PATIENT.PID.GetPatientAddress(0);
                // Only the street-or-mailing-address component is copied.
                PatientInfo.PatientAddress1 = patientaddress.StreetAddress.StreetOrMailingAddress.Value;
                PatientInfo.PatientCity = patientaddress.City.Value;
                PatientInfo.PatientState = patientaddress.StateOrProvince.Value;
                PatientInfo.PatientCountry = patientaddress.Country.Value;
                PatientInfo.PatientZipcode = patientaddress.ZipOrPostalCode.Value;

                //Patient can have two IDs in HL7 2.5.1, sometimes second one is assigned
                //So returning the second PID.3 segment if first one is not available
                string patId = ormMessage.PATIENT.PID.PatientID.IDNumber.Value;
                // Same three-step fallback as 2.4 and 2.5.
                if (string.IsNullOrEmpty(patId))
                {
                    patId = ormMessage.PATIENT.PID.GetPatientIdentifierList(0).IDNumber.Value;
                }

                if (string.IsNullOrEmpty(patId))
                {
                    patId = ormMessage.PATIENT.PID.GetAlternatePatientIDPID(0).IDNumber.Value;
                }

                // The hospital ID may still be empty when none of the three fields carries an ID.
                PatientInfo.PatientHospitalID = patId;

                // A missing birth date clears DOB and age.
                DateTime? d1 = GetDate(ormMessage.PATIENT.PID.DateTimeOfBirth.Time.ToString());
                if (d1 != null)
                {
                    PatientInfo.PatientDOB = d1.Value;
                    PatientInfo.CalculatePatientAge();
                }
                else
                {
                    PatientInfo.PatientDOB = null;
                    PatientInfo.PatientAge = null;
                }

                string gender = ormMessage.PATIENT.PID.AdministrativeSex.Value;
                PatientInfo.SetGender(gender);

                // The TelephoneNumber component of the first repetition is read.
                string phonehome = ormMessage.PATIENT.PID.GetPhoneNumberHome(0).TelephoneNumber.Value;
                if (!string.IsNullOrEmpty(phonehome))
                {
                    PatientInfo.PatientContactNum1 = phonehome;
                }

                string phonework = ormMessage.PATIENT.PID.GetPhoneNumberBusiness(0).TelephoneNumber.Value;
                if (!string.IsNullOrEmpty(phonework))
                {
                    PatientInfo.PatientContactNum2 = phonework;
                }

                string ssn = ormMessage.PATIENT.PID.SSNNumberPatient.Value;
                if (!string.IsNullOrEmpty(ssn))
                {
                    PatientInfo.PatientSSN = ssn;
                }

                // The given names of the first doctor repetitions are stored.
                PatientInfo.VisitAttendedDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetAttendingDoctor(0).GivenName.Value;
                PatientInfo.PatientReferenceDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetReferringDoctor(0).GivenName.Value;
                PatientInfo.PatientConsultingDr = ormMessage.PATIENT.PATIENT_VISIT.PV1.GetConsultingDoctor(0).GivenName.Value;

                //Visit number is taken from the OBR placer order number, used as the accession number
                //that links performed procedure steps to the order information
                PatientInfo.VisitNumber = ormMessage.GetORDER().ORDER_DETAIL.OBR.PlacerOrderNumber.EntityIdentifier.Value;

                // The visit date comes from ORC's transaction time, with now as fallback.
                d1 = GetDate(ormMessage.GetORDER().ORC.DateTimeOfTransaction.Time.ToString());

                if (d1 != null)
                {
                    PatientInfo.VisitDate = d1.Value;
                }
                else
                {
                    PatientInfo.VisitDate = DateTime.Now;
                }

                // The procedure text comes from OBR's universal service identifier.
                PatientInfo.ProcedureDetails = ormMessage.GetORDER().ORDER_DETAIL.OBR.UniversalServiceIdentifier.Text.Value;
                // The identifier component of the same field is kept separately as OBRTypeID; only
                // the 2.5.1 path sets it. CreateResultMessageV251 writes a procedure code into
                // that same component.
                PatientInfo.OBRTypeID = ormMessage.GetORDER().ORDER_DETAIL.OBR.UniversalServiceIdentifier.Identifier.Value;

                // True leaves a complete order in PatientInfo for display.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Parse ORM HL7 message
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool ParseORMMessage(IMessage message)
        {
            try
            {
                // This flag stays false when HL7Version is outside 0-6, so such orders are
                // rejected without any message box.
                bool isSuccessful = false;

                //Check for HL7 version received
                if (HL7Version == 0) //HL7 - V2.1
                {
                    isSuccessful = ProcessORM21Message(message);
                }
                else if (HL7Version == 1) //HL7 - V2.2
                {
                    isSuccessful = ProcessORM22Message(message);
                }
                else if (HL7Version == 2) //HL7 - V2.3
                {
                    isSuccessful = ProcessORM23Message(message);
                }
                else if (HL7Version == 3) //HL7 - V2.3 - 2001 Update
                {
                    isSuccessful = ProcessORM231Message(message);
                }
                else if (HL7Version == 4) //HL7 - V2.4
                {
                    isSuccessful = ProcessORM24Message(message);
                }
                else if (HL7Version == 5) //HL7 - V2.5
                {
                    isSuccessful = ProcessORM25Message(message);
                }
                else if (HL7Version == 6) //HL7 - V2.5.1
                {
                    isSuccessful = ProcessORM251Message(message);
                }

                // The version-specific method's result is passed through unchanged, including
                // false for a handled cancellation.
                return isSuccessful;
            }
            catch (Exception ex)
            {
                // Reached only for exceptions the version-specific methods did not catch
                // themselves.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        #endregion ORM processing

        /// <summary>
        /// Add patient details to the grid
        /// </summary>
        /// <param name="index"></param>
        /// <param name="pItemString"></param>
        public void AddPatientDetails(int index, ref string pItemString)
        {
            try
            {
                // The row starts with a one-based index, so index 0 produces a row beginning with
                // 1~.
                int localIndex = index + 1;
                pItemString = localIndex.ToString(); // index (ID)
                // Twenty columns are joined with ~ in a fixed order, from this index through the
                // hospital ID, name, age, DOB and address fields to the doctors, visit date and
                // procedure. A ~ inside any value shifts every later column, because nothing is
                // escaped.
                pItemString += '~';
                pItemString += PatientInfo.PatientHospitalID;
                pItemString += '~';
                pItemString += PatientInfo.PatientFullName;
                pItemString += '~';

                // The age is converted with ToString on whatever PatientInfo holds; ORM parsing
                // sets it to null when no birth date was sent.
                pItemString += PatientInfo.PatientAge.ToString();
                pItemString += '~';

                // A missing DOB contributes an empty column, so the column count stays fixed.
                if (PatientInfo.PatientDOB != null)
                {
                    // ToShortDateString uses the current culture, so the date format follows the
                    // machine's regional settings.
                    pItemString += PatientInfo.PatientDOB.Value.ToShortDateString();
                }
                else
                {
                    pItemString += "";
                }

                pItemString += '~';
                pItemString += PatientInfo.PatientGender;
                pItemString += '~';
                pItemString += PatientInfo.PatientAddress1;
                pItemString += '~';
                pItemString += PatientInfo.PatientCity;
                pItemString += '~';
                pItemString += PatientInfo.PatientState;
                pItemString += '~';
                pItemString += PatientInfo.PatientCountry;
                pItemString += '~';
                pItemString += PatientInfo.PatientZipcode;
                pItemString += '~';
                pItemString += PatientInfo.PatientContactNum1;
                pItemString += '~';
                pItemString += PatientInfo.PatientContactNum2;
                pItemString += '~';
                pItemString += PatientInfo.PatientSSN;
                pItemString += '~';
                pItemString += PatientInfo.VisitNumber;
                pItemString += '~';
                pItemString += PatientInfo.VisitAttendedDr;
                pItemString += '~';
                pItemString += PatientInfo.PatientReferenceDr;
                pItemString += '~';
                pItemString += PatientInfo.PatientConsultingDr;
                pItemString += '~';
                // VisitDate is written without a null check, as the same short-date text used for
                // DOB.
                pItemString += PatientInfo.VisitDate.ToShortDateString();
                pItemString += '~';
                // The procedure is the last column, and no trailing ~ follows it.
                pItemString += PatientInfo.ProcedureDetails;
            }
            catch (Exception ex)
            {
                // Any exception leaves pItemString partially built, since the ref string is
                // updated step by step.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Appends nineteen subitems in the same order as the string overload, minus the index
        /// column, which is left to the item's own text. Calling it twice on one item appends the
        /// columns twice.
        /// </summary>
        public void AddPatientDetails(ListViewItem pItem)
        {
            try
            {
                pItem.SubItems.Add(PatientInfo.PatientHospitalID);
                pItem.SubItems.Add(PatientInfo.PatientFullName);

                // The age appears as text, converted the same way as in the string overload.
                pItem.SubItems.Add(PatientInfo.PatientAge.ToString());

                // A blank subitem stands in for a missing DOB, keeping later columns aligned with
                // their headers.
                if (PatientInfo.PatientDOB != null)
                {
                    pItem.SubItems.Add(PatientInfo.PatientDOB.Value.ToShortDateString());
                }
                else
                {
                    pItem.SubItems.Add("");
                }

                pItem.SubItems.Add(PatientInfo.PatientGender);
                pItem.SubItems.Add(PatientInfo.PatientAddress1);
                pItem.SubItems.Add(PatientInfo.PatientCity);
                pItem.SubItems.Add(PatientInfo.PatientState);
                pItem.SubItems.Add(PatientInfo.PatientCountry);
                pItem.SubItems.Add(PatientInfo.PatientZipcode);
                pItem.SubItems.Add(PatientInfo.PatientContactNum1);
                pItem.SubItems.Add(PatientInfo.PatientContactNum2);
                pItem.SubItems.Add(PatientInfo.PatientSSN);
                pItem.SubItems.Add(PatientInfo.VisitNumber);
                pItem.SubItems.Add(PatientInfo.VisitAttendedDr);
                pItem.SubItems.Add(PatientInfo.PatientReferenceDr);
                pItem.SubItems.Add(PatientInfo.PatientConsultingDr);
                // The short date follows the current culture.
                pItem.SubItems.Add(PatientInfo.VisitDate.ToShortDateString());
                pItem.SubItems.Add(PatientInfo.ProcedureDetails);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        #region ORU processing

        /// <summary>
        /// Create a Result message with the pid/first/last/visit num passed
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="fname"></param>
        /// <param name="lastname"></param>
        /// <param name="visitnum"></param>
        /// <param name="imgFiles"></param>
        /// <param name="clipCount"></param>
        /// <param name="hl7OutPath"></param>
        /// <param name="hl7version"></param>
        /// <returns></returns>
        public static bool CreateResultMessage(string pid,
                                               string fname,
                                               string lastname,
                                               string visitnum,
                                               DateTime visitDate,
                                               ref string[] imgFiles,
                                               int clipCount,
                                               string hl7OutPath,
                                               int hl7version,
                                               string procedure,
                                               string attdr,
                                               string drcode,
                                               string procedureCode,
                                               bool reportStatus,
                                               string folderdatestr,
                                               string visitfolderpath)
        {
            try
            {
                // Each version builder receives a different subset of the arguments. For example,
                // reportStatus and folderdatestr reach only the 2.5.1 builder, and the 2.1, 2.2
                // and 2.3.1 builders receive no procedure or doctor values.
                if (hl7version == 0) //HL7 - V2.1
                {
                    // The version numbering is the same 0-6 scheme as HL7Version.
                    return CreateResultMessageV21(pid, fname, lastname, visitnum, visitDate, ref imgFiles, clipCount, hl7OutPath);
                }
                else if (hl7version == 1) //HL7 - V2.2
                {
                    return CreateResultMessageV22(pid, fname, lastname, visitnum, visitDate, ref imgFiles, clipCount, hl7OutPath);
                }
                else if (hl7version == 2) //HL7 - V2.3
                {
                    return CreateResultMessageV23(pid, fname, lastname, visitnum, visitDate, ref imgFiles, clipCount, hl7OutPath, procedure, attdr, drcode, visitfolderpath);
                }
                else if (hl7version == 3) //HL7 - V2.3.1
                {
                    return CreateResultMessageV231(pid, fname, lastname, visitnum, visitDate, ref imgFiles, clipCount, hl7OutPath);
                }
                else if (hl7version == 4) //HL7 - V2.4
                {
                    return CreateResultMessageV24(pid, fname, lastname, visitnum, visitDate, ref imgFiles, clipCount, hl7OutPath, procedure, attdr, drcode);
                }
                else if (hl7version == 5) //HL7 - V2.5
                {
                    return CreateResultMessageV25(pid, fname, lastname, visitnum, visitDate, ref imgFiles, clipCount, hl7OutPath, procedure, visitfolderpath);
                }
                else //HL7 - V2.5.1
                {
                    // Any value other than 0-5, including 6, negative numbers and larger numbers,
                    // builds a 2.5.1 message.
                    return CreateResultMessageV251(pid, fname, lastname, visitnum, visitDate, ref imgFiles, clipCount, hl7OutPath, procedure, attdr, drcode, procedureCode, reportStatus, folderdatestr, visitfolderpath);
                }
            }
            catch (Exception ex)
            {
                // Reached only for exceptions thrown outside the builders' own catch blocks.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create Result message v2.1
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="fname"></param>
        /// <param name="lastname"></param>
        /// <param name="visitnum"></param>
        /// <param name="visitDate"></param>
        /// <param name="imgFiles"></param>
        /// <param name="clipCount"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateResultMessageV21(string pid,
                                               string fname,
                                               string lastname,
                                               string visitnum,
                                               DateTime visitDate,
                                               ref string[] imgFiles,
                                               int clipCount,
                                               string hl7OutPath)
        {
            try
            {
                //Create HL7 V2.1 ORU_R01 message
                var message_21 = new NHapi.Model.V21.Message.ORU_R01();

                //HL7 message control and values
                // MSH
                message_21.MSH.FIELDSEPARATOR.Value = "|"; //HL7 field separator (|)
                // These are the standard HL7 encoding characters, in the order component,
                // repetition, escape and subcomponent separator.
                message_21.MSH.ENCODINGCHARACTERS.Value = "^~\\&";
                // A fixed sending application name; the receiving name below is fixed too.
                message_21.MSH.SENDINGAPPLICATION.Value = "ColpoITPro";
                message_21.MSH.RECEIVINGAPPLICATION.Value = "HMS";

                // The invariant culture keeps the digits and calendar fixed. This one timestamp
                // serves as message time, control ID and part of the file name, so uniqueness
                // holds only to the second.
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                message_21.MSH.DATETIMEOFMESSAGE.TimeOfAnEvent.Value = timeStamp;
                message_21.MSH.MESSAGETYPE.Value = "ORU"; //Message type is ORU Observation Result Unsolicited
                message_21.MSH.MESSAGECONTROLID.Value = timeStamp;
                // P marks the message for production processing.
                message_21.MSH.PROCESSINGID.Value = "P";
                // The version ID must match the NHapi model used, 2.1 here.
                message_21.MSH.VERSIONID.Value = "2.1";

                //PID
                message_21.GetPATIENT_RESULT().PATIENT.PID.PATIENTIDINTERNALINTERNALID.IDNumber.Value = pid;
                message_21.GetPATIENT_RESULT().PATIENT.PID.PATIENTNAME.FamilyName.Value = lastname;
                message_21.GetPATIENT_RESULT().PATIENT.PID.PATIENTNAME.GivenName.Value = fname;

                //PV1
                message_21.GetPATIENT_RESULT().PATIENT.PV1.VISITNUMBER.Value = visitnum;
                // The admit date is written as a date without time.
                message_21.GetPATIENT_RESULT().PATIENT.PV1.ADMITDATETIME.TimeOfAnEvent.SetShortDate(visitDate);

                // Order segment for OBR/OBX, OBR
                message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SETIDOBSERVATIONREQUEST.Value = "1";
                // For 2.1 the service text is fixed to Scan Results rather than taken from an
                // argument.
                message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.UNIVERSALSERVICEIDENT.Text.Value = "Scan Results";
                message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SPECIMENACTIONCODE.Value = "O";
                // The specimen received date is the visit date, date only.
                message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SPECIMENRECEIVEDDATETIME.TimeOfAnEvent.SetShortDate(visitDate);

                //OBX, OBR - scan images only (each image will be a separate segment)
                for (int i = 0; i < clipCount; i++)
                {
                    // clipCount must not exceed imgFiles.Length. An out-of-range index throws and
                    // is caught below, after earlier images have already been copied and before
                    // any message file is written.
                    string capFile = imgFiles[i];

                    //Get file name from the path as we are copying the file with just the file name
                    string scanFileName = System.IO.Path.GetFileName(capFile);
                    // Each image is copied flat into hl7OutPath\files under its bare file name,
                    // overwriting any existing copy. Two sources with the same name from different
                    // folders therefore leave only the later one. The files folder must already
                    // exist.
                    string dstFile = (new DirectoryInfo(hl7OutPath + @"\files")) + @"\" + scanFileName;

                    //Copy file to files directory
                    System.IO.File.Copy(capFile, dstFile, true);

                    //OBX
                    message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.OBSERVATIONIDENTIFIER.Identifier.Value = ((i + 1).ToString());
                    // RP marks each observation as a reference pointer to the copied file.
                    message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.VALUETYPE.Value = "RP";
                    message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.OBSERVATIONIDENTIFIER.Identifier.Value = scanFileName;
                    message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.UNITS.Value = "SYS_ST";
                    // Every image observation is marked F, the final result status.
                    message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.OBSERVRESULTSTATUS.Value = "F";

                    // The observation time is the source file's creation time, written to the
                    // second.
                    DateTime scantime = File.GetCreationTime(capFile);
                    message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.DATELASTOBSNORMALVALUES.TimeOfAnEvent.SetLongDateWithSecond(scantime);
                    message_21.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.OBSERVATIONSUBID.Value = "ColpoITPro";
                }

                // GetOBSERVATION(i) adds repetition i when first asked for it, which the loop does
                // in order from 0. Encoding happens only after every observation has been filled.
                string pipemessage = new PipeParser().Encode(message_21);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\{1}_{2}.hl7", hl7OutPath, pid, timeStamp)))
                {
                    // The message lands in hl7OutPath\in as pid_timestamp.hl7. StreamWriter
                    // truncates an existing file of that name, so two results for one pid in the
                    // same second keep only the last.
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                // True means the images were copied and the message file was written.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create Result message v2.2
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="fname"></param>
        /// <param name="lastname"></param>
        /// <param name="visitnum"></param>
        /// <param name="visitDate"></param>
        /// <param name="imgFiles"></param>
        /// <param name="clipCount"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateResultMessageV22(string pid,
                                               string fname,
                                               string lastname,
                                               string visitnum,
                                               DateTime visitDate,
                                               ref string[] imgFiles,
                                               int clipCount,
                                               string hl7OutPath)
        {
            // The 2.2 builder mirrors the 2.1 builder but uses the 2.2 field names and a split
            // message type.
            try
            {
                //Create HL7 V2.2 ORU_R01 message
                var message_22 = new NHapi.Model.V22.Message.ORU_R01();

                message_22.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                // These are the standard encoding characters, the same as for 2.1.
                message_22.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                message_22.MSH.SendingApplication.Value = "ColpoITPro";
                message_22.MSH.ReceivingApplication.Value = "HMS";

                //HL7 message control and values
                // MSH
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                message_22.MSH.DateTimeOfMessage.TimeOfAnEvent.Value = timeStamp;
                message_22.MSH.MessageType.MessageType.Value = "ORU"; //Message type is ORU Observation Result Unsolicited
                // From 2.2, MSH-9 has a separate trigger event component, set to R01 for an
                // unsolicited result.
                message_22.MSH.MessageType.TriggerEvent.Value = "R01";
                // The same timestamp is also the control ID and part of the file name.
                message_22.MSH.MessageControlID.Value = timeStamp;
                message_22.MSH.ProcessingID.Value = "P";
                message_22.MSH.VersionID.Value = "2.2";

                //PID
                message_22.GetPATIENT_RESULT().PATIENT.PID.SetIDPatientID.Value = pid;
                // In this version the pid argument goes into PID-1, the set ID field, rather than
                // into an identifier field.
                message_22.GetPATIENT_RESULT().PATIENT.PID.PatientName.FamilyName.Value = lastname;
                message_22.GetPATIENT_RESULT().PATIENT.PID.PatientName.GivenName.Value = fname;

                //PV1
                message_22.GetPATIENT_RESULT().PATIENT.PV1.VisitNumber.PatientID.Value = visitnum;
                // The visit number sits in PV1's VisitNumber field and the admit date is written
                // date only.
                message_22.GetPATIENT_RESULT().PATIENT.PV1.AdmitDateTime.TimeOfAnEvent.SetShortDate(visitDate);

                // Order segment for OBR/OBX, OBR
                message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SetIDObservationRequest.Value = "1";
                // As in 2.1, the service text is fixed to Scan Results.
                message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.UniversalServiceID.Text.Value = "Scan Results";
                message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenActionCode.Value = "O";
                message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenReceivedDateTime.TimeOfAnEvent.SetShortDate(visitDate);

                //OBX, OBR - scan images only (each image will be a separate segment)
                for (int i = 0; i < clipCount; i++)
                {
                    // The same bounds rule applies: clipCount larger than the array throws after
                    // partial copying.
                    string capFile = imgFiles[i];

                    //Get file name from the path as we are copying the file with just the file name
                    string scanFileName = System.IO.Path.GetFileName(capFile);
                    // Each image is copied flat into the files folder, overwriting any file of the
                    // same name.
                    string dstFile = (new DirectoryInfo(hl7OutPath + @"\files")) + @"\" + scanFileName;

                    //Copy file to files directory
                    System.IO.File.Copy(capFile, dstFile, true);

                    //OBX
                    message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ProducerSID.Identifier.Value = ((i + 1).ToString());
                    message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ValueType.Value = "RP";
                    // The copied file's bare name goes into OBX-3's identifier, pairing the
                    // observation with its copy in the files folder.
                    message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservationIdentifier.Identifier.Value = scanFileName;
                    message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.Units.Identifier.Value = "SYS_ST";
                    // Each image is marked with the final status F.
                    message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservationResultStatus.Value = "F";

                    // The source file's creation time becomes the observation time, to the second.
                    DateTime scantime = File.GetCreationTime(capFile);
                    message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.DateTimeOfTheObservation.TimeOfAnEvent.SetLongDateWithSecond(scantime);
                    // ProducerSID carries both the one-based image index, set as its identifier
                    // earlier, and the fixed application name as its text.
                    message_22.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ProducerSID.Text.Value = "ColpoITPro";
                }

                string pipemessage = new PipeParser().Encode(message_22);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\{1}_{2}.hl7", hl7OutPath, pid, timeStamp)))
                {
                    // Same file naming and overwrite rule as the other builders.
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Get data information (count)
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="imgCount"></param>
        /// <param name="vidCount"></param>
        /// <param name="rptCount"></param>
        /// <returns></returns>
        public static string GetDataInformation(string filename, ref int imgCount, ref int vidCount, ref int rptCount)
        {
            // The counters are passed by ref, so a caller can classify files one by one and get
            // running labels. Each call raises at most one counter.
            string dataDescription = string.Empty;

            try
            {
                // A path that does not exist returns the empty description and leaves all counters
                // unchanged.
                if (!File.Exists(filename))
                {
                    return dataDescription;
                }

                // The extension is lower-cased with the invariant culture, so a file ending .JPG
                // matches the .jpg entry, and only the lower-case entries in the lists below can
                // ever match.
                string extension = Path.GetExtension(filename).ToLower(CultureInfo.InvariantCulture);

                if (extension == ".JPG" || extension == ".BMP" || extension == ".bmp" || extension == ".jpg"
                    || extension == ".jpeg" || extension == ".jpe" || extension == ".dib")
                {
                    // For example, with imgCount at 2, a .jpg file raises it to 3 and the method
                    // returns Image 3.
                    imgCount = imgCount + 1;
                    dataDescription = string.Format("Image {0}", imgCount);
                    return dataDescription;
                }
                else if (extension == ".DCM" || extension == ".dcm")
                {
                    // DICOM files whose path contains _RPDICOM are not counted as images. They
                    // fall out of this if/else chain and are counted as reports in the later
                    // chain.
                    if (!filename.Contains("_RPDICOM"))
                    {
                        imgCount = imgCount + 1;
                        dataDescription = string.Format("Image {0}", imgCount);
                        return dataDescription;
                    }
                }

                // Video extensions raise only vidCount.
                if (extension == ".AVI" || extension == ".avi" || extension == ".mpeg" ||
                        extension == ".mov" || extension == ".MOV" || extension == ".mpg" ||
                        extension == ".wmv" || extension == ".asf" || extension == ".MP4" || extension == ".mpg2"
                        || extension == ".mp4" || extension == ".mp4v" || extension == ".mpeg4")
                {
                    vidCount = vidCount + 1;
                    dataDescription = string.Format("Video {0}", vidCount);
                    return dataDescription;
                }
                else if (extension == ".wav" || extension == ".WAV" || extension == ".mp3" || extension == ".wma")
                {
                    // Audio shares rptCount with reports, so an audio file followed by a PDF
                    // yields Audio 1 and then Report 2.
                    rptCount = rptCount + 1;
                    dataDescription = string.Format("Audio {0}", rptCount);
                    return dataDescription;
                }
                else if (extension == ".PDF" || extension == ".pdf" || extension == ".xls" || extension == ".rtf" ||
                         ((extension == ".DCM" || extension == ".dcm") && filename.Contains("_RPDICOM")))
                {
                    // This branch also takes the _RPDICOM files skipped by the image check.
                    rptCount = rptCount + 1;
                    dataDescription = string.Format("Report {0}", rptCount);
                    return dataDescription;
                }
                else if (extension == ".doc" || extension == ".docx" || extension == ".DOC" || extension == ".DOCX")
                {
                    // Word documents count as reports on the same shared counter.
                    rptCount = rptCount + 1;
                    dataDescription = string.Format("Report {0}", rptCount);
                    return dataDescription;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            // Unrecognised extensions, and DICOM paths that reach neither branch, return the empty
            // description.
            return dataDescription;
        }

        /// <summary>
        /// Create Result message v2.3
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="fname"></param>
        /// <param name="lastname"></param>
        /// <param name="visitnum"></param>
        /// <param name="visitDate"></param>
        /// <param name="imgFiles"></param>
        /// <param name="clipCount"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateResultMessageV23(string pid,
                                               string fname,
                                               string lastname,
                                               string visitnum,
                                               DateTime visitDate,
                                               ref string[] imgFiles,
                                               int clipCount,
                                               string hl7OutPath,
                                               string procedure,
                                               string attddr,
                                               string drcode,
                                               string visitfolderpath)
        {
            // The 2.3 builder is the first to send the procedure, a doctor name and order numbers,
            // so the result can be tied back to its order.
            try
            {
                //Create HL7 V2.3 ORU_R01 message
                var message_23 = new NHapi.Model.V23.Message.ORU_R01();

                message_23.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_23.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                // From 2.3, the application fields are HD composites; only their namespace ID is
                // set.
                message_23.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_23.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                //HL7 message control and values
                // MSH
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                // The formatted timestamp string is assigned directly as the message time.
                message_23.MSH.DateTimeOfMessage.TimeOfAnEvent.Value = timeStamp;
                message_23.MSH.MessageType.MessageType.Value = "ORU"; //Message type is ORU Observation Result Unsolicited
                message_23.MSH.MessageType.TriggerEvent.Value = "R01";
                message_23.MSH.MessageControlID.Value = timeStamp;
                // P for production, now set inside a ProcessingID composite.
                message_23.MSH.ProcessingID.ProcessingID.Value = "P";
                message_23.MSH.VersionID.Value = "2.3";

                //PID
                message_23.GetRESPONSE().PATIENT.PID.PatientIDExternalID.ID.Value = pid;
                // The same pid is written to the external, internal and alternate ID fields.
                // Whichever of them a receiver reads, including the fallbacks used by ORM parsing,
                // yields this ID.
                message_23.GetRESPONSE().PATIENT.PID.GetPatientIDInternalID(0).ID.Value = pid;
                message_23.GetRESPONSE().PATIENT.PID.GetAlternatePatientID(0).ID.Value = pid;
                // Only the first name repetition is filled.
                message_23.GetRESPONSE().PATIENT.PID.GetPatientName(0).FamilyName.Value = lastname;
                message_23.GetRESPONSE().PATIENT.PID.GetPatientName(0).GivenName.Value = fname;

                //PV1
                message_23.GetRESPONSE().PATIENT.VISIT.PV1.VisitNumber.ID.Value = visitnum;
                // The visit number and a date-only admit date are written to the PV1 in the VISIT
                // group.
                message_23.GetRESPONSE().PATIENT.VISIT.PV1.AdmitDateTime.TimeOfAnEvent.SetShortDate(visitDate);
                // The attddr argument is written as the consulting doctor's given name.
                message_23.GetRESPONSE().PATIENT.VISIT.PV1.GetConsultingDoctor(0).GivenName.Value = attddr;

                // Order segment for OBR/OBX, OBR
                message_23.GetRESPONSE().GetORDER_OBSERVATION().ORC.GetPlacerOrderNumber(0).EntityIdentifier.Value = visitnum;
                message_23.GetRESPONSE().GetORDER_OBSERVATION().OBR.SetIDObservationRequest.Value = "1";
                // visitnum also fills ORC's and OBR's placer order numbers, the fields ORM parsing
                // read it from, linking the result back to the order.
                message_23.GetRESPONSE().GetORDER_OBSERVATION().OBR.PlacerOrderNumber.EntityIdentifier.Value = visitnum;
                // The procedure text comes from the caller instead of a fixed label.
                message_23.GetRESPONSE().GetORDER_OBSERVATION().OBR.UniversalServiceIdentifier.Text.Value = procedure;
                message_23.GetRESPONSE().GetORDER_OBSERVATION().OBR.SpecimenActionCode.Value = "O";
                message_23.GetRESPONSE().GetORDER_OBSERVATION().OBR.SpecimenReceivedDateTime.TimeOfAnEvent.SetShortDate(visitDate);
                // The observation date/time is the visit date, date only.
                message_23.GetRESPONSE().GetORDER_OBSERVATION().OBR.ObservationDateTime.TimeOfAnEvent.SetShortDate(visitDate);

                //OBX, OBR - scan images only (each image will be a separate segment)
                for (int i = 0; i < clipCount; i++)
                {
                    string capFile = imgFiles[i];

                    //Get file name from the path as we are copying the file with just the file name
                    string scanFileName = System.IO.Path.GetFileName(capFile);
                    // One-based index used as OBX-1, the set ID.
                    int idx = (i + 1);

                    //Copy file to files directory
                    string dstFile = (new DirectoryInfo(hl7OutPath + @"\files")) + @"\" + scanFileName;

                    // Each image is copied flat into hl7OutPath\files under its bare name,
                    // overwriting any earlier copy.
                    File.Copy(capFile, dstFile, true);

                    //OBX
                    message_23.GetRESPONSE().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.SetIDOBX.Value = idx.ToString();
                    message_23.GetRESPONSE().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ValueType.Value = "RP";
                    // A CE composite bound to this message is created to serve as the observation
                    // value.
                    NHapi.Model.V23.Datatype.CE covx = new NHapi.Model.V23.Datatype.CE(message_23);
                    covx.Identifier.Value = scanFileName;
                    // The CE becomes OBX-5's first value, so with value type RP the observation
                    // points to the copied file name.
                    message_23.GetRESPONSE().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.GetObservationValue(0).Data = covx;

                    message_23.GetRESPONSE().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.Units.Identifier.Value = "SYS_ST";
                    // Every image is marked with the final status F.
                    message_23.GetRESPONSE().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservResultStatus.Value = "F";

                    // The creation time of the source file becomes the observation time, to the
                    // second.
                    DateTime scantime = File.GetCreationTime(capFile);
                    message_23.GetRESPONSE().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.DateTimeOfTheObservation.TimeOfAnEvent.SetLongDateWithSecond(scantime);
                    message_23.GetRESPONSE().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ProducerSID.Text.Value = "ColpoITPro";
                }

                // Encoding happens after all observations have been added, so each one appears in
                // the output.
                string pipemessage = new PipeParser().Encode(message_23);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\{1}_{2}.hl7", hl7OutPath, pid, timeStamp)))
                {
                    // The file is written to \in\ as pid_timestamp.hl7; an existing file of that
                    // name is replaced.
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create Result message v2.3.1
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="fname"></param>
        /// <param name="lastname"></param>
        /// <param name="visitnum"></param>
        /// <param name="visitDate"></param>
        /// <param name="imgFiles"></param>
        /// <param name="clipCount"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateResultMessageV231(string pid,
                                               string fname,
                                               string lastname,
                                               string visitnum,
                                               DateTime visitDate,
                                               ref string[] imgFiles,
                                               int clipCount,
                                               string hl7OutPath)
        {
            // The 2.3.1 builder follows the 2.3 layout but uses fixed service text and writes no
            // doctor or order numbers.
            try
            {
                //Create HL7 V2.3.1 ORU_R01 message
                var message_231 = new NHapi.Model.V231.Message.ORU_R01();

                //HL7 message control and values
                // MSH
                message_231.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_231.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                // The application names are set through the namespace ID of each HD composite.
                message_231.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_231.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                message_231.MSH.DateTimeOfMessage.TimeOfAnEvent.Value = timeStamp;
                message_231.MSH.MessageType.MessageType.Value = "ORU"; //Message type is ORU Observation Result Unsolicited
                message_231.MSH.MessageType.TriggerEvent.Value = "R01";
                message_231.MSH.MessageControlID.Value = timeStamp;
                message_231.MSH.ProcessingID.ProcessingID.Value = "P";
                // In 2.3.1 the version ID is a composite, so the value goes into its VersionID
                // component.
                message_231.MSH.VersionID.VersionID.Value = "2.3.1";

                //PID
                message_231.GetPATIENT_RESULT().PATIENT.PID.PatientID.ID.Value = pid;
                // The family name is nested under FamilyLastName, matching how the 2.3.1 parsers
                // read it.
                message_231.GetPATIENT_RESULT().PATIENT.PID.GetPatientName(0).FamilyLastName.FamilyName.Value = lastname;
                message_231.GetPATIENT_RESULT().PATIENT.PID.GetPatientName(0).GivenName.Value = fname;

                //PV1
                message_231.GetPATIENT_RESULT().PATIENT.VISIT.PV1.VisitNumber.ID.Value = visitnum;
                // The admit date is written date only.
                message_231.GetPATIENT_RESULT().PATIENT.VISIT.PV1.AdmitDateTime.TimeOfAnEvent.SetShortDate(visitDate);

                // Order segment for OBR/OBX, OBR
                message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SetIDOBR.Value = "1";
                // The service text is fixed to Scan Results, as in 2.1 and 2.2.
                message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.UniversalServiceID.Text.Value = "Scan Results";
                message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenActionCode.Value = "O";
                message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenReceivedDateTime.TimeOfAnEvent.SetShortDate(visitDate);

                //OBX, OBR - scan images only (each image will be a separate segment)
                for (int i = 0; i < clipCount; i++)
                {
                    // The same bounds rule: clipCount beyond the array throws after partial
                    // copying.
                    string capFile = imgFiles[i];

                    //Get file name from the path as we are copying the file with just the file name
                    string scanFileName = System.IO.Path.GetFileName(capFile);
                    // The image is copied flat into the files folder under its bare name.
                    string dstFile = (new DirectoryInfo(hl7OutPath + @"\files")) + @"\" + scanFileName;

                    //Copy file to files directory
                    System.IO.File.Copy(capFile, dstFile, true);

                    //OBX
                    message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.SetIDOBX.Value = ((i + 1).ToString());
                    message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ValueType.Value = "RP";
                    // A CE holding the bare file name is placed in OBX-5.
                    NHapi.Model.V231.Datatype.CE covx = new NHapi.Model.V231.Datatype.CE(message_231);
                    covx.Identifier.Value = scanFileName;
                    message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.GetObservationValue(0).Data = covx;

                    message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.Units.Identifier.Value = "SYS_ST";
                    message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservationResultStatus.Value = "F";

                    // The creation time becomes the observation time, to the second.
                    DateTime scantime = File.GetCreationTime(capFile);
                    message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.DateTimeOfTheObservation.TimeOfAnEvent.SetLongDateWithSecond(scantime);
                    message_231.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ProducerSID.Text.Value = "ColpoITPro";
                }

                // The result is written with the same name pattern and overwrite rule.
                string pipemessage = new PipeParser().Encode(message_231);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\{1}_{2}.hl7", hl7OutPath, pid, timeStamp)))
                {
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create Result message v2.4
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="fname"></param>
        /// <param name="lastname"></param>
        /// <param name="visitnum"></param>
        /// <param name="visitDate"></param>
        /// <param name="imgFiles"></param>
        /// <param name="clipCount"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateResultMessageV24(string pid,
                                               string fname,
                                               string lastname,
                                               string visitnum,
                                               DateTime visitDate,
                                               ref string[] imgFiles,
                                               int clipCount,
                                               string hl7OutPath,
                                               string procedure,
                                               string attddr,
                                               string drcode)
        {
            // The 2.4 builder adds the doctor name, procedure text and placer order numbers, as
            // the 2.3 builder does.
            try
            {
                //Create HL7 V2.4 ORU_R01 message
                var message_24 = new NHapi.Model.V24.Message.ORU_R01();

                //HL7 message control and values
                // MSH
                message_24.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                // These are the standard encoding characters.
                message_24.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                message_24.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_24.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                message_24.MSH.DateTimeOfMessage.TimeOfAnEvent.Value = timeStamp;
                message_24.MSH.MessageType.MessageType.Value = "ORU"; //Message type is ORU Observation Result Unsolicited
                message_24.MSH.MessageType.TriggerEvent.Value = "R01";
                message_24.MSH.MessageControlID.Value = timeStamp;
                message_24.MSH.ProcessingID.ProcessingID.Value = "P";
                // The 2.4 version ID goes into its VersionID component.
                message_24.MSH.VersionID.VersionID.Value = "2.4";

                //PID
                message_24.GetPATIENT_RESULT().PATIENT.PID.PatientID.ID.Value = pid;
                // As in the 2.3 builder, pid fills PID-2, PID-3 and PID-4, so every ID fallback
                // used by 2.4 order parsing finds it.
                message_24.GetPATIENT_RESULT().PATIENT.PID.GetPatientIdentifierList(0).ID.Value = pid;
                message_24.GetPATIENT_RESULT().PATIENT.PID.GetAlternatePatientIDPID(0).ID.Value = pid;
                // The surname goes under FamilyName.Surname, as the 2.4 parsers read it.
                message_24.GetPATIENT_RESULT().PATIENT.PID.GetPatientName(0).FamilyName.Surname.Value = lastname;
                message_24.GetPATIENT_RESULT().PATIENT.PID.GetPatientName(0).GivenName.Value = fname;

                //PV1
                message_24.GetPATIENT_RESULT().PATIENT.VISIT.PV1.VisitNumber.ID.Value = visitnum;
                // The admit date is written date only.
                message_24.GetPATIENT_RESULT().PATIENT.VISIT.PV1.AdmitDateTime.TimeOfAnEvent.SetShortDate(visitDate);
                // attddr is written as the consulting doctor's given name.
                message_24.GetPATIENT_RESULT().PATIENT.VISIT.PV1.GetConsultingDoctor(0).GivenName.Value = attddr;

                // Order segment for OBR/OBX, OBR
                message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().ORC.PlacerOrderNumber.EntityIdentifier.Value = visitnum;
                message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SetIDOBR.Value = "1";
                // visitnum fills both ORC's and OBR's placer order numbers, matching where the 2.4
                // order parser took it from.
                message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.PlacerOrderNumber.EntityIdentifier.Value = visitnum;
                // The procedure text comes from the caller.
                message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.UniversalServiceIdentifier.Text.Value = procedure;
                message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenActionCode.Value = "O";
                message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenReceivedDateTime.TimeOfAnEvent.SetShortDate(visitDate);

                //OBX, OBR - scan images only (each image will be a separate segment)
                for (int i = 0; i < clipCount; i++)
                {
                    // clipCount must not exceed imgFiles.Length.
                    string capFile = imgFiles[i];

                    //Get file name from the path as we are copying the file with just the file name
                    string scanFileName = System.IO.Path.GetFileName(capFile);
                    // The image is copied flat into the files folder, replacing any file of the
                    // same name.
                    string dstFile = (new DirectoryInfo(hl7OutPath + @"\files")) + @"\" + scanFileName;

                    //Copy file to files directory
                    System.IO.File.Copy(capFile, dstFile, true);

                    //OBX
                    message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.SetIDOBX.Value = ((i + 1).ToString());
                    message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ValueType.Value = "RP";
                    NHapi.Model.V24.Datatype.CE covx = new NHapi.Model.V24.Datatype.CE(message_24);
                    covx.Identifier.Value = scanFileName;
                    // The CE with the file name is OBX-5's first value.
                    message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.GetObservationValue(0).Data = covx;

                    message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.Units.Identifier.Value = "SYS_ST";
                    message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservationResultStatus.Value = "F";

                    // The creation time becomes the observation time, to the second.
                    DateTime scantime = File.GetCreationTime(capFile);
                    message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.DateTimeOfTheObservation.TimeOfAnEvent.SetLongDateWithSecond(scantime);
                    message_24.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ProducerSID.Text.Value = "ColpoITPro";
                }

                // Encoding follows the loop, so every observation is included.
                string pipemessage = new PipeParser().Encode(message_24);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\{1}_{2}.hl7", hl7OutPath, pid, timeStamp)))
                {
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create Result message v2.5
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="fname"></param>
        /// <param name="lastname"></param>
        /// <param name="visitnum"></param>
        /// <param name="visitDate"></param>
        /// <param name="imgFiles"></param>
        /// <param name="clipCount"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateResultMessageV25(string pid,
                                               string fname,
                                               string lastname,
                                               string visitnum,
                                               DateTime visitDate,
                                               ref string[] imgFiles,
                                               int clipCount,
                                               string hl7OutPath,
                                               string procedure,
                                               string visitfolderpath)
        {
            // The 2.5 builder writes a fixed service text and no doctor or order numbers.
            try
            {
                //Create HL7 V2.5 ORU_R01 message
                var message_25 = new NHapi.Model.V25.Message.ORU_R01();

                //HL7 message control and values
                // MSH
                message_25.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_25.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                message_25.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_25.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                // This timestamp is used for the control ID and file name; the message time below
                // is read again from the clock.
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                // The message time comes from a separate DateTime.Now call through SetLongDate, so
                // it can fall in a later second than the control ID and file name timestamp.
                message_25.MSH.DateTimeOfMessage.Time.SetLongDate(DateTime.Now);
                // From 2.5 the message code component is named MessageCode.
                message_25.MSH.MessageType.MessageCode.Value = "ORU"; //Message type is ORU Observation Result Unsolicited
                message_25.MSH.MessageType.TriggerEvent.Value = "R01";
                // The control ID is the formatted timestamp.
                message_25.MSH.MessageControlID.Value = timeStamp;
                message_25.MSH.ProcessingID.ProcessingID.Value = "P";
                message_25.MSH.VersionID.VersionID.Value = "2.5";

                //PID
                message_25.GetPATIENT_RESULT().PATIENT.PID.PatientID.IDNumber.Value = pid;
                // pid goes into PID-2 only, whose component the 2.5 model calls IDNumber.
                message_25.GetPATIENT_RESULT().PATIENT.PID.GetPatientName(0).FamilyName.Surname.Value = lastname;
                message_25.GetPATIENT_RESULT().PATIENT.PID.GetPatientName(0).GivenName.Value = fname;

                //PV1
                message_25.GetPATIENT_RESULT().PATIENT.VISIT.PV1.VisitNumber.IDNumber.Value = visitnum;
                // The 2.5 visit number uses IDNumber, and the admit date is set through Time, date
                // only.
                message_25.GetPATIENT_RESULT().PATIENT.VISIT.PV1.AdmitDateTime.Time.SetShortDate(visitDate);

                // Order segment for OBR/OBX, OBR
                message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SetIDOBR.Value = "1";
                // The service text is fixed to Scan Results.
                message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.UniversalServiceIdentifier.Text.Value = "Scan Results";
                message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenActionCode.Value = "O";
                message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenReceivedDateTime.Time.SetShortDate(visitDate);
                // Both the specimen received time and the observation time are the visit date,
                // date only.
                message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.ObservationDateTime.Time.SetShortDate(visitDate);

                //OBX, OBR - scan images only (each image will be a separate segment)
                for (int i = 0; i < clipCount; i++)
                {
                    // The same bounds rule: clipCount beyond the array throws after partial
                    // copying.
                    string capFile = imgFiles[i];

                    //Get file name from the path as we are copying the file with just the file name
                    string scanFileName = System.IO.Path.GetFileName(capFile);
                    // The image is copied flat into the files folder under its bare name.
                    string dstFile = (new DirectoryInfo(hl7OutPath + @"\files")) + @"\" + scanFileName;

                    //Copy file to files directory
                    System.IO.File.Copy(capFile, dstFile, true);

                    //OBX
                    message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.SetIDOBX.Value = ((i + 1).ToString());
                    message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ValueType.Value = "RP";
                    // The CE with the file name becomes the observation value.
                    NHapi.Model.V25.Datatype.CE covx = new NHapi.Model.V25.Datatype.CE(message_25);
                    covx.Identifier.Value = scanFileName;
                    message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.GetObservationValue(0).Data = covx;

                    message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.Units.Identifier.Value = "SYS_ST";
                    message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservationResultStatus.Value = "F";

                    DateTime scantime = File.GetCreationTime(capFile);
                    // The source file's creation time becomes the observation time, to the second.
                    message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.DateTimeOfTheObservation.Time.SetLongDateWithSecond(scantime);
                    message_25.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ProducerSID.Text.Value = "ColpoITPro";
                }

                // Encoding runs after all observations have been added.
                string pipemessage = new PipeParser().Encode(message_25);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\{1}_{2}.hl7", hl7OutPath, pid, timeStamp)))
                {
                    // The file is written as pid_timestamp.hl7 in \in\, replacing any file of the
                    // same name.
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create Result message v2.5.1
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="fname"></param>
        /// <param name="lastname"></param>
        /// <param name="visitnum"></param>
        /// <param name="visitDate"></param>
        /// <param name="imgFiles"></param>
        /// <param name="clipCount"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateResultMessageV251(string pid,
                                               string fname,
                                               string lastname,
                                               string visitnum,
                                               DateTime visitDate,
                                               ref string[] imgFiles,
                                               int clipCount,
                                               string hl7OutPath,
                                               string procedure,
                                               string attddr,
                                               string drcode,
                                               string procedureCode,
                                               bool reportStatus,
                                               string folderdatestr,
                                               string visitfolderpath)
        {
            // The 2.5.1 builder uses every argument: doctor code and name, procedure code and
            // text, report status and folder date.
            try
            {
                //Create HL7 V2.5.1 ORU_R01 message
                var message_251 = new NHapi.Model.V251.Message.ORU_R01();

                //HL7 message control and values
                // MSH
                message_251.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                // These are the standard encoding characters.
                message_251.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                message_251.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_251.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                // The timestamp is used for the control ID and the file name.
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                // The message time is a separate clock read set through SetLongDate, as in the 2.5
                // builder.
                message_251.MSH.DateTimeOfMessage.Time.SetLongDate(DateTime.Now);
                message_251.MSH.MessageType.MessageCode.Value = "ORU"; //Message type is ORU Observation Result Unsolicited
                message_251.MSH.MessageType.TriggerEvent.Value = "R01";
                message_251.MSH.MessageControlID.Value = timeStamp;
                message_251.MSH.ProcessingID.ProcessingID.Value = "P";
                // The version ID is 2.5.1, matching the NHapi model.
                message_251.MSH.VersionID.VersionID.Value = "2.5.1";

                //PID
                message_251.GetPATIENT_RESULT().PATIENT.PID.PatientID.IDNumber.Value = pid;
                // The surname goes under FamilyName.Surname.
                message_251.GetPATIENT_RESULT().PATIENT.PID.GetPatientName(0).FamilyName.Surname.Value = lastname;
                message_251.GetPATIENT_RESULT().PATIENT.PID.GetPatientName(0).GivenName.Value = fname;

                //PV1
                message_251.GetPATIENT_RESULT().PATIENT.VISIT.PV1.VisitNumber.IDNumber.Value = visitnum;
                // The visit number and a date-only admit date go into PV1.
                message_251.GetPATIENT_RESULT().PATIENT.VISIT.PV1.AdmitDateTime.Time.SetShortDate(visitDate);
                // drcode becomes the ID of the first attending doctor repetition in PV1.
                message_251.GetPATIENT_RESULT().PATIENT.VISIT.PV1.GetAttendingDoctor(0).IDNumber.Value = drcode;

                // Order segment for OBR/OBX, OBR
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SetIDOBR.Value = "1";
                // procedureCode and procedure fill OBR-4's identifier and text, the same
                // components 2.5.1 order parsing reads into OBRTypeID and ProcedureDetails.
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.UniversalServiceIdentifier.Identifier.Value = procedureCode;
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.UniversalServiceIdentifier.Text.Value = procedure;
                // The specimen action code O is fixed for every result.
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenActionCode.Value = "O";
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.SpecimenReceivedDateTime.Time.SetShortDate(visitDate);
                // This date-only value is replaced by folderdatestr just below.
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.ObservationDateTime.Time.SetShortDate(visitDate);

                //OBR-7 observation date/time is taken from the visit folder date so it matches the captured files
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.ObservationDateTime.Time.Value = folderdatestr;

                // visitnum is written as both the filler and the placer order number.
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.FillerOrderNumber.EntityIdentifier.Value = visitnum;
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.PlacerOrderNumber.EntityIdentifier.Value = visitnum;

                // The placer order number's namespace and universal ID also carry procedureCode
                // and procedure.
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.PlacerOrderNumber.NamespaceID.Value = procedureCode;
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.PlacerOrderNumber.UniversalID.Value = procedure;
                // The universal ID type is always the fixed text Default.
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.PlacerOrderNumber.UniversalIDType.Value = "Default";

                // The principal result interpreter receives drcode as ID and attddr as given name.
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.PrincipalResultInterpreter.Name.IDNumber.Value = drcode;
                message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().OBR.PrincipalResultInterpreter.Name.GivenName.Value = attddr;

                //OBX, OBR - scan images only (each image will be a separate segment)
                for (int i = 0; i < clipCount; i++)
                {
                    // clipCount must not exceed imgFiles.Length, or the index throws after earlier
                    // copies were made.
                    string capFile = imgFiles[i];

                    //Get file name from the path as we are copying the file with just the file name
                    string scanFileName = System.IO.Path.GetFileName(capFile);
                    // The image is copied flat into the files folder under its bare name,
                    // replacing any file of the same name.
                    string dstFile = (new DirectoryInfo(hl7OutPath + @"\files")) + @"\" + scanFileName;

                    //Copy file to files directory
                    System.IO.File.Copy(capFile, dstFile, true);

                    //OBX
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.SetIDOBX.Value = ((i + 1).ToString());
                    // RP: each observation refers to a copied file.
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ValueType.Value = "RP";

                    //OBX-3 carries the visit (accession) number
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservationIdentifier.Identifier.Value = visitnum;

                    NHapi.Model.V251.Datatype.CE ce2 = new NHapi.Model.V251.Datatype.CE(message_251);
                    // This writes visitnum to OBX-3 again, leaving the identifier unchanged.
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservationIdentifier.Identifier.Value = visitnum;
                    // The CE carries the image's bare file name.
                    ce2.Identifier.Value = scanFileName;
                    // The CE is OBX-5's first value.
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.GetObservationValue(0).Data = ce2;

                    // The units identifier is the fixed code SYS_ST for every image.
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.Units.Identifier.Value = "SYS_ST";

                    //OBX-11 result status: R (not verified) when the report status is set, otherwise F (final)
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ObservationResultStatus.Value = reportStatus ? "R" : "F";

                    // 2.5.1 reads the last write time, where the other builders use the creation
                    // time.
                    DateTime scantime = System.IO.File.GetLastWriteTime(capFile);

                    //OBX-14 observation date/time, taken from the file's last write time
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.DateTimeOfTheObservation.Time.SetLongDateWithSecond(scantime);

                    // The 2.5.1 model names this producer field ProducerSReference; its text is
                    // the fixed application name.
                    message_251.GetPATIENT_RESULT().GetORDER_OBSERVATION().GetOBSERVATION(i).OBX.ProducerSReference.Text.Value = "ColpoITPro";
                }

                // Encoding happens after the loop, so all observations are included.
                string pipemessage = new PipeParser().Encode(message_251);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\{1}_{2}.hl7", hl7OutPath, pid, timeStamp)))
                {
                    // The file is written as pid_timestamp.hl7 in \in\, replacing an existing file
                    // of that name.
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        #endregion ORU processing

        #region ORR processing

        /// <summary>
        /// Create ORM v2.1 response message
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ackcode"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateORRMessage21(string msgid, string ackcode, string hl7OutPath)
        {
            // Acknowledgement builders produce only MSH and MSA segments; no order or patient data
            // is included.
            try
            {
                //Create HL7 V2.1 ORR_O02 message
                var message_21 = new NHapi.Model.V21.Message.ORR_O02();

                //HL7 message control and values
                // MSH
                message_21.MSH.FIELDSEPARATOR.Value = "|"; //HL7 field separator (|)
                // These are the standard encoding characters.
                message_21.MSH.ENCODINGCHARACTERS.Value = "^~\\&";
                message_21.MSH.SENDINGAPPLICATION.Value = "ColpoITPro";
                message_21.MSH.RECEIVINGAPPLICATION.Value = "HMS";

                // The timestamp doubles as control ID and file name, so two acknowledgements in
                // the same second write the same file and only the last remains.
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);
                message_21.MSH.DATETIMEOFMESSAGE.TimeOfAnEvent.Value = timeStamp;

                // Version 2.1 has no trigger event component, so only the ORR code is set.
                message_21.MSH.MESSAGETYPE.Value = "ORR"; //Message type is ORR Order Response
                // The control ID of this acknowledgement is its own timestamp, separate from
                // msgid.
                message_21.MSH.MESSAGECONTROLID.Value = timeStamp;
                message_21.MSH.PROCESSINGID.Value = "P";
                message_21.MSH.VERSIONID.Value = "2.1";

                //Acknowledgment info
                message_21.MSA.MESSAGECONTROLID.Value = msgid;
                // MSA receives the caller's acknowledgement code and, in its control ID field,
                // msgid, the control ID of the message being acknowledged.
                message_21.MSA.ACKNOWLEDGMENTCODE.Value = ackcode;

                // The message is encoded straight to pipe form.
                string pipemessage = new PipeParser().Encode(message_21);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\ORR_{1}.hl7", hl7OutPath, timeStamp)))
                {
                    // Written to hl7OutPath\in as ORR_timestamp.hl7, without the pid prefix used
                    // for result files.
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                // True means the file was written.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create ORM v2.2 response message
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ackcode"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateORRMessage22(string msgid, string ackcode, string hl7OutPath)
        {
            // The 2.2 acknowledgement has the same content as the 2.1 version.
            try
            {
                //Create HL7 V2.2 ORR_O02 message
                var message_22 = new NHapi.Model.V22.Message.ORR_O02();

                // The field separator and encoding characters are set first.
                message_22.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_22.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                message_22.MSH.SendingApplication.Value = "ColpoITPro";
                message_22.MSH.ReceivingApplication.Value = "HMS";

                //HL7 message control and values
                // MSH
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                message_22.MSH.DateTimeOfMessage.TimeOfAnEvent.Value = timeStamp;
                message_22.MSH.MessageType.MessageType.Value = "ORR"; //Message type is ORR Order Response
                // From 2.2 the trigger event O02 is set alongside ORR.
                message_22.MSH.MessageType.TriggerEvent.Value = "O02";
                message_22.MSH.MessageControlID.Value = timeStamp;
                message_22.MSH.ProcessingID.Value = "P";
                message_22.MSH.VersionID.Value = "2.2";

                //Acknowledgment info
                message_22.MSA.MessageControlID.Value = msgid;
                // The 2.2 model spells this property AcknowledgementCode.
                message_22.MSA.AcknowledgementCode.Value = ackcode;

                // Encoded and written with the same ORR_timestamp naming.
                string pipemessage = new PipeParser().Encode(message_22);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\ORR_{1}.hl7", hl7OutPath, timeStamp)))
                {
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create ORM v2.3 response message
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ackcode"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateORRMessage23(string msgid, string ackcode, string hl7OutPath)
        {
            // The 2.3 acknowledgement builder.
            try
            {
                //Create HL7 V2.3 ORR_O02 message
                var message_23 = new NHapi.Model.V23.Message.ORR_O02();

                message_23.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_23.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                // The application names go into the namespace ID of the HD composites.
                message_23.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_23.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                //HL7 message control and values
                // MSH
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                // The formatted timestamp is assigned directly as the message time.
                message_23.MSH.DateTimeOfMessage.TimeOfAnEvent.Value = timeStamp;
                message_23.MSH.MessageType.MessageType.Value = "ORR"; //Message type is ORR Order Response
                message_23.MSH.MessageType.TriggerEvent.Value = "O02";
                message_23.MSH.MessageControlID.Value = timeStamp;
                // P for production, inside the ProcessingID composite.
                message_23.MSH.ProcessingID.ProcessingID.Value = "P";
                message_23.MSH.VersionID.Value = "2.3";

                //Acknowledgment info
                message_23.MSA.MessageControlID.Value = msgid;
                // MSA carries the acknowledged message's control ID and the caller's code.
                message_23.MSA.AcknowledgementCode.Value = ackcode;

                string pipemessage = new PipeParser().Encode(message_23);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\ORR_{1}.hl7", hl7OutPath, timeStamp)))
                {
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create ORM v2.3.1 response message
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ackcode"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateORRMessage231(string msgid, string ackcode, string hl7OutPath)
        {
            // The 2.3.1 acknowledgement builder.
            try
            {
                //Create HL7 V2.3.1 ORR_O02 message
                var message_231 = new NHapi.Model.V231.Message.ORR_O02();

                message_231.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_231.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                // The application names are set through the namespace ID.
                message_231.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_231.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                //HL7 message control and values
                // MSH
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                // The message time is the formatted timestamp string.
                message_231.MSH.DateTimeOfMessage.TimeOfAnEvent.Value = timeStamp;
                message_231.MSH.MessageType.MessageType.Value = "ORR"; //Message type is ORR Order Response
                message_231.MSH.MessageType.TriggerEvent.Value = "O02";
                message_231.MSH.MessageControlID.Value = timeStamp;
                message_231.MSH.ProcessingID.ProcessingID.Value = "P";
                // The 2.3.1 version ID is a composite, so the value goes into its VersionID
                // component.
                message_231.MSH.VersionID.VersionID.Value = "2.3.1";

                //Acknowledgment info
                message_231.MSA.MessageControlID.Value = msgid;
                // MSA carries msgid and ackcode.
                message_231.MSA.AcknowledgementCode.Value = ackcode;

                string pipemessage = new PipeParser().Encode(message_231);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\ORR_{1}.hl7", hl7OutPath, timeStamp)))
                {
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create ORM v2.4 response message
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ackcode"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateORRMessage24(string msgid, string ackcode, string hl7OutPath)
        {
            // The 2.4 acknowledgement builder.
            try
            {
                //Create HL7 V2.4 ORR_O02 message
                var message_24 = new NHapi.Model.V24.Message.ORR_O02();

                message_24.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_24.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                // The application names are set through the namespace ID.
                message_24.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_24.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                //HL7 message control and values
                // MSH
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                // The message time is the formatted timestamp string.
                message_24.MSH.DateTimeOfMessage.TimeOfAnEvent.Value = timeStamp;
                message_24.MSH.MessageType.MessageType.Value = "ORR"; //Message type is ORR Order Response
                message_24.MSH.MessageType.TriggerEvent.Value = "O02";
                message_24.MSH.MessageControlID.Value = timeStamp;
                message_24.MSH.ProcessingID.ProcessingID.Value = "P";
                // The version ID goes into its VersionID component.
                message_24.MSH.VersionID.VersionID.Value = "2.4";

                //Acknowledgment info
                message_24.MSA.MessageControlID.Value = msgid;
                // MSA carries msgid and ackcode.
                message_24.MSA.AcknowledgementCode.Value = ackcode;

                string pipemessage = new PipeParser().Encode(message_24);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\ORR_{1}.hl7", hl7OutPath, timeStamp)))
                {
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create ORM v2.5 response message
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ackcode"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateORRMessage25(string msgid, string ackcode, string hl7OutPath)
        {
            // The 2.5 acknowledgement builder.
            try
            {
                //Create HL7 V2.5 ORR_O02 message
                var message_25 = new NHapi.Model.V25.Message.ORR_O02();

                message_25.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_25.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                // The application names are set through the namespace ID.
                message_25.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_25.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                //HL7 message control and values
                // MSH
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                // Here the formatted string is assigned directly, whereas the 2.5 result builder
                // uses SetLongDate, so both the message time and the control ID come from one
                // clock read.
                message_25.MSH.DateTimeOfMessage.Time.Value = timeStamp;
                // The 2.5 model names the message code component MessageCode.
                message_25.MSH.MessageType.MessageCode.Value = "ORR"; //Message type is ORR Order Response
                message_25.MSH.MessageType.TriggerEvent.Value = "O02";
                message_25.MSH.MessageControlID.Value = timeStamp;
                message_25.MSH.ProcessingID.ProcessingID.Value = "P";
                message_25.MSH.VersionID.VersionID.Value = "2.5";

                //Acknowledgment info
                message_25.MSA.MessageControlID.Value = msgid;
                // The 2.5 model spells this property AcknowledgmentCode.
                message_25.MSA.AcknowledgmentCode.Value = ackcode;

                string pipemessage = new PipeParser().Encode(message_25);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\ORR_{1}.hl7", hl7OutPath, timeStamp)))
                {
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create ORM v2.5.1 response message
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ackcode"></param>
        /// <param name="hl7OutPath"></param>
        /// <returns></returns>
        public static bool CreateORRMessage251(string msgid, string ackcode, string hl7OutPath)
        {
            // The 2.5.1 acknowledgement builder.
            try
            {
                //Create HL7 V2.5.1 ORR_O02 message
                var message_251 = new NHapi.Model.V251.Message.ORR_O02();

                message_251.MSH.FieldSeparator.Value = "|"; //HL7 field separator (|)
                message_251.MSH.EncodingCharacters.Value = "^~\\&"; //HL7 encoding characters (^~\&)
                message_251.MSH.SendingApplication.NamespaceID.Value = "ColpoITPro";
                message_251.MSH.ReceivingApplication.NamespaceID.Value = "HMS";

                //HL7 message control and values
                // MSH
                string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);

                // The message time and the control ID share one timestamp.
                message_251.MSH.DateTimeOfMessage.Time.Value = timeStamp;
                message_251.MSH.MessageType.MessageCode.Value = "ORR"; //Message type is ORR Order Response
                message_251.MSH.MessageType.TriggerEvent.Value = "O02";
                message_251.MSH.MessageControlID.Value = timeStamp;
                message_251.MSH.ProcessingID.ProcessingID.Value = "P";
                // The version ID is 2.5.1.
                message_251.MSH.VersionID.VersionID.Value = "2.5.1";

                //Acknowledgment info
                message_251.MSA.MessageControlID.Value = msgid;
                // MSA carries msgid and ackcode.
                message_251.MSA.AcknowledgmentCode.Value = ackcode;

                string pipemessage = new PipeParser().Encode(message_251);

                //Write message to file
                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\in\\ORR_{1}.hl7", hl7OutPath, timeStamp)))
                {
                    sw.Write(pipemessage);
                    sw.Flush();
                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Create ORR message
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="ackcode"></param>
        /// <param name="hl7OutPath"></param>
        /// <param name="hl7version"></param>
        /// <returns></returns>
        public static bool CreateORRMessage(string msgid, string ackcode, string hl7OutPath, int hl7version)
        {
            // Same 0-6 numbering as the other switches. Unlike CreateResultMessage, a value
            // outside 0-6 writes nothing instead of defaulting to 2.5.1.
            if (hl7version == 0) //HL7 - V2.1
            {
                // The builder's own return value is not kept.
                CreateORRMessage21(msgid, ackcode, hl7OutPath);
            }
            else if (hl7version == 1) //HL7 - V2.2
            {
                CreateORRMessage22(msgid, ackcode, hl7OutPath);
            }
            else if (hl7version == 2) //HL7 - V2.3
            {
                CreateORRMessage23(msgid, ackcode, hl7OutPath);
            }
            else if (hl7version == 3) //HL7 - V2.3.1
            {
                CreateORRMessage231(msgid, ackcode, hl7OutPath);
            }
            else if (hl7version == 4) //HL7 - V2.4
            {
                CreateORRMessage24(msgid, ackcode, hl7OutPath);
            }
            else if (hl7version == 5) //HL7 - V2.5
            {
                CreateORRMessage25(msgid, ackcode, hl7OutPath);
            }
            else if (hl7version == 6) //HL7 - V2.5.1
            {
                // 6 is the highest version handled.
                CreateORRMessage251(msgid, ackcode, hl7OutPath);
            }

            // Callers always receive true, even when no file was written; a failed write is
            // visible only through the builder's message box.
            return true;
        }
        #endregion ORR processing
    }
}
