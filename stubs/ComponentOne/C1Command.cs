// Stand-in for ComponentOne's C1Command (an outside UI library that can't be had here):
// docking tabs are WinForms tab controls.
namespace C1.Win.C1Command
{
    public partial class C1DockingTab : System.Windows.Forms.TabControl
    {
    }

    public class C1DockingTabPage : System.Windows.Forms.TabPage
    {
    }
}
