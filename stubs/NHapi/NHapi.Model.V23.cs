// Stand-in for NHapi's HL7 v2.3 classes: each member names its place (field, component) in the message.
using NHapi.Base.Model;
using ST = NHapi.Base.Model.GenericPrimitive;

namespace NHapi.Model.V23.Datatype
{
    public class TS : GenericComposite { public TSComponentOne TimeOfAnEvent => C<TSComponentOne>(1); }
    /// <summary>
    /// This stub ignores the message argument. In NHapi, a data type built with a message keeps
    /// that message as its own.
    /// </summary>
    public class CE : GenericComposite { public CE() { } public CE(IMessage message) { } public ST Identifier => C<ST>(1); public ST Text => C<ST>(2); }
    public class CX : GenericComposite { public ST ID => C<ST>(1); }
    public class EI : GenericComposite { public ST EntityIdentifier => C<ST>(1); }
    public class HD : GenericComposite { public ST NamespaceID => C<ST>(1); }
    public class CM_MSG : GenericComposite { public ST MessageType => C<ST>(1); public ST TriggerEvent => C<ST>(2); }
    public class PT : GenericComposite { public ST ProcessingID => C<ST>(1); }
    public class XCN : GenericComposite { public ST GivenName => C<ST>(3); }
    public class XTN : GenericComposite { public ST PhoneNumber => C<ST>(1); }
    public class XPN : GenericComposite { public ST FamilyName => C<ST>(1); public ST GivenName => C<ST>(2); }
    public class XAD : GenericComposite { public ST StreetAddress => C<ST>(1); public ST City => C<ST>(3); public ST StateOrProvince => C<ST>(4); public ST ZipOrPostalCode => C<ST>(5); public ST Country => C<ST>(6); }
}

namespace NHapi.Model.V23.Segment
{
    using NHapi.Model.V23.Datatype;

    public class MSH : Msh<HD, TS, CM_MSG, PT, ST> { }

    public class MSA : AbstractSegment
    {
        public ST AcknowledgementCode => F<ST>(1);
        public ST MessageControlID => F<ST>(2);
    }

    public class PID : AbstractSegment
    {
        public CX PatientIDExternalID => F<CX>(2);
        public CX GetPatientIDInternalID(int i) => F<CX>(3, i);
        public CX GetAlternatePatientID(int i) => F<CX>(4, i);
        public XPN GetPatientName(int i) => F<XPN>(5, i);
        public TS DateOfBirth => F<TS>(7);
        public ST Sex => F<ST>(8);
        public XAD GetPatientAddress(int i) => F<XAD>(11, i);
        public XTN GetPhoneNumberHome(int i) => F<XTN>(13, i);
        public XTN GetPhoneNumberBusiness(int i) => F<XTN>(14, i);
        public ST SSNNumberPatient => F<ST>(19);
    }

    public class MRG : AbstractSegment
    {
        public CX[] GetPriorPatientIDInternal() => All<CX>(1);
    }

    public class PV1 : Pv1<XCN, CX, TS> { }

    public class ORC : AbstractSegment
    {
        public ST OrderControl => F<ST>(1);
        public EI GetPlacerOrderNumber(int i) => F<EI>(2, i);
        public ST OrderStatus => F<ST>(5);
        public TS DateTimeOfTransaction => F<TS>(9);
    }

    public class OBR : AbstractSegment
    {
        public ST SetIDObservationRequest => F<ST>(1);
        public EI PlacerOrderNumber => F<EI>(2);
        public CE UniversalServiceIdentifier => F<CE>(4);
        public TS ObservationDateTime => F<TS>(7);
        public ST SpecimenActionCode => F<ST>(11);
        public TS SpecimenReceivedDateTime => F<TS>(14);
    }

    public class OBX : AbstractSegment
    {
        public ST SetIDOBX => F<ST>(1);
        public ST ValueType => F<ST>(2);
        public Varies GetObservationValue(int i) => F<Varies>(5, i);
        public CE Units => F<CE>(6);
        public ST ObservResultStatus => F<ST>(11);
        public TS DateTimeOfTheObservation => F<TS>(14);
        public CE ProducerSID => F<CE>(15);
    }
}

namespace NHapi.Model.V23.Group
{
    using NHapi.Model.V23.Segment;

    public class ADT_A40_PATIENT : MergePatient<PID, MRG> { }
}

namespace NHapi.Model.V23.Message
{
    using NHapi.Model.V23.Group;
    using NHapi.Model.V23.Segment;

    /// <summary>
    /// Only MSH, PID and PV1 are registered here. NHapi's ADT_A01 also carries EVN and more, with a
    /// property for each segment.
    /// </summary>
    public class ADT_A01 : Admission<MSH, PID, PV1> { }
    public class ADT_A40 : Merge<MSH, ADT_A40_PATIENT> { }
    public class ORM_O01 : OrderMessage<MSH, OrderPatient<PID, PatientVisit<PV1>>, Order<ORC, OrderDetail<OBR>>> { }
    public class ORU_R01 : ResponseMessage<MSH, Response<ResultPatient<PID, Visit<PV1>>, ObservationRequest<ORC, OBR, Observation<OBX>>>> { }
    public class ORR_O02 : OrderResponse<MSH, MSA> { }
}
