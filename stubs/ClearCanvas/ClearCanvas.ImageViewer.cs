// Stand-in for ClearCanvas's image viewer (ClearCanvas.ImageViewer), which can't be had here: a
// DICOM file's frames (counted from 1) drawn to a bitmap through the fo-dicom stand-in's renderer.
using System;
using System.Drawing;
using ClearCanvas.ImageViewer.StudyManagement;
using FoDicom = Dicom;

namespace ClearCanvas.ImageViewer.StudyManagement
{
    public interface ISopDataSource : IDisposable
    {
    }

    /// <summary>A DICOM file on disk; a file that isn't one is an ArgumentException.</summary>
    public class LocalSopDataSource : ISopDataSource
    {
        public LocalSopDataSource(string fileName)
        {
            try
            {
                File = FoDicom.DicomFile.Open(fileName);
            }
            catch (FoDicom.DicomFileException e)
            {
                throw new ArgumentException(e.Message, nameof(fileName), e);
            }
        }

        internal FoDicom.DicomFile File { get; }

        public void Dispose()
        {
        }
    }

    public class Frame
    {
        internal Frame(FoDicom.DicomDataset dataset, int number)
        {
            Dataset = dataset;
            Number = number;
        }

        internal FoDicom.DicomDataset Dataset { get; }
        /// <summary>The frame's number, from 1.</summary>
        internal int Number { get; }
        public int Rows => Dataset.GetSingleValueOrDefault<int>(FoDicom.DicomTag.Rows, 0);
        public int Columns => Dataset.GetSingleValueOrDefault<int>(FoDicom.DicomTag.Columns, 0);
    }

    /// <summary>The frames of an image, numbered from 1.</summary>
    public class FrameCollection
    {
        private readonly FoDicom.DicomDataset dataset;

        internal FrameCollection(FoDicom.DicomDataset dataset)
        {
            this.dataset = dataset;
        }

        public int Count => dataset.Contains(FoDicom.DicomTag.PixelData) ? FoDicom.Imaging.DicomPixelData.Create(dataset).NumberOfFrames : 0;

        public Frame this[int number]
        {
            get
            {
                if (number < 1 || number > Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(number));
                }
                return new Frame(dataset, number);
            }
        }
    }

    public class ImageSop : IDisposable
    {
        private readonly ISopDataSource source;

        public ImageSop(ISopDataSource dataSource)
        {
            source = dataSource;
            Frames = new FrameCollection(((LocalSopDataSource)dataSource).File.Dataset);
        }

        public FrameCollection Frames { get; }

        public void Dispose()
        {
            source.Dispose();
        }
    }
}

namespace ClearCanvas.ImageViewer
{
    public interface IPresentationImage : IDisposable
    {
        Bitmap DrawToBitmap(int width, int height);
    }

    public static class PresentationImageFactory
    {
        public static IPresentationImage Create(Frame frame) => new FrameImage(frame);

        private sealed class FrameImage : IPresentationImage
        {
            private readonly Frame frame;

            public FrameImage(Frame frame)
            {
                this.frame = frame;
            }

            /// <summary>The frame rendered, at the size asked for.</summary>
            public Bitmap DrawToBitmap(int width, int height)
            {
                using (Bitmap image = new FoDicom.Imaging.DicomImage(frame.Dataset, frame.Number - 1).RenderImage().As<Bitmap>())
                {
                    return new Bitmap(image, width, height);
                }
            }

            public void Dispose()
            {
            }
        }
    }
}

namespace ClearCanvas.ImageViewer.PresentationStates.Gsps
{
    /// <summary>The program's files import this namespace and use nothing of it.</summary>
    internal static class GspsNamespace
    {
    }
}

namespace ClearCanvas.ImageViewer.Rendering
{
    /// <summary>The program's files import this namespace and use nothing of it.</summary>
    internal static class RenderingNamespace
    {
    }
}
