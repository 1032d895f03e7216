// Stand-in for NHapi: the shapes of the groups and messages that the versions' classes share; a
// version's message class names them with its own segments (NHapi.Model.V23.Message.ORM_O01).
using NHapi.Base.Model;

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
        public Admission() : base(typeof(TMSH), typeof(TPID), typeof(TPV1)) { }
    }

    public class Merge<TMSH, TPatient> : AbstractMessage
    {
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
}
