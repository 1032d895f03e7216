// Stand-in for ClearCanvas's modality worklist query (ClearCanvas.Dicom.Iod and .Network.Scu), which
// can't be had here: a worklist item is an engine dataset read through its modules; the query is a
// C-FIND of the Modality Worklist Information Model sent through the fo-dicom stand-in's DicomClient.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dicom.Network;
using ClearCanvas.Dicom.Iod.Modules;
using FoDicom = Dicom;

namespace ClearCanvas.Dicom.Iod
{
    public enum PatientsSex
    {
        O,
        M,
        F
    }

    /// <summary>A person name: family^given^middle^prefix^suffix.</summary>
    public class PersonName
    {
        private readonly string[] components;

        /// <summary>
        /// ClearCanvas's PersonName first separates the '=' component groups (single-byte,
        /// ideographic, phonetic) and reads the names from the single-byte group. This stub splits
        /// the whole value on '^' without doing that, so for a name such as "Yamada^Tarou=X^Y" the
        /// FirstName comes back as "Tarou=X".
        /// </summary>
        public PersonName(string name)
        {
            components = (name ?? string.Empty).Split('^');
        }

        public string LastName => components[0];
        public string FirstName => components.Length > 1 ? components[1] : string.Empty;
    }
}

namespace ClearCanvas.Dicom.Iod.Modules
{
    /// <summary>The part of a worklist item that a module reads.</summary>
    public abstract class WorklistModule
    {
        protected WorklistModule(FoDicom.DicomDataset dataset)
        {
            Dataset = dataset;
        }

        protected FoDicom.DicomDataset Dataset { get; }
        protected string Text(FoDicom.DicomTag tag) => Dataset.GetSingleValueOrDefault<string>(tag, string.Empty);
    }

    public class PatientIdentificationModuleIod : WorklistModule
    {
        internal PatientIdentificationModuleIod(FoDicom.DicomDataset dataset) : base(dataset)
        {
        }

        public string PatientId => Text(FoDicom.DicomTag.PatientID);
        public PersonName PatientsName => new PersonName(Text(FoDicom.DicomTag.PatientName));
        public string PatientsAddress => Text(FoDicom.DicomTag.PatientAddress);
        public string PatientsTelephoneNumbers => Text(FoDicom.DicomTag.PatientTelephoneNumbers);
        public string CountryOfResidence => Text(FoDicom.DicomTag.CountryOfResidence);

        /// <summary>The birth date, when the item holds a valid one.</summary>
        public DateTime? PatientsBirthDate
        {
            get
            {
                DateTime date;
                return DateTime.TryParseExact(Text(FoDicom.DicomTag.PatientBirthDate), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    ? date : (DateTime?)null;
            }
        }

        public PatientsSex PatientsSex
        {
            get
            {
                PatientsSex sex;
                return Enum.TryParse(Text(FoDicom.DicomTag.PatientSex).Trim(), out sex) ? sex : PatientsSex.O;
            }
        }
    }

    public class ImagingServiceRequestModuleIod : WorklistModule
    {
        internal ImagingServiceRequestModuleIod(FoDicom.DicomDataset dataset) : base(dataset)
        {
        }

        public string AccessionNumber => Text(FoDicom.DicomTag.AccessionNumber);
    }

    public class RequestedProcedureModuleIod : WorklistModule
    {
        internal RequestedProcedureModuleIod(FoDicom.DicomDataset dataset) : base(dataset)
        {
        }

        public string RequestedProcedureDescription => Text(FoDicom.DicomTag.RequestedProcedureDescription);
    }
}

namespace ClearCanvas.Dicom.Iod.Iods
{
    /// <summary>A modality worklist item, or the query for such items.</summary>
    public class ModalityWorklistIod
    {
        public ModalityWorklistIod() : this(new DicomAttributeCollection())
        {
        }

