/*
 * Describes one artifact entry as an XML element named Artifact for XmlSerializer: each private
 * field backs one public property, and each property maps to a child element of the same name.
 * Deserialization fills only the properties whose elements are present. The rest stay null, or 0
 * for RecordedDateTime. Apart from that one number, every value is carried as unparsed text,
 * including sizes, dimensions, rates and yes/no flags, so callers convert them themselves.
 */
using System.Xml.Serialization;

namespace CaptureITProApplication
{ 
	/// <summary>
	/// XmlRootAttribute only names the element when an Artifact is the root of the document. Inside
	/// Artifacts, the XmlElementAttribute on the list property supplies the element name, which is
	/// also Artifact.
	/// </summary>
	[XmlRootAttribute(ElementName="Artifact")]
	public class Artifact
	{ 
		private string idField; 
		
		private string instanceUIDField; 
		
		private string displayNameField; 
		
		private string sourceNameField; 
		
		/// <summary>
		/// This is the only non-string field, so its element text must parse as an xs:double.
		/// Otherwise XmlSerializer throws an InvalidOperationException for the whole document, and
		/// an absent element leaves 0.
		/// </summary>
		private double recordedDateTimeField; 
		
		private string fileLinkField; 
		
		private string fileSizeField; 
		
		private string fileLinkThumbnailField; 
		
		private string firstFieldTopField; 
		
		private string frameRateEnumValueField; 
		
		private string frameRateField; 
		
		private string heightField; 
		
		private string interlacedField; 
		
		private string widthField; 
		
		private string encodingField; 
		
		private string containerField; 
		
		private string bitrateField; 
		
		private string mutedField; 
		
		private string fileIdField; 
		
		private string lengthInTimeField; 
		
		private string isFlaggedField; 
		
		private string isEditedField; 
		
		private string isDeletedField; 
		
		private string isPrintedField; 
		
		private string exportFileNameField; 
		
		private string hasProxyVideoRecordingField; 
		
		private string proxyFileSizeField; 
		
		private string treatmentIdField; 
		
		private string artifactTypeField; 
		
		private string isImageFromVideoField; 
		
		private string dimensionFormatField; 
		
		/// <summary>
		/// Element names are matched case-sensitively, so an element spelled id instead of Id is
		/// skipped as unknown and the property stays null.
		/// </summary>
		[XmlElementAttribute(ElementName="Id")] 
		public string Id
		{ 
			get{ return this.idField;} 
			set{ this.idField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="InstanceUID")] 
		public string InstanceUID
		{ 
			get{ return this.instanceUIDField;} 
			set{ this.instanceUIDField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="DisplayName")] 
		public string DisplayName
		{ 
			get{ return this.displayNameField;} 
			set{ this.displayNameField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="SourceName")] 
		public string SourceName
		{ 
			get{ return this.sourceNameField;} 
			set{ this.sourceNameField = value;} 
		} 
		
		/// <summary>
		/// The value is read and written with XmlConvert rules, which use the invariant culture, so
		/// the decimal separator is a dot whatever the machine's locale.
		/// </summary>
		[XmlElementAttribute(ElementName="RecordedDateTime")] 
		public double RecordedDateTime
		{ 
			get{ return this.recordedDateTimeField;} 
			set{ this.recordedDateTimeField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="FileLink")] 
		public string FileLink
		{ 
			get{ return this.fileLinkField;} 
			set{ this.fileLinkField = value;} 
		} 
		
