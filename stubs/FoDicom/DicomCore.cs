// Stand-in for fo-dicom 4 (the Dicom.* namespaces), which can't be had here. This file holds the
// data model: tags and their dictionary (one line a tag, with its VR), value representations, UIDs,
// transfer syntaxes, elements, sequences and datasets. Values are kept as their encoded little-endian
// bytes and converted on the way in and out by one generic mechanism driven by the VR.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Text;
using Dicom.IO.Buffer;

namespace Dicom
{
    /// <summary>A data element tag; its dictionary entry gives the value representation.</summary>
    public sealed class DicomTag : IComparable<DicomTag>, IEquatable<DicomTag>
    {
        static DicomTag()
        {
            foreach (FieldInfo field in typeof(DicomTag).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DicomDictionaryEntry entry = ((DicomTag)field.GetValue(null)).DictionaryEntry;
                entry.Keyword = entry.Keyword ?? field.Name;
            }
        }

        public DicomTag(ushort group, ushort element)
        {
            Group = group;
            Element = element;
        }

        public ushort Group { get; }
        public ushort Element { get; }
        internal uint Value => ((uint)Group << 16) | Element;
        public DicomDictionaryEntry DictionaryEntry => DicomDictionary.Default[this];

        public int CompareTo(DicomTag other) => Value.CompareTo(other.Value);
        public bool Equals(DicomTag other) => !ReferenceEquals(other, null) && Value == other.Value;
        public override bool Equals(object obj) => Equals(obj as DicomTag);
        public override int GetHashCode() => (int)Value;
        public static bool operator ==(DicomTag a, DicomTag b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(DicomTag a, DicomTag b) => !(a == b);
        public override string ToString() => string.Format("({0:x4},{1:x4})", Group, Element);

        private static DicomTag T(uint tag, string vr) => DicomDictionary.Register(tag, vr);

        // command group (PS3.7)
        public static readonly DicomTag CommandGroupLength = T(0x00000000, "UL"), AffectedSOPClassUID = T(0x00000002, "UI"),
            RequestedSOPClassUID = T(0x00000003, "UI"), CommandField = T(0x00000100, "US"), MessageID = T(0x00000110, "US"),
            MessageIDBeingRespondedTo = T(0x00000120, "US"), MoveDestination = T(0x00000600, "AE"), Priority = T(0x00000700, "US"),
            CommandDataSetType = T(0x00000800, "US"), Status = T(0x00000900, "US"), OffendingElement = T(0x00000901, "AT"),
            ErrorComment = T(0x00000902, "LO"), ErrorID = T(0x00000903, "US"), AffectedSOPInstanceUID = T(0x00001000, "UI"),
            RequestedSOPInstanceUID = T(0x00001001, "UI"), EventTypeID = T(0x00001002, "US"), AttributeIdentifierList = T(0x00001005, "AT"),
            ActionTypeID = T(0x00001008, "US"), NumberOfRemainingSuboperations = T(0x00001020, "US"),
            NumberOfCompletedSuboperations = T(0x00001021, "US"), NumberOfFailedSuboperations = T(0x00001022, "US"),
            NumberOfWarningSuboperations = T(0x00001023, "US"), MoveOriginatorApplicationEntityTitle = T(0x00001030, "AE"),
            MoveOriginatorMessageID = T(0x00001031, "US");

        // file meta information (PS3.10)
        public static readonly DicomTag FileMetaInformationGroupLength = T(0x00020000, "UL"), FileMetaInformationVersion = T(0x00020001, "OB"),
            MediaStorageSOPClassUID = T(0x00020002, "UI"), MediaStorageSOPInstanceUID = T(0x00020003, "UI"),
            TransferSyntaxUID = T(0x00020010, "UI"), ImplementationClassUID = T(0x00020012, "UI"),
            ImplementationVersionName = T(0x00020013, "SH"), SourceApplicationEntityTitle = T(0x00020016, "AE");

        // directory records (PS3.3 F)
        public static readonly DicomTag FileSetID = T(0x00041130, "CS"), OffsetOfTheFirstDirectoryRecordOfTheRootDirectoryEntity = T(0x00041200, "UL"),
            OffsetOfTheLastDirectoryRecordOfTheRootDirectoryEntity = T(0x00041202, "UL"), FileSetConsistencyFlag = T(0x00041212, "US"),
            DirectoryRecordSequence = T(0x00041220, "SQ"), OffsetOfTheNextDirectoryRecord = T(0x00041400, "UL"),
            RecordInUseFlag = T(0x00041410, "US"), OffsetOfReferencedLowerLevelDirectoryEntity = T(0x00041420, "UL"),
            DirectoryRecordType = T(0x00041430, "CS"), ReferencedFileID = T(0x00041500, "CS"),
            ReferencedSOPClassUIDInFile = T(0x00041510, "UI"), ReferencedSOPInstanceUIDInFile = T(0x00041511, "UI"),
            ReferencedTransferSyntaxUIDInFile = T(0x00041512, "UI");

        // patient, study, series, instance, equipment, worklist and query attributes
        public static readonly DicomTag SpecificCharacterSet = T(0x00080005, "CS"), ImageType = T(0x00080008, "CS"),
            InstanceCreationDate = T(0x00080012, "DA"), InstanceCreationTime = T(0x00080013, "TM"), InstanceCreatorUID = T(0x00080014, "UI"),
            SOPClassUID = T(0x00080016, "UI"), SOPInstanceUID = T(0x00080018, "UI"), StudyDate = T(0x00080020, "DA"),
            SeriesDate = T(0x00080021, "DA"), AcquisitionDate = T(0x00080022, "DA"), ContentDate = T(0x00080023, "DA"),
            StudyTime = T(0x00080030, "TM"), SeriesTime = T(0x00080031, "TM"), AcquisitionTime = T(0x00080032, "TM"),
            ContentTime = T(0x00080033, "TM"), AccessionNumber = T(0x00080050, "SH"), QueryRetrieveLevel = T(0x00080052, "CS"),
            RetrieveAETitle = T(0x00080054, "AE"), InstanceAvailability = T(0x00080056, "CS"), Modality = T(0x00080060, "CS"),
            ModalitiesInStudy = T(0x00080061, "CS"), ConversionType = T(0x00080064, "CS"), Manufacturer = T(0x00080070, "LO"),
            InstitutionName = T(0x00080080, "LO"), InstitutionAddress = T(0x00080081, "ST"), ReferringPhysicianName = T(0x00080090, "PN"),
            CodeValue = T(0x00080100, "SH"), CodingSchemeDesignator = T(0x00080102, "SH"), CodeMeaning = T(0x00080104, "LO"),
            StationName = T(0x00081010, "SH"), StudyDescription = T(0x00081030, "LO"), ProcedureCodeSequence = T(0x00081032, "SQ"),
            SeriesDescription = T(0x0008103E, "LO"), InstitutionalDepartmentName = T(0x00081040, "LO"),
            PerformingPhysicianName = T(0x00081050, "PN"), NameOfPhysiciansReadingStudy = T(0x00081060, "PN"),
            AdmittingDiagnosesDescription = T(0x00081080, "LO"), ManufacturerModelName = T(0x00081090, "LO"),
            ReferencedStudySequence = T(0x00081110, "SQ"), ReferencedPatientSequence = T(0x00081120, "SQ"),
            ReferencedImageSequence = T(0x00081140, "SQ"), ReferencedSOPClassUID = T(0x00081150, "UI"),
            ReferencedSOPInstanceUID = T(0x00081155, "UI"), DerivationDescription = T(0x00082111, "ST"),
            PatientName = T(0x00100010, "PN"), PatientID = T(0x00100020, "LO"), IssuerOfPatientID = T(0x00100021, "LO"),
            PatientBirthDate = T(0x00100030, "DA"), PatientBirthTime = T(0x00100032, "TM"), PatientSex = T(0x00100040, "CS"),
            OtherPatientIDs = T(0x00101000, "LO"), OtherPatientNames = T(0x00101001, "PN"), PatientAge = T(0x00101010, "AS"),
            PatientSize = T(0x00101020, "DS"), PatientWeight = T(0x00101030, "DS"), PatientAddress = T(0x00101040, "LO"),
            MedicalAlerts = T(0x00102000, "LO"), Allergies = T(0x00102110, "LO"), CountryOfResidence = T(0x00102150, "LO"),
            PatientTelephoneNumbers = T(0x00102154, "SH"), EthnicGroup = T(0x00102160, "SH"), Occupation = T(0x00102180, "SH"),
            AdditionalPatientHistory = T(0x001021B0, "LT"), PregnancyStatus = T(0x001021C0, "US"), PatientComments = T(0x00104000, "LT"),
            ContrastBolusAgent = T(0x00180010, "LO"), BodyPartExamined = T(0x00180015, "CS"), FrameTime = T(0x00181063, "DS"),
            DeviceSerialNumber = T(0x00181000, "LO"), SoftwareVersions = T(0x00181020, "LO"), CineRate = T(0x00180040, "IS"),
            StudyInstanceUID = T(0x0020000D, "UI"), SeriesInstanceUID = T(0x0020000E, "UI"), StudyID = T(0x00200010, "SH"),
            SeriesNumber = T(0x00200011, "IS"), AcquisitionNumber = T(0x00200012, "IS"), InstanceNumber = T(0x00200013, "IS"),
            PatientOrientation = T(0x00200020, "CS"), Laterality = T(0x00200060, "CS"), NumberOfStudyRelatedSeries = T(0x00201206, "IS"),
            NumberOfStudyRelatedInstances = T(0x00201208, "IS"), NumberOfSeriesRelatedInstances = T(0x00201209, "IS"),
            ImageComments = T(0x00204000, "LT"), SamplesPerPixel = T(0x00280002, "US"), PhotometricInterpretation = T(0x00280004, "CS"),
            PlanarConfiguration = T(0x00280006, "US"), NumberOfFrames = T(0x00280008, "IS"), FrameIncrementPointer = T(0x00280009, "AT"),
            Rows = T(0x00280010, "US"), Columns = T(0x00280011, "US"), PixelSpacing = T(0x00280030, "DS"),
            BitsAllocated = T(0x00280100, "US"), BitsStored = T(0x00280101, "US"), HighBit = T(0x00280102, "US"),
            PixelRepresentation = T(0x00280103, "US"), WindowCenter = T(0x00281050, "DS"), WindowWidth = T(0x00281051, "DS"),
            RescaleIntercept = T(0x00281052, "DS"), RescaleSlope = T(0x00281053, "DS"), LossyImageCompression = T(0x00282110, "CS"),
            LossyImageCompressionRatio = T(0x00282112, "DS"), RequestingPhysician = T(0x00321032, "PN"),
            RequestedProcedureDescription = T(0x00321060, "LO"), RequestedProcedureCodeSequence = T(0x00321064, "SQ"),
            RequestedContrastAgent = T(0x00321070, "LO"), AdmissionID = T(0x00380010, "LO"), SpecialNeeds = T(0x00380050, "LO"),
            CurrentPatientLocation = T(0x00380300, "LO"), PatientState = T(0x00380500, "LO"), ScheduledStationAETitle = T(0x00400001, "AE"),
            ScheduledProcedureStepStartDate = T(0x00400002, "DA"), ScheduledProcedureStepStartTime = T(0x00400003, "TM"),
            ScheduledPerformingPhysicianName = T(0x00400006, "PN"), ScheduledProcedureStepDescription = T(0x00400007, "LO"),
            ScheduledProtocolCodeSequence = T(0x00400008, "SQ"), ScheduledProcedureStepID = T(0x00400009, "SH"),
            ScheduledStationName = T(0x00400010, "SH"), ScheduledProcedureStepLocation = T(0x00400011, "SH"),
            PreMedication = T(0x00400012, "LO"), ScheduledProcedureStepStatus = T(0x00400020, "CS"),
            ScheduledProcedureStepSequence = T(0x00400100, "SQ"), RequestedProcedureID = T(0x00401001, "SH"),
            ReasonForTheRequestedProcedure = T(0x00401002, "LO"), RequestedProcedurePriority = T(0x00401003, "SH"),
            PatientTransportArrangements = T(0x00401004, "LO"), ContactDisplayName = T(0x0074100C, "LO"),
            AnatomicalOrientationType = T(0x00102210, "CS"),
            // print management (PS3.3 C.13)
            NumberOfCopies = T(0x20000010, "IS"), PrintPriority = T(0x20000020, "CS"), MediumType = T(0x20000030, "CS"),
            FilmDestination = T(0x20000040, "CS"), FilmSessionLabel = T(0x20000050, "LO"), ImageDisplayFormat = T(0x20100010, "ST"),
            FilmOrientation = T(0x20100040, "CS"), FilmSizeID = T(0x20100050, "CS"), MagnificationType = T(0x20100060, "CS"),
            ReferencedFilmSessionSequence = T(0x20100500, "SQ"), ReferencedImageBoxSequence = T(0x20100510, "SQ"),
            ImageBoxPosition = T(0x20200010, "US"), BasicGrayscaleImageSequence = T(0x20200110, "SQ"), OwnerID = T(0x21000160, "SH"),
            PixelAspectRatio = T(0x00280034, "IS"),
            PresentationLUTShape = T(0x20500020, "CS"), PixelData = T(0x7FE00010, "OW"),
            Item = T(0xFFFEE000, "UN"), ItemDelimitationItem = T(0xFFFEE00D, "UN"), SequenceDelimitationItem = T(0xFFFEE0DD, "UN");
    }

