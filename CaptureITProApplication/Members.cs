/*
 * Serializable container that holds team members under a Members root element.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
namespace CaptureITProApplication
{
    [XmlRoot(ElementName = "Members")]
    public class Members
    {

        private List<TeamMember> teamMember;

        /// <summary>
        /// With no wrapper name, each list item is written as a repeated TeamMember child directly
        /// under Members, and the list stays null until a caller assigns one.
        /// </summary>
        [XmlElement(ElementName = "TeamMember")]
        public List<TeamMember> TeamMember
        {
            get
            {
                return teamMember;
            }

            set
            {
                teamMember = value;
            }
        }

    }
}
