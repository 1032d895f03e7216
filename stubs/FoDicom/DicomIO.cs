// Stand-in for fo-dicom 4 (the Dicom.* namespaces), which can't be had here. This file holds the
// encoding: byte buffers, the reader and writer of datasets in explicit or implicit VR little endian
// (sequences of defined and undefined length, native and encapsulated pixel data), and Part-10 files
// (preamble, "DICM", the file meta group).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dicom.IO;
using Dicom.IO.Buffer;
using Dicom.IO.Writer;

namespace Dicom.IO
{
    public interface IFileReference
    {
        string Name { get; }
        Stream OpenRead();
    }

    public sealed class DesktopFileReference : IFileReference
    {
        public DesktopFileReference(string fileName)
        {
            Name = fileName;
        }

        public string Name { get; }
        public Stream OpenRead() => File.OpenRead(Name);
    }
}

namespace Dicom.IO.Buffer
{
    public interface IByteBuffer
    {
        long Size { get; }
        byte[] Data { get; }
    }

    public sealed class MemoryByteBuffer : IByteBuffer
    {
        public MemoryByteBuffer(byte[] data)
        {
            Data = data;
        }

        public long Size => Data.Length;
        public byte[] Data { get; }
    }

    /// <summary>A stretch of a file, read when asked for; past the file's end it reads as zeros.</summary>
    public sealed class FileByteBuffer : IByteBuffer
    {
        private readonly IFileReference file;
        private readonly long position;

        public FileByteBuffer(IFileReference file, long position, long length)
        {
            this.file = file;
            this.position = position;
            Size = length;
        }

        public long Size { get; }

        public byte[] Data
        {
            get
            {
                byte[] data = new byte[Size];
                using (Stream stream = file.OpenRead())
                {
                    stream.Position = position;
                    int read, total = 0;
                    while (total < data.Length && (read = stream.Read(data, total, data.Length - total)) > 0)
                    {
                        total += read;
                    }
                }
                return data;
            }
        }
    }

    /// <summary>Buffers that read as one, as the frames of native pixel data.</summary>
    public sealed class CompositeByteBuffer : IByteBuffer
    {
        public CompositeByteBuffer(params IByteBuffer[] buffers)
        {
            Buffers = new List<IByteBuffer>(buffers);
        }

        public IList<IByteBuffer> Buffers { get; }
        public long Size => Buffers.Sum(b => b.Size);
        public byte[] Data
        {
            get
            {
                byte[] data = new byte[Size];
                int at = 0;
                foreach (IByteBuffer buffer in Buffers)
                {
                    byte[] part = buffer.Data;
                    part.CopyTo(data, at);
                    at += part.Length;
                }
                return data;
            }
        }
    }
}

namespace Dicom.IO.Writer
{
    public class DicomWriteOptions
    {
        public static readonly DicomWriteOptions Default = new DicomWriteOptions();
    }
}

namespace Dicom.Log
{
    /// <summary>The log a service is given; this stand-in writes nothing.</summary>
    public abstract class Logger
    {
        internal sealed class Null : Logger
        {
        }
    }
}

namespace Dicom
{
    public class DicomFileException : Exception
    {
        public DicomFileException(string message) : base(message)
        {
        }
    }

    /// <summary>Reads and writes datasets in little endian, with explicit or implicit VR.</summary>
    public static class DicomCodec
    {
        private const uint Undefined = 0xFFFFFFFF;

        private static ushort U16(byte[] b, long p) => BitConverter.ToUInt16(b, (int)p);
        private static uint U32(byte[] b, long p) => BitConverter.ToUInt32(b, (int)p);

        /// <summary>The dataset that the bytes from position to end hold.</summary>
        public static DicomDataset Read(byte[] data, long position, long end, DicomTransferSyntax syntax)
        {
            // Big endian syntaxes throw a DicomDataException here, so a file in Explicit VR Big
            // Endian fails to open in this stub, unlike fo-dicom, which reads big endian datasets.
            if (syntax.IsBigEndian)
            {
                throw new DicomDataException("Big endian transfer syntaxes are not supported: " + syntax);
            }
            return ReadItems(data, ref position, Math.Min(end, data.Length), syntax.IsExplicitVR, syntax);
        }

