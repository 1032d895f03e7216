/*
 * Describes one series and its procedure step as strings and two timestamps, which XmlSerializer
 * maps to child elements of a Series element in the order the properties are declared. Unlike the
 * string fields, the two DateTime fields are value types, so they are always written and never
 * left out. Nothing relates the start and end times to each other or to the other fields.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace CaptureITProApplication
{
    [XmlRoot(ElementName = "Series")]
    public class Series
    {

        /// <summary>
        /// Id and SeriesInstanceUID are independent strings; neither is generated or checked for
        /// uniqueness here.
        /// </summary>
        private string id;

        [XmlElement(ElementName = "Id")]
        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        private string seriesInstanceUID;

        [XmlElement(ElementName = "SeriesInstanceUID")]
        public string SeriesInstanceUID
        {
            get
            {
                return seriesInstanceUID;
            }

            set
            {
                seriesInstanceUID = value;
            }
        }

        private string modality;

        [XmlElement(ElementName = "Modality")]
        public string Modality
        {
            get
            {
                return modality;
            }

            set
            {
                modality = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so an unset field holds DateTime.MinValue and is still
        /// serialized; an element with empty text cannot be parsed back as a date, so
        /// deserialization fails.
        /// </summary>
        private DateTime procedureDateTime;

        [XmlElement(ElementName = "ProcedureDateTime")]
        public DateTime ProcedureDateTime
        {
            get
            {
                return procedureDateTime;
            }

            set
            {
                procedureDateTime = value;
            }
        }

        /// <summary>
        /// Nothing checks that the end time falls after the start time. XmlSerializer writes each
        /// value's Kind into the text: a Z for Utc, an offset for Local and neither for
        /// Unspecified.
        /// </summary>
        private DateTime procedureEndDateTime;

        [XmlElement(ElementName = "ProcedureEndDateTime")]
        public DateTime ProcedureEndDateTime
        {
            get
            {
                return procedureEndDateTime;
            }

            set
            {
                procedureEndDateTime = value;
            }
        }

        private string procedureName;

        [XmlElement(ElementName = "ProcedureName")]
        public string ProcedureName
        {
            get
            {
                return procedureName;
            }

            set
            {
                procedureName = value;
            }
        }

        /// <summary>
        /// All string fields default to null and produce no element until set, so optional values
        /// such as the speciality, region or laterality can simply be left unassigned.
        /// </summary>
        private string clinicalSpeciality;

        [XmlElement(ElementName = "ClinicalSpeciality")]
        public string ClinicalSpeciality
        {
            get
            {
                return clinicalSpeciality;
            }

            set
            {
                clinicalSpeciality = value;
            }
        }

        private string anatomicRegion;

        [XmlElement(ElementName = "AnatomicRegion")]
        public string AnatomicRegion
        {
            get
            {
                return anatomicRegion;
            }

            set
            {
                anatomicRegion = value;
            }
        }

        private string laterality;

        [XmlElement(ElementName = "Laterality")]
        public string Laterality
        {
            get
            {
                return laterality;
            }

            set
            {
                laterality = value;
            }
        }

        private string procedureComment;

        [XmlElement(ElementName = "ProcedureComment")]
        public string ProcedureComment
        {
            get
            {
                return procedureComment;
            }

            set
            {
                procedureComment = value;
            }
        }

        private string procedureStepID;

        [XmlElement(ElementName = "ProcedureStepID")]
        public string ProcedureStepID
        {
            get
            {
                return procedureStepID;
            }

            set
            {
                procedureStepID = value;
            }
        }

        private string procedureStepDescription;

        [XmlElement(ElementName = "ProcedureStepDescription")]
        public string ProcedureStepDescription
        {
            get
            {
                return procedureStepDescription;
            }

            set
            {
                procedureStepDescription = value;
            }
        }

        /// <summary>
        /// Held as a single string rather than a nested ProcedureCode object like
        /// Study.ProcedureCode, so it serializes as one text element.
        /// </summary>
        private string procedureStepProtocolCode;

        [XmlElement(ElementName = "ProcedureStepProtocolCode")]
        public string ProcedureStepProtocolCode
        {
            get
            {
                return procedureStepProtocolCode;
            }

            set
            {
                procedureStepProtocolCode = value;
            }
        }

    }
}
