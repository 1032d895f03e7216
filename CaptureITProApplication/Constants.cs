/*
 * Declares enums for the crop shape, when cropping applies, the logging detail and the master list
 * kinds; two members are aliases that share another member's value.
 */
using System.Windows.Forms;
using System.Management;

namespace CaptureITProApplication
{
    public enum CropType
    {
        Circular=0,
        Rectangular,
        /// <summary>
        /// Shares value 1 with Rectangular, so the two names compare equal.
        /// </summary>
        Crop_8_9 = Rectangular

    }
    public enum CropApply
    {
        Disable,
        DuringCapture,
        DuringPrint,
        /// <summary>
        /// Equals DuringCapture (1), so both names test the same.
        /// </summary>
        CropWhileCapture = DuringCapture,
    }
    public enum LogMode
    {
        Standard = 0,
        Verbose = 1,
    }
    public enum MasterListName
    {
        Emr,
        MedHistory,
        Diagnosis,
        Referred,
        Attended,
        VisitComments,
        ImageComments,
        Procedure,
        Medication,
        Instrument
    }
}
