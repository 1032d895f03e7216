// Stand-in for an mDCM-style DICOM print client (Dicom.Network.Client.PrintClient), which can't be
// had here: Basic Grayscale Print Management (PS3.4 H) over the fo-dicom stand-in's DicomClient. One
// association on the Basic Grayscale Print Management Meta SOP Class creates a film session, a film
// box for each film the image display format fills, sets each image box to an image of Files (a
// DICOM file or a picture, drawn as 8-bit grayscale), prints each film box and deletes the session.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Dicom.Imaging;
using Dicom.IO.Buffer;

namespace Dicom.Network
{
    public enum DcmSocketType
    {
        TCP,
        TLS
    }
}

namespace Dicom.Network.Client
{
    /// <summary>An N-CREATE, N-SET, N-ACTION or N-DELETE request of print management, on the meta SOP class's context.</summary>
    internal sealed class PrintRequest : DicomRequest<PrintRequest, DicomResponse>
    {
        internal static readonly DicomUID MetaSOPClass = DicomUID.Parse("1.2.840.10008.5.1.1.9");

        public PrintRequest(DicomCommandField type, DicomUID sopClass, DicomDataset dataset = null) : base(type, sopClass, DicomPriority.Medium)
        {
            Dataset = dataset;
        }

        protected override DicomUID AbstractSyntax => MetaSOPClass;
    }

    public class PrintClient
    {
        private static readonly DicomUID FilmSession = DicomUID.Parse("1.2.840.10008.5.1.1.1"),
            FilmBox = DicomUID.Parse("1.2.840.10008.5.1.1.2"), ImageBox = DicomUID.Parse("1.2.840.10008.5.1.1.4");
        private Task<string> job;

        public string CalledAE { get; set; }
        public string CallingAE { get; set; }
        public string PrintPriority { get; set; }
        public string MediumType { get; set; }
        public string FilmDestination { get; set; }
        public string FilmSessionLabel { get; set; }
        public string OwnerID { get; set; }
        public string ImageDisplayFormat { get; set; }
        public string FilmOrientation { get; set; }
        public string FilmSizeID { get; set; }
        public string MagnificationType { get; set; }
        /// <summary>Seconds; the connect timeout bounds the association request.</summary>
        public int DimseTimeout { get; set; }
        public int SocketTimeout { get; set; }
        public int ConnectTimeout { get; set; }
        public int NumberOfCopies { get; set; }
        public int MaxPduSize { get; set; }
        /// <summary>The images to print, in their order on the films.</summary>
        public List<string> Files { get; } = new List<string>();
        /// <summary>Why the print failed, once Wait has returned false.</summary>
        public string ErrorMessage { get; private set; }

        /// <summary>Starts the print job; Wait gives its outcome.</summary>
        public void Connect(string host, int port, DcmSocketType socketType)
        {
            string[] files = Files.ToArray();
            job = Task.Run(() => Print(host, port, files));
        }

        /// <summary>Waits for the print job: true when every request succeeded.</summary>
        public bool Wait()
        {
            ErrorMessage = job == null ? "Not connected" : job.Result;
            return ErrorMessage == null;
        }

        public void Close()
        {
        }

        /// <summary>The images per film: columns × rows of a STANDARD\c,r display format.</summary>
        private int ImagesPerFilm()
        {
            string[] size = (ImageDisplayFormat ?? string.Empty).Split('\\').Last().Split(',');
            int columns, rows;
            return size.Length == 2 && int.TryParse(size[0], out columns) && int.TryParse(size[1], out rows) ? columns * rows : 1;
        }

        private static DicomDataset Reference(DicomUID sopClass, DicomUID instance) =>
            new DicomDataset().Add(DicomTag.ReferencedSOPClassUID, sopClass).Add(DicomTag.ReferencedSOPInstanceUID, instance);

        /// <summary>An image box of a picture: its position and the picture as 8-bit MONOCHROME2.</summary>
        private static DicomDataset ImageBoxDataset(int position, string file)
        {
            using (Bitmap image = Load(file))
            {
                byte[] pixels = new byte[image.Width * image.Height];
                for (int y = 0; y < image.Height; y++)
                {
                    for (int x = 0; x < image.Width; x++)
                    {
                        Color c = image.GetPixel(x, y);
                        pixels[y * image.Width + x] = (byte)((c.R * 299 + c.G * 587 + c.B * 114) / 1000);
                    }
                }
                DicomDataset picture = new DicomDataset().Add(DicomTag.SamplesPerPixel, (ushort)1).Add(DicomTag.PhotometricInterpretation, "MONOCHROME2")
                    .Add(DicomTag.Rows, (ushort)image.Height).Add(DicomTag.Columns, (ushort)image.Width)
                    .Add(DicomTag.BitsAllocated, (ushort)8).Add(DicomTag.BitsStored, (ushort)8).Add(DicomTag.HighBit, (ushort)7)
                    .Add(DicomTag.PixelRepresentation, (ushort)0)
                    .Add(DicomTag.PixelAspectRatio, "1\\1").Add(DicomElement.Create(DicomTag.PixelData, DicomVR.OB, new MemoryByteBuffer(pixels)));
                return new DicomDataset().Add(DicomTag.ImageBoxPosition, (ushort)position).Add(new DicomSequence(DicomTag.BasicGrayscaleImageSequence, picture));
            }
        }

