// Stands in for Microsoft Word (a host program, driven through Microsoft.Office.Interop.Word): the
// members the program calls, doing the document work on .docx files through DocumentFormat.OpenXml.
// A document is opened from a copy in memory and written back by Save; its bookmarks take text and
// its floating pictures are found by their alternative text, removed and added. Making Word visible,
// ShowMe and PrintPreview show the document's text in a plain window.
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Wordprocessing;
    using DocProperties = DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties;
    using Extent = DocumentFormat.OpenXml.Drawing.Wordprocessing.Extent;
    using PositionOffset = DocumentFormat.OpenXml.Drawing.Wordprocessing.PositionOffset;

    public enum WdWindowState
    {
        wdWindowStateNormal = 0,
        wdWindowStateMaximize = 1,
        wdWindowStateMinimize = 2
    }

    /// <summary>A running Word: the documents it has open and whether it shows them.</summary>
    public class Application
    {
        private readonly Documents documents = new Documents();
        private bool visible;
        private WdWindowState windowState;

        public Documents Documents
        {
            get { return documents; }
        }

        public bool Visible
        {
            get { return visible; }
            // Setting false only clears the flag, and any document window already shown stays up.
            // In Word, setting false hides the program.
            set
            {
                visible = value;
                if (visible)
                    ShowMe();
            }
        }

        public WdWindowState WindowState
        {
            get { return windowState; }
            set
            {
                windowState = value;
                foreach (Document document in documents.OpenDocuments)
                    document.SetWindowState(value);
            }
        }

        public void Activate()
        {
            foreach (Document document in documents.OpenDocuments)
                document.Activate();
        }

        /// <summary>Brings Word's windows up, one per open document.</summary>
        public void ShowMe()
        {
            // Here ShowMe shows each open document's window. In Word, ShowMe brings up help
            // instead.
            foreach (Document document in documents.OpenDocuments)
                document.Show(null, windowState);
        }

        /// <summary>Closes every document without saving.</summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (Document document in documents.OpenDocuments.ToList())
                document.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
            visible = false;
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        internal readonly List<Document> OpenDocuments = new List<Document>();

        /// <summary>Opens a .docx file; its window shows when Word is visible.</summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // Every argument but FileName is ignored, so ReadOnly still lets Save write over the
            // file. Only a .docx package opens. No window appears here, even while Word is
            // visible, until the next Visible = true, ShowMe or PrintPreview.
            Document document = new Document(this, (string)FileName);
            OpenDocuments.Add(document);
            return document;
        }
    }

    public class Document
    {
        private const double EmuPerPoint = 12700;
        private readonly Documents documents;
        private readonly string fileName;
        private readonly MemoryStream content = new MemoryStream();
        private readonly WordprocessingDocument package;
        private Microsoft.Office.DocumentWindow window;

        internal Document(Documents documents, string fileName)
        {
            this.documents = documents;
            this.fileName = Path.GetFullPath(fileName);
            byte[] bytes = File.ReadAllBytes(this.fileName);
            content.Write(bytes, 0, bytes.Length);
            package = WordprocessingDocument.Open(content, true);
        }

        internal Body Body
        {
            get { return package.MainDocumentPart.Document.Body; }
        }

        internal MainDocumentPart MainPart
        {
            get { return package.MainDocumentPart; }
        }

        public Bookmarks Bookmarks
        {
            get { return new Bookmarks(this); }
        }

        public Shapes Shapes
        {
            get { return new Shapes(this); }
        }

        public void Activate()
        {
            if (window != null)
                window.Activate();
        }

        /// <summary>Writes the document back to its file.</summary>
        public void Save()
        {
            package.Save();
            File.WriteAllBytes(fileName, content.ToArray());
        }

        public void PrintPreview()
        {
            // This only shows the text in a plain window, with no pages or layout, unlike Word's
            // print preview.
            Show(" - Print Preview", null);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Only a boxed bool true saves here. A WdSaveOptions value such as wdSaveChanges is
            // not a bool, so it leaves the file unsaved, whereas Word saves for it.
            if (SaveChanges is bool && (bool)SaveChanges)
                Save();
            package.Dispose();
            if (window != null)
                window.Close();
            documents.OpenDocuments.Remove(this);
        }

        internal void SetWindowState(WdWindowState state)
        {
            if (window != null)
                window.WindowState = state == WdWindowState.wdWindowStateMaximize ? FormWindowState.Maximized
                    : state == WdWindowState.wdWindowStateMinimize ? FormWindowState.Minimized : FormWindowState.Normal;
        }

        internal void Show(string captionSuffix, WdWindowState? state)
        {
            if (window == null || window.IsDisposed)
                window = new Microsoft.Office.DocumentWindow();
            if (state.HasValue)
                SetWindowState(state.Value);
            window.ShowText(Path.GetFileName(fileName) + captionSuffix, GetText());
        }

        /// <summary>The document's text: a line per paragraph, a table row's cells on one line, pictures by name.</summary>
        internal string GetText()
        {
            StringBuilder text = new StringBuilder();
            foreach (OpenXmlElement block in Body.ChildElements)
            {
                if (block is Table)
                {
                    foreach (TableRow row in block.Elements<TableRow>())
                        text.AppendLine(string.Join("\t", row.Elements<TableCell>().Select(ParagraphText)));
                }
                else if (block is Paragraph)
                    text.AppendLine(ParagraphText(block));
            }
            return text.ToString();
        }

        private static string ParagraphText(OpenXmlElement element)
        {
            StringBuilder text = new StringBuilder();
            foreach (OpenXmlElement item in element.Descendants())
            {
                if (item is Text)
                    text.Append(item.InnerText);
                else if (item is TabChar)
                    text.Append('\t');
                else if (item is Break)
                    text.Append(Environment.NewLine);
                else if (item is DocProperties)
                    text.Append("[picture " + (((DocProperties)item).Description ?? ((DocProperties)item).Name) + "]");
            }
            return text.ToString();
        }

        internal static float Points(long emu)
        {
            return (float)(emu / EmuPerPoint);
        }

        internal static long Emu(object points)
        {
            return (long)Math.Round(Convert.ToDouble(points) * EmuPerPoint);
        }
    }

    /// <summary>The bookmarks of the document's body.</summary>
    public class Bookmarks : IEnumerable
    {
        private readonly Document document;

        internal Bookmarks(Document document)
        {
            this.document = document;
        }

        public IEnumerator GetEnumerator()
        {
            return document.Body.Descendants<BookmarkStart>().Select(start => new Bookmark(document, start)).ToList().GetEnumerator();
        }
    }

    public class Bookmark
    {
        private readonly Document document;
        private readonly BookmarkStart start;

        internal Bookmark(Document document, BookmarkStart start)
        {
            this.document = document;
            this.start = start;
        }

        public string Name
        {
            get { return start.Name; }
        }

        public Range Range
        {
            get { return new Range(document, start, start.Ancestors<Paragraph>().FirstOrDefault()); }
        }
    }

    /// <summary>A bookmark's text or a shape's anchor paragraph.</summary>
    public class Range
    {
        private readonly Document document;
        private readonly BookmarkStart start;
        internal readonly Paragraph Paragraph;

        internal Range(Document document, BookmarkStart start, Paragraph paragraph)
        {
            this.document = document;
            this.start = start;
            this.Paragraph = paragraph;
        }

        /// <summary>
        /// Replaces the runs between the bookmark's start and end by one run of the text, in the first
        /// replaced run's format; line ends become line breaks. The bookmark stays around the new text.
        /// </summary>
        public string Text
        {
            set
            {
                // The bookmark is kept around the new text, whereas in Word assigning a bookmark's
                // Range.Text deletes the bookmark. Each \r, \n or \v becomes a line break within
                // one run, while Word starts a new paragraph for \r.
                BookmarkEnd end = document.Body.Descendants<BookmarkEnd>().First(e => e.Id == start.Id);
                List<OpenXmlElement> all = document.Body.Descendants().ToList();
                int first = all.IndexOf(start);
                List<Run> runs = all.Skip(first + 1).Take(all.IndexOf(end) - first - 1).OfType<Run>().ToList();
                Run run = new Run();
                RunProperties format = runs.Select(r => r.RunProperties).FirstOrDefault(p => p != null);
                if (format != null)
                    run.Append(format.CloneNode(true));
                string[] lines = (value ?? string.Empty).Replace("\r\n", "\n").Split('\n', '\r', '\v');
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i > 0)
                        run.Append(new Break());
                    run.Append(new Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
                }
                runs.ForEach(r => r.Remove());
                start.InsertAfterSelf(run);
            }
        }
    }

    /// <summary>The floating pictures of the document's body (inline pictures are not shapes).</summary>
    public class Shapes : IEnumerable
    {
        private const string PictureXml =
            "<w:drawing xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" " +
            "xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" " +
            "xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><wp:anchor distT=\"0\" distB=\"0\" distL=\"0\" distR=\"0\" simplePos=\"0\" " +
            "relativeHeight=\"{0}\" behindDoc=\"0\" locked=\"0\" layoutInCell=\"1\" allowOverlap=\"1\"><wp:simplePos x=\"0\" y=\"0\"/>" +
            "<wp:positionH relativeFrom=\"column\"><wp:posOffset>{1}</wp:posOffset></wp:positionH><wp:positionV relativeFrom=\"paragraph\"><wp:posOffset>{2}</wp:posOffset></wp:positionV>" +
            "<wp:extent cx=\"{3}\" cy=\"{4}\"/><wp:effectExtent l=\"0\" t=\"0\" r=\"0\" b=\"0\"/><wp:wrapTopAndBottom/><wp:docPr id=\"{0}\" name=\"{5}\"/><wp:cNvGraphicFramePr/>" +
            "<a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><pic:pic><pic:nvPicPr><pic:cNvPr id=\"0\" name=\"{5}\"/><pic:cNvPicPr/></pic:nvPicPr>" +
            "<pic:blipFill><a:blip r:embed=\"{6}\"/><a:stretch><a:fillRect/></a:stretch></pic:blipFill><pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"{3}\" cy=\"{4}\"/></a:xfrm>" +
            "<a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></pic:spPr></pic:pic></a:graphicData></a:graphic></wp:anchor></w:drawing>";

        private readonly Document document;

        internal Shapes(Document document)
        {
            this.document = document;
        }

        public IEnumerator GetEnumerator()
        {
            return document.Body.Descendants<Drawing>().Where(d => d.Anchor != null).Select(d => new Shape(document, d)).ToList().GetEnumerator();
        }

        /// <summary>
        /// Embeds the picture file and floats it in the anchor's paragraph at Left (from the column)
        /// and Top (from the paragraph), Width by Height points, text above and below it.
        /// </summary>
        /// <summary>The content type of a picture file, from its extension.</summary>
        internal static string ContentType(string fileName)
        {
            string extension = Path.GetExtension(fileName).TrimStart('.').ToLowerInvariant();
            return extension == "jpg" ? "image/jpeg" : extension == "tif" ? "image/tiff" : "image/" + extension;
        }

        public Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top,
            ref object Width, ref object Height, ref object Anchor)
        {
            ImagePart image = document.MainPart.AddImagePart(ContentType(FileName));
            using (Stream stream = File.OpenRead(FileName))
                image.FeedData(stream);
            uint id = document.Body.Descendants<DocProperties>().Select(p => p.Id.Value).DefaultIfEmpty(0u).Max() + 1;
            Drawing drawing = new Drawing(string.Format(PictureXml, id, Document.Emu(Left), Document.Emu(Top), Document.Emu(Width), Document.Emu(Height),
                System.Security.SecurityElement.Escape(Path.GetFileName(FileName)), document.MainPart.GetIdOfPart(image)));
            ((Range)Anchor).Paragraph.AppendChild(new Run(drawing));
            return new Shape(document, drawing);
        }
    }

    public class Shape
    {
        private readonly Document document;
        private readonly Drawing drawing;

        internal Shape(Document document, Drawing drawing)
        {
            this.document = document;
            this.drawing = drawing;
        }

        public string AlternativeText
        {
            get { return drawing.Anchor.GetFirstChild<DocProperties>().Description; }
        }

        public float Left
        {
            get { return Offset(drawing.Anchor.HorizontalPosition); }
        }

        public float Top
        {
            get { return Offset(drawing.Anchor.VerticalPosition); }
        }

        public float Width
        {
            get { return Document.Points(drawing.Anchor.GetFirstChild<Extent>().Cx); }
        }

        public float Height
        {
            get { return Document.Points(drawing.Anchor.GetFirstChild<Extent>().Cy); }
        }

        public Range Anchor
        {
            get { return new Range(document, null, drawing.Ancestors<Paragraph>().First()); }
        }

        public void Delete()
        {
            drawing.Remove();
        }

        private static float Offset(OpenXmlElement position)
        {
            PositionOffset offset = position == null ? null : position.GetFirstChild<PositionOffset>();
            return offset == null ? 0f : Document.Points(long.Parse(offset.Text));
        }
    }
}
