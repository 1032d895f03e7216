/*
 * The RTF report's window, opened by the main window's Report menu when RTFReporting is on: the
 * visit's images with their comments on the left, the report's rich text on the right. Phrases are
 * picked from a list (ListItemsForm) and inserted at the caret; the text is saved as a template
 * (SaveTemplateForm) in the RTF report folder and loaded back from the template list. "Make report"
 * runs the menu's command through ReportFormColpoRTF, which takes the text from GetRichTextChanges.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace CaptureITProApplication
{
    /// <summary>The RTF report window as ReportFormRTF names it.</summary>
    public class ReportPreviewRTF : C1RibbonForm
    {
    }

    public class ReportPreviewColpoRTF : ReportPreviewRTF
    {
        public IPatientVisitDataInterface MainForm;
        /// <summary>
        /// Number of images shown. Load reads imagesArray and commentsArray at indexes 0 to
        /// clipCount-1, so both arrays must hold at least that many entries.
        /// </summary>
        private readonly int clipCount;
        /// <summary>
        /// Not readonly because MakeReport passes both arrays by ref, and C# accepts a readonly
        /// field as a ref argument only inside a constructor.
        /// </summary>
        private string[] imagesArray;
        private string[] commentsArray;
        private readonly ReportExecuteCmd reportCommand;
        private readonly DateTime reportDate;
        private readonly int scoreValue;
        private ToolStripComboBox templateList;
        private ListView imageList;
        private RichTextBox richTextReport;

        public ReportPreviewColpoRTF(IPatientVisitDataInterface parent, int clipCount, ref string[] imagesPath, ref string[] imageComments,
            ReportExecuteCmd reportCmd, DateTime repDate, int scoreVal)
        {
            MainForm = parent;
            this.clipCount = clipCount;
            // Only the array references are kept: this form sees changes to their elements, but
            // not a new array that the caller later assigns to its ref variable.
            imagesArray = imagesPath;
            commentsArray = imageComments;
            reportCommand = reportCmd;
            reportDate = repDate;
            scoreValue = scoreVal;
            InitializeComponent();
        }

        /// <summary>The report's text as RTF.</summary>
        public string GetRichTextChanges()
        {
            return richTextReport.Rtf;
        }

        /// <summary>The folder of the RTF templates.</summary>
        public string TemplateFolder
        {
            get { return MainForm.ReadSettingFromConfigFile(ConfigSettingName.RTFFolderPath); }
        }

        /// <summary>The phrases ListItemsForm offers, one a line.</summary>
        public string PhraseFile
        {
            get { return Path.Combine(MainForm.ApplicationDBPath, "AutoFillCustomData", "ReportPhrases.txt"); }
        }

        private void ReportPreviewColpoRTF_Load(object sender, EventArgs e)
        {
            // The Bitmap constructor scales every image to 96 by 72 (4:3), whatever its own
            // proportions. The loaded image is disposed once the copy exists.
            ImageList thumbnails = new ImageList { ImageSize = new Size(96, 72), ColorDepth = ColorDepth.Depth24Bit };
            imageList.LargeImageList = thumbnails;
            for (int i = 0; i < clipCount; i++)
            {
                using (Image image = ImageLoadingHelper.LoadImageFromFile(imagesArray[i]))
                {
                    thumbnails.Images.Add(new Bitmap(image, thumbnails.ImageSize));
                }
                // Item i uses image index i because the thumbnails are added in the same order,
                // one per item.
                imageList.Items.Add(commentsArray[i], i);
            }
            FillTemplateList();
            string template = MainForm.ReadSettingFromConfigFile(ConfigSettingName.ReportRTFFileNameSelection);
            // Selecting the remembered template fires SelectedIndexChanged, which loads it into
            // the editor. A name that is no longer in the folder leaves the editor empty.
            if (templateList.Items.Contains(template))
            {
                templateList.SelectedItem = template;
            }
        }

        private void FillTemplateList()
        {
            templateList.Items.Clear();
            if (Directory.Exists(TemplateFolder))
            {
                // Names are listed without the .rtf extension, and the selection handler adds it
                // back. A missing folder gives an empty list.
                foreach (string file in Directory.GetFiles(TemplateFolder, "*.rtf"))
                {
                    templateList.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
        }

        private void templateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = (string)templateList.SelectedItem;
            richTextReport.LoadFile(Path.Combine(TemplateFolder, name + ".rtf"), RichTextBoxStreamType.RichText);
            // Remembered so that the next Load selects the same template.
            MainForm.SaveSettingToConfigFile(ConfigSettingName.ReportRTFFileNameSelection, name);
        }

        private void SaveTemplate()
        {
            using (SaveTemplateForm form = new SaveTemplateForm(TemplateFolder))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // ReportNameToSave is taken as the bare name and gets .rtf appended. The list is
                // then rebuilt so the new template appears in it.
                richTextReport.SaveFile(Path.Combine(TemplateFolder, form.ReportNameToSave + ".rtf"), RichTextBoxStreamType.RichText);
                FillTemplateList();
            }
        }

        /// <summary>Inserts the phrases picked from the list at the caret.</summary>
        private void InsertPhrases()
        {
            // Makes sure the phrase file's folder exists before ListItemsForm is given the path.
            // CreateDirectory does nothing when the folder is already there.
            Directory.CreateDirectory(Path.GetDirectoryName(PhraseFile));
            using (ListItemsForm form = new ListItemsForm(PhraseFile))
            {
                form.ShowDialog(this);
                // The dialog result is not checked. Any non-empty text replaces the current
                // selection, or is inserted at the caret when nothing is selected.
                if (!string.IsNullOrEmpty(form.CustomTextItems))
                {
                    richTextReport.SelectedText = form.CustomTextItems;
                }
            }
        }

        private void MakeReport()
        {
            using (ReportFormColpoRTF form = new ReportFormColpoRTF(MainForm, clipCount, ref imagesArray, ref commentsArray, reportCommand, reportDate, this, scoreValue))
            {
                // Shown modally over this window and disposed when it closes.
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Docking is applied starting from the last control added. The tool strip takes the top,
        /// the image list the left edge, the splitter sits beside it and the rich text box fills
        /// the rest, so the Add order below sets the layout.
        /// </summary>
        private void InitializeComponent()
        {
            ToolStrip toolStrip = new ToolStrip();
            templateList = new ToolStripComboBox { Name = "templateList", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            templateList.SelectedIndexChanged += new EventHandler(templateList_SelectedIndexChanged);
            toolStrip.Items.Add(new ToolStripLabel("Template:"));
            toolStrip.Items.Add(templateList);
            toolStrip.Items.Add("Save &template", null, (s, e) => SaveTemplate()).Name = "saveTemplateButton";
            toolStrip.Items.Add("&Phrases", null, (s, e) => InsertPhrases()).Name = "phrasesButton";
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add("&Make report", null, (s, e) => MakeReport()).Name = "makeReportButton";
            imageList = new ListView { Name = "imageList", Dock = DockStyle.Left, Width = 240, MultiSelect = false };
            richTextReport = new RichTextBox { Name = "richTextReport", Dock = DockStyle.Fill };
            Controls.Add(richTextReport);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(imageList);
            Controls.Add(toolStrip);
            Text = "RTF report";
            ClientSize = new Size(950, 700);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Load += new EventHandler(ReportPreviewColpoRTF_Load);
        }
    }
}