		/// <summary>
		/// FileSize, Height, Width, Bitrate and the other numeric-looking values stay as text, so
		/// any arithmetic on them needs an explicit parse. An empty element such as
		/// &lt;FileSize/&gt; deserializes to an empty string rather than null.
		/// </summary>
		[XmlElementAttribute(ElementName="FileSize")] 
		public string FileSize
		{ 
			get{ return this.fileSizeField;} 
			set{ this.fileSizeField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="FileLinkThumbnail")] 
		public string FileLinkThumbnail
		{ 
			get{ return this.fileLinkThumbnailField;} 
			set{ this.fileLinkThumbnailField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="FirstFieldTop")] 
		public string FirstFieldTop
		{ 
			get{ return this.firstFieldTopField;} 
			set{ this.firstFieldTopField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="FrameRateEnumValue")] 
		public string FrameRateEnumValue
		{ 
			get{ return this.frameRateEnumValueField;} 
			set{ this.frameRateEnumValueField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="FrameRate")] 
		public string FrameRate
		{ 
			get{ return this.frameRateField;} 
			set{ this.frameRateField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Height")] 
		public string Height
		{ 
			get{ return this.heightField;} 
			set{ this.heightField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Interlaced")] 
		public string Interlaced
		{ 
			get{ return this.interlacedField;} 
			set{ this.interlacedField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Width")] 
		public string Width
		{ 
			get{ return this.widthField;} 
			set{ this.widthField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Encoding")] 
		public string Encoding
		{ 
			get{ return this.encodingField;} 
			set{ this.encodingField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Container")] 
		public string Container
		{ 
			get{ return this.containerField;} 
			set{ this.containerField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Bitrate")] 
		public string Bitrate
		{ 
			get{ return this.bitrateField;} 
			set{ this.bitrateField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="Muted")] 
		public string Muted
		{ 
			get{ return this.mutedField;} 
			set{ this.mutedField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="FileId")] 
		public string FileId
		{ 
			get{ return this.fileIdField;} 
			set{ this.fileIdField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="LengthInTime")] 
		public string LengthInTime
		{ 
			get{ return this.lengthInTimeField;} 
			set{ this.lengthInTimeField = value;} 
		} 
		
		/// <summary>
		/// The Is and Has flags are strings too, so true/false text is not converted to bool, and
		/// any comparison against them depends on the exact spelling in the source document.
		/// </summary>
		[XmlElementAttribute(ElementName="IsFlagged")] 
		public string IsFlagged
		{ 
			get{ return this.isFlaggedField;} 
			set{ this.isFlaggedField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="IsEdited")] 
		public string IsEdited
		{ 
			get{ return this.isEditedField;} 
			set{ this.isEditedField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="IsDeleted")] 
		public string IsDeleted
		{ 
			get{ return this.isDeletedField;} 
			set{ this.isDeletedField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="IsPrinted")] 
		public string IsPrinted
		{ 
			get{ return this.isPrintedField;} 
			set{ this.isPrintedField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="ExportFileName")] 
		public string ExportFileName
		{ 
			get{ return this.exportFileNameField;} 
			set{ this.exportFileNameField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="HasProxyVideoRecording")] 
		public string HasProxyVideoRecording
		{ 
			get{ return this.hasProxyVideoRecordingField;} 
			set{ this.hasProxyVideoRecordingField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="ProxyFileSize")] 
		public string ProxyFileSize
		{ 
			get{ return this.proxyFileSizeField;} 
			set{ this.proxyFileSizeField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="TreatmentId")] 
		public string TreatmentId
		{ 
			get{ return this.treatmentIdField;} 
			set{ this.treatmentIdField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="ArtifactType")] 
		public string ArtifactType
		{ 
			get{ return this.artifactTypeField;} 
			set{ this.artifactTypeField = value;} 
		} 
		
		[XmlElementAttribute(ElementName="IsImageFromVideo")] 
		public string IsImageFromVideo
		{ 
			get{ return this.isImageFromVideoField;} 
			set{ this.isImageFromVideoField = value;} 
		} 
		
		/// <summary>
		/// A property that is null produces no element at all when the object is serialized. A
		/// property holding an empty string is written as an empty element.
		/// </summary>
		[XmlElementAttribute(ElementName="DimensionFormat")] 
		public string DimensionFormat
		{ 
			get{ return this.dimensionFormatField;} 
			set{ this.dimensionFormatField = value;} 
		} 
	} 
} 
