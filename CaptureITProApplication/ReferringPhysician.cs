/*
 * Carries a person's name parts, degree and identifier details as plain strings, each mapped by
 * XmlSerializer to a child element of the same name. Study nests one instance under its
 * ReferringPhysician element, and the XmlRoot here only applies when the type is serialized on its
 * own. TeamMember has the same nine fields, but the two types share no base class, so a field
 * added to one does not appear in the other.
 */
using System.Xml;
using System.Xml.Serialization;
namespace CaptureITProApplication
{
    [XmlRoot(ElementName = "ReferringPhysician")]
    public class ReferringPhysician
    {

        /// <summary>
        /// Every field defaults to null, and null strings produce no element, so a partly filled
        /// physician serializes only the parts that were set.
        /// </summary>
        private string degree;

        [XmlElement(ElementName = "Degree")]
        public string Degree
        {
            get
            {
                return degree;
            }

            set
            {
                degree = value;
            }
        }

        private string familyName;

        [XmlElement(ElementName = "FamilyName")]
        public string FamilyName
        {
            get
            {
                return familyName;
            }

            set
            {
                familyName = value;
            }
        }

        private string givenName;

        [XmlElement(ElementName = "GivenName")]
        public string GivenName
        {
            get
            {
                return givenName;
            }

            set
            {
                givenName = value;
            }
        }

        /// <summary>
        /// XmlSerializer uses only the public property and its XmlElement name; the backing field's
        /// name, here iDNumber, has no effect on the XML.
        /// </summary>
        private string iDNumber;

        [XmlElement(ElementName = "IDNumber")]
        public string IDNumber
        {
            get
            {
                return iDNumber;
            }

            set
            {
                iDNumber = value;
            }
        }

        private string middleName;

        [XmlElement(ElementName = "MiddleName")]
        public string MiddleName
        {
            get
            {
                return middleName;
            }

            set
            {
                middleName = value;
            }
        }

        private string prefix;

        [XmlElement(ElementName = "Prefix")]
        public string Prefix
        {
            get
            {
                return prefix;
            }

            set
            {
                prefix = value;
            }
        }

        private string suffix;

        [XmlElement(ElementName = "Suffix")]
        public string Suffix
        {
            get
            {
                return suffix;
            }

            set
            {
                suffix = value;
            }
        }

        /// <summary>
        /// SourceTable and AssigningAuthority are written as plain text elements with no checking;
        /// any string, including an empty one, is kept as given.
        /// </summary>
        private string sourceTable;

        [XmlElement(ElementName = "SourceTable")]
        public string SourceTable
        {
            get
            {
                return sourceTable;
            }

            set
            {
                sourceTable = value;
            }
        }

        private string assigningAuthority;

        [XmlElement(ElementName = "AssigningAuthority")]
        public string AssigningAuthority
        {
            get
            {
                return assigningAuthority;
            }

            set
            {
                assigningAuthority = value;
            }
        }

    }
}
