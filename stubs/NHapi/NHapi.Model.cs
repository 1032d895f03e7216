// Stand-in for NHapi: the shapes of the groups, messages and segments that the versions' classes
// share; a version's class names them with its own segments and types (NHapi.Model.V23.Message.ORM_O01).
using NHapi.Base.Model;
using ST = NHapi.Base.Model.GenericPrimitive;

namespace NHapi.Model
{
    [Structure("PATIENT")]
    public class Patient<TPID, TPV1> : AbstractGroup
    {
        public Patient() : base(typeof(TPID), typeof(TPV1)) { }
        public TPID PID => Get<TPID>();
        public TPV1 PV1 => Get<TPV1>();
    }

    [Structure("PATIENT")]
    public class OrderPatient<TPID, TVisit> : AbstractGroup
    {
        public OrderPatient() : base(typeof(TPID), typeof(TVisit)) { }
        public TPID PID => Get<TPID>();
        public TVisit PATIENT_VISIT => Get<TVisit>();
    }

    [Structure("PATIENT")]
    public class ResultPatient<TPID, TVisit> : AbstractGroup
    {
        public ResultPatient() : base(typeof(TPID), typeof(TVisit)) { }
        public TPID PID => Get<TPID>();
        public TVisit VISIT => Get<TVisit>();
    }

    [Structure("PATIENT")]
    public class MergePatient<TPID, TMRG> : AbstractGroup
    {
        public MergePatient() : base(typeof(TPID), typeof(TMRG)) { }
        public TPID PID => Get<TPID>();
        public TMRG MRG => Get<TMRG>();
    }

    [Structure("PATIENT_VISIT")]
    public class PatientVisit<TPV1> : AbstractGroup
    {
        public PatientVisit() : base(typeof(TPV1)) { }
        public TPV1 PV1 => Get<TPV1>();
    }

    [Structure("VISIT")]
    public class Visit<TPV1> : AbstractGroup
    {
        public Visit() : base(typeof(TPV1)) { }
        public TPV1 PV1 => Get<TPV1>();
    }

    [Structure("ORDER")]
    public class Order<TORC, TDetail> : AbstractGroup
    {
        public Order() : base(typeof(TORC), typeof(TDetail)) { }
        public TORC ORC => Get<TORC>();
        public TDetail ORDER_DETAIL => Get<TDetail>();
    }

    [Structure("ORDER_DETAIL")]
    public class OrderDetail<TOBR> : AbstractGroup
    {
        public OrderDetail() : base(typeof(TOBR)) { }
        public TOBR OBR => Get<TOBR>();
    }

    [Structure("PATIENT_RESULT")]
    public class PatientResult<TPatient, TRequest> : AbstractGroup
    {
        public PatientResult() : base(typeof(TPatient), typeof(TRequest)) { }
        public TPatient PATIENT => Get<TPatient>();
        /// <summary>
        /// Only the first ORDER_OBSERVATION can be reached here. NHapi also offers
        /// GetORDER_OBSERVATION(int) to reach each repetition.
        /// </summary>
        public TRequest GetORDER_OBSERVATION() => Get<TRequest>();
    }

    [Structure("RESPONSE")]
    public class Response<TPatient, TRequest> : PatientResult<TPatient, TRequest>
    {
    }

    [Structure("ORDER_OBSERVATION")]
    public class ObservationRequest<TORC, TOBR, TObservation> : AbstractGroup
    {
        public ObservationRequest() : base(typeof(TORC), typeof(TOBR), typeof(TObservation)) { }
        public TORC ORC => Get<TORC>();
        public TOBR OBR => Get<TOBR>();
        public TObservation GetOBSERVATION(int repetition) => Get<TObservation>(repetition);
    }

    [Structure("OBSERVATION")]
    public class Observation<TOBX> : AbstractGroup
    {
        public Observation() : base(typeof(TOBX)) { }
        public TOBX OBX => Get<TOBX>();
    }

    /// <summary>An ADT message with its patient at the top (A01, A04, A08 and the other events).</summary>
    public class Admission<TMSH, TPID, TPV1> : AbstractMessage
    {
        /// <summary>
        /// The three structures are registered but none is exposed, so an ADT_A01 built on this
        /// class has no MSH, PID or PV1 property, unlike NHapi's ADT_A01.
        /// </summary>
        public Admission() : base(typeof(TMSH), typeof(TPID), typeof(TPV1)) { }
    }

