// Stand-in for fo-dicom 4 (the Dicom.Imaging namespace), which can't be had here: the frames of
// native and encapsulated pixel data, and rendering of native 8-bit RGB and 8/16-bit monochrome
// images to a bitmap (window centre and width, else the frame's own range), and of JPEG baseline
// frames through GDI+, which the transcoder also decodes into native pixel data. Other compressed
// pixel data is kept and passed on as it is, never decoded.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Dicom.IO.Buffer;

namespace Dicom.Imaging
{
    /// <summary>The frames of a dataset's pixel data.</summary>
    public sealed class DicomPixelData
    {
        private readonly DicomItem element;

        private DicomPixelData(DicomDataset dataset, DicomItem element)
        {
            Dataset = dataset;
            this.element = element;
        }

        public DicomDataset Dataset { get; }
        public ushort Width => Dataset.GetSingleValueOrDefault<ushort>(DicomTag.Columns, 0);
        public ushort Height => Dataset.GetSingleValueOrDefault<ushort>(DicomTag.Rows, 0);
        public ushort BitsAllocated => Dataset.GetSingleValueOrDefault<ushort>(DicomTag.BitsAllocated, 8);
        public int BytesAllocated => (BitsAllocated + 7) / 8;
        public ushort SamplesPerPixel => Dataset.GetSingleValueOrDefault<ushort>(DicomTag.SamplesPerPixel, 1);
        public bool IsEncapsulated => element is DicomFragmentSequence;
        /// <summary>
        /// For 1-bit data this counts a whole byte per pixel, whereas fo-dicom packs single-bit
        /// frames eight pixels to a byte.
        /// </summary>
        public int FrameSize => Width * Height * SamplesPerPixel * BytesAllocated;

        public int NumberOfFrames
        {
            get { return Dataset.GetSingleValueOrDefault(DicomTag.NumberOfFrames, 1); }
            set { Dataset.AddOrUpdate(DicomTag.NumberOfFrames, value.ToString()); }
        }

        /// <summary>
        /// The pixel data of a dataset; with newPixelData, an empty element (encapsulated when the
        /// dataset's transfer syntax is) replaces it and the frame count starts at 0.
        /// </summary>
        public static DicomPixelData Create(DicomDataset dataset, bool newPixelData = false)
        {
            DicomItem element;
            if (newPixelData)
            {
                DicomTransferSyntax syntax = dataset.InternalTransferSyntax;
                bool word = syntax == DicomTransferSyntax.ImplicitVRLittleEndian || dataset.GetSingleValueOrDefault<ushort>(DicomTag.BitsAllocated, 8) > 8;
                element = syntax.IsEncapsulated ? new DicomFragmentSequence(DicomTag.PixelData)
                    : (DicomItem)DicomElement.Create(DicomTag.PixelData, word ? DicomVR.OW : DicomVR.OB, new CompositeByteBuffer());
                dataset.AddOrUpdate(element);
                dataset.AddOrUpdate(DicomTag.NumberOfFrames, "0");
            }
            else
            {
                element = dataset.GetDicomItem<DicomItem>(DicomTag.PixelData);
                if (element == null)
                {
                    throw new DicomDataException("The dataset holds no pixel data");
                }
            }
            return new DicomPixelData(dataset, element);
        }

        public void AddFrame(IByteBuffer data)
        {
            DicomFragmentSequence fragments = element as DicomFragmentSequence;
            if (fragments != null)
            {
                fragments.Fragments.Add(data);
            }
            else
            {
                DicomElement native = (DicomElement)element;
                CompositeByteBuffer frames = native.Buffer as CompositeByteBuffer ?? new CompositeByteBuffer(native.Buffer);
                frames.Buffers.Add(data);
                native.Buffer = frames;
            }
            NumberOfFrames++;
        }