        internal ModalityWorklistIod(DicomAttributeCollection attributes)
        {
            DicomAttributeProvider = attributes;
        }

        public DicomAttributeCollection DicomAttributeProvider { get; }
        public PatientIdentificationModuleIod PatientIdentificationModule => new PatientIdentificationModuleIod(DicomAttributeProvider.Dataset);
        public ImagingServiceRequestModuleIod ImagingServiceRequestModule => new ImagingServiceRequestModuleIod(DicomAttributeProvider.Dataset);
        public RequestedProcedureModuleIod RequestedProcedureModule => new RequestedProcedureModuleIod(DicomAttributeProvider.Dataset);

        /// <summary>As a query: asks for the attributes the modules read, and the scheduled step's, matching any value.</summary>
        public void SetCommonTags()
        {
            FoDicom.DicomDataset dataset = DicomAttributeProvider.Dataset;
            foreach (FoDicom.DicomTag tag in new[] { FoDicom.DicomTag.AccessionNumber, FoDicom.DicomTag.ReferringPhysicianName,
                FoDicom.DicomTag.PatientName, FoDicom.DicomTag.PatientID, FoDicom.DicomTag.PatientBirthDate, FoDicom.DicomTag.PatientSex,
                FoDicom.DicomTag.PatientAddress, FoDicom.DicomTag.PatientTelephoneNumbers, FoDicom.DicomTag.CountryOfResidence,
                FoDicom.DicomTag.StudyInstanceUID, FoDicom.DicomTag.RequestedProcedureDescription, FoDicom.DicomTag.RequestedProcedureID })
            {
                dataset.AddOrUpdate<string>(tag);
            }
            FoDicom.DicomDataset step = new FoDicom.DicomDataset();
            foreach (FoDicom.DicomTag tag in new[] { FoDicom.DicomTag.Modality, FoDicom.DicomTag.ScheduledStationAETitle,
                FoDicom.DicomTag.ScheduledProcedureStepStartDate, FoDicom.DicomTag.ScheduledProcedureStepStartTime,
                FoDicom.DicomTag.ScheduledProcedureStepDescription, FoDicom.DicomTag.ScheduledProcedureStepID })
            {
                step.AddOrUpdate<string>(tag);
            }
            dataset.AddOrUpdate(new FoDicom.DicomSequence(FoDicom.DicomTag.ScheduledProcedureStepSequence, step));
        }
    }
}

namespace ClearCanvas.Dicom.Network.Scu
{
    using ClearCanvas.Dicom.Iod.Iods;
    using global::Dicom.Network.Client;

    /// <summary>Queries a worklist server (C-FIND SCU of the Modality Worklist Information Model).</summary>
    public class ModalityWorklistScu : IDisposable
    {
        /// <summary>
        /// The items that match the query; null when the server has none. A connection or
        /// association that fails throws.
        /// </summary>
        public IList<ModalityWorklistIod> GetWorkList(string clientAETitle, string remoteAE, string remoteHost, int remotePort, ModalityWorklistIod query)
        {
            List<ModalityWorklistIod> results = new List<ModalityWorklistIod>();
            DicomCFindRequest request = new DicomCFindRequest(FoDicom.DicomUID.ModalityWorklistInformationModelFIND) { Dataset = query.DicomAttributeProvider.Dataset };
            request.OnResponseReceived = (rq, response) =>
            {
                if (response.Status.State == DicomState.Pending && response.HasDataset)
                {
                    results.Add(new ModalityWorklistIod(new DicomAttributeCollection(response.Dataset)));
                }
            };
            DicomClient client = new DicomClient(remoteHost, remotePort, false, clientAETitle, remoteAE);
            client.AddRequestAsync(request).Wait();
            try
            {
                client.SendAsync().Wait();
            }
            catch (AggregateException e)
            {
                throw e.InnerException;
            }
            return results.Count == 0 ? null : results;
        }

        public void Dispose()
        {
        }
    }
}
