// Stand-in for ClearCanvas's DICOM library (ClearCanvas.Dicom), which can't be had here: the
// attribute model the old DICOM module (GarlaTia, the Dicom*Form forms, DICOMVideoSupport) writes files with, as a thin layer over the
// fo-dicom stand-in's engine (stubs/FoDicom). A collection is an engine dataset; an attribute reads
// and writes the dataset's element of its tag, with the tag's VR from the engine's dictionary; a
// file is saved by the engine as a Part-10 file with this file's meta information and transfer syntax.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using FoDicom = Dicom;
using MemoryByteBuffer = Dicom.IO.Buffer.MemoryByteBuffer;

namespace ClearCanvas.Common
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }
}

namespace ClearCanvas.Dicom
{
    /// <summary>The tags the program names, as (group &lt;&lt; 16) | element.</summary>
    public static class DicomTags
    {
        public const uint SpecificCharacterSet = 0x00080005, ImageType = 0x00080008, InstanceCreatorUid = 0x00080014,
            SopClassUid = 0x00080016, SopInstanceUid = 0x00080018, StudyDate = 0x00080020, SeriesDate = 0x00080021,
            ContentDate = 0x00080023, StudyTime = 0x00080030, SeriesTime = 0x00080031, ContentTime = 0x00080033,
            AccessionNumber = 0x00080050, Modality = 0x00080060, Manufacturer = 0x00080070, InstitutionName = 0x00080080,
            ReferringPhysiciansName = 0x00080090, StationName = 0x00081010, StudyDescription = 0x00081030,
            SeriesDescription = 0x0008103E, InstitutionalDepartmentName = 0x00081040, PatientsName = 0x00100010,
            PatientId = 0x00100020, PatientsBirthDate = 0x00100030, PatientsSex = 0x00100040, PatientsAge = 0x00101010,
            FrameTime = 0x00181063, StudyInstanceUid = 0x0020000D, SeriesInstanceUid = 0x0020000E, StudyId = 0x00200010,
            SeriesNumber = 0x00200011, InstanceNumber = 0x00200013, SamplesPerPixel = 0x00280002,
            PhotometricInterpretation = 0x00280004, PlanarConfiguration = 0x00280006, NumberOfFrames = 0x00280008,
            FrameIncrementPointer = 0x00280009, Rows = 0x00280010, Columns = 0x00280011, BitsAllocated = 0x00280100,
            BitsStored = 0x00280101, HighBit = 0x00280102, PixelRepresentation = 0x00280103,
            LossyImageCompression = 0x00282110, ScheduledStationAeTitle = 0x00400001,
            ScheduledProcedureStepStartDate = 0x00400002, ScheduledProcedureStepSequence = 0x00400100,
            PixelData = 0x7FE00010, MediaStorageSopClassUid = 0x00020002, MediaStorageSopInstanceUid = 0x00020003,
            ImplementationClassUid = 0x00020012, ImplementationVersionName = 0x00020013;
    }

    public sealed class DicomVr
    {
        public static readonly DicomVr OBvr = new DicomVr(FoDicom.DicomVR.OB);

        internal DicomVr(FoDicom.DicomVR vr)
        {
            Engine = vr;
        }

        internal FoDicom.DicomVR Engine { get; }
        public string Name => Engine.Code;
    }

    public class DicomTag
    {
        public DicomTag(uint tag, string name, string variableName, DicomVr vr, bool isMultiVR, uint vmLow, uint vmHigh, bool isRetired)
        {
            TagValue = tag;
            Name = name;
            VariableName = variableName;
            VR = vr;
            MultiVR = isMultiVR;
            VMLow = vmLow;
            VMHigh = vmHigh;
            Retired = isRetired;
        }

        public uint TagValue { get; }
        public string Name { get; }
        public string VariableName { get; }
        public DicomVr VR { get; }
        public bool MultiVR { get; }
        public uint VMLow { get; }
        public uint VMHigh { get; }
        public bool Retired { get; }
        internal FoDicom.DicomTag Engine => new FoDicom.DicomTag((ushort)(TagValue >> 16), (ushort)TagValue);
    }

    /// <summary>The engine's dictionary, seen as ClearCanvas tags.</summary>
    public static class DicomTagDictionary
    {
        public static DicomTag GetDicomTag(uint tag)
        {
            FoDicom.DicomDictionaryEntry entry = new FoDicom.DicomTag((ushort)(tag >> 16), (ushort)tag).DictionaryEntry;
            // Unlike ClearCanvas, whose dictionary gives each tag its own value multiplicity,
            // retired flag and multiple-VR flag, this stub always reports the first VR the
            // engine's dictionary lists, no multiple VR, a multiplicity of 1 to 1 and not retired.
            return new DicomTag(tag, entry.Keyword, entry.Keyword, new DicomVr(entry.ValueRepresentations[0]), false, 1, 1, false);
        }
    }

