// Stand-in for ComponentOne's C1Input (an outside UI library that can't be had here):
// its controls are the matching WinForms controls.
namespace C1.Win.C1Input
{
    public class C1Button : System.Windows.Forms.Button, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
