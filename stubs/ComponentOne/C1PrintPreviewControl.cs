// Stand-in for ComponentOne's C1PrintPreviewControl (an outside UI library that can't be had here):
// a tool strip over a scrolling view of the report's pages. Print goes through WinForms printing
// (the print dialog, then the report's PrintDocument); Save writes PDF, RTF or page images; the
// navigation, history, find and hand items move through the pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.C1Preview.Export;
using C1.C1Report;

namespace C1.Win.C1Preview
{
    [Flags]
    public enum C1PreviewActionFlags : long
    {
        None = 0,
    }

    public enum ImageSetEnum
    {
        Classic,
    }

    public enum ZoomModeEnum
    {
        ActualSize,
        Custom,
    }

    public class ExporterOptions
    {
        public ExporterOptions(string formatKey, string optionsFormClassName, bool canExportRange, bool canChangeRange, bool enabled)
        {
        }
    }

    public class C1PreviewExportOptions
    {
        public ExporterOptions[] Content { get; set; }
    }

    public class C1PreviewPrintOptions
    {
        public bool AutoPaperSource { get; set; }
    }

    public class C1PreviewPane : ISupportInitialize
    {
        public C1PreviewPane()
        {
            ExportOptions = new C1PreviewExportOptions();
            PrintOptions = new C1PreviewPrintOptions();
            ToolTip = new ToolTip();
        }

        public C1PreviewExportOptions ExportOptions { get; private set; }

        public C1PreviewPrintOptions PrintOptions { get; private set; }

        public ToolTip ToolTip { get; private set; }

        public bool IntegrateExternalTools { get; set; }

        public bool PrintingLayout { get; set; }

        public bool TrackMousePosition { get; set; }

        /// <summary>
        /// ZoomMode is stored but never read, and ShowPage always fits the page to the width of the
        /// view, whereas ComponentOne's pane sizes the pages by this mode, for example at actual
        /// size.
        /// </summary>
        public ZoomModeEnum ZoomMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FileToolBar
    {
        /// <summary>
        /// Open, Parameters, PrintLayout and Stop get no Click handler in C1PrintPreviewControl, so
        /// clicking them does nothing, unlike ComponentOne's toolbar, where each of these buttons
        /// carries out its action.
        /// </summary>
        public ToolStripButton Open = new ToolStripButton("Open");
        public ToolStripButton Parameters = new ToolStripButton("Parameters");
        public ToolStripButton Print = new ToolStripButton("Print");
        public ToolStripButton PrintLayout = new ToolStripButton("Print layout");
        public ToolStripButton Stop = new ToolStripButton("Stop");
        public ToolStripButton Save = new ToolStripButton("Save");
    }

    public class NavigationToolBar
    {
        public ToolStripButton GoFirst = new ToolStripButton("|<");
        public ToolStripButton GoPrev = new ToolStripButton("<");
        public ToolStripButton GoNext = new ToolStripButton(">");
        public ToolStripButton GoLast = new ToolStripButton(">|");
        public ToolStripButton HistoryPrev = new ToolStripButton("Back");
        public ToolStripButton HistoryNext = new ToolStripButton("Forward");
        /// <summary>
        /// NavigationPane gets no Click handler here, so no navigation pane opens as it does in
        /// ComponentOne's preview.
        /// </summary>
        public ToolStripButton NavigationPane = new ToolStripButton("Pages");
        public ToolTip ToolTipPageNo;
    }

    public class SearchToolBar
    {
        public ToolStripLabel SearchLabel = new ToolStripLabel("Find:");
        public ToolStripTextBox SearchText = new ToolStripTextBox();
        public ToolStripButton SearchNext = new ToolStripButton("Next");
        public ToolStripButton SearchPrevious = new ToolStripButton("Previous");
        public ToolStripButton MatchCase = new ToolStripButton("Match case") { CheckOnClick = true };
        public ToolStripButton MatchWholeWord = new ToolStripButton("Whole word") { CheckOnClick = true };
        public ToolStripButton CloseSearch = new ToolStripButton("x");
    }

