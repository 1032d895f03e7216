// ReportFormRTF imports these namespaces and uses none of their types: VideoCaptureWindow names
// no code the program has, and Word's interop comes with the Word stand-in (see README).
namespace VideoCaptureWindow
{
}

namespace Microsoft.Office.Interop.Word
{
}
