// Stand-in for fo-dicom 4 (the Dicom.Network namespace), which can't be had here: DIMSE messages
// (PS3.7). A message is a command set (group 0000, sent in implicit VR little endian) and an
// optional dataset. Requests answer their responses through OnResponseReceived; a new DIMSE service
// (N-CREATE, N-SET, N-ACTION...) is a small subclass of DicomRequest<TRequest, TResponse>.
using System;
using System.Linq;
using System.Threading;

namespace Dicom.Network
{
    public enum DicomCommandField : ushort
    {
        CStoreRequest = 0x0001, CStoreResponse = 0x8001, CGetRequest = 0x0010, CGetResponse = 0x8010,
        CFindRequest = 0x0020, CFindResponse = 0x8020, CMoveRequest = 0x0021, CMoveResponse = 0x8021,
        CEchoRequest = 0x0030, CEchoResponse = 0x8030, NEventReportRequest = 0x0100, NEventReportResponse = 0x8100,
        NGetRequest = 0x0110, NGetResponse = 0x8110, NSetRequest = 0x0120, NSetResponse = 0x8120,
        NActionRequest = 0x0130, NActionResponse = 0x8130, NCreateRequest = 0x0140, NCreateResponse = 0x8140,
        NDeleteRequest = 0x0150, NDeleteResponse = 0x8150, CCancelRequest = 0x0FFF
    }

    public enum DicomPriority : ushort
    {
        Medium = 0,
        High = 1,
        Low = 2
    }

    public enum DicomState
    {
        Success,
        Cancel,
        Pending,
        Warning,
        Failure
    }

    public enum DicomQueryRetrieveLevel
    {
        Patient,
        Study,
        Series,
        Image,
        Worklist
    }

    /// <summary>A DIMSE status code, its state and meaning.</summary>
    public sealed class DicomStatus
    {
        public DicomStatus(ushort code, DicomState state, string description, string errorComment = null)
        {
            Code = code;
            State = state;
            Description = description;
            ErrorComment = errorComment;
        }

        public ushort Code { get; }
        public DicomState State { get; }
        public string Description { get; }
        public string ErrorComment { get; }

        public static readonly DicomStatus Success = new DicomStatus(0x0000, DicomState.Success, "Success"),
            Pending = new DicomStatus(0xFF00, DicomState.Pending, "Pending"),
            QueryRetrieveOptionalKeysNotSupported = new DicomStatus(0xFF01, DicomState.Pending, "Optional Keys Not Supported"),
            Cancel = new DicomStatus(0xFE00, DicomState.Cancel, "Cancel"),
            ProcessingFailure = new DicomStatus(0x0110, DicomState.Failure, "Processing Failure"),
            NoSuchObjectInstance = new DicomStatus(0x0112, DicomState.Failure, "No Such Object Instance"),
            SOPClassNotSupported = new DicomStatus(0x0122, DicomState.Failure, "SOP Class Not Supported"),
            OutOfResources = new DicomStatus(0xA700, DicomState.Failure, "Out of Resources"),
            QueryRetrieveSubOpsOneOrMoreFailures = new DicomStatus(0xB000, DicomState.Warning, "Sub-operations Complete - One or more Failures");

        /// <summary>
        /// The stub knows only these nine statuses, whereas fo-dicom lists many more. Lookup
        /// describes any other code as "Unknown" and takes its state from the code's range.
        /// </summary>
        private static readonly DicomStatus[] known = { Success, Pending, QueryRetrieveOptionalKeysNotSupported, Cancel, ProcessingFailure,
            NoSuchObjectInstance, SOPClassNotSupported, OutOfResources, QueryRetrieveSubOpsOneOrMoreFailures };

        /// <summary>The status of a code: a known one, else one whose state follows from the code's range.</summary>
        public static DicomStatus Lookup(ushort code, string errorComment = null)
        {
            DicomStatus status = known.FirstOrDefault(s => s.Code == code);
            DicomState state = status != null ? status.State : code == 0 ? DicomState.Success : (code & 0xFF00) == 0xFF00 ? DicomState.Pending
                : code == 0xFE00 ? DicomState.Cancel : code == 0x0001 || code == 0x0107 || code == 0x0116 || (code & 0xF000) == 0xB000 ? DicomState.Warning
                : DicomState.Failure;
            return new DicomStatus(code, state, status != null ? status.Description : "Unknown", errorComment);
        }