    public class TextToolBar
    {
        public ToolStripButton Find = new ToolStripButton("Find");
        public ToolStripButton Hand = new ToolStripButton("Hand") { CheckOnClick = true };
    }

    public class C1PreviewToolBars
    {
        public readonly FileToolBar File = new FileToolBar();
        public readonly NavigationToolBar Navigation = new NavigationToolBar();
        public readonly SearchToolBar Search = new SearchToolBar();
        public readonly TextToolBar Text = new TextToolBar();

        internal ToolStripItem[] SearchItems
        {
            get { return new ToolStripItem[] { Search.SearchLabel, Search.SearchText, Search.SearchNext, Search.SearchPrevious, Search.MatchCase, Search.MatchWholeWord, Search.CloseSearch }; }
        }
    }

    public class C1PrintPreviewControl : Panel, ISupportInitialize
    {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly Panel pageView = new Panel();
        private readonly PictureBox pageBox = new PictureBox();
        private readonly List<int> history = new List<int>();
        private object document;
        private int currentPage;
        private int historyIndex = -1;
        private Point dragStart;

        public C1PrintPreviewControl()
        {
            ToolBars = new C1PreviewToolBars();
            PreviewPane = new C1PreviewPane();
            C1PreviewToolBars t = ToolBars;
            toolStrip.Items.AddRange(new ToolStripItem[] { t.File.Open, t.File.Parameters, t.File.Print, t.File.PrintLayout, t.File.Stop, t.File.Save, new ToolStripSeparator(),
                t.Navigation.GoFirst, t.Navigation.GoPrev, t.Navigation.GoNext, t.Navigation.GoLast, t.Navigation.HistoryPrev, t.Navigation.HistoryNext, t.Navigation.NavigationPane,
                new ToolStripSeparator(), t.Text.Find, t.Text.Hand });
            toolStrip.Items.AddRange(t.SearchItems);
            foreach (ToolStripItem item in t.SearchItems)
            {
                item.Visible = false;
            }
            t.File.Print.Click += (s, e) => PrintDocument();
            t.File.Save.Click += (s, e) => SaveDocument();
            t.Navigation.GoFirst.Click += (s, e) => GoTo(0, true);
            t.Navigation.GoPrev.Click += (s, e) => GoTo(currentPage - 1, true);
            t.Navigation.GoNext.Click += (s, e) => GoTo(currentPage + 1, true);
            t.Navigation.GoLast.Click += (s, e) => GoTo(int.MaxValue, true);
            t.Navigation.HistoryPrev.Click += (s, e) => MoveInHistory(-1);
            t.Navigation.HistoryNext.Click += (s, e) => MoveInHistory(1);
            t.Text.Find.Click += (s, e) => ShowSearch(true);
            t.Search.CloseSearch.Click += (s, e) => ShowSearch(false);
            t.Search.SearchNext.Click += (s, e) => Search(1);
            t.Search.SearchPrevious.Click += (s, e) => Search(-1);
            pageView.Dock = DockStyle.Fill;
            pageView.AutoScroll = true;
            pageView.BackColor = SystemColors.AppWorkspace;
            pageView.Resize += (s, e) => ShowPage();
            pageBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pageBox.MouseDown += (s, e) => dragStart = e.Location;
            pageBox.MouseMove += pageBox_MouseMove;
            pageView.Controls.Add(pageBox);
            toolStrip.Dock = DockStyle.Top;
            Controls.Add(pageView);
            Controls.Add(toolStrip);
        }

        public C1PreviewToolBars ToolBars { get; private set; }

        public C1PreviewPane PreviewPane { get; private set; }

        /// <summary>
        /// AvailablePreviewActions is stored but never read, and C1PreviewActionFlags defines only
        /// None, so this setting disables no toolbar item, unlike ComponentOne's control, where
        /// these flags choose which preview actions are offered.
        /// </summary>
        public C1PreviewActionFlags AvailablePreviewActions { get; set; }

        public ImageSetEnum ImageSet { get; set; }

        /// <summary>The report's Document (or null): its first page is shown.</summary>
        public object Document
        {
            get { return document; }
            set
            {
                document = value;
                history.Clear();
                historyIndex = -1;
                GoTo(0, true);
            }
        }

