// Stand-in for ComponentOne's C1SuperTooltip (an outside UI library that can't be had here):
// the tooltip is a WinForms tooltip.
namespace C1.Win.C1SuperTooltip
{
    public class C1SuperTooltip : System.Windows.Forms.ToolTip
    {
    }
}
