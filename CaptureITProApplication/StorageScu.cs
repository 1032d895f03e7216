/*
 * Sends DICOM files to a remote station (C-STORE SCU): files are queued one by one or a directory
 * at a time, and Send stores the whole queue over one association in the background, writing its
 * progress and failures to the Logger.
 */
namespace CaptureITProApplication
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using CaptureITProApplication.Properties;
    using Dicom;
    using Dicom.Network;
    using Dicom.Network.Client;

    public class StorageScu
    {
        private readonly List<string> files = new List<string>();

        /// <summary>
        /// Queues a DICOM file. A missing file throws FileNotFoundException; a file that can't be
        /// read, or whose meta information names another SOP class than its data set, is logged
        /// and left out.
        /// </summary>
        public void AddFileToSend(string file)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            }
            try
            {
                DicomFile dicomFile = DicomFile.Open(file);
                if (dicomFile.FileMetaInfo.MediaStorageSOPClassUID != dicomFile.Dataset.GetSingleValueOrDefault<DicomUID>(DicomTag.SOPClassUID, null))
                {
                    Logger.LogError(Resources.StorageScu_AddFileToSend_SOP_Class_in_Meta_Info_does_not_match_SOP_Class_in_DataSet);
                    return;
                }
                files.Add(file);
            }
            catch (Exception e)
            {
                Logger.LogErrorException(e, Resources.StorageScu_AddFileToSend_Unexpected_exception_when_loading_file_for_sending___0_, file);
            }
        }

        /// <summary>Queues the DICOM files of a directory and its subdirectories.</summary>
        public void AddDirectoryToSend(string directory)
        {
            try
            {
                foreach (string file in Directory.GetFiles(directory, "*", SearchOption.AllDirectories))
                {
                    AddFileToSend(file);
                }
            }
            catch (Exception e)
            {
                Logger.LogErrorException(e, Resources.StorageScu_AddDirectoryToSend_Error_in_adding_directory_to_send_, directory);
            }
        }

        public void ClearFiles()
        {
            files.Clear();
        }

        /// <summary>Starts storing the queued files at the remote AE; the outcome is logged.</summary>
        public void Send(string localAe, string remoteAe, string host, int port)
        {
            if (files.Count == 0)
            {
                Logger.LogInfo(Resources.StorageScu_Send_Not_sending__no_files_to_send_);
                return;
            }
            Logger.LogInfo(Resources.StorageScu_Send_Preparing_to_connect_to_AE__0__on_host__1__on_port__2__and_sending__3__images_, remoteAe, host, port, files.Count);
            DicomClient client = new DicomClient(host, port, false, localAe, remoteAe);
            client.AssociationAccepted += (s, e) => Logger.LogInfo(Resources.StorageScu_OnReceiveAssociateAccept_);
            client.AssociationRejected += (s, e) => Logger.LogError(Resources.StorageScu_OnReceiveAssociateReject_Association_Rejection_when__0__connected_to_remote_AE__1_, localAe, remoteAe);
            client.AssociationReleased += (s, e) => Logger.LogInfo(Resources.StorageScu_OnReceiveReleaseResponse_Association_released_to__0_, remoteAe);
            int answered = 0, count = 0;
            foreach (string file in files)
            {
                try
                {
                    DicomCStoreRequest request = new DicomCStoreRequest(file);
                    request.OnResponseReceived += (rq, response) =>
                    {
                        if (response.Status.State == DicomState.Failure)
                        {
                            Logger.LogError(Resources.StorageScu_OnReceiveResponseMessage_Failure_status_received_in_sending_C_STORE___0_, response.Status);
                        }
                        if (++answered == count)
                        {
                            Logger.LogInfo(Resources.StorageScu_OnReceiveAssociateAccept_Completed_sending_C_STORE_RQ_messages__releasing_association_);
                        }
                    };
                    client.AddRequestAsync(request);
                    count++;
                }
                catch (Exception e)
                {
                    Logger.LogError(Resources.StorageScu_SendCStore_Unexpected_exception_when_loading_DICOM_file__0_, file, e.Message);
                }
            }
            client.SendAsync().ContinueWith(task => Logger.LogError(Resources.StorageScu_Send_Unexpected_exception_trying_to_connect_to_Remote_AE__0__on_host__1__on_port__2_,
                remoteAe, host, port, task.Exception.InnerExceptions.First().Message), System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
