// Stand-in for ComponentOne's C1Ribbon (an outside UI library that can't be had here):
// the ribbon form is a plain WinForms form.
namespace C1.Win.C1Ribbon
{
    public class C1RibbonForm : System.Windows.Forms.Form
    {
        /// <summary>The caption's font; null is the form's own.</summary>
        public System.Drawing.Font CaptionFont { get; set; }
    }
}