    public class Merge<TMSH, TPatient> : AbstractMessage
    {
        /// <summary>
        /// No MSH accessor is given here, while NHapi's ADT_A39 exposes its MSH as a property.
        /// </summary>
        public Merge() : base(typeof(TMSH), typeof(TPatient)) { }
        public TPatient GetPATIENT() => Get<TPatient>();
    }

    public class OrderMessage<TMSH, TPatient, TOrder> : AbstractMessage
    {
        public OrderMessage() : base(typeof(TMSH), typeof(TPatient), typeof(TOrder)) { }
        public TMSH MSH => Get<TMSH>();
        public TPatient PATIENT => Get<TPatient>();
        public TOrder GetORDER() => Get<TOrder>();
    }

    public class ResultMessage<TMSH, TResult> : AbstractMessage
    {
        public ResultMessage() : base(typeof(TMSH), typeof(TResult)) { }
        public TMSH MSH => Get<TMSH>();
        public TResult GetPATIENT_RESULT() => Get<TResult>();
    }

    public class ResponseMessage<TMSH, TResponse> : AbstractMessage
    {
        public ResponseMessage() : base(typeof(TMSH), typeof(TResponse)) { }
        public TMSH MSH => Get<TMSH>();
        public TResponse GetRESPONSE() => Get<TResponse>();
    }

    public class OrderResponse<TMSH, TMSA> : AbstractMessage
    {
        public OrderResponse() : base(typeof(TMSH), typeof(TMSA)) { }
        public TMSH MSH => Get<TMSH>();
        public TMSA MSA => Get<TMSA>();
    }

    /// <summary>The MSH of v2.3 on.</summary>
    public class Msh<THD, TTS, TMSG, TPT, TVersion> : AbstractSegment
    {
        public ST FieldSeparator => F<ST>(1);
        public ST EncodingCharacters => F<ST>(2);
        public THD SendingApplication => F<THD>(3);
        public THD ReceivingApplication => F<THD>(5);
        public TTS DateTimeOfMessage => F<TTS>(7);
        public TMSG MessageType => F<TMSG>(9);
        public ST MessageControlID => F<ST>(10);
        public TPT ProcessingID => F<TPT>(11);
        public TVersion VersionID => F<TVersion>(12);
    }

    /// <summary>The PV1 of v2.3 on.</summary>
    public class Pv1<TXCN, TCX, TTS> : AbstractSegment
    {
        public TXCN GetAttendingDoctor(int i) => F<TXCN>(7, i);
        public TXCN GetReferringDoctor(int i) => F<TXCN>(8, i);
        public TXCN GetConsultingDoctor(int i) => F<TXCN>(9, i);
        public TCX VisitNumber => F<TCX>(19);
        public TTS AdmitDateTime => F<TTS>(44);
    }

    /// <summary>The PID of v2.4 on.</summary>
    public class Pid<TCX, TXPN, TTS, TXAD, TXTN> : AbstractSegment
    {
        public TCX PatientID => F<TCX>(2);
        public TCX GetPatientIdentifierList(int i) => F<TCX>(3, i);
        public TCX GetAlternatePatientIDPID(int i) => F<TCX>(4, i);
        public TXPN[] GetPatientName() => All<TXPN>(5);
        public TXPN GetPatientName(int i) => F<TXPN>(5, i);
        public TTS DateTimeOfBirth => F<TTS>(7);
        public ST AdministrativeSex => F<ST>(8);
        public TXAD GetPatientAddress(int i) => F<TXAD>(11, i);
        public TXTN GetPhoneNumberHome(int i) => F<TXTN>(13, i);
        public TXTN GetPhoneNumberBusiness(int i) => F<TXTN>(14, i);
        public ST SSNNumberPatient => F<ST>(19);
    }

    /// <summary>The ORC of v2.3.1 to v2.5.</summary>
    public class Orc<TEI, TTS> : AbstractSegment
    {
        public ST OrderControl => F<ST>(1);
        public TEI PlacerOrderNumber => F<TEI>(2);
        public TTS DateTimeOfTransaction => F<TTS>(9);
    }

    /// <summary>The OBX of v2.3.1 to v2.5.</summary>
    public class Obx<TCE, TTS> : AbstractSegment
    {
        public ST SetIDOBX => F<ST>(1);
        public ST ValueType => F<ST>(2);
        public Varies GetObservationValue(int i) => F<Varies>(5, i);
        public TCE Units => F<TCE>(6);
        public ST ObservationResultStatus => F<ST>(11);
        public TTS DateTimeOfTheObservation => F<TTS>(14);
        public TCE ProducerSID => F<TCE>(15);
    }
}