        public IByteBuffer GetFrame(int frame)
        {
            DicomFragmentSequence fragments = element as DicomFragmentSequence;
            if (fragments != null)
            {
                // When there is more than one frame, frame n is taken to be fragment n and the
                // basic offset table is never read, whereas fo-dicom uses the offset table to
                // gather a frame that spans several fragments.
                return NumberOfFrames == 1 && fragments.Fragments.Count > 1
                    ? new CompositeByteBuffer(fragments.Fragments.ToArray()) : fragments.Fragments[frame];
            }
            byte[] data = ((DicomElement)element).Buffer.Data;
            if (frame < 0 || frame >= NumberOfFrames || (long)(frame + 1) * FrameSize > data.Length)
            {
                throw new IndexOutOfRangeException("No frame " + frame + " in the pixel data");
            }
            byte[] slice = new byte[FrameSize];
            Array.Copy(data, (long)frame * FrameSize, slice, 0, FrameSize);
            return new MemoryByteBuffer(slice);
        }
    }

    public interface IImage
    {
        T As<T>();
    }

    public class DicomImagingException : Exception
    {
        public DicomImagingException(string message) : base(message)
        {
        }
    }

    /// <summary>Renders a frame of native pixel data: RGB, or monochrome through the window.</summary>
    public class DicomImage
    {
        private readonly DicomDataset dataset;
        private readonly int frame;

        public DicomImage(DicomDataset dataset, int frame = 0)
        {
            this.dataset = dataset;
            this.frame = frame;
            WindowCenter = dataset.GetSingleValueOrDefault(DicomTag.WindowCenter, 0.0);
            WindowWidth = dataset.GetSingleValueOrDefault(DicomTag.WindowWidth, 0.0);
        }

        public double WindowCenter { get; set; }
        public double WindowWidth { get; set; }

        private sealed class BitmapImage : IImage
        {
            private readonly Bitmap bitmap;

            public BitmapImage(Bitmap bitmap)
            {
                this.bitmap = bitmap;
            }

            public T As<T>() => (T)(object)bitmap;
        }

        public IImage RenderImage(int frame = -1)
        {
            DicomPixelData pixels = DicomPixelData.Create(dataset);
            byte[] data = pixels.GetFrame(frame < 0 ? this.frame : frame).Data;
            if (pixels.IsEncapsulated)
            {
                if (dataset.InternalTransferSyntax != DicomTransferSyntax.JPEGProcess1 && dataset.InternalTransferSyntax != DicomTransferSyntax.JPEGProcess2_4)
                {
                    throw new DicomImagingException("Compressed pixel data is not decoded here: " + dataset.InternalTransferSyntax);
                }
                // The JPEG frame is returned as GDI+ decodes it, with no rescale or window,
                // whereas fo-dicom first decodes compressed frames to native pixels and renders
                // them through the same window pipeline as native data.
                return new BitmapImage(new Bitmap(new MemoryStream(data))); // a JPEG frame is a JPEG stream, which GDI+ decodes
            }
            int width = pixels.Width, height = pixels.Height, count = width * height;
            string photometric = dataset.GetSingleValueOrDefault(DicomTag.PhotometricInterpretation, "MONOCHROME2");
            byte[] bgr = new byte[count * 3];
            if (pixels.SamplesPerPixel == 3 && pixels.BitsAllocated == 8)
            {
                bool planar = dataset.GetSingleValueOrDefault<ushort>(DicomTag.PlanarConfiguration, 0) == 1;
                for (int i = 0; i < count; i++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        bgr[i * 3 + 2 - c] = data[planar ? c * count + i : i * 3 + c];
                    }
                }
            }
            else if (pixels.SamplesPerPixel == 1 && photometric.StartsWith("MONOCHROME", StringComparison.Ordinal) && (pixels.BitsAllocated == 8 || pixels.BitsAllocated == 16))
            {
                int bitsStored = dataset.GetSingleValueOrDefault<ushort>(DicomTag.BitsStored, pixels.BitsAllocated);
                bool signed = dataset.GetSingleValueOrDefault<ushort>(DicomTag.PixelRepresentation, 0) == 1;
                double slope = dataset.GetSingleValueOrDefault(DicomTag.RescaleSlope, 1.0), intercept = dataset.GetSingleValueOrDefault(DicomTag.RescaleIntercept, 0.0);
                double[] values = new double[count];
                for (int i = 0; i < count; i++)
                {
                    int raw = (pixels.BitsAllocated == 8 ? data[i] : BitConverter.ToUInt16(data, i * 2)) & ((1 << bitsStored) - 1);
                    if (signed && (raw & (1 << (bitsStored - 1))) != 0)
                    {
                        raw -= 1 << bitsStored;
                    }
                    values[i] = raw * slope + intercept;
                }
                double center = WindowCenter, windowWidth = WindowWidth;
                if (windowWidth <= 0)
                {
                    double min = values.Min(), max = values.Max();
                    center = (min + max) / 2;
                    windowWidth = Math.Max(1, max - min);
                }
                for (int i = 0; i < count; i++)
                {
                    // This is a plain linear ramp over centre ± width/2, not the formula with
                    // centre − 0.5 and width − 1 that fo-dicom's linear VOI lookup follows.
                    double level = Math.Max(0, Math.Min(255, (values[i] - (center - windowWidth / 2)) / windowWidth * 255));
                    byte gray = (byte)(photometric == "MONOCHROME1" ? 255 - level : level);
                    bgr[i * 3] = bgr[i * 3 + 1] = bgr[i * 3 + 2] = gray;
                }
            }
            else
            {
                throw new DicomImagingException(string.Format("Pixel data of {0}, {1} samples, {2} bits is not rendered here", photometric, pixels.SamplesPerPixel, pixels.BitsAllocated));
            }
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData locked = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            for (int y = 0; y < height; y++)
            {
                Marshal.Copy(bgr, y * width * 3, locked.Scan0 + y * locked.Stride, width * 3);
            }
            bitmap.UnlockBits(locked);
            return new BitmapImage(bitmap);
        }
    }
}

