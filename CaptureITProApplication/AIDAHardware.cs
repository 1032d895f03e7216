/*
 * Maps an XML element named AIDAHardware, with four text children, to and from an object through
 * XmlSerializer, which reads and writes each public property by its element name. Values are kept
 * exactly as written, with no format check, and a child element that is absent leaves its property
 * null.
 */
using System.Xml.Serialization;

namespace CaptureITProApplication
{
    [XmlRoot(ElementName="AIDAHardware")]
    public class AIDAHardware
    {
        private string serialNumberField;

        private string wifiMacAddressField;

        private string lan1MacAddressField;

        private string lan2MacAddressField;

        [XmlElement(ElementName="SerialNumber")]
        public string SerialNumber
        {
            get {return this.serialNumberField;}
            set {this.serialNumberField = value;}
        }

        [XmlElement(ElementName="WifiMacAddress")]
        public string WifiMacAddress
        {
            get {return this.wifiMacAddressField;}
            set {this.wifiMacAddressField = value;}
        }

        [XmlElement(ElementName="Lan1MacAddress")]
        public string Lan1MacAddress
        {
            get {return this.lan1MacAddressField;}
            set {this.lan1MacAddressField = value;}
        }

        [XmlElement(ElementName="Lan2MacAddress")]
        public string Lan2MacAddress
        {
            get {return this.lan2MacAddressField;}
            set {this.lan2MacAddressField = value;}
        }
    }
}
