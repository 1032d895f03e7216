/*
 * Acts as a DICOM storage and verification service on top of fo-dicom's DicomService: it accepts
 * incoming associations, negotiates transfer syntaxes, answers C-ECHO with success, and writes
 * each received C-STORE dataset to a file named after its SOP Instance UID. The target folder
 * lives in a static property shared by every service instance, so it must be set before the first
 * C-STORE arrives. The store path is checked by IsFileDirectlyInFolder before anything is written.
 * Association and request events are logged through NLog.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Dicom;
using Dicom.IO.Writer;
using Dicom.Network;
using NLog;

namespace CaptureITProApplication
{
    public class FOCStoreSCP : DicomService, IDicomServiceProvider, IDicomService, IDicomCStoreProvider, IDicomCEchoProvider
    {
        /// <summary>
        /// Static, so one value serves every connection this provider handles.
        /// </summary>
        private static string _staticStorageLocation;

        public static string StorageLocation
        {
            get { return _staticStorageLocation; }
            set { _staticStorageLocation = value; }
        }

        public static void LogMessage(string message)
        {
            LogManager.GetCurrentClassLogger().Info(message);
        }

        public FOCStoreSCP(INetworkStream stream, Encoding fallbackEncoding, Dicom.Log.Logger log)
            : base(stream, fallbackEncoding, log)
        {
        }

        public Task OnReceiveAssociationRequestAsync(DicomAssociation association)
        {
            LogMessage(string.Format("Association request sent by: {0}", association.RemoteHost));

            // Contexts that are neither Verification nor a storage class are not accepted by this
            // loop.
            foreach (DicomPresentationContext presentationContext in association.PresentationContexts)
            {
                if (presentationContext.AbstractSyntax == DicomUID.Verification)
                {
                    // Verification gets only the three uncompressed syntaxes, while storage
                    // classes get the longer list below.
                    presentationContext.AcceptTransferSyntaxes(AcceptedTransferSyntaxes);
                }
                else if (presentationContext.AbstractSyntax.StorageCategory != DicomStorageCategory.None)
                {
                    presentationContext.AcceptTransferSyntaxes(AcceptedImageTransferSyntaxes);
                }
            }

            return SendAssociationAcceptAsync(association);
        }

        public Task OnReceiveAssociationReleaseRequestAsync()
        {
            LogMessage("Association release request was sent");
            return SendAssociationReleaseResponseAsync();
        }

        public void OnReceiveAbort(DicomAbortSource source, DicomAbortReason reason)
        {
            LogMessage("Association abort was sent");
        }

        public void OnConnectionClosed(Exception exception)
        {
            LogMessage("Connection closed.");
        }

        public DicomCStoreResponse OnCStoreRequest(DicomCStoreRequest request)
        {
            LogMessage("C-STORE request received.");

            string sopInstanceUid = request.SOPInstanceUID.UID;

            // The folder is created on demand, so it does not have to exist when the service
            // starts.
            if (!Directory.Exists(StorageLocation))
            {
                Directory.CreateDirectory(StorageLocation);
            }

            // For StorageLocation "C:\dicom" and UID "1.2.3" this gives "C:\dicom\1.2.3.dcm".
            string filePath = string.Format("{0}{1}{2}.dcm", StorageLocation, Path.DirectorySeparatorChar, sopInstanceUid);

            // The UID comes from the remote peer, so the built path is checked. A UID such as
            // "..\x" gives "C:\dicom\..\x.dcm", which resolves to "C:\x.dcm" and is answered with
            // ProcessingFailure without saving.
            if (!IsFileDirectlyInFolder(StorageLocation, filePath))
            {
                LogMessage(string.Format("C-STORE request rejected, invalid SOP Instance UID: {0}", sopInstanceUid));
                return new DicomCStoreResponse(request, DicomStatus.ProcessingFailure);
            }

            // Null write options leave the library's default writer settings in effect.
            request.File.Save(filePath, (DicomWriteOptions)null);

            return new DicomCStoreResponse(request, DicomStatus.Success);
        }

        /// <summary>
        /// Resolves both paths to full form and requires the file to sit directly in the folder,
        /// not in a subfolder. A trailing separator is added to the folder first, so "C:\dicom"
        /// does not match "C:\dicom2\a.dcm". The prefix test ignores case.
        /// </summary>
        internal static bool IsFileDirectlyInFolder(string folder, string filePath)
        {
            string baseDirectory = Path.GetFullPath(folder);
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                baseDirectory += Path.DirectorySeparatorChar;
            }

            string fullPath = Path.GetFullPath(filePath);
            if (!fullPath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            // The remainder is empty when the path resolves to the folder itself, and it holds a
            // separator when the file lies in a subfolder; either case returns false.
            string fileName = fullPath.Substring(baseDirectory.Length);
            return fileName.Length > 0
                && fileName.IndexOf(Path.DirectorySeparatorChar) < 0
                && fileName.IndexOf(Path.AltDirectorySeparatorChar) < 0;
        }

        /// <summary>
        /// Only logs the message and temporary file name.
        /// </summary>
        public void OnCStoreRequestException(string tempFileName, Exception e)
        {
            LogMessage(string.Format("C-STORE request exception {0} - filename {1}", e.Message, tempFileName));
        }

        public DicomCEchoResponse OnCEchoRequest(DicomCEchoRequest request)
        {
            LogMessage("C-ECHO request received.");
            return new DicomCEchoResponse(request, DicomStatus.Success);
        }

        /// <summary>
        /// Uncompressed syntaxes, used for Verification contexts.
        /// </summary>
        private static readonly DicomTransferSyntax[] AcceptedTransferSyntaxes = new DicomTransferSyntax[]
        {
            DicomTransferSyntax.ExplicitVRLittleEndian,
            DicomTransferSyntax.ExplicitVRBigEndian,
            DicomTransferSyntax.ImplicitVRLittleEndian
        };

        /// <summary>
        /// Offered to storage classes; compressed syntaxes come first and the uncompressed ones
        /// close the list.
        /// </summary>
        private static readonly DicomTransferSyntax[] AcceptedImageTransferSyntaxes = new DicomTransferSyntax[]
        {
            DicomTransferSyntax.JPEGLSLossless,
            DicomTransferSyntax.JPEG2000Lossless,
            DicomTransferSyntax.JPEGProcess14SV1,
            DicomTransferSyntax.JPEGProcess14,
            DicomTransferSyntax.RLELossless,
            DicomTransferSyntax.JPEGLSNearLossless,
            DicomTransferSyntax.JPEG2000Lossy,
            DicomTransferSyntax.JPEGProcess1,
            DicomTransferSyntax.JPEGProcess2_4,
            DicomTransferSyntax.MPEG2MainProfileHighLevel,
            DicomTransferSyntax.MPEG2,
            DicomTransferSyntax.MPEG4AVCH264BDCompatibleHighProfileLevel41,
            DicomTransferSyntax.MPEG4AVCH264HighProfileLevel41,
            DicomTransferSyntax.MPEG4AVCH264HighProfileLevel42For2DVideo,
            DicomTransferSyntax.MPEG4AVCH264HighProfileLevel42For3DVideo,
            DicomTransferSyntax.MPEG4AVCH264StereoHighProfileLevel42,
            DicomTransferSyntax.ExplicitVRLittleEndian,
            DicomTransferSyntax.ExplicitVRBigEndian,
            DicomTransferSyntax.ImplicitVRLittleEndian
        };
    }
}