        public override bool Equals(object obj) => obj is DicomStatus && ((DicomStatus)obj).Code == Code;
        public override int GetHashCode() => Code;
        public static bool operator ==(DicomStatus a, DicomStatus b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(DicomStatus a, DicomStatus b) => !(a == b);

        public override string ToString()
        {
            if (State != DicomState.Warning && State != DicomState.Failure)
            {
                return Description;
            }
            string text = string.Format("{0} [{1:x4}: {2}]", State, Code, Description);
            return string.IsNullOrEmpty(ErrorComment) ? text : text + " -> " + ErrorComment;
        }
    }

    /// <summary>A DIMSE message: its command set and, when it has one, its dataset.</summary>
    public abstract class DicomMessage
    {
        protected DicomMessage()
        {
            Command = new DicomDataset(DicomTransferSyntax.ImplicitVRLittleEndian);
        }

        protected DicomMessage(DicomDataset command)
        {
            Command = command;
        }

        public DicomDataset Command { get; set; }
        public DicomDataset Dataset { get; set; }
        public bool HasDataset => Dataset != null;
        /// <summary>The presentation context the message travels on.</summary>
        public DicomPresentationContext PresentationContext { get; set; }

        public DicomCommandField Type
        {
            get { return (DicomCommandField)Command.GetSingleValueOrDefault<ushort>(DicomTag.CommandField, 0); }
            set { Command.AddOrUpdate(DicomTag.CommandField, (ushort)value); }
        }

        /// <summary>N-GET, N-SET, N-ACTION and N-DELETE requests name the requested SOP class and instance, all others the affected.</summary>
        private bool Requested => Type == DicomCommandField.NGetRequest || Type == DicomCommandField.NSetRequest
            || Type == DicomCommandField.NActionRequest || Type == DicomCommandField.NDeleteRequest;

        public DicomUID SOPClassUID
        {
            get { return Command.GetSingleValueOrDefault<DicomUID>(Requested ? DicomTag.RequestedSOPClassUID : DicomTag.AffectedSOPClassUID, null); }
            set { Command.AddOrUpdate(Requested ? DicomTag.RequestedSOPClassUID : DicomTag.AffectedSOPClassUID, value); }
        }

        public DicomUID SOPInstanceUID
        {
            get { return Command.GetSingleValueOrDefault<DicomUID>(Requested ? DicomTag.RequestedSOPInstanceUID : DicomTag.AffectedSOPInstanceUID, null); }
            set { Command.AddOrUpdate(Requested ? DicomTag.RequestedSOPInstanceUID : DicomTag.AffectedSOPInstanceUID, value); }
        }

        public override string ToString() => string.Format("{0} [{1}]", Type, SOPClassUID);
    }

    public abstract class DicomRequest : DicomMessage
    {
        private static int lastMessageID;

        protected DicomRequest(DicomCommandField type, DicomUID sopClassUid, DicomPriority priority)
        {
            Type = type;
            SOPClassUID = sopClassUid;
            MessageID = (ushort)Interlocked.Increment(ref lastMessageID);
            if (((ushort)type & 0xFF00) == 0)
            {
                Command.AddOrUpdate(DicomTag.Priority, (ushort)priority);
            }
        }

        protected DicomRequest(DicomDataset command) : base(command)
        {
        }

        public ushort MessageID
        {
            get { return Command.GetSingleValueOrDefault<ushort>(DicomTag.MessageID, 0); }
            set { Command.AddOrUpdate(DicomTag.MessageID, value); }
        }

        /// <summary>The abstract syntax of this request's presentation context: its SOP class, unless a meta SOP class carries it.</summary>
        protected internal virtual DicomUID AbstractSyntax => SOPClassUID;

        /// <summary>The transfer syntaxes proposed for this request's presentation context.</summary>
        protected internal virtual DicomTransferSyntax[] TransferSyntaxes => new[] { DicomTransferSyntax.ExplicitVRLittleEndian, DicomTransferSyntax.ImplicitVRLittleEndian };

        /// <summary>The response object for a response command to this request.</summary>
        protected internal virtual DicomResponse CreateResponse(DicomDataset command) => new DicomResponse(command);

        /// <summary>Hands a response (pending or final) to the request's handler.</summary>
        protected internal abstract void PostResponse(DicomService service, DicomResponse response);
    }