        /// <summary>A DICOM file's first frame, or a picture file.</summary>
        private static Bitmap Load(string file)
        {
            try
            {
                return new DicomImage(DicomFile.Open(file).Dataset).RenderImage().As<Bitmap>();
            }
            catch (DicomFileException)
            {
                return new Bitmap(file);
            }
        }

        /// <summary>Runs the print job; null when it succeeded, else why it failed.</summary>
        private string Print(string host, int port, string[] files)
        {
            List<string> errors = new List<string>();
            List<PrintRequest> requests = new List<PrintRequest>();
            Action<PrintRequest> add = request =>
            {
                request.OnResponseReceived += (rq, response) =>
                {
                    if (response.Status.State == DicomState.Failure || response.Status.State == DicomState.Cancel)
                    {
                        errors.Add(rq.Type + " " + response.Status);
                    }
                };
                requests.Add(request);
            };
            try
            {
                PrintRequest session = new PrintRequest(DicomCommandField.NCreateRequest, FilmSession, new DicomDataset()
                    .Add(DicomTag.NumberOfCopies, NumberOfCopies.ToString(CultureInfo.InvariantCulture)).Add(DicomTag.PrintPriority, PrintPriority)
                    .Add(DicomTag.MediumType, MediumType).Add(DicomTag.FilmDestination, FilmDestination)
                    .Add(DicomTag.FilmSessionLabel, FilmSessionLabel).Add(DicomTag.OwnerID, OwnerID));
                add(session);
                int perFilm = ImagesPerFilm();
                for (int first = 0; first < files.Length; first += perFilm)
                {
                    PrintRequest filmBox = new PrintRequest(DicomCommandField.NCreateRequest, FilmBox, new DicomDataset()
                        .Add(DicomTag.ImageDisplayFormat, ImageDisplayFormat).Add(DicomTag.FilmOrientation, FilmOrientation)
                        .Add(DicomTag.FilmSizeID, FilmSizeID).Add(DicomTag.MagnificationType, MagnificationType));
                    PrintRequest[] boxes = files.Skip(first).Take(perFilm)
                        .Select((file, i) => new PrintRequest(DicomCommandField.NSetRequest, ImageBox, ImageBoxDataset(i + 1, file))).ToArray();
                    PrintRequest print = new PrintRequest(DicomCommandField.NActionRequest, FilmBox);
                    print.Command.AddOrUpdate(DicomTag.ActionTypeID, (ushort)1);
                    session.OnResponseReceived += (rq, response) => filmBox.Dataset.AddOrUpdate(
                        new DicomSequence(DicomTag.ReferencedFilmSessionSequence, Reference(FilmSession, response.SOPInstanceUID)));
                    filmBox.OnResponseReceived = (rq, response) =>
                    {
                        print.SOPInstanceUID = response.SOPInstanceUID;
                        DicomSequence references = response.HasDataset ? response.Dataset.GetDicomItem<DicomSequence>(DicomTag.ReferencedImageBoxSequence) : null;
                        for (int i = 0; references != null && i < boxes.Length && i < references.Items.Count; i++)
                        {
                            boxes[i].SOPInstanceUID = references.Items[i].GetSingleValue<DicomUID>(DicomTag.ReferencedSOPInstanceUID);
                        }
                    };
                    add(filmBox);
                    Array.ForEach(boxes, add);
                    add(print);
                }
                PrintRequest delete = new PrintRequest(DicomCommandField.NDeleteRequest, FilmSession);
                session.OnResponseReceived += (rq, response) => delete.SOPInstanceUID = response.SOPInstanceUID;
                add(delete);

                DicomClient client = new DicomClient(host, port, false, CallingAE, CalledAE, ConnectTimeout * 1000);
                foreach (PrintRequest request in requests)
                {
                    client.AddRequestAsync(request).Wait();
                }
                client.SendAsync().Wait();
            }
            catch (Exception e)
            {
                errors.Add((e is AggregateException ? e.InnerException : e).Message);
            }
            return errors.Count == 0 ? null : string.Join("; ", errors);
        }
    }
}
