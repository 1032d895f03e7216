/*
 * Keeps a flat set of camera feature settings and image geometry, and saves or loads them as an
 * XML file named FLIRCameraSettingsData.xml inside a folder the caller gives. Writing serializes
 * the whole instance with XmlSerializer. Reading deserializes into a separate instance and then
 * copies every field onto this one, so existing references to this object see the loaded values.
 * Neither method throws: any exception is shown in a message box with its stack trace instead.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace FLIRCamera
{
    /// <summary>
    /// XmlSerializer writes each public field as an element named after the field, so renaming a
    /// field changes the file format, and older files will leave that field at its default on read.
    /// </summary>
    public class FLIRCameraSettingsData
    {
        /// <summary>
        /// Brightness settings. Sharpness, hue, saturation, gamma, shutter and gain repeat this
        /// same five-field layout.
        /// </summary>
        public Boolean BrightnessAbsControl;
        public float BrightnessAbsValue;
        public Boolean BrightnessAutoManualMode;
        public UInt32 BrightnessValueA;
        public UInt32 BrightnessValueB;

        public Boolean SharpnessAbsControl;
        public float SharpnessAbsValue;
        public Boolean SharpnessAutoManualMode;
        public UInt32 SharpnessValueA;
        public UInt32 SharpnessValueB;

        public Boolean HueAbsControl;
        public float HueAbsValue;
        public Boolean HueAutoManualMode;
        public UInt32 HueValueA;
        public UInt32 HueValueB;

        public Boolean SaturationAbsControl;
        public float SaturationAbsValue;
        public Boolean SaturationAutoManualMode;
        public UInt32 SaturationValueA;
        public UInt32 SaturationValueB;

        public Boolean GammaAbsControl;
        public float GammaAbsValue;
        public Boolean GammaAutoManualMode;
        public UInt32 GammaValueA;
        public UInt32 GammaValueB;

        public Boolean WBAbsControl;
        public float WBAbsValue;
        public Boolean WBAutoManualMode;
        /// <summary>
        /// White balance, exposure and frame rate add an on/off flag to the group. White balance
        /// names its two integer values after the red and blue channels instead of A and B.
        /// </summary>
        public Boolean WBOnOffMode;
        public UInt32 WBRedChannelValueA;
        public UInt32 WBBlueChannelValueB;

        public Boolean ExpAbsControl;
        public float ExpAbsValue;
        public Boolean ExpAutoManualMode;
        public Boolean ExpOnOffMode;
        public UInt32 ExpValueA;
        public UInt32 ExpValueB;

        public Boolean ShutterAbsControl;
        public float ShutterAbsValue;
        public Boolean ShutterAutoManualMode;
        public UInt32 ShutterValueA;
        public UInt32 ShutterValueB;

        public Boolean GainAbsControl;
        public float GainAbsValue;
        public Boolean GainAutoManualMode;
        public UInt32 GainValueA;
        public UInt32 GainValueB;

        public Boolean FrameRateAbsControl;
        public float FrameRateAbsValue;
        public Boolean FrameRateAutoManualMode;
        public Boolean FrameRateOnOffMode;
        public UInt32 FrameRateValueA;
        public UInt32 FrameRateValueB;

        /// <summary>
        /// Image geometry and packet size, stored as given with no range checks.
        /// </summary>
        public UInt32 ImageOffsetX;
        public UInt32 ImageOffsetY;
        public UInt32 ImageWidth;
        public UInt32 ImageHeight;
        public UInt32 ImagePacketSize;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. A new instance starts with every
        /// flag false and every number zero.
        /// </summary>
        public FLIRCameraSettingsData()
        {
        }

        /// <summary>
        /// Overwrites any existing file in visitPath. The caller gets no result, so a failed save
        /// is only visible through the message box.
        /// </summary>
        public void WriteCameraSettingsInformation(String visitPath)
        {
            try
            {
                XmlSerializer xmlser = new XmlSerializer(typeof(FLIRCameraSettingsData));
                // The path is joined with a backslash, so visitPath should not end in one. If the
                // folder does not exist, this constructor throws before the inner try, and the
                // outer catch reports it.
                StreamWriter sw = new StreamWriter(string.Format("{0}\\FLIRCameraSettingsData.xml", visitPath));
                try
                {
                    xmlser.Serialize(sw, this);
                }
                finally
                {
                    // Closing in finally releases the file even when serialization fails part way,
                    // which can leave a partly written file behind.
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed after being shown, so execution continues in the
                // caller as if the save had finished.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns true only when the file exists and loads fully. Returns false without any
        /// message when the file is missing, and false after a message box when loading fails.
        /// </summary>
        public Boolean ReadCameraSettingsInformation(String visitPath)
        {
            try
            {
                string filePath = string.Format("{0}\\FLIRCameraSettingsData.xml", visitPath);
                // A missing file is treated as a normal case, not an error, so no message box is
                // shown.
                if (!File.Exists(filePath))
                    return false;

                XmlSerializer xmlser = new XmlSerializer(typeof(FLIRCameraSettingsData));
                StreamReader sr = new StreamReader(filePath);
                FLIRCameraSettingsData FLIRSCS = new FLIRCameraSettingsData();
                try
                {
                    // Elements absent from the XML keep their constructor defaults (false or
                    // zero). Malformed XML throws here and is reported by the outer catch.
                    FLIRSCS = (FLIRCameraSettingsData)xmlser.Deserialize(sr);
                }
                finally
                {
                    sr.Close();
                }
                // Fields are copied only after deserialization has succeeded, so a failed read
                // leaves this object unchanged. Any field added to the class must also be copied
                // here, or it will be saved but never loaded.
                this.BrightnessAbsControl = FLIRSCS.BrightnessAbsControl;
                this.BrightnessAbsValue = FLIRSCS.BrightnessAbsValue;
                this.BrightnessAutoManualMode = FLIRSCS.BrightnessAutoManualMode;
                this.BrightnessValueA = FLIRSCS.BrightnessValueA;
                this.BrightnessValueB = FLIRSCS.BrightnessValueB;

                this.SharpnessAbsControl = FLIRSCS.SharpnessAbsControl;
                this.SharpnessAbsValue = FLIRSCS.SharpnessAbsValue;
                this.SharpnessAutoManualMode = FLIRSCS.SharpnessAutoManualMode;
                this.SharpnessValueA = FLIRSCS.SharpnessValueA;
                this.SharpnessValueB = FLIRSCS.SharpnessValueB;

                this.HueAbsControl = FLIRSCS.HueAbsControl;
                this.HueAbsValue = FLIRSCS.HueAbsValue;
                this.HueAutoManualMode = FLIRSCS.HueAutoManualMode;
                this.HueValueA = FLIRSCS.HueValueA;
                this.HueValueB = FLIRSCS.HueValueB;

                this.SaturationAbsControl = FLIRSCS.SaturationAbsControl;
                this.SaturationAbsValue = FLIRSCS.SaturationAbsValue;
                this.SaturationAutoManualMode = FLIRSCS.SaturationAutoManualMode;
                this.SaturationValueA = FLIRSCS.SaturationValueA;
                this.SaturationValueB = FLIRSCS.SaturationValueB;

                this.GammaAbsControl = FLIRSCS.GammaAbsControl;
                this.GammaAbsValue = FLIRSCS.GammaAbsValue;
                this.GammaAutoManualMode = FLIRSCS.GammaAutoManualMode;
                this.GammaValueA = FLIRSCS.GammaValueA;
                this.GammaValueB = FLIRSCS.GammaValueB;

                this.WBAbsControl = FLIRSCS.WBAbsControl;
                this.WBAbsValue = FLIRSCS.WBAbsValue;
                this.WBAutoManualMode = FLIRSCS.WBAutoManualMode;
                this.WBOnOffMode = FLIRSCS.WBOnOffMode;
                this.WBRedChannelValueA = FLIRSCS.WBRedChannelValueA;
                this.WBBlueChannelValueB = FLIRSCS.WBBlueChannelValueB;

                this.ExpAbsControl = FLIRSCS.ExpAbsControl;
                this.ExpAbsValue = FLIRSCS.ExpAbsValue;
                this.ExpAutoManualMode = FLIRSCS.ExpAutoManualMode;
                this.ExpOnOffMode = FLIRSCS.ExpOnOffMode;
                this.ExpValueA = FLIRSCS.ExpValueA;
                this.ExpValueB = FLIRSCS.ExpValueB;

                this.ShutterAbsControl = FLIRSCS.ShutterAbsControl;
                this.ShutterAbsValue = FLIRSCS.ShutterAbsValue;
                this.ShutterAutoManualMode = FLIRSCS.ShutterAutoManualMode;
                this.ShutterValueA = FLIRSCS.ShutterValueA;
                this.ShutterValueB = FLIRSCS.ShutterValueB;

                this.GainAbsControl = FLIRSCS.GainAbsControl;
                this.GainAbsValue = FLIRSCS.GainAbsValue;
                this.GainAutoManualMode = FLIRSCS.GainAutoManualMode;
                this.GainValueA = FLIRSCS.GainValueA;
                this.GainValueB = FLIRSCS.GainValueB;

                this.FrameRateAbsControl = FLIRSCS.FrameRateAbsControl;
                this.FrameRateAbsValue = FLIRSCS.FrameRateAbsValue;
                this.FrameRateAutoManualMode = FLIRSCS.FrameRateAutoManualMode;
                this.FrameRateOnOffMode = FLIRSCS.FrameRateOnOffMode;
                this.FrameRateValueA = FLIRSCS.FrameRateValueA;
                this.FrameRateValueB = FLIRSCS.FrameRateValueB;

                // Image geometry is copied last. Nothing between the start of copying and this
                // point can throw, so the copy finishes as a whole once it starts.
                this.ImageOffsetX = FLIRSCS.ImageOffsetX;
                this.ImageOffsetY = FLIRSCS.ImageOffsetY;
                this.ImageWidth = FLIRSCS.ImageWidth;
                this.ImageHeight = FLIRSCS.ImageHeight;
                this.ImagePacketSize = FLIRSCS.ImagePacketSize;
            }
            catch (Exception ex)
            {
                // Failure is reported twice: once to the user through the message box, and once to
                // the caller through the false result.
                MessageBox.Show(ex.Message + ex.StackTrace);
                return false;
            }

            // Reached only after the file was read and every field copied onto this instance.
            return true;
        }
    }
}
