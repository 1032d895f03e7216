// Stands in for Microsoft PowerPoint (a host program, driven through Microsoft.Office.Interop.PowerPoint
// and Microsoft.Office.Core): the members the program calls. A new presentation is written as a real
// .pptx through DocumentFormat.OpenXml after every change, as Presentation{n}.pptx in the user's
// documents folder, where PowerPoint would keep it open unsaved; while PowerPoint is visible, a plain
// window says where the file is and lists its slides.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using Microsoft.Office.Core;

    public enum PpSlideLayout
    {
        ppLayoutBlank = 12
    }

    public class Application
    {
        private readonly Presentations presentations;

        public Application()
        {
            presentations = new Presentations(this);
        }

        /// <summary>
        /// Setting this only stores the value here. A window comes up at the presentation's next
        /// write, while PowerPoint shows itself as soon as Visible is set.
        /// </summary>
        public MsoTriState Visible { get; set; }

        public Presentations Presentations
        {
            get { return presentations; }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Presentations
    {
        private readonly Application application;

        internal Presentations(Application application)
        {
            this.application = application;
        }

        /// <summary>A new, empty presentation, written to the first free Presentation{n}.pptx.</summary>
        public Presentation Add(MsoTriState WithWindow)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(folder);
            int number = 1;
            while (File.Exists(Path.Combine(folder, "Presentation" + number + ".pptx")))
                number++;
            Presentation presentation = new Presentation(application, Path.Combine(folder, "Presentation" + number + ".pptx"), WithWindow == MsoTriState.msoTrue);
            presentation.Write();
            return presentation;
        }
    }

    public class PageSetup
    {
        /// <summary>
        /// Both sizes are fixed here at 720 by 540 points, the 4:3 size that Write puts in the
        /// file. In PowerPoint they read the presentation's own slide size.
        /// </summary>
        public float SlideWidth
        {
            get { return 720f; }
        }

        public float SlideHeight
        {
            get { return 540f; }
        }
    }

    public class Presentation
    {
        private const string Namespaces = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" " +
            "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"";
        private const string EmptyTree = "<p:cSld{0}><p:spTree><p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>{1}</p:spTree></p:cSld>";
        private const string PictureXml = "<p:pic><p:nvPicPr><p:cNvPr id=\"{0}\" name=\"{1}\"/><p:cNvPicPr><a:picLocks noChangeAspect=\"1\"/></p:cNvPicPr><p:nvPr/></p:nvPicPr>" +
            "<p:blipFill><a:blip r:embed=\"{2}\"/><a:stretch><a:fillRect/></a:stretch></p:blipFill><p:spPr><a:xfrm><a:off x=\"{3}\" y=\"{4}\"/><a:ext cx=\"{5}\" cy=\"{6}\"/></a:xfrm>" +
            "<a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></p:spPr></p:pic>";
        private const string ThemeXml = "<a:theme xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" name=\"Office Theme\"><a:themeElements>" +
            "<a:clrScheme name=\"Office\"><a:dk1><a:sysClr val=\"windowText\" lastClr=\"000000\"/></a:dk1><a:lt1><a:sysClr val=\"window\" lastClr=\"FFFFFF\"/></a:lt1>" +
            "<a:dk2><a:srgbClr val=\"1F497D\"/></a:dk2><a:lt2><a:srgbClr val=\"EEECE1\"/></a:lt2><a:accent1><a:srgbClr val=\"4F81BD\"/></a:accent1><a:accent2><a:srgbClr val=\"C0504D\"/></a:accent2>" +
            "<a:accent3><a:srgbClr val=\"9BBB59\"/></a:accent3><a:accent4><a:srgbClr val=\"8064A2\"/></a:accent4><a:accent5><a:srgbClr val=\"4BACC6\"/></a:accent5><a:accent6><a:srgbClr val=\"F79646\"/></a:accent6>" +
            "<a:hlink><a:srgbClr val=\"0000FF\"/></a:hlink><a:folHlink><a:srgbClr val=\"800080\"/></a:folHlink></a:clrScheme>" +
            "<a:fontScheme name=\"Office\"><a:majorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:majorFont><a:minorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:minorFont></a:fontScheme>" +
            "<a:fmtScheme name=\"Office\"><a:fillStyleLst>{0}{0}{0}</a:fillStyleLst><a:lnStyleLst>{1}{1}{1}</a:lnStyleLst><a:effectStyleLst>{2}{2}{2}</a:effectStyleLst><a:bgFillStyleLst>{0}{0}{0}</a:bgFillStyleLst></a:fmtScheme>" +
            "</a:themeElements></a:theme>";
        private const string ThemeFill = "<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>";

        private readonly Application application;
        private readonly string fileName;
        private readonly bool withWindow;
        private readonly Slides slides;
        private DocumentWindow window;

        internal Presentation(Application application, string fileName, bool withWindow)
        {
            this.application = application;
            this.fileName = fileName;
            this.withWindow = withWindow;
            slides = new Slides(this);
        }

        public Slides Slides
        {
            get { return slides; }
        }

        public PageSetup PageSetup
        {
            get { return new PageSetup(); }
        }

        public string FullName
        {
            get { return fileName; }
        }

        /// <summary>Writes the whole presentation to its file and shows where, while PowerPoint is visible.</summary>
        internal void Write()
        {
            using (PresentationDocument document = PresentationDocument.Create(fileName, PresentationDocumentType.Presentation))
            {
                PresentationPart presentation = document.AddPresentationPart();
                SlideMasterPart master = presentation.AddNewPart<SlideMasterPart>("rIdMaster");
                SlideLayoutPart layout = master.AddNewPart<SlideLayoutPart>("rIdLayout");
                layout.AddPart(master, "rIdMaster");
                ThemePart theme = master.AddNewPart<ThemePart>("rIdTheme");
                presentation.AddPart(theme, "rIdTheme");
                Feed(theme, string.Format(ThemeXml, ThemeFill, "<a:ln w=\"9525\">" + ThemeFill + "</a:ln>", "<a:effectStyle><a:effectLst/></a:effectStyle>"));
                Feed(layout, "<p:sldLayout " + Namespaces + " type=\"blank\" preserve=\"1\">" + string.Format(EmptyTree, " name=\"Blank\"", "") + "<p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>");
                Feed(master, "<p:sldMaster " + Namespaces + ">" + string.Format(EmptyTree, "", "") + "<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" " +
                    "accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/>" +
                    "<p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rIdLayout\"/></p:sldLayoutIdLst></p:sldMaster>");
                StringBuilder slideIds = new StringBuilder();
                for (int i = 0; i < slides.Items.Count; i++)
                {
                    SlidePart slidePart = presentation.AddNewPart<SlidePart>("rIdSlide" + (i + 1));
                    slidePart.AddPart(layout, "rIdLayout");
                    StringBuilder pictures = new StringBuilder();
                    List<Shape> shapes = slides.Items[i].Shapes.Items;
                    for (int j = 0; j < shapes.Count; j++)
                    {
                        Shape picture = shapes[j];
                        ImagePart image = slidePart.AddImagePart(Microsoft.Office.Interop.Word.Shapes.ContentType(picture.FileName));
                        using (Stream stream = File.OpenRead(picture.FileName))
                            image.FeedData(stream);
                        pictures.AppendFormat(PictureXml, j + 2, System.Security.SecurityElement.Escape(Path.GetFileName(picture.FileName)), slidePart.GetIdOfPart(image),
                            Word.Document.Emu(picture.Left), Word.Document.Emu(picture.Top), Word.Document.Emu(picture.Width), Word.Document.Emu(picture.Height));
                    }
                    Feed(slidePart, "<p:sld " + Namespaces + ">" + string.Format(EmptyTree, "", pictures) + "<p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>");
                    slideIds.AppendFormat("<p:sldId id=\"{0}\" r:id=\"rIdSlide{1}\"/>", 256 + i, i + 1);
                }
                Feed(presentation, "<p:presentation " + Namespaces + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rIdMaster\"/></p:sldMasterIdLst>" +
                    (slideIds.Length > 0 ? "<p:sldIdLst>" + slideIds + "</p:sldIdLst>" : "") +
                    "<p:sldSz cx=\"9144000\" cy=\"6858000\" type=\"screen4x3\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>");
            }
            if (withWindow && application.Visible == MsoTriState.msoTrue)
            {
                if (window == null || window.IsDisposed)
                    window = new DocumentWindow();
                window.ShowText(Path.GetFileName(fileName), "Presentation written to " + fileName + Environment.NewLine + string.Concat(slides.Items.Select((slide, i) =>
                    Environment.NewLine + "Slide " + (i + 1) + ": " + string.Join(", ", slide.Shapes.Items.Select(picture => Path.GetFileName(picture.FileName))))));
            }
        }

        private static void Feed(OpenXmlPart part, string xml)
        {
            using (Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                part.FeedData(stream);
        }
    }

    public class Slides
    {
        private readonly Presentation presentation;
        internal readonly List<Slide> Items = new List<Slide>();

        internal Slides(Presentation presentation)
        {
            this.presentation = presentation;
        }

        /// <summary>A new blank slide at Index (counted from 1).</summary>
        public Slide Add(int Index, PpSlideLayout Layout)
        {
            // Layout is ignored, so every slide gets the one blank layout that Write builds.
            // PowerPoint uses the layout asked for.
            Slide slide = new Slide(presentation);
            Items.Insert(Index - 1, slide);
            presentation.Write();
            return slide;
        }
    }

    public class Slide
    {
        private readonly Shapes shapes;

        internal Slide(Presentation presentation)
        {
            shapes = new Shapes(presentation);
        }

        public Shapes Shapes
        {
            get { return shapes; }
        }
    }

    public class Shapes
    {
        private readonly Presentation presentation;
        internal readonly List<Shape> Items = new List<Shape>();

        internal Shapes(Presentation presentation)
        {
            this.presentation = presentation;
        }

        /// <summary>Embeds the picture file at Left, Top, Width by Height points.</summary>
        public Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            // LinkToFile and SaveWithDocument are ignored, and the picture is always embedded.
            // Width and Height are used as given, whereas PowerPoint reads -1 as the picture's own
            // size.
            Shape picture = new Shape { FileName = Path.GetFullPath(FileName), Left = Left, Top = Top, Width = Width, Height = Height };
            Items.Add(picture);
            presentation.Write();
            return picture;
        }
    }

    public class Shape
    {
        internal string FileName;
        internal float Left;
        internal float Top;
        internal float Width;
        internal float Height;
    }
}
