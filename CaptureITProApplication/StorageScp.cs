/*
 * Receives DICOM files (C-STORE SCP, with C-ECHO): listens on a port for associations called to its
 * AE title and writes each instance it receives, as sent, to StorageLocation as <SOP Instance UID>.dcm,
 * then tells the receiving form. Its progress and failures go to the Logger.
 */
namespace CaptureITProApplication
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using CaptureITProApplication.Properties;
    using Dicom;
    using Dicom.Network;
    using Log = Logger;

    public static class StorageScp
    {
        /// <summary>
        /// One server per listening port. It is keyed by port so StopListening can find and dispose
        /// it, and Started reads its count.
        /// </summary>
        private static readonly Dictionary<int, IDicomServer> servers = new Dictionary<int, IDicomServer>();
        /// <summary>
        /// Service instances are built by the library through DicomServer.Create, so they reach the
        /// expected AE title and the form through these statics. The latest StartListening call
        /// sets them for every port.
        /// </summary>
        private static string aeTitle;
        private static DicomRecvForm receiver;

        public static bool Started => servers.Count > 0;
        /// <summary>The folder that received files are written to.</summary>
        public static string StorageLocation { get; set; }

        public static void StartListening(string ae, int port, DicomRecvForm owner)
        {
            try
            {
                aeTitle = ae;
                receiver = owner;
                // If Create throws, the error is logged and not rethrown, and no entry is added
                // for the port, because the assignment happens only after Create returns.
                servers[port] = DicomServer.Create<Service>(port);
            }
            catch (Exception e)
            {
                Logger.LogErrorException(e, Resources.StorageScp_StartListening_Start_Listening_Failed_);
            }
        }

        public static void StopListening(int port)
        {
            try
            {
                IDicomServer server;
                if (servers.TryGetValue(port, out server))
                {
                    // Removed before Dispose so the port no longer counts toward Started, even if
                    // Dispose throws.
                    servers.Remove(port);
                    server.Dispose();
                }
            }
            catch (Exception e)
            {
                Logger.LogErrorException(e, Resources.StorageScp_StopListening_Stop_Listening_Failed_);
            }
        }

        /// <summary>One association: accepts storage and verification, stores each instance received.</summary>
        private sealed class Service : DicomService, IDicomServiceProvider, IDicomCStoreProvider, IDicomCEchoProvider
        {
            public Service(INetworkStream stream, Encoding fallbackEncoding, Dicom.Log.Logger log) : base(stream, fallbackEncoding, log)
            {
            }

            public Task OnReceiveAssociationRequestAsync(DicomAssociation association)
            {
                try
                {
                    // Plain string comparison, so case and padding matter: a request called
                    // "STORE" is rejected when the title is "store".
                    if (association.CalledAE != aeTitle)
                    {
                        return SendAssociationRejectAsync(DicomRejectResult.Permanent, DicomRejectSource.ServiceUser, DicomRejectReason.CalledAENotRecognized);
                    }
                    foreach (DicomPresentationContext context in association.PresentationContexts)
                    {
                        // Verification and any SOP class with a storage category are accepted per
                        // context. Other contexts are rejected one by one, while the association
                        // itself is still accepted below.
                        if (context.AbstractSyntax == DicomUID.Verification || context.AbstractSyntax.StorageCategory != DicomStorageCategory.None)
                        {
                            // stored as sent: the little endian syntaxes first, else the first one proposed
                            context.AcceptTransferSyntaxes(new[] { DicomTransferSyntax.ExplicitVRLittleEndian, DicomTransferSyntax.ImplicitVRLittleEndian }
                                .Concat(context.GetTransferSyntaxes()).ToArray());
                        }
                        else
                        {
                            context.SetResult(DicomPresentationContextResult.RejectAbstractSyntaxNotSupported);
                        }
                    }
                    return SendAssociationAcceptAsync(association);
                }
                catch (Exception e)
                {
                    Log.LogErrorException(e, Resources.StorageScp_OnReceiveAssociateRequest_Error_in_ReceiveAssociationRequest_);
                    // Rethrown after logging so that the library, not this handler, decides how
                    // the failed request ends.
                    throw;
                }
            }

            public Task OnReceiveAssociationReleaseRequestAsync()
            {
                Log.LogInfo(Resources.StorageScp_OnReceiveReleaseRequest_Received_association_release_request_from___0__, Association.CallingAE);
                return SendAssociationReleaseResponseAsync();
            }

            public void OnReceiveAbort(DicomAbortSource source, DicomAbortReason reason)
            {
                // Only logged: the service keeps no state of its own that an abort would leave
                // behind.
                Log.LogError(Resources.StorageScp_OnReceiveAbort_Unexpected_association_abort_received_);
            }

            public void OnConnectionClosed(Exception exception)
            {
                if (exception != null)
                {
                    // The ?. keeps the log call from throwing when Association is null.
                    Log.LogErrorException(exception, Resources.StorageScp_OnNetworkError_Unexpected_network_error_over_association_from__0__, Association?.CallingAE);
                }
            }

            public DicomCStoreResponse OnCStoreRequest(DicomCStoreRequest request)
            {
                // With a UID of 1.2.3 the file is StorageLocation\1.2.3.dcm. A missing UID leaves
                // the path null.
                string path = request.SOPInstanceUID == null ? null : Path.Combine(StorageLocation, request.SOPInstanceUID.UID + ".dcm");
                // A null path, a missing SOP Class UID, or a path that
                // FOCStoreSCP.IsFileDirectlyInFolder does not accept for StorageLocation ends in
                // ProcessingFailure, and nothing is written.
                if (path == null || request.SOPClassUID == null || !FOCStoreSCP.IsFileDirectlyInFolder(StorageLocation, path))
                {
                    Log.LogError(Resources.StorageScp_OnReceiveRequestMessage_Unable_to_retrieve_UIDs_from_request_message__sending_failure_status_);
                    return new DicomCStoreResponse(request, DicomStatus.ProcessingFailure);
                }
                Log.LogInfo(Resources.StorageScp_OnReceiveRequestMessage_Received_SOP_Instance___0__for_patient__1_, request.SOPInstanceUID.UID,
                    request.Dataset.GetSingleValueOrDefault(DicomTag.PatientName, string.Empty));
                // The file is saved as received, so an instance sent twice with the same UID goes
                // to the same path.
                request.File.Save(path);
                Log.LogInfo(Resources.StorageScp_OnReceiveRequestMessage_File_saved___0_, path);
                // Read once into a local so the check and the call below use the same form, even
                // if StartListening replaces it in the meantime.
                DicomRecvForm form = receiver;
                if (form != null && form.IsHandleCreated)
                {
                    // BeginInvoke queues the list update on the form's thread without waiting.
                    // Control.BeginInvoke throws when there is no window handle, hence the check.
                    // Either way the file is saved and Success is returned.
                    form.BeginInvoke(new Action<string>(form.AddReceivedDICOMFileToList), path);
                }
                return new DicomCStoreResponse(request, DicomStatus.Success);
            }

            public void OnCStoreRequestException(string tempFileName, Exception e)
            {
                Log.LogErrorException(e, Resources.StorageScp_OnReceiveRequestMessage_Error_in_ReceiveRequest_Processing_);
            }

            public DicomCEchoResponse OnCEchoRequest(DicomCEchoRequest request)
            {
                // Every C-ECHO is answered with Success.
                return new DicomCEchoResponse(request, DicomStatus.Success);
            }
        }
    }
}
