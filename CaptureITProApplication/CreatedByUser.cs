/*
 * XML-serializable record with one string, the user name, bound to a UserName element inside a
 * CreatedByUser root.
 */
using System.Xml;
using System.Xml.Serialization;

namespace CaptureITProApplication 
{
    [XmlRoot(ElementName = "CreatedByUser")]
    public class CreatedByUser
    {
        private string _UserName;
        [XmlElement(ElementName = "UserName")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
