// Stand-in for ComponentOne's C1Preview export classes (an outside library that can't be had here):
// the report's pages written as PDF (through PDFsharp, the served PDF library), as page images in
// the image formats of System.Drawing, and as RTF.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using C1.C1Preview.Export;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace C1.C1Preview
{
    /// <summary>A range of pages, numbered from 1.</summary>
    public class OutputRange
    {
        public OutputRange(int from, int to)
        {
            From = from;
            To = to;
        }

        public int From { get; private set; }

        public int To { get; private set; }
    }
}

namespace C1.C1Preview.Export
{
    public abstract class Exporter
    {
        /// <summary>The report, or its Document.</summary>
        public object Document { get; set; }

        /// <summary>
        /// ShowOptions is never read here, so Export writes at once, without the options dialog
        /// that ComponentOne's exporters show when it is true.
        /// </summary>
        public bool ShowOptions { get; set; }

        /// <summary>The pages to write; all when null.</summary>
        public C1.C1Preview.OutputRange Range { get; set; }

        public abstract void Export(string fileName);

        internal C1.C1Report.C1Report Report
        {
            get { return C1.C1Report.C1Report.From(Document); }
        }

        /// <summary>The indexes (from 0) of the pages to write.</summary>
        internal IEnumerable<int> Pages
        {
            get
            {
                int last = Report.PageCount - 1;
                return Range == null ? Enumerable.Range(0, last + 1)
                    : Enumerable.Range(Range.From - 1, Math.Min(Range.To - 1, last) - Range.From + 2);
            }
        }
    }

    /// <summary>Writes each page as an image; the first page goes to the file named, page n to name_n.</summary>
    public class ImageExporter : Exporter
    {
        public ImageExporter()
        {
            ImageFormat = ImageFormat.Png;
            Resolution = 96;
            OutputFiles = new List<string>();
        }

        public ImageFormat ImageFormat { get; set; }

        /// <summary>Dots per inch.</summary>
        public int Resolution { get; set; }

        public List<string> OutputFiles { get; private set; }

        public override void Export(string fileName)
        {
            // the program builds its paths with '\', which System.Drawing under Mono would keep in the name
            fileName = fileName.Replace('\\', Path.DirectorySeparatorChar);
            OutputFiles.Clear();
            foreach (int page in Pages)
            {
                string file = OutputFiles.Count == 0 ? fileName
                    : Path.Combine(Path.GetDirectoryName(fileName), string.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(fileName), page + 1, Path.GetExtension(fileName)));
                using (Bitmap bitmap = Report.RenderPage(page, Resolution))
                {
                    bitmap.Save(file, ImageFormat);
                }
                OutputFiles.Add(file);
            }
        }
    }

    /// <summary>Writes the fields of each page in reading order: texts as paragraphs, pictures as PNG pictures.</summary>
    public class RtfExporter : Exporter
    {
        public override void Export(string fileName)
        {
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}");
            foreach (int page in Pages)
            {
                if (page != Pages.First())
                {
                    rtf.Append(@"\page");
                }
                foreach (C1.C1Report.Field field in Report.Fields.Where(f => f.Page == page && f.Visible).OrderBy(f => f.Top).ThenBy(f => f.Left))
                {
                    Image picture = field.Picture as Image;
                    if (field.Kind == "Picture" && picture != null && field.PictureScale != C1.C1Report.PictureScaleEnum.Hide)
                    {
                        using (MemoryStream png = new MemoryStream())
                        {
                            picture.Save(png, ImageFormat.Png);
                            rtf.AppendFormat(@"{{\pard{{\pict\pngblip\picw{0}\pich{1}\picwgoal{2}\pichgoal{3} ", picture.Width, picture.Height,
                                (int)(field.Width * 14.4), (int)(field.Height * 14.4));
                            rtf.Append(BitConverter.ToString(png.ToArray()).Replace("-", string.Empty)).Append(@"}\par}");
                        }
                    }
                    else if (field.Kind != "Picture" && !string.IsNullOrEmpty(field.PrintedText))
                    {
                        rtf.AppendFormat(@"{{\pard\fs{0}{1} ", (int)(field.Font.SizeInPoints * 2), field.Font.Bold ? @"\b" : string.Empty);
                        foreach (char c in field.PrintedText.Replace("\r\n", "\n"))
                        {
                            rtf.Append(c == '\n' ? @"\line " : c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? string.Format(@"\u{0}?", (short)c) : c.ToString());
                        }
                        rtf.Append(@"\par}");
                    }
                }
            }
            File.WriteAllText(fileName, rtf.Append("}").ToString(), Encoding.ASCII);
        }
    }
}

