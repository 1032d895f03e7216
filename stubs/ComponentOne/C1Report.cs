// Stand-in for ComponentOne's C1Report (an outside report engine that can't be had here): a plain
// engine for the program's own report layouts. A layout file holds named reports; each report has
// pages of fields placed at fixed positions. The program fills the fields by name; the pages are
// drawn with System.Drawing (preview, printing, page images) and, for PDF, with PDFsharp.
//
// Layout format (lengths in 1/100 inch; the page is A4 unless the report says otherwise):
//   <Reports>
//     <Report Name="Image1Report" Width="827" Height="1169">
//       <Page>
//         <Field Name="textPatientName" Left="100" Top="200" Width="300" Height="20"
//                Kind="Text|Picture|Rtf" Text="" Font="Arial, 10pt, style=Bold" ForeColor="Black"
//                Align="Left|Center|Right" Border="Transparent|Solid" />
//       </Page>
//     </Report>
//   </Reports>
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace C1.C1Report
{
    public enum PictureScaleEnum
    {
        Clip,
        Stretch,
        Scale,
        Tile,
        Hide,
    }

    public enum BorderStyleEnum
    {
        Transparent,
        Solid,
    }

    public enum FileFormatEnum
    {
        PDF,
    }

    /// <summary>One field of a report page: a text, a picture, or rich text shown as its plain text.</summary>
    public class Field
    {
        public string Name { get; internal set; }
        public string Kind { get; internal set; }
        public int Page { get; internal set; }
        public double Left { get; internal set; }
        public double Top { get; internal set; }
        public double Width { get; internal set; }
        public double Height { get; internal set; }
        public string Align { get; internal set; }
        public string Text { get; set; }
        public object Picture { get; set; }
        public PictureScaleEnum PictureScale { get; set; }
        public BorderStyleEnum BorderStyle { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public bool Visible { get; set; }

        internal RectangleF Bounds
        {
            get { return new RectangleF((float)Left, (float)Top, (float)Width, (float)Height); }
        }

        private string printedFrom, printedText;

        /// <summary>The text as it is printed: rich text gives its plain text (kept until the text changes).</summary>
        internal string PrintedText
        {
            get
            {
                if (Kind != "Rtf" || string.IsNullOrEmpty(Text) || !Text.StartsWith("{\\rtf"))
                {
                    return Text ?? string.Empty;
                }
                if (printedFrom != Text)
                {
                    using (RichTextBox box = new RichTextBox())
                    {
                        box.Rtf = Text;
                        printedText = box.Text;
                    }
                    printedFrom = Text;
                }
                return printedText;
            }
        }
    }

    public class FieldCollection : IEnumerable<Field>
    {
        private readonly List<Field> fields = new List<Field>();

        /// <summary>The field of that name, or null.</summary>
        public Field this[string name]
        {
            get { return fields.FirstOrDefault(f => f.Name == name); }
        }

        public int Count
        {
            get { return fields.Count; }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        internal void Reset(IEnumerable<Field> newFields)
        {
            fields.Clear();
            fields.AddRange(newFields);
        }

        public IEnumerator<Field> GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class C1Report : Component, ISupportInitialize
    {
        private string reportDefinition;
        private ReportDocument document;

        public C1Report()
        {
            Fields = new FieldCollection();
            PageSize = new SizeF(827, 1169);
        }

        public string ReportName { get; set; }

        public FieldCollection Fields { get; private set; }

        /// <summary>The layout of one report (a Report element), as the form's resources hold it.</summary>
        public string ReportDefinition
        {
            get { return reportDefinition; }
            set
            {
                reportDefinition = value;
                if (!string.IsNullOrEmpty(value))
                {
                    LoadReport(XElement.Parse(value));
                }
            }
        }

        /// <summary>Page width and height in 1/100 inch.</summary>
        internal SizeF PageSize { get; private set; }

        internal int PageCount { get; private set; }

        /// <summary>The report as a printable document, for the preview and the exporters.</summary>
        public object Document
        {
            get { return document ?? (document = new ReportDocument(this)); }
        }

        /// <summary>The pages, each drawn at screen resolution when it is read.</summary>
        public IReadOnlyList<Image> PageImages
        {
            get { return new PageImageList(this); }
        }

        /// <summary>The report a printable document (or the report itself) stands for; null for anything else.</summary>
        internal static C1Report From(object document)
        {
            ReportDocument reportDocument = document as ReportDocument;
            return reportDocument != null ? reportDocument.Report : document as C1Report;
        }

        private sealed class PageImageList : IReadOnlyList<Image>
        {
            private readonly C1Report report;

            public PageImageList(C1Report report)
            {
                this.report = report;
            }

            public int Count => report.PageCount;
            public Image this[int index] => report.RenderPage(index, 96);
            public IEnumerator<Image> GetEnumerator() => Enumerable.Range(0, Count).Select(i => this[i]).GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Loads the report of that name from a layout file.</summary>
        public void Load(string fileName, string reportName)
        {
            XElement report = ReadReports(fileName).FirstOrDefault(r => (string)r.Attribute("Name") == reportName);
            if (report == null)
            {
                throw new ArgumentException(string.Format("Report '{0}' is not in {1}.", reportName, fileName));
            }
            LoadReport(report);
        }

        /// <summary>The names of the reports in a layout file.</summary>
        public static string[] GetReportList(string fileName)
        {
            return ReadReports(fileName).Select(r => (string)r.Attribute("Name")).ToArray();
        }

        public void RenderToFile(string fileName, FileFormatEnum format)
        {
            PdfWriter.Write(this, fileName);
        }

        private static IEnumerable<XElement> ReadReports(string fileName)
        {
            using (Stream stream = File.OpenRead(fileName))
            {
                return XDocument.Load(stream).Root.Elements("Report").ToList();
            }
        }

        private void LoadReport(XElement report)
        {
            ReportName = (string)report.Attribute("Name");
            PageSize = new SizeF((float?)report.Attribute("Width") ?? 827, (float?)report.Attribute("Height") ?? 1169);
            List<XElement> pages = report.Elements("Page").ToList();
            PageCount = pages.Count;
            FontConverter fonts = new FontConverter();
            Fields.Reset(pages.SelectMany((page, index) => page.Elements("Field").Select(f => new Field
            {
                Name = (string)f.Attribute("Name"),
                Kind = (string)f.Attribute("Kind") ?? "Text",
                Page = index,
                Left = (double)f.Attribute("Left"),
                Top = (double)f.Attribute("Top"),
                Width = (double)f.Attribute("Width"),
                Height = (double)f.Attribute("Height"),
                Align = (string)f.Attribute("Align") ?? "Left",
                Text = (string)f.Attribute("Text") ?? string.Empty,
                Font = (Font)fonts.ConvertFromInvariantString((string)f.Attribute("Font") ?? "Arial, 9pt"),
                ForeColor = ColorTranslator.FromHtml((string)f.Attribute("ForeColor") ?? "Black"),
                BorderStyle = (BorderStyleEnum)Enum.Parse(typeof(BorderStyleEnum), (string)f.Attribute("Border") ?? "Transparent"),
                PictureScale = PictureScaleEnum.Scale,
                Visible = true,
            })).ToList());
        }

        /// <summary>A page as a white bitmap at the given resolution (dots per inch).</summary>
        internal Bitmap RenderPage(int page, int dpi)
        {
            Bitmap bitmap = new Bitmap((int)Math.Round(PageSize.Width * dpi / 100), (int)Math.Round(PageSize.Height * dpi / 100));
            bitmap.SetResolution(dpi, dpi);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.PageUnit = GraphicsUnit.Pixel;
                graphics.ScaleTransform(dpi / 100f, dpi / 100f);
                DrawPage(new GdiCanvas(graphics), page);
            }
            return bitmap;
        }

        /// <summary>Draws the visible fields of a page.</summary>
        internal void DrawPage(IPageCanvas canvas, int page)
        {
            foreach (Field field in Fields.Where(f => f.Page == page && f.Visible))
            {
                if (field.Kind == "Picture")
                {
                    DrawPicture(canvas, field);
                }
                else
                {
                    DrawText(canvas, field);
                }
                if (field.BorderStyle == BorderStyleEnum.Solid)
                {
                    canvas.DrawRectangle(field.ForeColor, field.Bounds);
                }
            }
        }

        private static void DrawPicture(IPageCanvas canvas, Field field)
        {
            Image image = field.Picture as Image;
            if (image == null || field.PictureScale == PictureScaleEnum.Hide)
            {
                return;
            }
            RectangleF bounds = field.Bounds;
            // a bitmap made in memory under Mono may have no resolution: it counts as a screen's
            float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96, dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96;
            SizeF natural = new SizeF(image.Width * 100f / dpiX, image.Height * 100f / dpiY);
            switch (field.PictureScale)
            {
                case PictureScaleEnum.Stretch:
                    canvas.DrawImage(image, bounds, bounds);
                    break;
                case PictureScaleEnum.Scale:
                    float scale = Math.Min(bounds.Width / natural.Width, bounds.Height / natural.Height);
                    SizeF size = new SizeF(natural.Width * scale, natural.Height * scale);
                    canvas.DrawImage(image, new RectangleF(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height), bounds);
                    break;
                case PictureScaleEnum.Tile:
                    for (float y = bounds.Top; y < bounds.Bottom; y += natural.Height)
                    {
                        for (float x = bounds.Left; x < bounds.Right; x += natural.Width)
                        {
                            canvas.DrawImage(image, new RectangleF(new PointF(x, y), natural), bounds);
                        }
                    }
                    break;
                default:
                    canvas.DrawImage(image, new RectangleF(bounds.Location, natural), bounds);
                    break;
            }
        }

        /// <summary>Draws the field's text in lines wrapped at word ends to its width; what doesn't fit its height is left out.</summary>
        private static void DrawText(IPageCanvas canvas, Field field)
        {
            RectangleF bounds = field.Bounds;
            float lineHeight = canvas.MeasureString("Ag", field.Font).Height;
            float y = bounds.Top;
            foreach (string line in WrapLines(canvas, field.PrintedText, field.Font, bounds.Width))
            {
                if (y + lineHeight > bounds.Bottom + 0.5f)
                {
                    break;
                }
                float width = canvas.MeasureString(line, field.Font).Width;
                float x = field.Align == "Center" ? bounds.Left + (bounds.Width - width) / 2 : field.Align == "Right" ? bounds.Right - width : bounds.Left;
                canvas.DrawString(line, field.Font, field.ForeColor, x, y);
                y += lineHeight;
            }
        }

        private static IEnumerable<string> WrapLines(IPageCanvas canvas, string text, Font font, float width)
        {
            foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = string.Empty;
                foreach (string word in paragraph.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && canvas.MeasureString(candidate, font).Width > width)
                    {
                        yield return line;
                        line = word;
                    }
                    else
                    {
                        line = candidate;
                    }
                }
                yield return line;
            }
        }
    }

    /// <summary>What the pages are drawn on; lengths in 1/100 inch.</summary>
    internal interface IPageCanvas
    {
        SizeF MeasureString(string text, Font font);

        void DrawString(string text, Font font, Color color, float x, float y);

        /// <summary>Draws the image into the destination, showing only what lies inside the clip.</summary>
        void DrawImage(Image image, RectangleF destination, RectangleF clip);

        void DrawRectangle(Color color, RectangleF bounds);
    }

    /// <summary>Draws on a System.Drawing surface whose world unit is 1/100 inch.</summary>
    internal class GdiCanvas : IPageCanvas
    {
        private readonly Graphics graphics;
        private readonly Dictionary<Font, Font> worldFonts = new Dictionary<Font, Font>();

        public GdiCanvas(Graphics graphics)
        {
            this.graphics = graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        }

        /// <summary>The font sized in world units, so that it scales with the page.</summary>
        private Font WorldFont(Font font)
        {
            Font world;
            if (!worldFonts.TryGetValue(font, out world))
            {
                world = new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.World);
                worldFonts[font] = world;
            }
            return world;
        }

        public SizeF MeasureString(string text, Font font)
        {
            return graphics.MeasureString(text, WorldFont(font), PointF.Empty, StringFormat.GenericTypographic);
        }

        public void DrawString(string text, Font font, Color color, float x, float y)
        {
            using (Brush brush = new SolidBrush(color))
            {
                graphics.DrawString(text, WorldFont(font), brush, x, y, StringFormat.GenericTypographic);
            }
        }

        public void DrawImage(Image image, RectangleF destination, RectangleF clip)
        {
            graphics.SetClip(clip);
            graphics.DrawImage(image, destination);
            graphics.ResetClip();
        }

        public void DrawRectangle(Color color, RectangleF bounds)
        {
            using (Pen pen = new Pen(color, 1))
            {
                graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            }
        }
    }

    /// <summary>The report as a WinForms print document: one printed page a report page.</summary>
    internal class ReportDocument : PrintDocument
    {
        private int nextPage;

        public ReportDocument(C1Report report)
        {
            Report = report;
            DocumentName = report.ReportName;
        }

        public C1Report Report { get; private set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            nextPage = 0;
            SizeF size = Report.PageSize;
            DefaultPageSettings.PaperSize = new PaperSize(Report.ReportName ?? "Report", (int)size.Width, (int)size.Height);
            DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            base.OnBeginPrint(e);
        }

        /// <summary>Prints the page as drawn at 200 dots per inch: Mono's printer surfaces place text unlike shapes.</summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Display;
            using (Bitmap page = Report.RenderPage(nextPage++, 200))
            {
                e.Graphics.DrawImage(page, 0, 0, Report.PageSize.Width, Report.PageSize.Height);
            }
            e.HasMorePages = nextPage < Report.PageCount;
            base.OnPrintPage(e);
        }
    }
}
