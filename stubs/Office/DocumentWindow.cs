// Part of the stand-in for the Word and PowerPoint host programs: the plain window in which a visible
// document or presentation shows its text.
namespace Microsoft.Office
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A window showing a document's text, read-only; the caption names the file.</summary>
    internal sealed class DocumentWindow : Form
    {
        private readonly TextBox textBox = new TextBox();

        public DocumentWindow()
        {
            this.textBox.Multiline = true;
            this.textBox.ReadOnly = true;
            this.textBox.ScrollBars = ScrollBars.Both;
            this.textBox.WordWrap = false;
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.Font = new Font(FontFamily.GenericMonospace, 10f);
            this.Controls.Add(this.textBox);
            this.ClientSize = new Size(700, 600);
        }

        /// <summary>Shows the text under the caption and brings the window up.</summary>
        public void ShowText(string caption, string text)
        {
            this.Text = caption;
            this.textBox.Text = text;
            this.textBox.Select(0, 0);
            this.Show();
            this.Activate();
        }
    }
}
