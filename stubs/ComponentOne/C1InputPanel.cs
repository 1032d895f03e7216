// Stand-in for ComponentOne's C1InputPanel (an outside UI library that can't be had here):
// the panel is a plain WinForms panel.
namespace C1.Win.C1InputPanel
{
    public class C1InputPanel : System.Windows.Forms.Panel
    {
    }
}
