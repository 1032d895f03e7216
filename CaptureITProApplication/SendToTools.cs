/*
 * Builds a PowerPoint presentation from image files over COM interop. System.Drawing is used only
 * to read each image's pixel size for scaling, and the one static method keeps no state between
 * calls.
 */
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
        // The first reportClipCount files become a new presentation in a running PowerPoint, one blank
        // slide each, the picture as large as the slide holds it and centred on it. False when
        // PowerPoint or a picture fails.
        public static bool SendToPowerPoint ( ref string [] srcFiles , int reportClipCount )
        {
        try
            {
            Microsoft . Office . Interop . PowerPoint . Application powerPoint = new ApplicationClass ( ) ;
            powerPoint . Visible = MsoTriState . msoTrue ;
            Presentation presentation = powerPoint . Presentations . Add ( MsoTriState . msoTrue ) ;
            float slideWidth = presentation . PageSetup . SlideWidth ;
            float slideHeight = presentation . PageSetup . SlideHeight ;
            // reportClipCount must not exceed srcFiles.Length, because past it the index throws
            // and the catch returns false. A count of zero gives an empty presentation and true.
            for ( int i = 0 ; i < reportClipCount ; i ++ )
                {
                float width , height ;
                // The bytes are read into memory first, so the Image holds no handle on the file
                // while PowerPoint opens the same path below.
                using ( System . Drawing . Image picture = System . Drawing . Image . FromStream ( new MemoryStream ( File . ReadAllBytes ( srcFiles [ i ] ) ) ) )
                    {
                    // This fits the picture inside the slide and keeps its aspect ratio. For a
                    // 720x540 slide and a 1440x900 picture the ratios are 0.5 and 0.6, so 0.5
                    // gives 720x450, placed at (0, 45).
                    float scale = System . Math . Min ( slideWidth / picture . Width , slideHeight / picture . Height ) ;
                    width = picture . Width * scale ;
                    height = picture . Height * scale ;
                    }
                // Slide indexes are 1-based, so i + 1 appends after the slides already added.
                Slide slide = presentation . Slides . Add ( i + 1 , PpSlideLayout . ppLayoutBlank ) ;
                slide . Shapes . AddPicture ( srcFiles [ i ] , MsoTriState . msoFalse , MsoTriState . msoTrue , ( slideWidth - width ) / 2 , ( slideHeight - height ) / 2 , width , height ) ;
                }
            return true ;
            }
        catch ( System . Exception )
            {
            // Slides added before the failure stay in the visible presentation.
            return false ;
            }
        }
    }
}
