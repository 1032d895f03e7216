namespace FODICOMSupport
{
    using System.Drawing.Imaging;
    using Dicom;
    using Dicom.Imaging;
    using Dicom.Media;
    using Dicom.Imaging.Codec;

    /// <summary>
    /// CPDicomFile class renders implemenation version to ColpoPro
    /// </summary>
    public class CPDicomFile : DicomFile
    {
        private const string ImplementationVersion = "COLPOPRO 2.0";

        /// <summary>
        /// Constructor function for CPDicomFile
        /// </summary>
        /// <param name="dataset"></param>
        public CPDicomFile(DicomDataset dataset) : base(dataset)
        {
        }

        /// <summary>
        /// Function to add additional FILE META INFO tags at write
        /// </summary>
        protected override void OnSave()
        {
            base.OnSave();
            this.FileMetaInfo.AddOrUpdate(DicomTag.ImplementationClassUID, "1.3.6.1.4.1.25403.1.1.1");
            this.FileMetaInfo.AddOrUpdate(DicomTag.ImplementationVersionName, CPDicomFile.ImplementationVersion);
        }
    }
}
