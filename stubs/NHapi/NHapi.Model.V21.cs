// Stand-in for NHapi's HL7 v2.1 classes: each member names its place (field, component) in the message.
using NHapi.Base.Model;
using ST = NHapi.Base.Model.GenericPrimitive;

namespace NHapi.Model.V21.Datatype
{
    public class TS : GenericComposite { public TSComponentOne TimeOfAnEvent => C<TSComponentOne>(1); }
    public class CE : GenericComposite { public ST Identifier => C<ST>(1); public ST Text => C<ST>(2); }
    public class CK : GenericComposite { public ST IDNumber => C<ST>(1); }
    public class CN : GenericComposite { public ST GivenName => C<ST>(3); }
    public class PN : GenericComposite { public ST FamilyName => C<ST>(1); public ST GivenName => C<ST>(2); }
    public class AD : GenericComposite { public ST StreetAddress => C<ST>(1); public ST City => C<ST>(3); public ST StateOrProvince => C<ST>(4); public ST Zip => C<ST>(5); }
}

namespace NHapi.Model.V21.Segment
{
    using NHapi.Model.V21.Datatype;

    public class MSH : AbstractSegment
    {
        public ST FIELDSEPARATOR => F<ST>(1);
        public ST ENCODINGCHARACTERS => F<ST>(2);
        public ST SENDINGAPPLICATION => F<ST>(3);
        public ST RECEIVINGAPPLICATION => F<ST>(5);
        public TS DATETIMEOFMESSAGE => F<TS>(7);
        public ST MESSAGETYPE => F<ST>(9);
        public ST MESSAGECONTROLID => F<ST>(10);
        public ST PROCESSINGID => F<ST>(11);
        public ST VERSIONID => F<ST>(12);
    }

    public class MSA : AbstractSegment
    {
        public ST ACKNOWLEDGMENTCODE => F<ST>(1);
        public ST MESSAGECONTROLID => F<ST>(2);
    }

    public class PID : AbstractSegment
    {
        public CK PATIENTIDINTERNALINTERNALID => F<CK>(3);
        public ST ALTERNATEPATIENTID => F<ST>(4);
        public PN PATIENTNAME => F<PN>(5);
        public ST DATEOFBIRTH => F<ST>(7);
        public ST SEX => F<ST>(8);
        public AD PATIENTADDRESS => F<AD>(11);
        public ST COUNTYCODE => F<ST>(12);
        /// <summary>
        /// In this stub any repetition number returns a value, with the repetitions before it added
        /// empty. NHapi instead throws an HL7Exception when the number is more than one past the
        /// repetitions the field already holds. The same applies to GetPHONENUMBERBUSINESS and
        /// GetCONSULTINGDOCTOR.
        /// </summary>
        public ST GetPHONENUMBERHOME(int i) => F<ST>(13, i);
        public ST GetPHONENUMBERBUSINESS(int i) => F<ST>(14, i);
        public ST SSNNUMBERPATIENT => F<ST>(19);
    }

    public class PV1 : AbstractSegment
    {
        public CN ATTENDINGDOCTOR => F<CN>(7);
        public CN REFERRINGDOCTOR => F<CN>(8);
        public CN GetCONSULTINGDOCTOR(int i) => F<CN>(9, i);
        public ST VISITNUMBER => F<ST>(19);
        public TS ADMITDATETIME => F<TS>(44);
    }

    public class ORC : AbstractSegment
    {
        public ST ORDERCONTROL => F<ST>(1);
        public GenericComposite PLACERORDER => F<GenericComposite>(2);
        public TS DATETIMEOFTRANSACTION => F<TS>(9);
    }

    public class OBR : AbstractSegment
    {
        public ST SETIDOBSERVATIONREQUEST => F<ST>(1);
        public GenericComposite PLACERORDER => F<GenericComposite>(2);
        public CE UNIVERSALSERVICEIDENT => F<CE>(4);
        public ST SPECIMENACTIONCODE => F<ST>(11);
        public TS SPECIMENRECEIVEDDATETIME => F<TS>(14);
    }

    public class OBX : AbstractSegment
    {
        public ST VALUETYPE => F<ST>(2);
        public CE OBSERVATIONIDENTIFIER => F<CE>(3);
        public ST OBSERVATIONSUBID => F<ST>(4);
        public ST UNITS => F<ST>(6);
        public ST OBSERVRESULTSTATUS => F<ST>(11);
        public TS DATELASTOBSNORMALVALUES => F<TS>(12);
    }
}

namespace NHapi.Model.V21.Message
{
    using NHapi.Model.V21.Segment;

    public class ADT_A01 : Admission<MSH, PID, PV1> { }
    public class ORM_O01 : OrderMessage<MSH, Patient<PID, PV1>, Order<ORC, OrderDetail<OBR>>> { }
    public class ORU_R01 : ResultMessage<MSH, PatientResult<Patient<PID, PV1>, ObservationRequest<ORC, OBR, Observation<OBX>>>> { }
    public class ORR_O02 : OrderResponse<MSH, MSA> { }
}
