/*
 * Holds one exported treatment record for XmlSerializer: a root element ExportedTreatment with
 * string and nested-object child elements, a VersionNumber attribute and free text, where each
 * property only passes its value through to a private field.
 */
using System . Xml . Serialization ;
#region CS0219
#pragma warning disable 219
#endregion
namespace CaptureITProApplication
{
[XmlRoot(ElementName="ExportedTreatment" )]
public class ExportedTreatment
    {
    private string mId;
    private string mAttendee;
    private string mScopeEndoSNum;
    private string mAETitle;
    private string mTray1Name;
    private string mTray2Name;
    private string mTray3Name;
    private string mTray4Name;
    private string mImplants;
    private CreatedByUser mCreatedByUser;
    private Patient mPatient;
    private Study mStudy;
    private Series mSeries;
    private PerformingTeam mPerfTeam;
    private Artifacts mArtifacts;
    private AIDAHardware mAIDAHardware;
    private Location mLocation;
    private double mVersion;
    private string mElementText;

    [XmlElement(ElementName ="Id" )]
    public string Id
        { get { return mId; } set { mId = value; } }

    [XmlElement(ElementName = "Attendee")]
    public string Attendee
        { get { return mAttendee; } set { mAttendee = value; } }
    
    /// <summary>
    /// The XML element name differs from its field: EndoscopeSerialNumber in the XML is stored in
    /// mScopeEndoSNum.
    /// </summary>
    [XmlElement(ElementName ="EndoscopeSerialNumber")]
    public string EndoscopeSerialNumber
        { get { return mScopeEndoSNum; } set { mScopeEndoSNum = value; } }

    [XmlElement(ElementName ="AETitle")]
    public string AETitle
        { get { return mAETitle; } set { mAETitle = value; } }

    /// <summary>
    /// Tray1 to Tray4 are four separate string elements, not a list; XmlSerializer writes no
    /// element for a tray left null.
    /// </summary>
    [XmlElement(ElementName ="Tray1")]
    public string Tray1
        { get { return mTray1Name; } set { mTray1Name = value; } }

    [XmlElement(ElementName ="Tray2")]
    public string Tray2
        { get { return mTray2Name; } set { mTray2Name = value; } }

    [XmlElement(ElementName ="Tray3")]
    public string Tray3
        { get { return mTray3Name; } set { mTray3Name = value; } }

    [XmlElement(ElementName ="Tray4")]
    public string Tray4
        { get { return mTray4Name; } set { mTray4Name = value; } }

    [XmlElement(ElementName ="Implants")]
    public string Implants
        { get { return mImplants; } set { mImplants = value; } }

    /// <summary>
    /// Each nested object becomes a child element made of that object's own serialized members; a
    /// null one is left out, and an absent element leaves the property null on reading.
    /// </summary>
    [XmlElement(ElementName ="CreatedByUser")]
    public CreatedByUser CreatedByUser
        { get { return mCreatedByUser; } set { mCreatedByUser = value; } }

    [XmlElement(ElementName ="Patient")]
    public Patient Patient
        { get { return mPatient; } set { mPatient = value; } }

    [XmlElement(ElementName ="Study")]
    public Study Study
        { get { return mStudy; } set { mStudy = value; } }

    [XmlElement(ElementName ="Series")]
    public Series Series
        { get { return mSeries; } set { mSeries = value; } }

    [XmlElement(ElementName ="PerformingTeam")]
    public PerformingTeam PerformingTeam
        { get { return mPerfTeam; } set { mPerfTeam = value; } }

    [XmlElement(ElementName ="Artifacts")]
    public Artifacts Artifacts  
        { get { return mArtifacts; } set { mArtifacts = value; } }

    [XmlElement(ElementName ="AIDAHardware")]
    public AIDAHardware AIDAHardware  
        { get { return mAIDAHardware; } set { mAIDAHardware = value; } }

    [XmlElement(ElementName ="Location")]
    public Location Location  
        { get { return mLocation; } set { mLocation = value; } }

    /// <summary>
    /// As a double value type it is always written, 0 when never set; XmlSerializer formats it
    /// culture-independently, so 1.5 appears as VersionNumber="1.5".
    /// </summary>
    [XmlAttribute(AttributeName ="VersionNumber")]
    public double VersionNumber
        { get { return mVersion; } set { mVersion = value; } }

    /// <summary>
    /// XmlText maps the root element's own character content, apart from its child elements, to
    /// this property in both directions.
    /// </summary>
    [XmlText]
    public string Text
        { get { return mElementText; } set { mElementText = value; } }
    }
}
