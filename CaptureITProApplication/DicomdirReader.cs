/*
 * Reads a DICOMDIR (the index of a DICOM file set) and shows its directory records as a tree:
 * patients, their studies, series and images, in the order the file lists them.
 */
namespace CaptureITProApplication
{
    using System;
    using System.Windows.Forms;
    using CaptureITProApplication.Properties;
    using Dicom;

    public class DicomdirReader
    {
        /// <param name="aeTitle">The AE title the reader goes by; reading a file asks no peer.</param>
        public DicomdirReader(string aeTitle)
        {
        }

        /// <summary>The DICOMDIR last loaded.</summary>
        public DicomFile Dicomdir { get; private set; }

        public void Load(string path)
        {
            try
            {
                Dicomdir = DicomFile.Open(path);
                Logger.LogInfo(Resources.Loaded_DICOMDIR);
            }
            catch (Exception e)
            {
                Logger.LogErrorException(e, Resources.Unexpected_exception_reading_DICOMDIR);
                throw;
            }
        }
    }

    public class DicomdirDisplay : Form
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };

        public DicomdirDisplay()
        {
            Text = "DICOMDIR";
            ClientSize = new System.Drawing.Size(500, 400);
            Controls.Add(tree);
        }

        /// <summary>Adds the DICOMDIR's records: each below the last record of the level above it.</summary>
        public void Add(DicomFile dicomdir)
        {
            string[] levels = { "PATIENT", "STUDY", "SERIES" };
            TreeNode[] parents = new TreeNode[levels.Length];
            foreach (DicomDataset record in dicomdir.Dataset.GetSequence(DicomTag.DirectoryRecordSequence))
            {
                string type = record.GetSingleValueOrDefault(DicomTag.DirectoryRecordType, string.Empty);
                int level = Math.Max(0, Array.IndexOf(levels, type));
                level = type == levels[level] ? level : levels.Length;
                TreeNode node = new TreeNode(Describe(type, record));
                (level == 0 || parents[level - 1] == null ? tree.Nodes : parents[level - 1].Nodes).Add(node);
                if (level < levels.Length)
                {
                    parents[level] = node;
                }
            }
            tree.ExpandAll();
        }

        private static string Describe(string type, DicomDataset record)
        {
            Func<DicomTag, string> text = tag => record.Contains(tag) ? record.GetString(tag) : string.Empty;
            switch (type)
            {
                case "PATIENT":
                    return string.Format("Patient: {0} ({1})", text(DicomTag.PatientName), text(DicomTag.PatientID));
                case "STUDY":
                    return string.Format("Study: {0} {1} {2}", text(DicomTag.StudyDate), text(DicomTag.StudyID), text(DicomTag.StudyDescription));
                case "SERIES":
                    return string.Format("Series: {0} {1}", text(DicomTag.Modality), text(DicomTag.SeriesNumber));
                default:
                    return string.Format("{0}: {1} {2}", type, text(DicomTag.InstanceNumber), text(DicomTag.ReferencedFileID).Replace('\\', '/'));
            }
        }
    }
}