    /// <summary>What the dictionary knows of a tag: its keyword and value representation.</summary>
    public sealed class DicomDictionaryEntry
    {
        internal DicomDictionaryEntry(DicomTag tag, DicomVR vr)
        {
            Tag = tag;
            ValueRepresentations = new[] { vr };
        }

        public DicomTag Tag { get; }
        public string Keyword { get; internal set; }
        public DicomVR[] ValueRepresentations { get; }
    }

    /// <summary>The data dictionary: the tags named in DicomTag, with the keyword of their field.</summary>
    public sealed class DicomDictionary : IEnumerable<DicomDictionaryEntry>
    {
        private static readonly Dictionary<uint, DicomDictionaryEntry> entries = new Dictionary<uint, DicomDictionaryEntry>();
        public static readonly DicomDictionary Default = new DicomDictionary();

        internal static DicomTag Register(uint value, string vr)
        {
            DicomTag tag = new DicomTag((ushort)(value >> 16), (ushort)value);
            if (!entries.ContainsKey(value))
            {
                entries[value] = new DicomDictionaryEntry(tag, DicomVR.Parse(vr));
            }
            return tag;
        }

        /// <summary>The entry of a tag; a tag the dictionary lacks is UN (group lengths are UL).</summary>
        public DicomDictionaryEntry this[DicomTag tag]
        {
            get
            {
                DicomDictionaryEntry entry;
                return entries.TryGetValue(tag.Value, out entry) ? entry
                    : new DicomDictionaryEntry(tag, tag.Element == 0 ? DicomVR.UL : DicomVR.UN) { Keyword = tag.ToString() };
            }
        }

