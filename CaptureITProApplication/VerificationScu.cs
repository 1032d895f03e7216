/*
 * Verifies a remote DICOM application (C-ECHO SCU). BeginVerify runs Verify through a
 * VerifyDelegate on a worker thread and calls back when it ends; EndVerify gives the result;
 * Cancel ends a verification that still waits.
 */
namespace CaptureITProApplication
{
    using System;
    using System.Runtime.Remoting.Messaging;
    using System.Threading;
    using System.Threading.Tasks;
    using CaptureITProApplication.Properties;
    using Dicom.Network;
    using Dicom.Network.Client;

    public class VerificationScu
    {
        /// <summary>
        /// Shared by Cancel and Verify: Verify waits on this event alongside the send task, and
        /// being manual-reset it stays signalled until the next BeginVerify resets it.
        /// </summary>
        private readonly ManualResetEvent canceled = new ManualResetEvent(false);

        public IAsyncResult BeginVerify(string clientAETitle, string remoteAE, string remoteHost, int remotePort, AsyncCallback callback, object state)
        {
            try
            {
                // Reset before starting, so a Cancel left over from an earlier run does not end
                // the new Verify with Canceled at once.
                canceled.Reset();
                VerifyDelegate verify = Verify;
                // BeginInvoke runs Verify on a pool thread; the IAsyncResult it returns carries
                // this delegate, which EndVerify casts back to.
                return verify.BeginInvoke(clientAETitle, remoteAE, remoteHost, remotePort, callback, state);
            }
            catch (Exception e)
            {
                Logger.LogError(Resources.VerificationScu_BeginVerify_Error_in_begin_verify_, e.Message);
                // Logged, then rethrown unchanged so the caller still sees the failure.
                throw;
            }
        }

        public VerificationResult EndVerify(IAsyncResult asyncResult)
        {
            // A null result gives Failed rather than an exception.
            if (asyncResult == null)
            {
                Logger.LogError(Resources.VerificationScu_EndVerify_cannot_get_results__asynchresult_is_null);
                return VerificationResult.Failed;
            }
            try
            {
                // EndInvoke blocks until Verify returns. An exception thrown inside Verify, or an
                // IAsyncResult not made by BeginVerify (failed cast), ends up in the catch as
                // Failed.
                return ((VerifyDelegate)((AsyncResult)asyncResult).AsyncDelegate).EndInvoke(asyncResult);
            }
            catch (Exception e)
            {
                Logger.LogError(Resources.VerificationScu_EndVerify_Error_in_end_verify_, e.Message);
                return VerificationResult.Failed;
            }
        }

        public void Cancel()
        {
            Logger.LogInfo(Resources.VerificationScu_Cancel_Canceling_verify___);
            // Wakes the WaitAny in a Verify that is still waiting; the event stays set, so later
            // waits see it too until BeginVerify resets it.
            canceled.Set();
        }

        /// <summary>Sends a C-ECHO on an association of its own and waits for the answer, or for Cancel.</summary>
        public VerificationResult Verify(string clientAETitle, string remoteAE, string remoteHost, int remotePort)
        {
            // Only a Success response changes this, so a missing or rejected answer leaves Failed.
            VerificationResult result = VerificationResult.Failed;
            Logger.LogInfo(Resources.VerificationScu_Verify_Preparing_to_connect_to_AE__0__on_host__1__on_port__2__for_verification_, remoteAE, remoteHost, remotePort);
            DicomCEchoRequest request = new DicomCEchoRequest();
            // The callback writes the captured result, which Verify reads only after the send task
            // has ended.
            request.OnResponseReceived = (rq, response) =>
            {
                if (response.Status == DicomStatus.Success)
                {
                    Logger.LogInfo(Resources.VerificationScu_OnReceiveResponseMessage_Success_status_received_in_sending_verification_);
                    result = VerificationResult.Success;
                }
                else
                {
                    Logger.LogError(Resources.VerificationScu_OnReceiveResponseMessage_Failure_status_received_in_sending_verification___0_, response.Status);
                }
            };
            DicomClient client = new DicomClient(remoteHost, remotePort, false, clientAETitle, remoteAE);
            client.AssociationAccepted += (s, e) => Logger.LogInfo(Resources.VerificationScu_OnReceiveAssociateAccept_Association_Accepted_when__0__connected_to_remote_AE__1_, clientAETitle, remoteAE);
            client.AssociationRejected += (s, e) => Logger.LogError(Resources.VerificationScu_OnReceiveAssociateReject_Association_Rejection_when__0__connected_to_remote_AE__1_, clientAETitle, remoteAE);
            client.AssociationReleased += (s, e) => Logger.LogInfo(Resources.VerificationScu_OnReceiveReleaseResponse_Association_released_to__0_, remoteAE);
            client.AddRequestAsync(request);
            Task send = client.SendAsync();
            // WaitAny returns the index of a signalled handle, the lowest one when both are set,
            // so 1 means Cancel came first; a finished send wins a tie.
            if (WaitHandle.WaitAny(new[] { ((IAsyncResult)send).AsyncWaitHandle, canceled }) == 1)
            {
                Logger.LogInfo(Resources.VerificationScu_OnReceiveResponseMessage_Verification_was_canceled);
                return VerificationResult.Canceled;
            }
            // A faulted send, for example when the connection fails, is logged with its first
            // inner exception's message.
            if (send.IsFaulted)
            {
                Logger.LogError(Resources.VerificationScu_Verify_Unexpected_exception_trying_to_connect_to_Remote_AE__0__on_host__1__on_port__2_,
                    remoteAE, remoteHost, remotePort, send.Exception.InnerException.Message);
                return VerificationResult.Failed;
            }
            // Success only if the C-ECHO response carried DicomStatus.Success; otherwise still
            // Failed.
            return result;
        }
    }
}
