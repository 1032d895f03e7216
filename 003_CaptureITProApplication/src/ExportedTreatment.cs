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
        { get { return null; } set { } }

    [XmlElement(ElementName = "Attendee")]
    public string Attendee
        { get { return null; } set { } }
    
    [XmlElement(ElementName ="EndoscopeSerialNumber")]
    public string EndoscopeSerialNumber
        { get { return null; } set { } }

    [XmlElement(ElementName ="AETitle")]
    public string AETitle
        { get { return null; } set { } }

    [XmlElement(ElementName ="Tray1")]
    public string Tray1
        { get { return null; }  set { } }

    [XmlElement(ElementName ="Tray2")]
    public string Tray2
        { get { return null; } set { } }

    [XmlElement(ElementName ="Tray3")]
    public string Tray3
        { get { return null; } set { } }

    [XmlElement(ElementName ="Tray4")]
    public string Tray4
        { get { return null; } set { } }

    [XmlElement(ElementName ="Implants")]
    public string Implants
        { get { return null; } set { } }

    [XmlElement(ElementName ="CreatedByUser")]
    public CreatedByUser CreatedByUser
        { get { return null; } set { } }

    [XmlElement(ElementName ="Patient")]
    public Patient Patient
        { get { return null; } set { } }

    [XmlElement(ElementName ="Study")]
    public Study Study
        { get { return null; } set { } }

    [XmlElement(ElementName ="Series")]
    public Series Series
        { get { return null; } set { } }

    [XmlElement(ElementName ="PerformingTeam")]
    public PerformingTeam PerformingTeam
        { get { return null; } set { } }

    [XmlElement(ElementName ="Artifacts")]
    public Artifacts Artifacts  
        { get { return null; } set { } }

    [XmlElement(ElementName ="AIDAHardware")]
    public AIDAHardware AIDAHardware  
        { get { return null; } set { } }

    [XmlElement(ElementName ="Location")]
    public Location Location  
        { get { return null; } set { } }

    [XmlAttribute(AttributeName ="VersionNumber")]
    public double VersionNumber
        { get { return 0; } set { } }

    [XmlText]
    public string Text
        { get { return null; } set { } }
    }
}