        private static DicomDataset ReadItems(byte[] b, ref long p, long end, bool explicitVR, DicomTransferSyntax syntax)
        {
            DicomDataset dataset = new DicomDataset(syntax);
            while (p + 8 <= end)
            {
                DicomTag tag = new DicomTag(U16(b, p), U16(b, p + 2));
                if (tag.Group == 0xFFFE)
                {
                    p += 8; // the item's delimiter ends it
                    break;
                }
                DicomVR vr = explicitVR ? DicomVR.Parse(Encoding.ASCII.GetString(b, (int)p + 4, 2)) : null;
                uint length;
                if (vr == null)
                {
                    vr = tag.DictionaryEntry.ValueRepresentations[0];
                    length = U32(b, p + 4);
                    p += 8;
                }
                else if (vr.Is32BitLength)
                {
                    length = U32(b, p + 8);
                    p += 12;
                }
                else
                {
                    length = U16(b, p + 6);
                    p += 8;
                }
                if (length == Undefined && tag == DicomTag.PixelData)
                {
                    dataset.AddOrUpdate(ReadFragments(b, ref p, tag));
                }
                else if (vr == DicomVR.SQ || length == Undefined)
                {
                    dataset.AddOrUpdate(ReadSequence(b, ref p, end, length, tag, explicitVR && vr == DicomVR.SQ, syntax));
                }
                else
                {
                    byte[] value = new byte[Math.Min(length, end - p)];
                    Array.Copy(b, p, value, 0, value.Length);
                    p += length;
                    dataset.AddOrUpdate(DicomElement.Create(tag, vr, new MemoryByteBuffer(value)));
                }
            }
            return dataset;
        }

        private static DicomSequence ReadSequence(byte[] b, ref long p, long end, uint length, DicomTag tag, bool explicitVR, DicomTransferSyntax syntax)
        {
            DicomSequence sequence = new DicomSequence(tag);
            long sequenceEnd = length == Undefined ? end : p + length;
            while (p + 8 <= sequenceEnd)
            {
                ushort element = U16(b, p + 2);
                uint itemLength = U32(b, p + 4);
                p += 8;
                if (element != 0xE000)
                {
                    break; // the sequence's delimiter
                }
                sequence.Items.Add(ReadItems(b, ref p, itemLength == Undefined ? sequenceEnd : p + itemLength, explicitVR, syntax));
            }
            return sequence;
        }

        private static DicomFragmentSequence ReadFragments(byte[] b, ref long p, DicomTag tag)
        {
            DicomFragmentSequence fragments = new DicomFragmentSequence(tag);
            bool first = true;
            while (p + 8 <= b.Length)
            {
                ushort element = U16(b, p + 2);
                uint length = U32(b, p + 4);
                p += 8;
                if (element != 0xE000)
                {
                    break;
                }
                byte[] value = new byte[length];
                Array.Copy(b, p, value, 0, length);
                p += length;
                if (first)
                {
                    for (int i = 0; i + 4 <= value.Length; i += 4)
                    {
                        fragments.OffsetTable.Add(BitConverter.ToUInt32(value, i));
                    }
                }
                else
                {
                    fragments.Fragments.Add(new MemoryByteBuffer(value));
                }
                first = false;
            }
            return fragments;
        }