        public IEnumerator<DicomDictionaryEntry> GetEnumerator() => entries.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A value representation: how a value is encoded and, in explicit VR, how its header looks.</summary>
    public sealed class DicomVR
    {
        private static readonly Dictionary<string, DicomVR> all = new Dictionary<string, DicomVR>();

        private DicomVR(string code, int unitSize, bool longLength, bool multiValue = true)
        {
            Code = code;
            UnitSize = unitSize;
            Is32BitLength = longLength;
            IsMultiValue = multiValue;
            all[code] = this;
        }

        public string Code { get; }
        /// <summary>0 for text, else the size of one binary value.</summary>
        internal int UnitSize { get; }
        /// <summary>In explicit VR, the header has two reserved bytes and a 32-bit length.</summary>
        internal bool Is32BitLength { get; }
        internal bool IsMultiValue { get; }
        public bool IsString => UnitSize == 0 && Code != "SQ";
        internal byte PaddingValue => IsString && Code != "UI" ? (byte)0x20 : (byte)0;
        public override string ToString() => Code;

        public static DicomVR Parse(string code)
        {
            DicomVR vr;
            return all.TryGetValue(code, out vr) ? vr : null;
        }

        public static readonly DicomVR AE = new DicomVR("AE", 0, false), AS = new DicomVR("AS", 0, false), CS = new DicomVR("CS", 0, false),
            DA = new DicomVR("DA", 0, false), DS = new DicomVR("DS", 0, false), DT = new DicomVR("DT", 0, false),
            IS = new DicomVR("IS", 0, false), LO = new DicomVR("LO", 0, false), LT = new DicomVR("LT", 0, false, false),
            PN = new DicomVR("PN", 0, false), SH = new DicomVR("SH", 0, false), ST = new DicomVR("ST", 0, false, false),
            TM = new DicomVR("TM", 0, false), UC = new DicomVR("UC", 0, true), UI = new DicomVR("UI", 0, false),
            UR = new DicomVR("UR", 0, true, false), UT = new DicomVR("UT", 0, true, false),
            AT = new DicomVR("AT", 4, false), FD = new DicomVR("FD", 8, false), FL = new DicomVR("FL", 4, false),
            OB = new DicomVR("OB", 1, true), OD = new DicomVR("OD", 8, true), OF = new DicomVR("OF", 4, true),
            OL = new DicomVR("OL", 4, true), OV = new DicomVR("OV", 8, true), OW = new DicomVR("OW", 2, true),
            SL = new DicomVR("SL", 4, false), SS = new DicomVR("SS", 2, false), SV = new DicomVR("SV", 8, true),
            UL = new DicomVR("UL", 4, false), UN = new DicomVR("UN", 1, true), US = new DicomVR("US", 2, false),
            UV = new DicomVR("UV", 8, true), SQ = new DicomVR("SQ", 0, true);