    /// <summary>A request whose responses are of one type, handed to OnResponseReceived.</summary>
    public abstract class DicomRequest<TRequest, TResponse> : DicomRequest where TRequest : DicomRequest where TResponse : DicomResponse
    {
        public delegate void ResponseDelegate(TRequest request, TResponse response);

        public ResponseDelegate OnResponseReceived;

        protected DicomRequest(DicomCommandField type, DicomUID sopClassUid, DicomPriority priority) : base(type, sopClassUid, priority)
        {
        }

        protected DicomRequest(DicomDataset command) : base(command)
        {
        }

        protected internal override DicomResponse CreateResponse(DicomDataset command) => (TResponse)Activator.CreateInstance(typeof(TResponse), command);

        protected internal override void PostResponse(DicomService service, DicomResponse response)
        {
            ResponseDelegate handler = OnResponseReceived;
            if (handler != null)
            {
                handler((TRequest)(object)this, (TResponse)response);
            }
        }
    }

    public class DicomResponse : DicomMessage
    {
        public DicomResponse(DicomDataset command) : base(command)
        {
        }

        public DicomResponse(DicomRequest request, DicomStatus status)
        {
            PresentationContext = request.PresentationContext;
            Type = (DicomCommandField)((ushort)request.Type | 0x8000);
            Command.AddOrUpdate(DicomTag.AffectedSOPClassUID, request.SOPClassUID);
            Command.AddOrUpdate(DicomTag.MessageIDBeingRespondedTo, request.MessageID);
            if (request.SOPInstanceUID != null)
            {
                Command.AddOrUpdate(DicomTag.AffectedSOPInstanceUID, request.SOPInstanceUID);
            }
            Status = status;
        }

        public DicomStatus Status
        {
            get { return DicomStatus.Lookup(Command.GetSingleValueOrDefault<ushort>(DicomTag.Status, 0), Command.GetSingleValueOrDefault<string>(DicomTag.ErrorComment, null)); }
            set
            {
                Command.AddOrUpdate(DicomTag.Status, value.Code);
                if (!string.IsNullOrEmpty(value.ErrorComment))
                {
                    Command.AddOrUpdate(DicomTag.ErrorComment, value.ErrorComment);
                }
            }
        }

        public override string ToString() => base.ToString() + " " + Status;
    }

    /// <summary>A request of a service this side does not provide; it is answered with a failure.</summary>
    internal sealed class DicomUnsupportedRequest : DicomRequest
    {
        public DicomUnsupportedRequest(DicomDataset command) : base(command)
        {
        }

        protected internal override void PostResponse(DicomService service, DicomResponse response)
        {
        }
    }

    public sealed class DicomCEchoRequest : DicomRequest<DicomCEchoRequest, DicomCEchoResponse>
    {
        public DicomCEchoRequest(DicomPriority priority = DicomPriority.Medium) : base(DicomCommandField.CEchoRequest, DicomUID.Verification, priority)
        {
        }

        public DicomCEchoRequest(DicomDataset command) : base(command)
        {
        }
    }

    public sealed class DicomCEchoResponse : DicomResponse
    {
        public DicomCEchoResponse(DicomDataset command) : base(command)
        {
        }

        public DicomCEchoResponse(DicomCEchoRequest request, DicomStatus status) : base(request, status)
        {
        }
    }

    /// <summary>Stores a file (sent in its own transfer syntax, or another uncompressed one).</summary>
    public sealed class DicomCStoreRequest : DicomRequest<DicomCStoreRequest, DicomCStoreResponse>
    {
        public DicomCStoreRequest(string fileName, DicomPriority priority = DicomPriority.Medium) : this(DicomFile.Open(fileName), priority)
        {
        }

        public DicomCStoreRequest(DicomFile file, DicomPriority priority = DicomPriority.Medium)
            : base(DicomCommandField.CStoreRequest, file.FileMetaInfo.MediaStorageSOPClassUID ?? file.Dataset.GetSingleValue<DicomUID>(DicomTag.SOPClassUID), priority)
        {
            File = file;
            Dataset = file.Dataset;
            SOPInstanceUID = file.FileMetaInfo.MediaStorageSOPInstanceUID ?? file.Dataset.GetSingleValue<DicomUID>(DicomTag.SOPInstanceUID);
        }

        /// <summary>A request received: its file carries the command's SOP class and instance and the context's transfer syntax.</summary>
        internal DicomCStoreRequest(DicomDataset command, DicomDataset dataset) : base(command)
        {
            Dataset = dataset;
            File = new DicomFile(dataset);
            File.FileMetaInfo.MediaStorageSOPClassUID = SOPClassUID;
            File.FileMetaInfo.MediaStorageSOPInstanceUID = SOPInstanceUID;
        }

