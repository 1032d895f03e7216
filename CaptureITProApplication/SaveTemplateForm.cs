/*
 * Lets the user pick or type a name for saving a report template, and also supplies a borderless
 * wait window. SaveTemplateForm receives a folder in its constructor and lists the .rtf files
 * found there when it loads. Clicking a listed name copies it into the text box. On OK it
 * validates and trims the name, exposes it through ReportNameToSave and closes with
 * DialogResult.OK. Callers read ReportNameToSave only after ShowDialog returns OK; after Cancel it
 * stays null.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace CaptureITProApplication
{
    public class SaveTemplateForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        public SaveTemplateForm(string profFolder)
        {
            reportFolderPath = profFolder;
            InitializeComponent();
        }
        private readonly string reportFolderPath;
        /// <summary>
        /// Null until OK is accepted; then it holds the trimmed name without extension, e.g. typing
        /// '  Visit A  ' yields 'Visit A'.
        /// </summary>
        public string ReportNameToSave;

        /// <summary>
        /// A missing folder is created and the list is left empty, since a new folder holds no
        /// files. Only *.rtf files are listed, without extension, so 'Colpo.rtf' appears as
        /// 'Colpo'. Errors go to a message box and the dialog stays open.
        /// </summary>
        private void SaveProfileForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (!Directory.Exists(reportFolderPath))
                {
                    Directory.CreateDirectory(reportFolderPath);
                    return;
                }
                string[] filenames = Directory.GetFiles(reportFolderPath, "*.rtf");
                if (filenames.Length > 0)
                {
                    foreach (string file in filenames)
                    {
                        string filenameWitoutExt = Path.GetFileNameWithoutExtension(file);
                        if (!string.IsNullOrEmpty(filenameWitoutExt))
                            listBoxProfiles.Items.Add(filenameWitoutExt);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fails on an empty or all-space name, or one containing any of \ / ? &lt; &gt; : ; *. On
        /// success it writes the trimmed text back, so the OK handler stores the trimmed form.
        /// </summary>
        private bool ValidateProfileName()
        {
            string name = textBoxProfileName.Text.Trim();
            if (name.Length <= 0
                || name.IndexOf('\\') != -1
                || name.IndexOf('/') != -1
                || name.IndexOf('?') != -1
                || name.IndexOf('<') != -1
                || name.IndexOf('>') != -1
                || name.IndexOf(':') != -1
                || name.IndexOf(';') != -1
                || name.IndexOf('*') != -1)
                return false;
            textBoxProfileName.Text = name;
            return true;
        }

        /// <summary>
        /// An invalid name keeps the dialog open with a prompt. A valid name is stored before
        /// DialogResult is set, so it is ready once ShowDialog returns.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateProfileName())
                {
                    System.Windows.Forms.MessageBox.Show("Please check and enter valid report name to save.");
                    return;
                }
                ReportNameToSave = textBoxProfileName.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void c1Button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Choosing an existing name copies it to the text box, so saving with it reuses that
        /// template name.
        /// </summary>
        private void listBoxProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listBoxProfiles.Items.Count > 0 && listBoxProfiles.SelectedItem != null)
                    textBoxProfileName.Text = listBoxProfiles.SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        #region WindowsDesigner

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and captions come from the form's resources through ApplyResources. This method
        /// also wires the Load, button and list events that drive the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveTemplateForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1Button2 = new C1.Win.C1Input.C1Button();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.textBoxProfileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listBoxProfiles = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.c1Button2);
            this.panel1.Controls.Add(this.c1Button1);
            this.panel1.Controls.Add(this.textBoxProfileName);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // c1Button2
            // 
            resources.ApplyResources(this.c1Button2, "c1Button2");
            this.c1Button2.Name = "c1Button2";
            this.c1Button2.UseVisualStyleBackColor = true;
            this.c1Button2.Click += new System.EventHandler(this.c1Button2_Click);
            // 
            // c1Button1
            // 
            resources.ApplyResources(this.c1Button1, "c1Button1");
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // textBoxProfileName
            // 
            resources.ApplyResources(this.textBoxProfileName, "textBoxProfileName");
            this.textBoxProfileName.Name = "textBoxProfileName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.listBoxProfiles);
            this.panel2.Controls.Add(this.label2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // listBoxProfiles
            // 
            this.listBoxProfiles.FormattingEnabled = true;
            resources.ApplyResources(this.listBoxProfiles, "listBoxProfiles");
            this.listBoxProfiles.Name = "listBoxProfiles";
            this.listBoxProfiles.SelectedIndexChanged += new System.EventHandler(this.listBoxProfiles_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // SaveTemplateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveTemplateForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SaveProfileForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private C1.Win.C1Input.C1Button c1Button2;
        private C1.Win.C1Input.C1Button c1Button1;
        private System.Windows.Forms.TextBox textBoxProfileName;
        private System.Windows.Forms.ListBox listBoxProfiles;
        private System.Windows.Forms.Label label2;
    }

    /// <summary>
    /// Borderless window with one blue label whose text and size come from resources; it has no
    /// behaviour beyond construction.
    /// </summary>
    public class WaitForm : System.Windows.Forms.Form
    {
        public WaitForm()
        {
            InitializeComponent();
        }
        #region WindowsDesigner

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Name = "label1";
            // 
            // WaitForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
    }
}