        /// <summary>The CLR type of one binary value.</summary>
        internal Type ValueType
        {
            get
            {
                switch (Code)
                {
                    case "FD": case "OD": return typeof(double);
                    case "FL": case "OF": return typeof(float);
                    case "SL": return typeof(int);
                    case "SS": return typeof(short);
                    case "UL": case "OL": return typeof(uint);
                    case "US": case "OW": return typeof(ushort);
                    case "SV": return typeof(long);
                    case "UV": case "OV": return typeof(ulong);
                    case "AT": return typeof(DicomTag);
                    default: return typeof(byte);
                }
            }
        }
    }

    public enum DicomUidType
    {
        TransferSyntax,
        SOPClass,
        Unknown
    }

    public enum DicomStorageCategory
    {
        None,
        Image
    }

    /// <summary>A unique identifier; the well-known ones are named by their field.</summary>
    public sealed class DicomUID : IEquatable<DicomUID>
    {
        private const string StorageRoot = "1.2.840.10008.5.1.4.1.1.";
        private static readonly Dictionary<string, DicomUID> known = new Dictionary<string, DicomUID>();

        static DicomUID()
        {
            foreach (FieldInfo field in typeof(DicomUID).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                ((DicomUID)field.GetValue(null)).Name = field.Name;
            }
        }

        public DicomUID(string uid, string name, DicomUidType type)
        {
            UID = uid;
            Name = name;
            Type = type;
        }

        public string UID { get; }
        public string Name { get; private set; }
        public DicomUidType Type { get; }
        /// <summary>
        /// Any UID that starts with the storage root counts as Image in this stub, non-image
        /// storage classes included, and every other UID counts as None. fo-dicom instead sorts
        /// storage SOP classes into further categories, such as presentation state or structured
        /// report.
        /// </summary>
        public DicomStorageCategory StorageCategory => UID.StartsWith(StorageRoot, StringComparison.Ordinal) ? DicomStorageCategory.Image : DicomStorageCategory.None;

        private static DicomUID U(string uid, DicomUidType type = DicomUidType.SOPClass)
        {
            DicomUID value = new DicomUID(uid, uid, type);
            known[uid] = value;
            return value;
        }

        /// <summary>The well-known UID of that value, or a new one.</summary>
        public static DicomUID Parse(string uid)
        {
            DicomUID value;
            uid = (uid ?? string.Empty).Trim('\0', ' ');
            return known.TryGetValue(uid, out value) ? value : new DicomUID(uid, "Unknown", DicomUidType.Unknown);
        }

        /// <summary>A new UID under the 2.25 root, from a random UUID.</summary>
        public static DicomUID Generate()
        {
            byte[] bytes = Guid.NewGuid().ToByteArray();
            Array.Resize(ref bytes, 17); // a zero byte keeps the number positive
            return new DicomUID("2.25." + new BigInteger(bytes).ToString(CultureInfo.InvariantCulture), "Generated", DicomUidType.Unknown);
        }

        /// <summary>The image storage SOP classes this dictionary knows.</summary>
        internal static IEnumerable<DicomUID> StorageClasses => known.Values.Where(uid => uid.StorageCategory == DicomStorageCategory.Image);

