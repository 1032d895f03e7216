// Stand-in for NHapi's HL7 v2.2 classes: each member names its place (field, component) in the message.
using NHapi.Base.Model;
using ST = NHapi.Base.Model.GenericPrimitive;

namespace NHapi.Model.V22.Datatype
{
    public class TS : GenericComposite { public TSComponentOne TimeOfAnEvent => C<TSComponentOne>(1); }
    public class CE : GenericComposite { public ST Identifier => C<ST>(1); public ST Text => C<ST>(2); }
    public class CM_MSG : GenericComposite { public ST MessageType => C<ST>(1); public ST TriggerEvent => C<ST>(2); }
    public class CM_PAT_ID : GenericComposite { public ST PatientID => C<ST>(1); }
    public class CM_PLACER : GenericComposite { public ST UniquePlacerId => C<ST>(1); }
    public class CN : GenericComposite { public ST GivenName => C<ST>(3); }
    public class PN : GenericComposite { public ST FamilyName => C<ST>(1); public ST GivenName => C<ST>(2); }
    public class AD : GenericComposite { public ST StreetAddress => C<ST>(1); public ST City => C<ST>(3); public ST StateOrProvince => C<ST>(4); public ST ZipOrPostalCode => C<ST>(5); public ST Country => C<ST>(6); }
}

namespace NHapi.Model.V22.Segment
{
    using NHapi.Model.V22.Datatype;

    public class MSH : AbstractSegment
    {
        public ST FieldSeparator => F<ST>(1);
        public ST EncodingCharacters => F<ST>(2);
        public ST SendingApplication => F<ST>(3);
        public ST ReceivingApplication => F<ST>(5);
        public TS DateTimeOfMessage => F<TS>(7);
        public CM_MSG MessageType => F<CM_MSG>(9);
        public ST MessageControlID => F<ST>(10);
        public ST ProcessingID => F<ST>(11);
        public ST VersionID => F<ST>(12);
    }

    public class MSA : AbstractSegment
    {
        public ST AcknowledgementCode => F<ST>(1);
        public ST MessageControlID => F<ST>(2);
    }

    public class PID : AbstractSegment
    {
        public ST SetIDPatientID => F<ST>(1);
        public ST AlternatePatientID => F<ST>(4);
        public PN PatientName => F<PN>(5);
        public TS DateOfBirth => F<TS>(7);
        public ST Sex => F<ST>(8);
        public AD GetPatientAddress(int i) => F<AD>(11, i);
        public ST GetPhoneNumberHome(int i) => F<ST>(13, i);
        public ST GetPhoneNumberBusiness(int i) => F<ST>(14, i);
        public ST SocialSecurityNumberPatient => F<ST>(19);
    }

    public class PV1 : AbstractSegment
    {
        public CN AttendingDoctor => F<CN>(7);
        public CN ReferringDoctor => F<CN>(8);
        public CN GetConsultingDoctor(int i) => F<CN>(9, i);
        public CM_PAT_ID VisitNumber => F<CM_PAT_ID>(19);
        public TS AdmitDateTime => F<TS>(44);
    }

    public class ORC : AbstractSegment
    {
        public ST OrderControl => F<ST>(1);
        public TS DateTimeOfTransaction => F<TS>(9);
    }

    public class OBR : AbstractSegment
    {
        public ST SetIDObservationRequest => F<ST>(1);
        public CM_PLACER PlacerOrderNumber => F<CM_PLACER>(2);
        public CE UniversalServiceID => F<CE>(4);
        public ST SpecimenActionCode => F<ST>(11);
        public TS SpecimenReceivedDateTime => F<TS>(14);
    }

    public class OBX : AbstractSegment
    {
        public ST ValueType => F<ST>(2);
        public CE ObservationIdentifier => F<CE>(3);
        public CE Units => F<CE>(6);
        public ST ObservationResultStatus => F<ST>(11);
        public TS DateTimeOfTheObservation => F<TS>(14);
        public CE ProducerSID => F<CE>(15);
    }
}

namespace NHapi.Model.V22.Message
{
    using NHapi.Model.V22.Segment;

    /// <summary>
    /// ADT_A01 here holds only MSH, PID and PV1 and offers no accessor for them. NHapi's ADT_A01
    /// also defines EVN and further segments and groups, and exposes its segments as properties.
    /// </summary>
    public class ADT_A01 : Admission<MSH, PID, PV1> { }
    public class ORM_O01 : OrderMessage<MSH, Patient<PID, PV1>, Order<ORC, OrderDetail<OBR>>> { }
    public class ORU_R01 : ResultMessage<MSH, PatientResult<Patient<PID, PV1>, ObservationRequest<ORC, OBR, Observation<OBX>>>> { }
    public class ORR_O02 : OrderResponse<MSH, MSA> { }
}