        public DicomFile File { get; }
        public DicomTransferSyntax TransferSyntax => File.FileMetaInfo.TransferSyntax ?? Dataset.InternalTransferSyntax;

        protected internal override DicomTransferSyntax[] TransferSyntaxes => TransferSyntax.IsEncapsulated
            ? new[] { TransferSyntax } : new[] { TransferSyntax }.Concat(base.TransferSyntaxes).Distinct().ToArray();
    }

    public sealed class DicomCStoreResponse : DicomResponse
    {
        public DicomCStoreResponse(DicomDataset command) : base(command)
        {
        }

        public DicomCStoreResponse(DicomCStoreRequest request, DicomStatus status) : base(request, status)
        {
        }
    }

    /// <summary>A query; each match comes as a pending response with a dataset.</summary>
    public sealed class DicomCFindRequest : DicomRequest<DicomCFindRequest, DicomCFindResponse>
    {
        public DicomCFindRequest(DicomUID sopClassUid, DicomPriority priority = DicomPriority.Medium) : base(DicomCommandField.CFindRequest, sopClassUid, priority)
        {
            Dataset = new DicomDataset();
        }

        public DicomCFindRequest(DicomQueryRetrieveLevel level, DicomPriority priority = DicomPriority.Medium)
            : this(level == DicomQueryRetrieveLevel.Worklist ? DicomUID.ModalityWorklistInformationModelFIND
                : level == DicomQueryRetrieveLevel.Patient ? DicomUID.PatientRootQueryRetrieveInformationModelFIND : DicomUID.StudyRootQueryRetrieveInformationModelFIND, priority)
        {
            if (level != DicomQueryRetrieveLevel.Worklist)
            {
                Dataset.Add(DicomTag.QueryRetrieveLevel, level.ToString().ToUpperInvariant());
            }
        }

        /// <summary>A study-level query with the usual return keys; an empty key matches all.</summary>
        public static DicomCFindRequest CreateStudyQuery(string patientId = null, string patientName = null, DicomDateRange studyDateTime = null,
            string accession = null, string studyId = null, string modalitiesInStudy = null, string studyInstanceUid = null)
        {
            DicomCFindRequest request = new DicomCFindRequest(DicomQueryRetrieveLevel.Study);
            request.Dataset.Add(DicomTag.PatientID, patientId).Add(DicomTag.PatientName, patientName).Add(DicomTag.PatientBirthDate, string.Empty)
                .Add(DicomTag.PatientSex, string.Empty).Add(DicomTag.StudyInstanceUID, studyInstanceUid).Add(DicomTag.ModalitiesInStudy, modalitiesInStudy)
                .Add(DicomTag.StudyID, studyId).Add(DicomTag.AccessionNumber, accession).Add(DicomTag.StudyDate, studyDateTime)
                .Add(DicomTag.StudyTime, studyDateTime).Add(DicomTag.StudyDescription, string.Empty);
            return request;
        }
    }

    public sealed class DicomCFindResponse : DicomResponse
    {
        public DicomCFindResponse(DicomDataset command) : base(command)
        {
        }

        public DicomCFindResponse(DicomCFindRequest request, DicomStatus status) : base(request, status)
        {
        }
    }

    /// <summary>Retrieves a series: its instances come as C-STORE requests on the same association.</summary>
    public sealed class DicomCGetRequest : DicomRequest<DicomCGetRequest, DicomCGetResponse>
    {
        public DicomCGetRequest(string studyInstanceUid, string seriesInstanceUid, DicomPriority priority = DicomPriority.Medium)
            : base(DicomCommandField.CGetRequest, DicomUID.StudyRootQueryRetrieveInformationModelGET, priority)
        {
            Dataset = new DicomDataset();
            Dataset.Add(DicomTag.QueryRetrieveLevel, "SERIES").Add(DicomTag.StudyInstanceUID, studyInstanceUid).Add(DicomTag.SeriesInstanceUID, seriesInstanceUid);
        }
    }

    public sealed class DicomCGetResponse : DicomResponse
    {
        public DicomCGetResponse(DicomDataset command) : base(command)
        {
        }

        public DicomCGetResponse(DicomCGetRequest request, DicomStatus status) : base(request, status)
        {
        }
    }
}
