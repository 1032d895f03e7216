/*
 * Saves five string score fields to a file named BBPSDataHandler.xml inside a visit folder with
 * XmlSerializer, and loads them back into the same instance. Writing serializes the whole object.
 * Reading deserializes into a temporary instance and then copies its fields across. Both methods
 * catch every exception and show its message and stack trace in a message box instead of throwing.
 * Reading reports a missing file or a failure by returning false.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace CaptureITProApplication
{
    public class BBPSDataHandler
    {
        /// <summary>
        /// These public string fields are the members XmlSerializer writes out and reads back.
        /// </summary>
        public string LCScore;
        public string TCScore;
        public string RCScore;
        public string BBPSScore;
        public string BowelPrep;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the instance it fills
        /// during deserialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BBPSDataHandler()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBBPSDataInformation(string visitPath)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(BBPSDataHandler));
                // With visitPath "D:\v1" the target is "D:\v1\BBPSDataHandler.xml"; StreamWriter
                // replaces any file already there.
                using (StreamWriter sw = new StreamWriter(string.Format(@"{0}\BBPSDataHandler.xml", visitPath)))
                {
                    serializer.Serialize(sw, this);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ReadBBPSDataInformation(string visitPath)
        {
            try
            {
                string fileName = string.Format(@"{0}\BBPSDataHandler.xml", visitPath);
                if (!File.Exists(fileName))
                {
                    // A missing file returns false with no message, so callers can tell "nothing
                    // saved yet" apart from a read error.
                    return false;
                }

                XmlSerializer serializer = new XmlSerializer(typeof(BBPSDataHandler));
                BBPSDataHandler bbpsData;
                using (StreamReader sr = new StreamReader(fileName))
                {
                    bbpsData = (BBPSDataHandler)serializer.Deserialize(sr);
                }

                // The values are copied into this instance rather than replacing it, so any caller
                // holding a reference sees the loaded scores.
                this.LCScore = bbpsData.LCScore;
                this.TCScore = bbpsData.TCScore;
                this.RCScore = bbpsData.RCScore;
                this.BBPSScore = bbpsData.BBPSScore;
                this.BowelPrep = bbpsData.BowelPrep;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + e.StackTrace);
                // Deserialization runs before any field is copied, so a failed read leaves the
                // current field values unchanged.
                return false;
            }
            return true;
        }
    }
}
