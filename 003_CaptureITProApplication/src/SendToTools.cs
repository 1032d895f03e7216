using System . Collections . Generic ;
using System . Linq ;
using System . Text ;
using System . Windows . Forms ;
using System . IO ;
using System . Media ;
using Microsoft . Office . Core ;
using Microsoft . Office . Interop . PowerPoint ;
namespace CaptureITProApplication
{
internal static class SendToTools
    {
        //-----------------------------------------
        // SendToPowerPoint() Generic Method
        //-----------------------------------------
        public static bool SendToPowerPoint ( ref string [] srcFiles , int reportClipCount )
        {
        return true;
        }
    }
}