    public sealed class DicomUid
    {
        private DicomUid(string uid)
        {
            UID = uid;
        }

        public string UID { get; }

        public static DicomUid GenerateUid() => new DicomUid(FoDicom.DicomUID.Generate().UID);
    }

    public sealed class TransferSyntax
    {
        public static readonly TransferSyntax ExplicitVrLittleEndian = new TransferSyntax(FoDicom.DicomTransferSyntax.ExplicitVRLittleEndian),
            Mpeg2MainProfileMainLevel = new TransferSyntax(FoDicom.DicomTransferSyntax.MPEG2);

        private TransferSyntax(FoDicom.DicomTransferSyntax syntax)
        {
            Engine = syntax;
        }

        internal FoDicom.DicomTransferSyntax Engine { get; }
        public string UidString => Engine.UID.UID;
    }

    public static class SopClass
    {
        public const string SecondaryCaptureImageStorageUid = "1.2.840.10008.5.1.4.1.1.7";
        public const string VideoEndoscopicImageStorageUid = "1.2.840.10008.5.1.4.1.1.77.1.1.1";
    }

    /// <summary>The element of one tag in a dataset: read as text, written from text, numbers, dates or bytes.</summary>
    public class DicomAttribute
    {
        internal DicomAttribute(DicomTag tag, FoDicom.DicomDataset owner)
        {
            Tag = tag;
            Owner = owner;
        }

        public DicomTag Tag { get; }
        internal FoDicom.DicomDataset Owner { get; }
        internal FoDicom.DicomItem Item => Owner.GetDicomItem<FoDicom.DicomItem>(Tag.Engine);

        private List<object> Current()
        {
            FoDicom.DicomElement element = Item as FoDicom.DicomElement;
            return element == null ? new List<object>() : Enumerable.Range(0, element.Count).Select(i => element.Get<object>(i)).ToList();
        }

        /// <summary>Stores the values in the VR of the tag: text as it is, else each value converted (an AT value from its uint).</summary>
        private void Write(IEnumerable<object> values)
        {
            FoDicom.DicomVR vr = Tag.VR.Engine;
            object[] items = vr.IsString ? values.ToArray() : values.Where(v => v != null)
                .SelectMany(v => v is string ? ((string)v).Split('\\').Where(s => s.Trim().Length > 0).Cast<object>() : new[] { v })
                .Select(v => vr == FoDicom.DicomVR.AT ? DicomTagDictionary.GetDicomTag(Convert.ToUInt32(v, CultureInfo.InvariantCulture)).Engine : v).ToArray();
            Owner.AddOrUpdate(Tag.Engine, items);
        }

        private void SetValue(int index, object value)
        {
            List<object> values = Current();
            while (values.Count <= index)
            {
                values.Add(null);
            }
            values[index] = value;
            Write(values);
        }

        public void SetStringValue(string value) => Write(new object[] { value });
        public void SetString(int index, string value) => SetValue(index, value);
        public void SetUInt32(int index, uint value) => SetValue(index, value);
        public void SetDateTime(int index, DateTime value) => SetValue(index, value);

        public string GetString(int index, string defaultValue)
        {
            List<object> values = Current();
            return index < values.Count ? Convert.ToString(values[index], CultureInfo.InvariantCulture) : defaultValue;
        }

        /// <summary>The value as bytes (for pixel data).</summary>
        public virtual object Values
        {
            set { Owner.AddOrUpdate(FoDicom.DicomElement.Create(Tag.Engine, Tag.VR.Engine, new MemoryByteBuffer((byte[])value))); }
        }
    }

    public class DicomAttributeOW : DicomAttribute
    {
        public DicomAttributeOW(uint tag) : base(DicomTagDictionary.GetDicomTag(tag), new FoDicom.DicomDataset())
        {
        }
    }

    public class DicomAttributeSQ : DicomAttribute
    {
        internal DicomAttributeSQ(DicomTag tag, FoDicom.DicomDataset owner) : base(tag, owner)
        {
        }

        /// <summary>The items of the sequence: one DicomSequenceItem or an array of them.</summary>
        public override object Values
        {
            set
            {
                DicomSequenceItem[] items = value as DicomSequenceItem[] ?? new[] { (DicomSequenceItem)value };
                Owner.AddOrUpdate(new FoDicom.DicomSequence(Tag.Engine, items.Select(i => i.Dataset).ToArray()));
            }
        }
    }

    /// <summary>Encapsulated pixel data: its fragments, with an empty offset table.</summary>
    public class DicomFragmentSequence : DicomAttribute
    {
        private readonly FoDicom.DicomFragmentSequence sequence;

