/*
 * Holds the text, colours, fonts and heights of the numbered custom, label and multi-line fields
 * read from a report, so another form can read and change them. A caller constructs it with a
 * report component, a report name and a file path. It must then call LoadReportData before using
 * any getter, because the arrays are only created there. Every number from 1 to 30 gets a slot
 * whether or not the field exists, so index i always stands for field i+1, and absent fields hold
 * empty text. Dispose releases the stored fonts.
 */
using C1.C1Report;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaptureITProApplication
{
    /// <summary>
    /// Class for passing report data from CustomInput Ribbon Form
    /// to the Report Customization form (CustomInputForm)
    /// </summary>
    public class CustomInputHandler : IDisposable
    {
        private bool disposed = false;
        /// <summary>
        /// Sets the size of every array and the loop range; after a full load, each of the three
        /// counts equals this value.
        /// </summary>
        public const int MaxCustomFields = 30;
        
        public string ReportName;
        private int customFieldCount;
        private String[] customFieldText;
        private int labelFieldCount;
        private String[] labelFieldText;
        private int multiLineFieldCount;
        private String[] multiLineFieldText;
        public String ReportFilePath;
        
        // Use injected C1Report instance instead of creating internal one
        private readonly C1.C1Report.C1Report c1Report1;
        /// <summary>
        /// Colour, font and height arrays are indexed by field number minus one. Slots for absent
        /// fields keep Color.Empty, null or zero.
        /// </summary>
        public Color[] ColorValue;
        public Font[] FontValue;
        public Color[] LabelColorValue;
        public Font[] LabelFontValue;
        public int[] MultiLineHeight;

        /// <summary>
        /// Before LoadReportData the count is zero, so every index returns an empty string.
        /// </summary>
        public String GetCustomText(int index)
        {
            if (index >= customFieldCount)
                return String.Empty;

            string result = customFieldText[index];
            return result;
        }

        /// <summary>
        /// Indices at or past the count are ignored without error; the label and multi-line setters
        /// below follow the same rule.
        /// </summary>
        public void SetCustomText(int index,String text)
        {
            if (index < customFieldCount)
                customFieldText[index] = text;
        }

        public int GetCustomCount()
        {
            return customFieldCount;
        }

        /// <summary>
        /// Get label text for the specified index
        /// </summary>
        public String GetLabelText(int index)
        {
            if (index >= labelFieldCount)
                return String.Empty;

            return labelFieldText[index];
        }

        /// <summary>
        /// Set label text for the specified index
        /// </summary>
        public void SetLabelText(int index, String text)
        {
            if (index < labelFieldCount)
                labelFieldText[index] = text;
        }

        /// <summary>
        /// Get the number of label fields available
        /// </summary>
        public int GetLabelFieldCount()
        {
            return labelFieldCount;
        }

        /// <summary>
        /// Get multiline text for the specified index
        /// </summary>
        public String GetMultiLineText(int index)
        {
            if (index >= multiLineFieldCount)
                return String.Empty;

            return multiLineFieldText[index];
        }

        /// <summary>
        /// Set multiline text for the specified index
        /// </summary>
        public void SetMultiLineText(int index, String text)
        {
            if (index < multiLineFieldCount)
                multiLineFieldText[index] = text;
        }

        /// <summary>
        /// Get the number of multiline fields available
        /// </summary>
        public int GetMultiLineCount()
        {
            return multiLineFieldCount;
        }

        /*****************************************************************
         *  Constructor 
         * ***************************************************************/
        public CustomInputHandler(C1.C1Report.C1Report reportFile, string repName, string filePath)
        {
            // Store the injected C1Report instance
            c1Report1 = reportFile;
            // The constructor only stores its arguments; no report data is read until
            // LoadReportData runs.
            ReportFilePath = filePath;
            ReportName = repName;
        }

        /*************************************************************
         *  Method: LoadReportData
         *  Description: Reads in form fields from Report file
         * ***********************************************************/
        public void LoadReportData(String path)
        {
            try
            {                   
                // Resetting the counts and reallocating every array means each call replaces all
                // data from an earlier load.
                customFieldCount = 0;
                customFieldText = new String[MaxCustomFields];  // Even though we only 20 cust fields showing in UI, 
                                                                // for custom field to show for form fields, we need save 30 for consistency
                
                labelFieldCount = 0;
                labelFieldText = new String[MaxCustomFields];
                
                multiLineFieldCount = 0;
                multiLineFieldText = new String[MaxCustomFields];

                ColorValue = new Color[MaxCustomFields];
                FontValue = new Font[MaxCustomFields];
                LabelColorValue = new Color[MaxCustomFields];
                LabelFontValue = new Font[MaxCustomFields];
                MultiLineHeight = new Int32[MaxCustomFields];

                int pos = path.IndexOf("\\bin");

                if (pos > -1)
                    path = path.Substring(0, pos);

                path = path + "\\";

              // Loads the named report definition into the injected component, replacing whatever
              // it held before.
              c1Report1.Load(ReportFilePath, ReportName);
               
              String curField = "CustomField";
               
               //Get Text and Font for all fields
               for (int i = 1; i <= MaxCustomFields; i++)
                {
                   String fieldName = String.Format("{0}{1}", curField, i);

                    // Both branches post-increment the count, so after iteration i the count
                    // equals i. For example, if CustomField2 is missing, slot 1 holds an empty
                    // string and CustomField3 still lands in slot 2.
                    if (c1Report1.Fields.Contains(fieldName))
                    {
                       customFieldText[customFieldCount++] = (string)c1Report1.Fields[fieldName].Text;

                        // Colour and font are stored at i - 1, which matches the text slot because
                        // the count tracks i.
                        ColorValue[i - 1] = c1Report1.Fields[fieldName].ForeColor;
                        FontValue[i - 1] = c1Report1.Fields[fieldName].Font;
                    }
                    else
                    {
                        // Track ALL fields regardless of existence
                        customFieldText[customFieldCount++] = string.Empty;
                    }

                    //Label Fields - initialize all like custom fields
                    String fieldName1 = String.Format("{0}{1}", "LabelField", i);

                    // Label fields use the same one-slot-per-number scheme but have their own
                    // colour and font arrays.
                    if (c1Report1.Fields.Contains(fieldName1))
                    {
                        labelFieldText[labelFieldCount++] = (string)c1Report1.Fields[fieldName1].Text;

                        LabelColorValue[i - 1] = c1Report1.Fields[fieldName1].ForeColor;
                        LabelFontValue[i - 1] = c1Report1.Fields[fieldName1].Font;
                    }
                    else
                    {
                        // Track ALL fields regardless of existence
                        labelFieldText[labelFieldCount++] = string.Empty;
                    }

                    //Multiline
                   String fieldName2 = String.Format("{0}{1}", "MultiLineField", i);

                    if (c1Report1.Fields.Contains(fieldName2))
                    {
                        multiLineFieldText[multiLineFieldCount++] = (string)c1Report1.Fields[fieldName2].Text;

                        // Multi-line fields write into the same ColorValue and FontValue slots as
                        // custom fields, so when both CustomFieldN and MultiLineFieldN exist, the
                        // multi-line values are the ones that remain.
                        ColorValue[i - 1] = c1Report1.Fields[fieldName2].ForeColor;
                        FontValue[i - 1] = c1Report1.Fields[fieldName2].Font;
                        // The report height is cast to int, which drops any fractional part.
                        MultiLineHeight[i - 1] = (int)c1Report1.Fields[fieldName2].Height;
                    }
                    else
                    {
                        // Track ALL fields regardless of existence
                        multiLineFieldText[multiLineFieldCount++] = string.Empty;
                    }
               }
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the arrays allocated, with counts that reflect
                // only the numbers processed before the error.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// Dispose method implementing IDisposable pattern
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization after the managed cleanup means the finalizer will not run
            // a second pass.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Protected dispose method for proper cleanup
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag turns repeat calls into no-ops.
            if (!this.disposed)
            {
                // Fonts are released only on the explicit Dispose path, because from the finalizer
                // other managed objects may already be finalized.
                if (disposing)
                {
                    //Clean up managed resources            
                    if (FontValue != null)
                    {
                        // Each font is disposed and its slot nulled. Errors are swallowed so that
                        // one failing font does not stop the rest from being released.
                        for (int i = 0; i < FontValue.Length; i++)
                        {
                            try
                            {
                                if (FontValue[i] != null)
                                    FontValue[i].Dispose();
                            }
                            catch { }
                            FontValue[i] = null;
                        }
                    }

                    if (LabelFontValue != null)
                    {
                        for (int i = 0; i < LabelFontValue.Length; i++)
                        {
                            try
                            {
                                if (LabelFontValue[i] != null)
                                    LabelFontValue[i].Dispose();
                            }
                            catch { }
                            LabelFontValue[i] = null;
                        }
                    }
                }
                this.disposed = true;
            }
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~CustomInputHandler()
        {
            // Runs only if Dispose was never called; it passes false, so the stored fonts are left
            // alone.
            Dispose(false);
        }
    }
}
