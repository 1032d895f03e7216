/*
 * Loads the named report from its file into the embedded report component when the form first
 * loads, and collects the text of each field named CustomField1 to CustomField20 that the report
 * defines. The found names are listed, and the selected one's text is shown in the rich text box
 * with that field's font. Edits are kept only in the in-memory text array, at the list's selected
 * index. Callers read the results back through GetCustomText and GetCustomCount; nothing is
 * written back to the report.
 */
using C1.Win.C1Ribbon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaptureITProApplication
{
    public class CustomInputForm : C1RibbonForm
    {
        public string ReportName;
        /// <summary>
        /// Number of filled slots in customFieldText, which holds up to 20 entries filled in the
        /// order the fields were found.
        /// </summary>
        private int customFieldCount;
        private String[] customFieldText;
        public String ReportFilePath;

        private Container components = null;
        private Panel panel1;
        private Label label2;
        private Label label1;
        private Panel panel3;
        private RichTextBox richCustomTextBox;
        private Panel panel2;
        private ListBox listBoxCustomField;
        private C1.C1Report.C1Report c1Report1;

        /// <summary>
        /// Indices at or past the count return an empty string, so with three fields found,
        /// GetCustomText(3) returns empty.
        /// </summary>
        public String GetCustomText(int index)
        {
            if (index >= customFieldCount)
                return String.Empty;

            return customFieldText[index];
        }

        public int GetCustomCount()
        {
            return customFieldCount;
        }


        /// <summary>
        /// Only stores the report name and path here; the report is loaded later, from the Load
        /// event, once the controls exist.
        /// </summary>
        public CustomInputForm(string repName, string filePath)
        {
            ReportName = repName;
            ReportFilePath = filePath;
            InitializeComponent();
        }

        private void CustomInputForm_Load(object sender, EventArgs e)
        {
            RefreshControls();
        }

        private void RefreshControls()
        {
            try
            {
                // Both the count and the array are reset, so each refresh starts from an empty
                // set.
                customFieldCount = 0;
                customFieldText = new String[20];

                c1Report1.Load(ReportFilePath, ReportName);

                String curField = "CustomField";
                
                //Get Text
                for (int i = 1; i <= 20; i++)
                {
                   String fieldName = String.Format("{0}{1}", curField,i);

                    // Missing numbers are skipped, so the array has no gaps: if only CustomField1
                    // and CustomField3 exist, they fill slots 0 and 1, matching list positions 0
                    // and 1.
                    if (c1Report1.Fields.Contains(fieldName))
                    {
                        customFieldText[customFieldCount] = (string)c1Report1.Fields[fieldName].Text;
                        customFieldCount++;

                        listBoxCustomField.Items.Add(fieldName);
                    }
                }
                
                
                if (customFieldCount > 0)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which already fills the
                    // text box; the lines below then set the same text and font again.
                    listBoxCustomField.SelectedIndex = 0;

                    //Select first field in list box
                    String fieldName = (String)listBoxCustomField.SelectedItem;

                    // Assigning Text raises TextChanged, which writes the same text back into slot
                    // 0.
                    richCustomTextBox.Text = customFieldText[0];
                    richCustomTextBox.Font = c1Report1.Fields[fieldName].Font;
                }
            }
            catch (Exception ex)
            {
                // Any load or lookup failure is reported here, and the form keeps whatever fields
                // were gathered before it.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void textBoxCustomText_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The list's selected index doubles as the array index, so each keystroke
                // overwrites that field's stored text.
                customFieldText[listBoxCustomField.SelectedIndex] = richCustomTextBox.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

        }

        private void listBoxCustomField_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                String curField = "CustomField";

                // The list holds the report field names.
                String fieldName = (String)listBoxCustomField.SelectedItem;

                // Assigning Text here fires TextChanged, which stores the same text back into the
                // newly selected slot.
                richCustomTextBox.Text = customFieldText[listBoxCustomField.SelectedIndex];
                richCustomTextBox.Font = c1Report1.Fields[fieldName].Font;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }/******************************************************************************
 * Method:      InitializeComponent
 * Description: This method is automatically by the .NET IDE
 ******************************************************************************/
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomInputForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.richCustomTextBox = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listBoxCustomField = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.c1Report1 = new C1.C1Report.C1Report();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(636, 525);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.richCustomTextBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 131);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(632, 390);
            this.panel3.TabIndex = 4;
            // 
            // richCustomTextBox
            // 
            this.richCustomTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richCustomTextBox.Location = new System.Drawing.Point(0, 0);
            this.richCustomTextBox.Name = "richCustomTextBox";
            this.richCustomTextBox.Size = new System.Drawing.Size(632, 390);
            this.richCustomTextBox.TabIndex = 0;
            this.richCustomTextBox.Text = "";
            this.richCustomTextBox.TextChanged += new System.EventHandler(this.textBoxCustomText_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listBoxCustomField);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(632, 131);
            this.panel2.TabIndex = 3;
            // 
            // listBoxCustomField
            // 
            this.listBoxCustomField.FormattingEnabled = true;
            this.listBoxCustomField.HorizontalScrollbar = true;
            this.listBoxCustomField.Location = new System.Drawing.Point(117, 16);
            this.listBoxCustomField.Name = "listBoxCustomField";
            this.listBoxCustomField.Size = new System.Drawing.Size(193, 95);
            this.listBoxCustomField.TabIndex = 3;
            this.listBoxCustomField.SelectedIndexChanged += new System.EventHandler(this.listBoxCustomField_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Custom Field Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Edit Text:";
            // 
            // c1Report1
            // 
            this.c1Report1.ReportDefinition = resources.GetString("c1Report1.ReportDefinition");
            this.c1Report1.ReportName = "c1Report1";
            // 
            // CustomInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 525);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomInputForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report Customization - Edit Text";
            this.Load += new System.EventHandler(this.CustomInputForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
