/*
 * Holds a coded procedure as four string fields, which XmlSerializer maps one-to-one to child
 * elements of a ProcedureCode element, in the order they are declared.
 */
using System.Xml;
using System.Xml.Serialization;
namespace CaptureITProApplication
{
    /// <summary>
    /// XmlRoot only names the element when this type is serialized on its own; nested under Study,
    /// the property's XmlElement name is used instead.
    /// </summary>
    [XmlRoot(ElementName = "ProcedureCode")]
    public class ProcedureCode
    {

        /// <summary>
        /// Every field starts null; a null string is left out when serializing, and a missing
        /// element leaves the field null when the XML is read back.
        /// </summary>
        private string codeValue;

        [XmlElement(ElementName = "CodeValue")]
        public string CodeValue
        {
            get
            {
                return codeValue;
            }

            set
            {
                codeValue = value;
            }
        }

        private string codingSchemeDesignator;

        [XmlElement(ElementName = "CodingSchemeDesignator")]
        public string CodingSchemeDesignator
        {
            get
            {
                return codingSchemeDesignator;
            }

            set
            {
                codingSchemeDesignator = value;
            }
        }

        private string codingSchemeVersion;

        [XmlElement(ElementName = "CodingSchemeVersion")]
        public string CodingSchemeVersion
        {
            get
            {
                return codingSchemeVersion;
            }

            set
            {
                codingSchemeVersion = value;
            }
        }

        private string codeMeaning;

        [XmlElement(ElementName = "CodeMeaning")]
        public string CodeMeaning
        {
            get
            {
                return codeMeaning;
            }

            set
            {
                codeMeaning = value;
            }
        }

    }
}