        private C1Report.C1Report Report
        {
            get { return C1Report.C1Report.From(document); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void GoTo(int page, bool remember)
        {
            currentPage = Report == null ? 0 : Math.Max(0, Math.Min(page, Report.PageCount - 1));
            if (remember)
            {
                history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
                history.Add(currentPage);
                historyIndex = history.Count - 1;
            }
            ShowPage();
        }

        private void MoveInHistory(int step)
        {
            int index = historyIndex + step;
            if (index >= 0 && index < history.Count)
            {
                historyIndex = index;
                GoTo(history[index], false);
            }
        }

        /// <summary>Shows the current page as wide as the view.</summary>
        private void ShowPage()
        {
            Image old = pageBox.Image;
            pageBox.Image = null;
            if (Report != null && Report.PageCount > 0)
            {
                int dpi = Math.Max(24, (pageView.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 20) * 100 / (int)Report.PageSize.Width);
                pageBox.Image = Report.RenderPage(currentPage, dpi);
                pageBox.Location = new Point(Math.Max(0, (pageView.ClientSize.Width - pageBox.Width) / 2), 0);
            }
            if (old != null)
            {
                old.Dispose();
            }
        }

        private void pageBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (ToolBars.Text.Hand.Checked && e.Button == MouseButtons.Left)
            {
                Point position = pageView.AutoScrollPosition;
                pageView.AutoScrollPosition = new Point(-position.X - (e.X - dragStart.X), -position.Y - (e.Y - dragStart.Y));
            }
        }

        private void ShowSearch(bool show)
        {
            foreach (ToolStripItem item in ToolBars.SearchItems)
            {
                item.Visible = show;
            }
        }

        /// <summary>Goes to the next page (step 1) or the previous one (-1) whose text holds the search text.</summary>
        private void Search(int step)
        {
            string text = ToolBars.Search.SearchText.Text;
            if (Report == null || string.IsNullOrEmpty(text))
            {
                return;
            }
            StringComparison comparison = ToolBars.Search.MatchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int page = currentPage + step; page >= 0 && page < Report.PageCount; page += step)
            {
                if (Report.Fields.Any(f => f.Page == page && f.Visible && ContainsText(f.PrintedText, text, comparison)))
                {
                    GoTo(page, true);
                    return;
                }
            }
        }

        private bool ContainsText(string fieldText, string text, StringComparison comparison)
        {
            if (!ToolBars.Search.MatchWholeWord.Checked)
            {
                return fieldText.IndexOf(text, comparison) >= 0;
            }
            return fieldText.Split(' ', '\n', '\r', ',', '.', ';', ':').Any(word => string.Equals(word, text, comparison));
        }

        private void PrintDocument()
        {
            ReportDocument reportDocument = document as ReportDocument;
            if (reportDocument == null)
            {
                return;
            }
            using (PrintDialog dialog = new PrintDialog { Document = reportDocument, AllowPrintToFile = true, AllowSomePages = false })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        reportDocument.Print();
                    }
                    catch (InvalidPrinterException exception)
                    {
                        // Mono prints through CUPS, and only to a printer it has
                        MessageBox.Show(this, exception.Message);
                    }
                }
            }
        }

        /// <summary>Saves the report in the format of the file type chosen.</summary>
        private void SaveDocument()
        {
            if (Report == null)
            {
                return;
            }
            ImageFormat[] formats = { null, null, ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Tiff };
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PDF (*.pdf)|*.pdf|RTF (*.rtf)|*.rtf|PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|TIFF (*.tiff)|*.tiff";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                if (dialog.FilterIndex == 1)
                {
                    Report.RenderToFile(dialog.FileName, FileFormatEnum.PDF);
                }
                else if (dialog.FilterIndex == 2)
                {
                    new RtfExporter { Document = Report }.Export(dialog.FileName);
                }
                else
                {
                    new ImageExporter { Document = Report, ImageFormat = formats[dialog.FilterIndex - 1] }.Export(dialog.FileName);
                }
            }
        }
    }
}
