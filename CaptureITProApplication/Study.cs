/*
 * Groups a study's identifiers with a nested referring physician and procedure code, which
 * XmlSerializer writes as child elements inside a Study element. The nested objects are serialized
 * under the XmlElement names on these properties, not under their own XmlRoot names. A null nested
 * object yields no element at all.
 */
using System.Xml;
using System.Xml.Serialization;
namespace CaptureITProApplication
{
    [XmlRoot(ElementName = "Study")]
    public class Study
    {

        /// <summary>
        /// Identifiers are kept exactly as given; the format of StudyInstanceUID, AdmissionId and
        /// AccessionNumber is not checked.
        /// </summary>
        private string studyInstanceUID;

        [XmlElement(ElementName = "StudyInstanceUID")]
        public string StudyInstanceUID
        {
            get
            {
                return studyInstanceUID;
            }

            set
            {
                studyInstanceUID = value;
            }
        }

        private string admissionId;

        [XmlElement(ElementName = "AdmissionId")]
        public string AdmissionId
        {
            get
            {
                return admissionId;
            }

            set
            {
                admissionId = value;
            }
        }

        private string accessionNumber;

        [XmlElement(ElementName = "AccessionNumber")]
        public string AccessionNumber
        {
            get
            {
                return accessionNumber;
            }

            set
            {
                accessionNumber = value;
            }
        }

        /// <summary>
        /// The setter stores the reference, so later changes made through the assigned
        /// ReferringPhysician object also show up in this study.
        /// </summary>
        private ReferringPhysician referringPhysician;

        [XmlElement(ElementName = "ReferringPhysician")]
        public ReferringPhysician ReferringPhysician
        {
            get
            {
                return referringPhysician;
            }

            set
            {
                referringPhysician = value;
            }
        }

        private string procedureId;

        [XmlElement(ElementName = "ProcedureId")]
        public string ProcedureId
        {
            get
            {
                return procedureId;
            }

            set
            {
                procedureId = value;
            }
        }

        private string procedureDescription;

        [XmlElement(ElementName = "ProcedureDescription")]
        public string ProcedureDescription
        {
            get
            {
                return procedureDescription;
            }

            set
            {
                procedureDescription = value;
            }
        }

        /// <summary>
        /// When read back from XML, a ProcedureCode element with no children still creates an
        /// object, and its four strings are null.
        /// </summary>
        private ProcedureCode procedureCode;

        [XmlElement(ElementName = "ProcedureCode")]
        public ProcedureCode ProcedureCode
        {
            get
            {
                return procedureCode;
            }

            set
            {
                procedureCode = value;
            }
        }
    }
}
