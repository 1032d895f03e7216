// Stand-in for NHapi's HL7 v2.4 classes: each member names its place (field, component) in the message.
using NHapi.Base.Model;
using ST = NHapi.Base.Model.GenericPrimitive;

namespace NHapi.Model.V24.Datatype
{
    public class TS : GenericComposite { public TSComponentOne TimeOfAnEvent => C<TSComponentOne>(1); }
    /// <summary>
    /// The message argument is ignored here, unlike NHapi, where a type made with a message holds
    /// on to it.
    /// </summary>
    public class CE : GenericComposite { public CE() { } public CE(IMessage message) { } public ST Identifier => C<ST>(1); public ST Text => C<ST>(2); }
    public class CX : GenericComposite { public ST ID => C<ST>(1); }
    public class EI : GenericComposite { public ST EntityIdentifier => C<ST>(1); }
    public class HD : GenericComposite { public ST NamespaceID => C<ST>(1); }
    public class MSG : GenericComposite { public ST MessageType => C<ST>(1); public ST TriggerEvent => C<ST>(2); }
    public class PT : GenericComposite { public ST ProcessingID => C<ST>(1); }
    public class VID : GenericComposite { public ST VersionID => C<ST>(1); }
    public class XCN : GenericComposite { public ST GivenName => C<ST>(3); }
    public class XTN : GenericComposite { public ST PhoneNumber => C<ST>(1); }
    public class FN : GenericComposite { public ST Surname => C<ST>(1); }
    public class XPN : GenericComposite { public FN FamilyName => C<FN>(1); public ST GivenName => C<ST>(2); }
    public class SAD : GenericComposite { public ST StreetOrMailingAddress => C<ST>(1); }
    public class XAD : GenericComposite { public SAD StreetAddress => C<SAD>(1); public ST City => C<ST>(3); public ST StateOrProvince => C<ST>(4); public ST ZipOrPostalCode => C<ST>(5); public ST Country => C<ST>(6); }
}

namespace NHapi.Model.V24.Segment
{
    using NHapi.Model.V24.Datatype;

    public class MSH : Msh<HD, TS, MSG, PT, VID> { }

    public class MSA : AbstractSegment
    {
        public ST AcknowledgementCode => F<ST>(1);
        public ST MessageControlID => F<ST>(2);
    }

    public class PID : Pid<CX, XPN, TS, XAD, XTN> { }

    public class MRG : AbstractSegment
    {
        public CX GetPriorPatientIdentifierList(int i) => F<CX>(1, i);
    }

    public class PV1 : Pv1<XCN, CX, TS> { }
    public class ORC : Orc<EI, TS> { }

    public class OBR : AbstractSegment
    {
        public ST SetIDOBR => F<ST>(1);
        public EI PlacerOrderNumber => F<EI>(2);
        public CE UniversalServiceIdentifier => F<CE>(4);
        public ST SpecimenActionCode => F<ST>(11);
        public TS SpecimenReceivedDateTime => F<TS>(14);
        public CE ProcedureCode => F<CE>(44);
    }

    public class OBX : Obx<CE, TS> { }
}

namespace NHapi.Model.V24.Group
{
    using NHapi.Model.V24.Segment;

    public class ADT_A39_PATIENT : MergePatient<PID, MRG> { }
}

namespace NHapi.Model.V24.Message
{
    using NHapi.Model.V24.Group;
    using NHapi.Model.V24.Segment;

    public class ADT_A01 : Admission<MSH, PID, PV1> { }
    public class ADT_A39 : Merge<MSH, ADT_A39_PATIENT> { }
    public class ORM_O01 : OrderMessage<MSH, OrderPatient<PID, PatientVisit<PV1>>, Order<ORC, OrderDetail<OBR>>> { }
    public class ORU_R01 : ResultMessage<MSH, PatientResult<ResultPatient<PID, Visit<PV1>>, ObservationRequest<ORC, OBR, Observation<OBX>>>> { }
    public class ORR_O02 : OrderResponse<MSH, MSA> { }
}
