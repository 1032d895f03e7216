using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace FODICOMSupport.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("FODICOMSupport.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static string Get(string key)
        {
            return ResourceManager.GetString(key, resourceCulture);
        }

        internal static string Dicom_Cancel => Get("Dicom_Cancel");
        internal static string Dicom_Verify => Get("Dicom_Verify");
        internal static string DicomMWLForm_buttonReloadWorklis_Click_Connecting_to_Server => Get("DicomMWLForm_buttonReloadWorklis_Click_Connecting_to_Server");
        internal static string DicomMWLForm_Click_Modality_worklist_found => Get("DicomMWLForm_Click_Modality_worklist_found");
        internal static string DicomMWLForm_Click_No_modality_worklist_found => Get("DicomMWLForm_Click_No_modality_worklist_found");
        internal static string DicomMWLForm_Click_Updated_worklist_with_patients => Get("DicomMWLForm_Click_Updated_worklist_with_patients");
        internal static string DicomMWLForm_Successfully_added_patient_to_database => Get("DicomMWLForm_Successfully_added_patient_to_database");
        internal static string DicomMWLForm_Unable_to_add_patient_to_database => Get("DicomMWLForm_Unable_to_add_patient_to_database");
        internal static string DicomPrintForm_button4_Click_DICOM_Print_Failed => Get("DicomPrintForm_button4_Click_DICOM_Print_Failed");
        internal static string DicomPrintForm_Print_Success => Get("DicomPrintForm_Print_Success");
        internal static string DicomRecvForm__Click_Start => Get("DicomRecvForm__Click_Start");
        internal static string DicomRecvForm_Click_Stop => Get("DicomRecvForm_Click_Stop");
        internal static string DicomRecvForm_DicomModule => Get("DicomRecvForm_DicomModule");
        internal static string DicomRecvForm_EnterValidAETitle => Get("DicomRecvForm_EnterValidAETitle");
        internal static string DicomRecvForm_EnterValidPortNumber => Get("DicomRecvForm_EnterValidPortNumber");
        internal static string DicomSendForm_DicomSendData => Get("DicomSendForm_DicomSendData");
        internal static string DicomSendForm_DicomSendForm_Load_Unexpectedly_cannot_find_file => Get("DicomSendForm_DicomSendForm_Load_Unexpectedly_cannot_find_file");
        internal static string DicomSendForm_EnterValidAETitle => Get("DicomSendForm_EnterValidAETitle");
        internal static string DicomSendForm_EnterValidRemoteHost => Get("DicomSendForm_EnterValidRemoteHost");
        internal static string DicomSendForm_EnterValidRemoteTitle => Get("DicomSendForm_EnterValidRemoteTitle");
        internal static string DicomSendForm_Unable_to_parse_IP_address => Get("DicomSendForm_Unable_to_parse_IP_address");
        internal static string DicomSendForm_Unable_to_parse_port_number => Get("DicomSendForm_Unable_to_parse_port_number");
        internal static string DicomSendForm_VerifyComplete_Verify_result__ => Get("DicomSendForm_VerifyComplete_Verify_result__");
        internal static string Loaded_DICOMDIR => Get("Loaded_DICOMDIR");
        internal static string StorageScp_OnDimseTimeout_Received_DIMSE_Timeout__continuing_listening_for_messages => Get("StorageScp_OnDimseTimeout_Received_DIMSE_Timeout__continuing_listening_for_messages");
        internal static string StorageScp_OnNetworkError_Unexpected_network_error_over_association_from__0__ => Get("StorageScp_OnNetworkError_Unexpected_network_error_over_association_from__0__");
        internal static string StorageScp_OnReceiveAbort_Unexpected_association_abort_received_ => Get("StorageScp_OnReceiveAbort_Unexpected_association_abort_received_");
        internal static string StorageScp_OnReceiveAssociateRequest_Error_in_ReceiveAssociationRequest_ => Get("StorageScp_OnReceiveAssociateRequest_Error_in_ReceiveAssociationRequest_");
        internal static string StorageScp_OnReceiveReleaseRequest_Received_association_release_request_from___0__ => Get("StorageScp_OnReceiveReleaseRequest_Received_association_release_request_from___0__");
        internal static string StorageScp_OnReceiveRequestMessage_Error_in_ReceiveRequest_Processing_ => Get("StorageScp_OnReceiveRequestMessage_Error_in_ReceiveRequest_Processing_");
        internal static string StorageScp_OnReceiveRequestMessage_File_saved___0_ => Get("StorageScp_OnReceiveRequestMessage_File_saved___0_");
        internal static string StorageScp_OnReceiveRequestMessage_Received_SOP_Instance___0__for_patient__1_ => Get("StorageScp_OnReceiveRequestMessage_Received_SOP_Instance___0__for_patient__1_");
        internal static string StorageScp_OnReceiveRequestMessage_Unable_to_retrieve_UIDs_from_request_message__sending_failure_status_ => Get("StorageScp_OnReceiveRequestMessage_Unable_to_retrieve_UIDs_from_request_message__sending_failure_status_");
        internal static string StorageScp_OnReceiveResponseMessage_Unexpectedly_received_response_mess_on_server_ => Get("StorageScp_OnReceiveResponseMessage_Unexpectedly_received_response_mess_on_server_");
        internal static string StorageScp_StartListening_Start_Listening_Failed_ => Get("StorageScp_StartListening_Start_Listening_Failed_");
        internal static string StorageScp_StopListening_Stop_Listening_Failed_ => Get("StorageScp_StopListening_Stop_Listening_Failed_");
        internal static string StorageScu_AddDirectoryToSend_Error_in_adding_directory_to_send_ => Get("StorageScu_AddDirectoryToSend_Error_in_adding_directory_to_send_");
        internal static string StorageScu_AddFileToSend_SOP_Class_in_Meta_Info_does_not_match_SOP_Class_in_DataSet => Get("StorageScu_AddFileToSend_SOP_Class_in_Meta_Info_does_not_match_SOP_Class_in_DataSet");
        internal static string StorageScu_AddFileToSend_Unexpected_exception_when_loading_file_for_sending___0_ => Get("StorageScu_AddFileToSend_Unexpected_exception_when_loading_file_for_sending___0_");
        internal static string StorageScu_OnDimseTimeout_Timeout_waiting_for_response_message__continuing_ => Get("StorageScu_OnDimseTimeout_Timeout_waiting_for_response_message__continuing_");
        internal static string StorageScu_OnNetworkError_Unexpected_network_error => Get("StorageScu_OnNetworkError_Unexpected_network_error");
        internal static string StorageScu_OnReceiveAbort_Unexpected_association_abort_received_from__0_ => Get("StorageScu_OnReceiveAbort_Unexpected_association_abort_received_from__0_");
        internal static string StorageScu_OnReceiveAssociateAccept_ => Get("StorageScu_OnReceiveAssociateAccept_");
        internal static string StorageScu_OnReceiveAssociateAccept_Completed_sending_C_STORE_RQ_messages__releasing_association_ => Get("StorageScu_OnReceiveAssociateAccept_Completed_sending_C_STORE_RQ_messages__releasing_association_");
        internal static string StorageScu_OnReceiveAssociateAccept_Error_in_ReceiveAssociationAccept_ => Get("StorageScu_OnReceiveAssociateAccept_Error_in_ReceiveAssociationAccept_");
        internal static string StorageScu_OnReceiveAssociateReject_Association_Rejection_when__0__connected_to_remote_AE__1_ => Get("StorageScu_OnReceiveAssociateReject_Association_Rejection_when__0__connected_to_remote_AE__1_");
        internal static string StorageScu_OnReceiveReleaseResponse_Association_released_to__0_ => Get("StorageScu_OnReceiveReleaseResponse_Association_released_to__0_");
        internal static string StorageScu_OnReceiveRequestMessage_Unexpected_OnReceiveRequestMessage_callback_on_client_ => Get("StorageScu_OnReceiveRequestMessage_Unexpected_OnReceiveRequestMessage_callback_on_client_");
        internal static string StorageScu_OnReceiveResponseMessage_Error_in_ReceiveResponseMessage_ => Get("StorageScu_OnReceiveResponseMessage_Error_in_ReceiveResponseMessage_");
        internal static string StorageScu_OnReceiveResponseMessage_Failure_status_received_in_sending_C_STORE___0_ => Get("StorageScu_OnReceiveResponseMessage_Failure_status_received_in_sending_C_STORE___0_");
        internal static string StorageScu_Send_Error_in_sending_ => Get("StorageScu_Send_Error_in_sending_");
        internal static string StorageScu_Send_No_Valid_IP_addresses_for_host__0_ => Get("StorageScu_Send_No_Valid_IP_addresses_for_host__0_");
        internal static string StorageScu_Send_Not_sending__no_files_to_send_ => Get("StorageScu_Send_Not_sending__no_files_to_send_");
        internal static string StorageScu_Send_Preparing_to_connect_to_AE__0__on_host__1__on_port__2__and_sending__3__images_ => Get("StorageScu_Send_Preparing_to_connect_to_AE__0__on_host__1__on_port__2__and_sending__3__images_");
        internal static string StorageScu_Send_Unexpected_exception_trying_to_connect_to_Remote_AE__0__on_host__1__on_port__2_ => Get("StorageScu_Send_Unexpected_exception_trying_to_connect_to_Remote_AE__0__on_host__1__on_port__2_");
        internal static string StorageScu_SendCStore_Error_in_send_C_STORE_ => Get("StorageScu_SendCStore_Error_in_send_C_STORE_");
        internal static string StorageScu_SendCStore_Unable_to_find_matching_negotiated_presentation_context_for_sop__0__and_syntax__1_ => Get("StorageScu_SendCStore_Unable_to_find_matching_negotiated_presentation_context_for_sop__0__and_syntax__1_");
        internal static string StorageScu_SendCStore_Unexpected_exception_when_loading_DICOM_file__0_ => Get("StorageScu_SendCStore_Unexpected_exception_when_loading_DICOM_file__0_");
        internal static string StorageScu_SetPresentationContexts_Error_in_set_presentation_context_ => Get("StorageScu_SetPresentationContexts_Error_in_set_presentation_context_");
        internal static string Unexpected_exception_decompressing_DICOM_file => Get("Unexpected_exception_decompressing_DICOM_file");
        internal static string Unexpected_exception_loading_DICOM_file => Get("Unexpected_exception_loading_DICOM_file");
        internal static string Unexpected_exception_reading_DICOMDIR => Get("Unexpected_exception_reading_DICOMDIR");
        internal static string Unexpected_exception_saving_dicom_file => Get("Unexpected_exception_saving_dicom_file");
        internal static string Unexpected_exception_saving_pixels => Get("Unexpected_exception_saving_pixels");
        internal static string Unexpected_exception_sending_data => Get("Unexpected_exception_sending_data");
        internal static string VerificationScu_BeginVerify_Error_in_begin_verify_ => Get("VerificationScu_BeginVerify_Error_in_begin_verify_");
        internal static string VerificationScu_Cancel_Canceling_verify___ => Get("VerificationScu_Cancel_Canceling_verify___");
        internal static string VerificationScu_Cancel_Error_in_cancel_verify_ => Get("VerificationScu_Cancel_Error_in_cancel_verify_");
        internal static string VerificationScu_EndVerify_cannot_get_results__asynchresult_is_null => Get("VerificationScu_EndVerify_cannot_get_results__asynchresult_is_null");
        internal static string VerificationScu_EndVerify_Error_in_end_verify_ => Get("VerificationScu_EndVerify_Error_in_end_verify_");
        internal static string VerificationScu_OnDimseTimeout_Timeout_Error_ => Get("VerificationScu_OnDimseTimeout_Timeout_Error_");
        internal static string VerificationScu_OnDimseTimeout_Timeout_waiting_for_response_message__continuing_ => Get("VerificationScu_OnDimseTimeout_Timeout_waiting_for_response_message__continuing_");
        internal static string VerificationScu_OnNetworkError_Network_Error => Get("VerificationScu_OnNetworkError_Network_Error");
        internal static string VerificationScu_OnNetworkError_Unexpected_network_error => Get("VerificationScu_OnNetworkError_Unexpected_network_error");
        internal static string VerificationScu_OnReceiveAbort_Error_in_receive_abort_ => Get("VerificationScu_OnReceiveAbort_Error_in_receive_abort_");
        internal static string VerificationScu_OnReceiveAbort_Unexpected_association_abort_received_from__0_ => Get("VerificationScu_OnReceiveAbort_Unexpected_association_abort_received_from__0_");
        internal static string VerificationScu_OnReceiveAssociateAccept_Association_Accepted_when__0__connected_to_remote_AE__1_ => Get("VerificationScu_OnReceiveAssociateAccept_Association_Accepted_when__0__connected_to_remote_AE__1_");
        internal static string VerificationScu_OnReceiveAssociateAccept_Error_in_receive_association_accept_ => Get("VerificationScu_OnReceiveAssociateAccept_Error_in_receive_association_accept_");
        internal static string VerificationScu_OnReceiveAssociateReject_Association_Rejection_when__0__connected_to_remote_AE__1_ => Get("VerificationScu_OnReceiveAssociateReject_Association_Rejection_when__0__connected_to_remote_AE__1_");
        internal static string VerificationScu_OnReceiveAssociateReject_Error_in_receive_association_reject_ => Get("VerificationScu_OnReceiveAssociateReject_Error_in_receive_association_reject_");
        internal static string VerificationScu_OnReceiveReleaseResponse_Association_released_to__0_ => Get("VerificationScu_OnReceiveReleaseResponse_Association_released_to__0_");
        internal static string VerificationScu_OnReceiveReleaseResponse_Error_in_receive_release_response_ => Get("VerificationScu_OnReceiveReleaseResponse_Error_in_receive_release_response_");
        internal static string VerificationScu_OnReceiveRequestMessage_The_method_or_operation_is_not_implemented_ => Get("VerificationScu_OnReceiveRequestMessage_The_method_or_operation_is_not_implemented_");
        internal static string VerificationScu_OnReceiveRequestMessage_Unexpected_OnReceiveRequestMessage_callback_on_client_ => Get("VerificationScu_OnReceiveRequestMessage_Unexpected_OnReceiveRequestMessage_callback_on_client_");
        internal static string VerificationScu_OnReceiveResponseMessage_Error_in_receive_response_message_ => Get("VerificationScu_OnReceiveResponseMessage_Error_in_receive_response_message_");
        internal static string VerificationScu_OnReceiveResponseMessage_Failure_status_received_in_sending_verification___0_ => Get("VerificationScu_OnReceiveResponseMessage_Failure_status_received_in_sending_verification___0_");
        internal static string VerificationScu_OnReceiveResponseMessage_Success_status_received_in_sending_verification_ => Get("VerificationScu_OnReceiveResponseMessage_Success_status_received_in_sending_verification_");
        internal static string VerificationScu_OnReceiveResponseMessage_Verification_was_canceled => Get("VerificationScu_OnReceiveResponseMessage_Verification_was_canceled");
        internal static string VerificationScu_SendVerificationRequest_Error_in_sending_verification_request_ => Get("VerificationScu_SendVerificationRequest_Error_in_sending_verification_request_");
        internal static string VerificationScu_SetPresentationContexts_Error_in_set_presentation_context_ => Get("VerificationScu_SetPresentationContexts_Error_in_set_presentation_context_");
        internal static string VerificationScu_Verify_No_Valid_IP_addresses_for_host__0_ => Get("VerificationScu_Verify_No_Valid_IP_addresses_for_host__0_");
        internal static string VerificationScu_Verify_Preparing_to_connect_to_AE__0__on_host__1__on_port__2__for_verification_ => Get("VerificationScu_Verify_Preparing_to_connect_to_AE__0__on_host__1__on_port__2__for_verification_");
        internal static string VerificationScu_Verify_Unexpected_exception_trying_to_connect_to_Remote_AE__0__on_host__1__on_port__2_ => Get("VerificationScu_Verify_Unexpected_exception_trying_to_connect_to_Remote_AE__0__on_host__1__on_port__2_");
    }
}