        public bool Equals(DicomUID other) => !ReferenceEquals(other, null) && UID == other.UID;
        public override bool Equals(object obj) => Equals(obj as DicomUID);
        public override int GetHashCode() => UID.GetHashCode();
        public static bool operator ==(DicomUID a, DicomUID b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(DicomUID a, DicomUID b) => !(a == b);
        public override string ToString() => Name == UID || Type == DicomUidType.Unknown ? UID : Name;

        public static readonly DicomUID Verification = U("1.2.840.10008.1.1"),
            ModalityWorklistInformationModelFIND = U("1.2.840.10008.5.1.4.31"),
            PatientRootQueryRetrieveInformationModelFIND = U("1.2.840.10008.5.1.4.1.2.1.1"),
            StudyRootQueryRetrieveInformationModelFIND = U("1.2.840.10008.5.1.4.1.2.2.1"),
            StudyRootQueryRetrieveInformationModelMOVE = U("1.2.840.10008.5.1.4.1.2.2.2"),
            StudyRootQueryRetrieveInformationModelGET = U("1.2.840.10008.5.1.4.1.2.2.3"),
            ComputedRadiographyImageStorage = U("1.2.840.10008.5.1.4.1.1.1"),
            DigitalXRayImageStorageForPresentation = U("1.2.840.10008.5.1.4.1.1.1.1"),
            DigitalMammographyXRayImageStorageForPresentation = U("1.2.840.10008.5.1.4.1.1.1.2"),
            CTImageStorage = U("1.2.840.10008.5.1.4.1.1.2"), UltrasoundMultiFrameImageStorage = U("1.2.840.10008.5.1.4.1.1.3.1"),
            MRImageStorage = U("1.2.840.10008.5.1.4.1.1.4"), UltrasoundImageStorage = U("1.2.840.10008.5.1.4.1.1.6.1"),
            SecondaryCaptureImageStorage = U("1.2.840.10008.5.1.4.1.1.7"),
            MultiFrameGrayscaleByteSecondaryCaptureImageStorage = U("1.2.840.10008.5.1.4.1.1.7.2"),
            MultiFrameGrayscaleWordSecondaryCaptureImageStorage = U("1.2.840.10008.5.1.4.1.1.7.3"),
            MultiFrameTrueColorSecondaryCaptureImageStorage = U("1.2.840.10008.5.1.4.1.1.7.4"),
            XRayAngiographicImageStorage = U("1.2.840.10008.5.1.4.1.1.12.1"), NuclearMedicineImageStorage = U("1.2.840.10008.5.1.4.1.1.20"),
            VLEndoscopicImageStorage = U("1.2.840.10008.5.1.4.1.1.77.1.1"), VideoEndoscopicImageStorage = U("1.2.840.10008.5.1.4.1.1.77.1.1.1"),
            VLPhotographicImageStorage = U("1.2.840.10008.5.1.4.1.1.77.1.4"), VideoPhotographicImageStorage = U("1.2.840.10008.5.1.4.1.1.77.1.4.1"),
            PositronEmissionTomographyImageStorage = U("1.2.840.10008.5.1.4.1.1.128"),
            ImplicitVRLittleEndian = U("1.2.840.10008.1.2", DicomUidType.TransferSyntax),
            ExplicitVRLittleEndian = U("1.2.840.10008.1.2.1", DicomUidType.TransferSyntax),
            ExplicitVRBigEndian = U("1.2.840.10008.1.2.2", DicomUidType.TransferSyntax),
            ImplicitVRBigEndian = U("1.2.840.113619.5.2", DicomUidType.TransferSyntax),
            JPEGProcess1 = U("1.2.840.10008.1.2.4.50", DicomUidType.TransferSyntax),
            JPEGProcess2_4 = U("1.2.840.10008.1.2.4.51", DicomUidType.TransferSyntax),
            JPEGProcess14 = U("1.2.840.10008.1.2.4.57", DicomUidType.TransferSyntax),
            JPEGProcess14SV1 = U("1.2.840.10008.1.2.4.70", DicomUidType.TransferSyntax),
            JPEGLSLossless = U("1.2.840.10008.1.2.4.80", DicomUidType.TransferSyntax),
            JPEGLSNearLossless = U("1.2.840.10008.1.2.4.81", DicomUidType.TransferSyntax),
            JPEG2000Lossless = U("1.2.840.10008.1.2.4.90", DicomUidType.TransferSyntax),
            JPEG2000Lossy = U("1.2.840.10008.1.2.4.91", DicomUidType.TransferSyntax),
            MPEG2 = U("1.2.840.10008.1.2.4.100", DicomUidType.TransferSyntax),
            MPEG2MainProfileHighLevel = U("1.2.840.10008.1.2.4.101", DicomUidType.TransferSyntax),
            MPEG4AVCH264HighProfileLevel41 = U("1.2.840.10008.1.2.4.102", DicomUidType.TransferSyntax),
            MPEG4AVCH264BDCompatibleHighProfileLevel41 = U("1.2.840.10008.1.2.4.103", DicomUidType.TransferSyntax),
            MPEG4AVCH264HighProfileLevel42For2DVideo = U("1.2.840.10008.1.2.4.104", DicomUidType.TransferSyntax),
            MPEG4AVCH264HighProfileLevel42For3DVideo = U("1.2.840.10008.1.2.4.105", DicomUidType.TransferSyntax),
            MPEG4AVCH264StereoHighProfileLevel42 = U("1.2.840.10008.1.2.4.106", DicomUidType.TransferSyntax),
            RLELossless = U("1.2.840.10008.1.2.5", DicomUidType.TransferSyntax);
    }

    /// <summary>A transfer syntax: explicit or implicit VR, and whether pixel data is encapsulated.</summary>
    public sealed class DicomTransferSyntax
    {
        private static readonly Dictionary<DicomUID, DicomTransferSyntax> known = new Dictionary<DicomUID, DicomTransferSyntax>();

        private DicomTransferSyntax(DicomUID uid, bool explicitVR, bool bigEndian, bool encapsulated)
        {
            UID = uid;
            IsExplicitVR = explicitVR;
            IsBigEndian = bigEndian;
            IsEncapsulated = encapsulated;
        }