        /// <summary>The encoding of a dataset; a group length element is left out, but for group 0000 and 0002 it is made.</summary>
        public static byte[] Encode(DicomDataset dataset, bool explicitVR)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                foreach (IGrouping<ushort, DicomItem> group in dataset.Where(i => i.Tag.Element != 0).GroupBy(i => i.Tag.Group))
                {
                    if (group.Key == 0x0000 || group.Key == 0x0002)
                    {
                        byte[] body = Encode(group, explicitVR);
                        WriteHeader(writer, new DicomTag(group.Key, 0), DicomVR.UL, 4, explicitVR);
                        writer.Write((uint)body.Length);
                        writer.Write(body);
                    }
                    else
                    {
                        writer.Write(Encode(group, explicitVR));
                    }
                }
                return stream.ToArray();
            }
        }

        private static byte[] Encode(IEnumerable<DicomItem> items, bool explicitVR)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                foreach (DicomItem item in items)
                {
                    if (item is DicomSequence)
                    {
                        WriteHeader(writer, item.Tag, DicomVR.SQ, Undefined, explicitVR);
                        foreach (DicomDataset entry in ((DicomSequence)item).Items)
                        {
                            WriteHeader(writer, DicomTag.Item, null, Undefined, false);
                            writer.Write(Encode(entry, explicitVR));
                            WriteHeader(writer, DicomTag.ItemDelimitationItem, null, 0, false);
                        }
                        WriteHeader(writer, DicomTag.SequenceDelimitationItem, null, 0, false);
                    }
                    else if (item is DicomFragmentSequence)
                    {
                        DicomFragmentSequence fragments = (DicomFragmentSequence)item;
                        WriteHeader(writer, item.Tag, DicomVR.OB, Undefined, explicitVR);
                        WriteHeader(writer, DicomTag.Item, null, (uint)fragments.OffsetTable.Count * 4, false);
                        foreach (uint offset in fragments.OffsetTable)
                        {
                            writer.Write(offset);
                        }
                        foreach (IByteBuffer fragment in fragments.Fragments)
                        {
                            WriteValue(writer, DicomTag.Item, null, fragment.Data, 0, false);
                        }
                        WriteHeader(writer, DicomTag.SequenceDelimitationItem, null, 0, false);
                    }
                    else
                    {
                        DicomElement element = (DicomElement)item;
                        WriteValue(writer, item.Tag, element.ValueRepresentation, element.Buffer.Data, element.ValueRepresentation.PaddingValue, explicitVR);
                    }
                }
                return stream.ToArray();
            }
        }

        private static void WriteValue(BinaryWriter writer, DicomTag tag, DicomVR vr, byte[] value, byte padding, bool explicitVR)
        {
            WriteHeader(writer, tag, vr, (uint)(value.Length + value.Length % 2), explicitVR);
            writer.Write(value);
            if (value.Length % 2 == 1)
            {
                writer.Write(padding);
            }
        }

        private static void WriteHeader(BinaryWriter writer, DicomTag tag, DicomVR vr, uint length, bool explicitVR)
        {
            writer.Write(tag.Group);
            writer.Write(tag.Element);
            if (!explicitVR || vr == null)
            {
                writer.Write(length);
                return;
            }
            writer.Write(Encoding.ASCII.GetBytes(vr.Code));
            if (vr.Is32BitLength)
            {
                writer.Write((ushort)0);
                writer.Write(length);
            }
            else
            {
                writer.Write((ushort)length);
            }
        }
    }

    /// <summary>The file meta information group (0002) of a Part-10 file.</summary>
    public class DicomFileMetaInformation : DicomDataset
    {
        public DicomFileMetaInformation()
        {
            AddOrUpdate(DicomTag.FileMetaInformationVersion, new byte[] { 0, 1 });
            ImplementationClassUID = DicomImplementation.ClassUID;
            ImplementationVersionName = DicomImplementation.Version;
        }

        public DicomFileMetaInformation(DicomDataset dataset) : this()
        {
            MediaStorageSOPClassUID = dataset.GetSingleValueOrDefault<DicomUID>(DicomTag.SOPClassUID, null);
            MediaStorageSOPInstanceUID = dataset.GetSingleValueOrDefault<DicomUID>(DicomTag.SOPInstanceUID, null);
            TransferSyntax = dataset.InternalTransferSyntax;
        }

        private T Get<T>(DicomTag tag) => GetSingleValueOrDefault<T>(tag, default(T));

        public DicomUID MediaStorageSOPClassUID
        {
            get { return Get<DicomUID>(DicomTag.MediaStorageSOPClassUID); }
            set { AddOrUpdate(DicomTag.MediaStorageSOPClassUID, value); }
        }

        public DicomUID MediaStorageSOPInstanceUID
        {
            get { return Get<DicomUID>(DicomTag.MediaStorageSOPInstanceUID); }
            set { AddOrUpdate(DicomTag.MediaStorageSOPInstanceUID, value); }
        }

        public DicomTransferSyntax TransferSyntax
        {
            get { return Get<DicomTransferSyntax>(DicomTag.TransferSyntaxUID); }
            set { AddOrUpdate(DicomTag.TransferSyntaxUID, value); }
        }

        public DicomUID ImplementationClassUID
        {
            get { return Get<DicomUID>(DicomTag.ImplementationClassUID); }
            set { AddOrUpdate(DicomTag.ImplementationClassUID, value); }
        }

        public string ImplementationVersionName
        {
            get { return Get<string>(DicomTag.ImplementationVersionName); }
            set { AddOrUpdate(DicomTag.ImplementationVersionName, value); }
        }
    }

    /// <summary>What this stand-in writes as its implementation in files and associations.</summary>
    public static class DicomImplementation
    {
        public static readonly DicomUID ClassUID = new DicomUID("2.25.181386478906245542815935286591207153821", "Implementation Class UID", DicomUidType.Unknown);
        public const string Version = "FODICOM-STANDIN";
    }

    /// <summary>A Part-10 file: 128-byte preamble, "DICM", the meta group, then the dataset.</summary>
    public class DicomFile
    {
        public DicomFile()
        {
            FileMetaInfo = new DicomFileMetaInformation();
            Dataset = new DicomDataset();
        }

        public DicomFile(DicomDataset dataset)
        {
            Dataset = dataset;
            FileMetaInfo = new DicomFileMetaInformation(dataset);
        }

        public DicomFileMetaInformation FileMetaInfo { get; protected set; }
        public DicomDataset Dataset { get; protected set; }

        public static DicomFile Open(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            if (data.Length < 132 || Encoding.ASCII.GetString(data, 128, 4) != "DICM")
            {
                throw new DicomFileException("Not a DICOM Part-10 file: " + fileName);
            }
            DicomFile file = new DicomFile();
            long position = 132;
            uint metaLength = BitConverter.ToUInt16(data, 132) == 2 && BitConverter.ToUInt16(data, 134) == 0 ? BitConverter.ToUInt32(data, 140) + 12 : 0;
            long metaEnd = position;
            while (metaLength > 0 ? metaEnd < 132 + metaLength : (metaEnd + 2 <= data.Length && BitConverter.ToUInt16(data, (int)metaEnd) == 2))
            {
                metaEnd += Encoding.ASCII.GetString(data, (int)metaEnd + 4, 2) == "OB" ? 12 + BitConverter.ToUInt32(data, (int)metaEnd + 8) : 8 + BitConverter.ToUInt16(data, (int)metaEnd + 6);
            }
            file.FileMetaInfo.AddOrUpdate(DicomCodec.Read(data, position, metaEnd, DicomTransferSyntax.ExplicitVRLittleEndian).ToArray());
            file.Dataset = DicomCodec.Read(data, metaEnd, data.Length, file.FileMetaInfo.TransferSyntax ?? DicomTransferSyntax.ExplicitVRLittleEndian);
            return file;
        }

        public void Save(string fileName)
        {
            Save(fileName, null);
        }

        /// <summary>
        /// The options argument is ignored here, so every save writes the same bytes whatever
        /// options are passed; in fo-dicom the write options change how the file is written.
        /// </summary>
        public void Save(string fileName, DicomWriteOptions options)
        {
            OnSave();
            DicomTransferSyntax syntax = FileMetaInfo.TransferSyntax ?? Dataset.InternalTransferSyntax;
            using (FileStream stream = File.Create(fileName))
            {
                stream.Write(new byte[128], 0, 128);
                stream.Write(Encoding.ASCII.GetBytes("DICM"), 0, 4);
                byte[] meta = DicomCodec.Encode(FileMetaInfo, true);
                stream.Write(meta, 0, meta.Length);
                byte[] body = DicomCodec.Encode(new DicomDataset(syntax).AddOrUpdate(Dataset.Where(i => i.Tag.Group != 2).ToArray()), syntax.IsExplicitVR);
                stream.Write(body, 0, body.Length);
            }
        }

        /// <summary>Called as the file is saved, before anything is written.</summary>
        protected virtual void OnSave()
        {
        }
    }
}

namespace Dicom.Media
{
    /// <summary>DICOMDIR media: the program's files import this namespace and use nothing of it.</summary>
    public static class DicomDirectoryNamespace
    {
    }
}