namespace Dicom.Imaging.Codec
{
    /// <summary>Turns JPEG baseline pixel data into native 8-bit pixel data (RGB or monochrome, as the samples say).</summary>
    public class DicomTranscoder
    {
        public DicomTranscoder(DicomTransferSyntax inputSyntax, DicomTransferSyntax outputSyntax)
        {
            InputSyntax = inputSyntax;
            OutputSyntax = outputSyntax;
        }

        public DicomTransferSyntax InputSyntax { get; }
        public DicomTransferSyntax OutputSyntax { get; }

        /// <summary>A new dataset in the output syntax: the same attributes, each frame decoded through GDI+.</summary>
        public DicomDataset Transcode(DicomDataset dataset)
        {
            if ((InputSyntax != DicomTransferSyntax.JPEGProcess1 && InputSyntax != DicomTransferSyntax.JPEGProcess2_4) || OutputSyntax.IsEncapsulated)
            {
                throw new DicomImagingException("No transcoding from " + InputSyntax + " to " + OutputSyntax + " here");
            }
            DicomPixelData source = DicomPixelData.Create(dataset);
            bool color = source.SamplesPerPixel == 3;
            DicomDataset result = new DicomDataset(OutputSyntax).Add(dataset.Where(item => item.Tag != DicomTag.PixelData).ToArray());
            if (color)
            {
                result.AddOrUpdate(DicomTag.PhotometricInterpretation, "RGB").AddOrUpdate(DicomTag.PlanarConfiguration, (ushort)0);
            }
            DicomPixelData target = DicomPixelData.Create(result, true);
            for (int frame = 0; frame < source.NumberOfFrames; frame++)
            {
                using (MemoryStream stream = new MemoryStream(source.GetFrame(frame).Data))
                using (Bitmap bitmap = new Bitmap(stream))
                {
                    int width = bitmap.Width, height = bitmap.Height, samples = color ? 3 : 1;
                    BitmapData locked = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                    byte[] bgr = new byte[width * 3];
                    byte[] pixels = new byte[width * height * samples];
                    for (int y = 0; y < height; y++)
                    {
                        Marshal.Copy(locked.Scan0 + y * locked.Stride, bgr, 0, bgr.Length);
                        for (int x = 0; x < width; x++)
                        {
                            for (int c = 0; c < samples; c++)
                            {
                                pixels[(y * width + x) * samples + c] = bgr[x * 3 + 2 - c];
                            }
                        }
                    }
                    bitmap.UnlockBits(locked);
                    target.AddFrame(new MemoryByteBuffer(pixels));
                }
            }
            return result;
        }
    }
}