        public DicomUID UID { get; }
        public bool IsExplicitVR { get; }
        public bool IsBigEndian { get; }
        public bool IsEncapsulated { get; }
        public override string ToString() => UID.ToString();

        /// <summary>The transfer syntax of a UID; one not known here counts as explicit VR, encapsulated.</summary>
        public static DicomTransferSyntax Lookup(DicomUID uid)
        {
            lock (known)
            {
                DicomTransferSyntax syntax;
                if (!known.TryGetValue(uid, out syntax))
                {
                    syntax = new DicomTransferSyntax(uid, true, false, true);
                    known[uid] = syntax;
                }
                return syntax;
            }
        }

        public static DicomTransferSyntax Parse(string uid) => Lookup(DicomUID.Parse(uid));

        private static DicomTransferSyntax X(DicomUID uid, bool explicitVR = true, bool bigEndian = false, bool encapsulated = true)
        {
            DicomTransferSyntax syntax = new DicomTransferSyntax(uid, explicitVR, bigEndian, encapsulated);
            known[uid] = syntax;
            return syntax;
        }

        public static readonly DicomTransferSyntax ImplicitVRLittleEndian = X(DicomUID.ImplicitVRLittleEndian, false, false, false),
            ExplicitVRLittleEndian = X(DicomUID.ExplicitVRLittleEndian, true, false, false),
            ExplicitVRBigEndian = X(DicomUID.ExplicitVRBigEndian, true, true, false),
            ImplicitVRBigEndian = X(DicomUID.ImplicitVRBigEndian, false, true, false),
            JPEGProcess1 = X(DicomUID.JPEGProcess1), JPEGProcess2_4 = X(DicomUID.JPEGProcess2_4), JPEGProcess14 = X(DicomUID.JPEGProcess14),
            JPEGProcess14SV1 = X(DicomUID.JPEGProcess14SV1), JPEGLSLossless = X(DicomUID.JPEGLSLossless),
            JPEGLSNearLossless = X(DicomUID.JPEGLSNearLossless), JPEG2000Lossless = X(DicomUID.JPEG2000Lossless),
            JPEG2000Lossy = X(DicomUID.JPEG2000Lossy), RLELossless = X(DicomUID.RLELossless), MPEG2 = X(DicomUID.MPEG2),
            MPEG2MainProfileHighLevel = X(DicomUID.MPEG2MainProfileHighLevel),
            MPEG4AVCH264HighProfileLevel41 = X(DicomUID.MPEG4AVCH264HighProfileLevel41),
            MPEG4AVCH264BDCompatibleHighProfileLevel41 = X(DicomUID.MPEG4AVCH264BDCompatibleHighProfileLevel41),
            MPEG4AVCH264HighProfileLevel42For2DVideo = X(DicomUID.MPEG4AVCH264HighProfileLevel42For2DVideo),
            MPEG4AVCH264HighProfileLevel42For3DVideo = X(DicomUID.MPEG4AVCH264HighProfileLevel42For3DVideo),
            MPEG4AVCH264StereoHighProfileLevel42 = X(DicomUID.MPEG4AVCH264StereoHighProfileLevel42);
    }

    public class DicomDataException : Exception
    {
        public DicomDataException(string message) : base(message)
        {
        }
    }

    /// <summary>A data element, a sequence or an encapsulated pixel data element.</summary>
    public abstract class DicomItem
    {
        protected DicomItem(DicomTag tag)
        {
            Tag = tag;
        }

        public DicomTag Tag { get; }
        public abstract DicomVR ValueRepresentation { get; }
        public override string ToString() => Tag + " " + ValueRepresentation;
    }

    /// <summary>A data element: its value as encoded bytes, read and written through the VR.</summary>
    public class DicomElement : DicomItem
    {
        /// <summary>The character set of every text value (ISO_IR 100, which ASCII is part of).</summary>
        internal static readonly Encoding Text = Encoding.GetEncoding(28591);

        protected internal DicomElement(DicomTag tag, DicomVR vr, IByteBuffer data) : base(tag)
        {
            ValueRepresentation = vr;
            Buffer = data;
        }

        public override DicomVR ValueRepresentation { get; }
        public IByteBuffer Buffer { get; internal set; }
        public int Count => Values().Length;
        public T Get<T>(int item = 0) => Convert<T>(Values()[item]);

        /// <summary>An element of encoded bytes in the VR given (a VR other than the dictionary's, such as OB pixel data).</summary>
        public static DicomElement Create(DicomTag tag, DicomVR vr, IByteBuffer data) =>
            vr == DicomVR.PN ? new DicomPersonName(tag, data) : new DicomElement(tag, vr, data);

        /// <summary>An element of the values given, encoded as the VR asks.</summary>
        internal static DicomElement Create<T>(DicomTag tag, DicomVR vr, T[] values)
        {
            List<byte> bytes = new List<byte>();
            if (vr.UnitSize == 0)
            {
                bytes.AddRange(Text.GetBytes(string.Join("\\", values.Select(v => ToText(v, vr)))));
            }
            else if (typeof(T) == typeof(byte) && vr.UnitSize == 1)
            {
                bytes.AddRange((byte[])(object)values);
            }
            else
            {
                foreach (object value in values)
                {
                    DicomTag at = value as DicomTag;
                    if (at != null)
                    {
                        bytes.AddRange(BitConverter.GetBytes(at.Group));
                        bytes.AddRange(BitConverter.GetBytes(at.Element));
                        continue;
                    }
                    object number = System.Convert.ChangeType(value is string ? ((string)value).Trim() : value, vr.ValueType, CultureInfo.InvariantCulture);
                    bytes.AddRange(number is byte ? new[] { (byte)number } : (byte[])typeof(BitConverter).GetMethod("GetBytes", new[] { vr.ValueType }).Invoke(null, new[] { number }));
                }
            }
            if (bytes.Count % 2 == 1)
            {
                bytes.Add(vr.PaddingValue);
            }
            return Create(tag, vr, new MemoryByteBuffer(bytes.ToArray()));
        }

