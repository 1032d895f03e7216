/*
 * Maps a PerformingTeam element to an object for XmlSerializer: Id and Notice stay as text, while
 * Members is read as a nested element by its own Members type. Children that are absent remain
 * null.
 */
using System.Xml.Serialization;

namespace CaptureITProApplication
{ 
	[XmlRootAttribute(ElementName="PerformingTeam")]
	public class PerformingTeam
	{ 
		private string idField; 
		
		private Members membersField; 
		
		private string noticeField; 
		
		[XmlElementAttribute(ElementName="Id")] 
		public string Id
		{ 
			get{ return this.idField;} 
			set{ this.idField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Members")] 
		public Members Members
		{ 
			get{ return this.membersField;} 
			set{ this.membersField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Notice")] 
		public string Notice
		{ 
			get{ return this.noticeField;} 
			set{ this.noticeField = value;} 
		} 
	} 
} 
