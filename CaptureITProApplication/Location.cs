/*
 * Maps an XML Location element with two text children, a facility name and an operating room name,
 * to an object for XmlSerializer. A missing child leaves its property null.
 */
using System.Xml.Serialization;

namespace CaptureITProApplication
{
    [XmlRoot(ElementName="Location")]
    public class Location
    {
        private string facilityNameField;

        private string operatingRoomNameField;

        [XmlElement(ElementName="FacilityName")]
        public string FacilityName
        {
            get {return this.facilityNameField;}
            set {this.facilityNameField = value;}
        }

        [XmlElement(ElementName="OperatingRoomName")]
        public string OperatingRoomName
        {
            get {return this.operatingRoomNameField;}
            set {this.operatingRoomNameField = value;}
        }
    }
}