        private static string ToText(object value, DicomVR vr)
        {
            string format = vr == DicomVR.DA ? "yyyyMMdd" : vr == DicomVR.TM ? "HHmmss" : "yyyyMMddHHmmss";
            if (value == null)
            {
                return string.Empty;
            }
            if (value is DicomUID)
            {
                return ((DicomUID)value).UID;
            }
            if (value is DicomTransferSyntax)
            {
                return ((DicomTransferSyntax)value).UID.UID;
            }
            if (value is DicomDateRange)
            {
                DicomDateRange range = (DicomDateRange)value;
                return range.Minimum.ToString(format, CultureInfo.InvariantCulture) + "-" + range.Maximum.ToString(format, CultureInfo.InvariantCulture);
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(format, CultureInfo.InvariantCulture);
            }
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The values, decoded: strings for text VRs, numbers or tags for binary ones.</summary>
        internal object[] Values()
        {
            byte[] data = Buffer.Data;
            DicomVR vr = ValueRepresentation;
            if (vr.UnitSize == 0)
            {
                // Text values are always decoded as ISO_IR 100 (Latin-1) here, whatever the
                // dataset's Specific Character Set element says. fo-dicom decodes text in the
                // character set that the dataset declares.
                string text = Text.GetString(data).TrimEnd('\0', ' ');
                if (text.Length == 0)
                {
                    return new object[0];
                }
                return vr.IsMultiValue ? text.Split('\\').Select(v => (object)v.Trim(' ', '\0')).ToArray() : new object[] { text };
            }
            object[] values = new object[data.Length / vr.UnitSize];
            for (int i = 0; i < values.Length; i++)
            {
                int at = i * vr.UnitSize;
                switch (vr.ValueType.Name)
                {
                    case "Double": values[i] = BitConverter.ToDouble(data, at); break;
                    case "Single": values[i] = BitConverter.ToSingle(data, at); break;
                    case "Int32": values[i] = BitConverter.ToInt32(data, at); break;
                    case "Int16": values[i] = BitConverter.ToInt16(data, at); break;
                    case "UInt32": values[i] = BitConverter.ToUInt32(data, at); break;
                    case "UInt16": values[i] = BitConverter.ToUInt16(data, at); break;
                    case "Int64": values[i] = BitConverter.ToInt64(data, at); break;
                    case "UInt64": values[i] = BitConverter.ToUInt64(data, at); break;
                    case "DicomTag": values[i] = new DicomTag(BitConverter.ToUInt16(data, at), BitConverter.ToUInt16(data, at + 2)); break;
                    default: values[i] = data[at]; break;
                }
            }
            return values;
        }

        internal static T Convert<T>(object value)
        {
            if (value is T)
            {
                return (T)value;
            }
            Type type = typeof(T);
            if (type == typeof(string))
            {
                return (T)(object)System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (type == typeof(DicomUID))
            {
                return (T)(object)DicomUID.Parse((string)value);
            }
            if (type == typeof(DicomTransferSyntax))
            {
                return (T)(object)DicomTransferSyntax.Parse((string)value);
            }
            if (type == typeof(DateTime))
            {
                // Colons and dots are stripped and only as many leading characters as the chosen
                // pattern covers are parsed, so fractional seconds are lost. For example,
                // "101530.25" becomes "10153025", which is 8 characters long and so is read as a
                // date with the pattern "yyyyMMdd". fo-dicom keeps fractional seconds when it
                // parses TM and DT values.
                string text = ((string)value).Replace(":", string.Empty).Replace(".", string.Empty).PadRight(6, '0');
                string format = text.Length == 8 ? "yyyyMMdd" : text.Length < 8 ? "HHmmss" : "yyyyMMddHHmmss".Substring(0, Math.Min(14, text.Length));
                return (T)(object)DateTime.ParseExact(text.Substring(0, format.Length), format, CultureInfo.InvariantCulture);
            }
            return (T)System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override string ToString() => base.ToString() + " " + string.Join("\\", Values().Take(8));
    }

    /// <summary>A person name (PN) element: family^given^middle^prefix^suffix.</summary>
    public sealed class DicomPersonName : DicomElement
    {
        internal DicomPersonName(DicomTag tag, IByteBuffer data) : base(tag, DicomVR.PN, data)
        {
        }

        private string Component(int index)
        {
            string[] parts = Count == 0 ? new string[0] : Get<string>().Split('=')[0].Split('^');
            return index < parts.Length ? parts[index] : string.Empty;
        }

        public string Last => Component(0);
        public string First => Component(1);
    }

    /// <summary>A sequence of datasets.</summary>
    public sealed class DicomSequence : DicomItem, IEnumerable<DicomDataset>
    {
        public DicomSequence(DicomTag tag, params DicomDataset[] items) : base(tag)
        {
            Items = new List<DicomDataset>(items);
        }

        public IList<DicomDataset> Items { get; }
        public override DicomVR ValueRepresentation => DicomVR.SQ;
        public IEnumerator<DicomDataset> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Encapsulated pixel data: a basic offset table and fragments, each kept as it came.</summary>
    public sealed class DicomFragmentSequence : DicomItem
    {
        public DicomFragmentSequence(DicomTag tag) : base(tag)
        {
            OffsetTable = new List<uint>();
            Fragments = new List<IByteBuffer>();
        }

        public IList<uint> OffsetTable { get; }
        public IList<IByteBuffer> Fragments { get; }
        public override DicomVR ValueRepresentation => DicomVR.OB;
    }

    /// <summary>A range of dates or times, written min-max (a query's range matching).</summary>
    public sealed class DicomDateRange
    {
        public DicomDateRange(DateTime minimum, DateTime maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public DateTime Minimum { get; set; }
        public DateTime Maximum { get; set; }
    }

    /// <summary>A set of data elements ordered by tag.</summary>
    public class DicomDataset : IEnumerable<DicomItem>
    {
        private readonly SortedDictionary<DicomTag, DicomItem> items = new SortedDictionary<DicomTag, DicomItem>();

        public DicomDataset() : this(DicomTransferSyntax.ExplicitVRLittleEndian)
        {
        }

        public DicomDataset(DicomTransferSyntax internalTransferSyntax)
        {
            InternalTransferSyntax = internalTransferSyntax;
        }

        /// <summary>The transfer syntax the dataset was read in, or is to be written in.</summary>
        public DicomTransferSyntax InternalTransferSyntax { get; set; }

        private static DicomItem MakeItem<T>(DicomTag tag, T[] values)
        {
            DicomVR vr = tag.DictionaryEntry.ValueRepresentations[0];
            if (vr == DicomVR.SQ)
            {
                return new DicomSequence(tag, values.Cast<DicomDataset>().ToArray());
            }
            return DicomElement.Create(tag, vr, values ?? new T[0]);
        }

        private DicomDataset Store(bool update, DicomItem[] add)
        {
            foreach (DicomItem item in add.Where(i => i != null))
            {
                if (!update && items.ContainsKey(item.Tag))
                {
                    throw new ArgumentException(string.Format("A DicomItem with tag {0} already exists in the dataset", item.Tag));
                }
                items[item.Tag] = item;
            }
            return this;
        }

        public DicomDataset Add<T>(DicomTag tag, params T[] values) => Store(false, new[] { MakeItem(tag, values) });
        public DicomDataset AddOrUpdate<T>(DicomTag tag, params T[] values) => Store(true, new[] { MakeItem(tag, values) });
        public DicomDataset Add(params DicomItem[] items) => Store(false, items);
        public DicomDataset AddOrUpdate(params DicomItem[] items) => Store(true, items);
        public bool Contains(DicomTag tag) => items.ContainsKey(tag);

        public DicomDataset Remove(params DicomTag[] tags)
        {
            foreach (DicomTag tag in tags)
            {
                items.Remove(tag);
            }
            return this;
        }

        public T GetDicomItem<T>(DicomTag tag) where T : DicomItem
        {
            DicomItem item;
            return items.TryGetValue(tag, out item) ? item as T : null;
        }

        private DicomElement Element(DicomTag tag)
        {
            DicomElement element = GetDicomItem<DicomElement>(tag);
            if (element == null)
            {
                throw new DicomDataException(string.Format("Tag: {0} not found in dataset", tag));
            }
            return element;
        }

        public T[] GetValues<T>(DicomTag tag) => Element(tag).Values().Select(DicomElement.Convert<T>).ToArray();
        /// <summary>
        /// An index past the last value fails here with the array's IndexOutOfRangeException.
        /// fo-dicom raises a DicomDataException in that case.
        /// </summary>
        public T GetValue<T>(DicomTag tag, int index) => Element(tag).Get<T>(index);
        public string GetString(DicomTag tag) => string.Join("\\", Element(tag).Values().Select(DicomElement.Convert<string>));

        public T GetSingleValue<T>(DicomTag tag)
        {
            object[] values = Element(tag).Values();
            if (values.Length != 1)
            {
                throw new DicomDataException(string.Format("Tag: {0} has {1} values, one was expected", tag, values.Length));
            }
            return DicomElement.Convert<T>(values[0]);
        }

        public T GetSingleValueOrDefault<T>(DicomTag tag, T defaultValue)
        {
            DicomElement element = GetDicomItem<DicomElement>(tag);
            object[] values = element == null ? new object[0] : element.Values();
            return values.Length == 0 ? defaultValue : DicomElement.Convert<T>(values[0]);
        }

        public DicomSequence GetSequence(DicomTag tag)
        {
            DicomSequence sequence = GetDicomItem<DicomSequence>(tag);
            if (sequence == null)
            {
                throw new DicomDataException(string.Format("Sequence: {0} not found in dataset", tag));
            }
            return sequence;
        }

        /// <summary>A date element and a time element as one value; a missing part counts as DateTime.MinValue's.</summary>
        public DateTime GetDateTime(DicomTag date, DicomTag time)
        {
            DateTime day = GetSingleValueOrDefault(date, DateTime.MinValue);
            DateTime clock = GetSingleValueOrDefault(time, DateTime.MinValue);
            // Milliseconds are never carried over, so the result is whole seconds only. fo-dicom's
            // GetDateTime keeps the fractional part of the time.
            return new DateTime(day.Year, day.Month, day.Day, clock.Hour, clock.Minute, clock.Second);
        }

        public IEnumerator<DicomItem> GetEnumerator() => items.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