namespace C1.C1Report
{
    /// <summary>Writes the report's pages as a PDF through PDFsharp: texts as text, pictures as images.</summary>
    internal static class PdfWriter
    {
        public static void Write(C1Report report, string fileName)
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new SystemFontResolver();
            }
            using (PdfDocument pdf = new PdfDocument())
            {
                pdf.Info.Title = report.ReportName;
                for (int page = 0; page < report.PageCount; page++)
                {
                    PdfPage pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromInch(report.PageSize.Width / 100);
                    pdfPage.Height = XUnit.FromInch(report.PageSize.Height / 100);
                    using (PdfCanvas canvas = new PdfCanvas(XGraphics.FromPdfPage(pdfPage)))
                    {
                        report.DrawPage(canvas, page);
                    }
                }
                using (Stream stream = File.Create(fileName))
                {
                    pdf.Save(stream);
                }
            }
        }

        /// <summary>Draws on a PDF page; lengths in 1/100 inch become points.</summary>
        private class PdfCanvas : IPageCanvas, IDisposable
        {
            private const double PointsPerUnit = 0.72;
            private readonly XGraphics graphics;
            private readonly Dictionary<Image, XImage> images = new Dictionary<Image, XImage>();
            private readonly Dictionary<Font, XFont> fonts = new Dictionary<Font, XFont>();

            public PdfCanvas(XGraphics graphics)
            {
                this.graphics = graphics;
            }

            private XFont PdfFont(Font font)
            {
                XFont pdfFont;
                if (!fonts.TryGetValue(font, out pdfFont))
                {
                    pdfFont = new XFont(font.Name, font.SizeInPoints, (XFontStyleEx)(int)(font.Style & (FontStyle.Bold | FontStyle.Italic)));
                    fonts[font] = pdfFont;
                }
                return pdfFont;
            }

            private static XRect Points(RectangleF bounds)
            {
                return new XRect(bounds.X * PointsPerUnit, bounds.Y * PointsPerUnit, bounds.Width * PointsPerUnit, bounds.Height * PointsPerUnit);
            }

            public SizeF MeasureString(string text, Font font)
            {
                XFont pdfFont = PdfFont(font);
                XSize size = graphics.MeasureString(text, pdfFont);
                return new SizeF((float)(size.Width / PointsPerUnit), (float)(pdfFont.GetHeight() / PointsPerUnit));
            }

            public void DrawString(string text, Font font, Color color, float x, float y)
            {
                graphics.DrawString(text, PdfFont(font), new XSolidBrush(XColor.FromArgb(color.ToArgb())), x * PointsPerUnit, y * PointsPerUnit, XStringFormats.TopLeft);
            }

            public void DrawImage(Image image, RectangleF destination, RectangleF clip)
            {
                XImage pdfImage;
                if (!images.TryGetValue(image, out pdfImage))
                {
                    MemoryStream stream = new MemoryStream();
                    image.Save(stream, Image.IsAlphaPixelFormat(image.PixelFormat) ? ImageFormat.Png : ImageFormat.Jpeg);
                    stream.Position = 0;
                    pdfImage = XImage.FromStream(stream);
                    images[image] = pdfImage;
                }
                XGraphicsState state = graphics.Save();
                graphics.IntersectClip(Points(clip));
                graphics.DrawImage(pdfImage, Points(destination));
                graphics.Restore(state);
            }

            public void DrawRectangle(Color color, RectangleF bounds)
            {
                graphics.DrawRectangle(new XPen(XColor.FromArgb(color.ToArgb()), PointsPerUnit), Points(bounds));
            }

            public void Dispose()
            {
                graphics.Dispose();
                foreach (XImage image in images.Values)
                {
                    image.Dispose();
                }
            }
        }

        /// <summary>Finds the TrueType font file of a family and style through fontconfig, as System.Drawing does on this system.</summary>
        private class SystemFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                string pattern = string.Format("{0}{1}{2}:fontformat=TrueType", familyName, bold ? ":bold" : string.Empty, italic ? ":italic" : string.Empty);
                using (Process match = Process.Start(new ProcessStartInfo("fc-match", "-f %{file} \"" + pattern + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    string file = match.StandardOutput.ReadToEnd().Trim();
                    match.WaitForExit();
                    return new FontResolverInfo(file);
                }
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(faceName);
            }
        }
    }
}
