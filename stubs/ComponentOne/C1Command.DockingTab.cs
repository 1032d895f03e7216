// Stand-in for ComponentOne's C1Command (an outside UI library that can't be had here): the
// docking tab's designer properties. The styles are kept and change nothing of the WinForms look.
using System.ComponentModel;

namespace C1.Win.C1Command
{
    public enum TabStyleEnum
    {
        Default,
        Rounded,
        Sloping,
        Word,
        Office2003,
        Office2007,
        Office2010
    }

    public enum VisualStyle
    {
        Custom,
        System,
        Classic,
        Office2007Blue,
        Office2007Black,
        Office2007Silver,
        Office2010Blue,
        Office2010Black,
        Office2010Silver,
        Office2013
    }

    /// <summary>The texts a control shows of its own (C1's localizable strings).</summary>
    public class UIStrings
    {
        public string[] Content { get; set; }
    }

    public partial class C1DockingTab : ISupportInitialize
    {
        public int TabsSpacing { get; set; }
        public TabStyleEnum TabStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UIStrings UIStrings { get; } = new UIStrings();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
