/*
 * Holds a sequence of Artifact records under one Artifacts element, each item written as a direct
 * Artifact child with no extra wrapper element.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace CaptureITProApplication
{ 
	[XmlRootAttribute(ElementName="Artifacts")]
	public class Artifacts
	{ 
		private List<Artifact> artifactField; 
		
		[XmlElementAttribute(ElementName="Artifact")] 
		public List<Artifact> Artifact
		{ 
			get{ return this.artifactField;} 
			set{ this.artifactField = value;} 
		} 
	} 
} 