        public DicomFragmentSequence(uint tag) : base(DicomTagDictionary.GetDicomTag(tag), new FoDicom.DicomDataset())
        {
            sequence = new FoDicom.DicomFragmentSequence(Tag.Engine);
            Owner.Add(sequence);
        }

        public void AddFragment(DicomFragment fragment)
        {
            sequence.Fragments.Add(new MemoryByteBuffer(fragment.GetByteBuffer().ToBytes()));
        }
    }

    public class DicomFragment
    {
        private readonly IO.ByteBuffer data;

        public DicomFragment(IO.ByteBuffer data)
        {
            this.data = data;
        }

        public IO.ByteBuffer GetByteBuffer() => data;
    }

    public class DicomAttributeCollection
    {
        public DicomAttributeCollection() : this(new FoDicom.DicomDataset())
        {
        }

        internal DicomAttributeCollection(FoDicom.DicomDataset dataset)
        {
            Dataset = dataset;
        }

        internal FoDicom.DicomDataset Dataset { get; }

        public DicomAttribute this[uint tag]
        {
            get { return this[DicomTagDictionary.GetDicomTag(tag)]; }
            set { this[DicomTagDictionary.GetDicomTag(tag)] = value; }
        }

        /// <summary>The attribute of a tag (a DicomAttributeSQ for a sequence); setting one copies its value here.</summary>
        public DicomAttribute this[DicomTag tag]
        {
            get { return tag.VR.Engine == FoDicom.DicomVR.SQ ? new DicomAttributeSQ(tag, Dataset) : new DicomAttribute(tag, Dataset); }
            set { Dataset.AddOrUpdate(value.Item); }
        }
    }

    public class DicomSequenceItem : DicomAttributeCollection
    {
    }

    public abstract class DicomMessageBase
    {
        public DicomAttributeCollection MetaInfo { get; protected set; }
        public DicomAttributeCollection DataSet { get; protected set; }
        public TransferSyntax TransferSyntax { get; set; }
    }

    public class DicomFile : DicomMessageBase
    {
        public DicomFile()
        {
            MetaInfo = new DicomAttributeCollection();
            DataSet = new DicomAttributeCollection();
            TransferSyntax = TransferSyntax.ExplicitVrLittleEndian;
        }

        /// <summary>Writes the file: preamble, meta information (this file's, with its transfer syntax), then the data set.</summary>
        public void Save(string fileName)
        {
            DataSet.Dataset.InternalTransferSyntax = TransferSyntax.Engine;
            FoDicom.DicomFile file = new FoDicom.DicomFile(DataSet.Dataset);
            file.FileMetaInfo.AddOrUpdate(MetaInfo.Dataset.ToArray());
            file.FileMetaInfo.TransferSyntax = TransferSyntax.Engine;
            file.Save(fileName);
        }
    }

    /// <summary>A dataset's pixel data and the pixel module attributes that describe it.</summary>
    public abstract class DicomPixelData
    {
        public ushort ImageWidth { get; set; }
        public ushort ImageHeight { get; set; }
        public ushort BitsStored { get; set; }
        public ushort BitsAllocated { get; set; }
        public ushort HighBit { get; set; }
        public ushort SamplesPerPixel { get; set; }
        public ushort PlanarConfiguration { get; set; }
        public ushort PixelRepresentation { get; set; }
        public string PhotometricInterpretation { get; set; }
        public int NumberOfFrames { get; set; }

        public abstract void UpdateAttributeCollection(DicomAttributeCollection dataset);
        public abstract void UpdateMessage(DicomMessageBase message);
        public abstract byte[] GetFrame(int frame, out string photometricInterpretation);
    }
}

namespace ClearCanvas.Dicom.IO
{
    /// <summary>Bytes appended one block after another.</summary>
    public class ByteBuffer
    {
        private readonly MemoryStream stream = new MemoryStream();

        /// <summary>A buffer that may grow to that many bytes (it takes memory only as bytes are appended).</summary>
        public ByteBuffer(int maximumSize)
        {
        }

        public void Append(byte[] data, int offset, int count)
        {
            stream.Write(data, offset, count);
        }

        public byte[] ToBytes() => stream.ToArray();
    }
}

namespace ClearCanvas.Dicom.Utilities
{
    public static class DateParser
    {
        public static string ToDicomString(DateTime date) => date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
    }

    public static class TimeParser
    {
        public static string ToDicomString(DateTime time) => time.ToString("HHmmss", CultureInfo.InvariantCulture);
    }
}

namespace ClearCanvas.Dicom.Codec
{
    /// <summary>The program's files import this namespace and use nothing of it.</summary>
    internal static class CodecNamespace
    {
    }
}
