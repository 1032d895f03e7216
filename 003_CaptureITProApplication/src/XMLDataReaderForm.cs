namespace CaptureITProApplication
{
    using C1.Win.C1Ribbon;
    using C1.Win.C1Input;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class XMLDataReaderForm : C1RibbonForm
    {
        private bool autoLaunchedFromParent = false;
        private bool patientFolderWorkDone = false;
        public MainRibbonForm MainForm;
        public string DataSrcNetworkFolderPath;
        public string DataSrcFileTypes;
        public bool DataSrcRenameWithDate;
        public const string MigrationDoneFile = "MigrationDone.Txt";
        public const string PatientDetailsXMLFile = "TreatmentInfo.xml";
        public const string PatientReportPDFFile = "TreatmentInfo.pdf";

        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private TextBox textBoxMessages;
        private C1Button c1ButtonBrowse;
        private TextBox textBoxNetworkPath;
        private Label labelNetworkPath;
        private Label label2;
        private TextBox textBoxFileTypes;
        private Label label1;
        private CheckBox checkBoxRenameWithDate;
        private C1Button ClearLogButton;
        private C1Button c1Button1;
        private C1Button c1ButtonStartProcess;
        private FolderBrowserDialog folderBrowserDialog1;
        private CheckBox checkBoxAutoXMLReader;
        private Label label4;
        private NumericUpDown numericUpDownScanInterval;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public XMLDataReaderForm(MainRibbonForm mainform, bool autoLaunched)
        {


        }

        private void XMLDataReaderForm_Load(object sender, EventArgs e)
        {


        }

        private bool ValidateDataEntries()
        {
            return true;
        }


        private void XMLDataReaderForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private bool IsEnglishLanguageChars(string checkString)
        {
            return true;
        }

        private void c1ButtonBrowse_Click(object sender, EventArgs e)
        {

        }    

        private void c1Button1_Click(object sender, EventArgs e)
        {

           
        }

        private void ClearLogButton_Click(object sender, EventArgs e)
        {


        }
        private void c1ButtonStartProcess_Click(object sender, EventArgs e)
        {
  

        }

        private void SaveMessageLogs()
        {



        }

        private Nullable<short> CalculatePatientAge(DateTime birthdate)
        {

            return null;
        }

        public void WriteMigrationPatientInformation(string dirName)
        {


        }

        private bool ProcessMigrationXMLFile(string dirName)
        {

            return true;
        }

        public bool ProcessFileAsPerGivenFilter(string fileextn)
        {

            return true;
        }


        public bool PerformUnCompressedCopy(string srcFileName, string destFileName, int visitId)
        {
            return true;
        }

        public void DoMultipleFileCopy(string dataSrcPath, string dataDestPath, int visitId)
        {


        }

        private string GenerateDestnFileName(string srcFileName, string visitFolder)
        {
            return null;
        }


        public void AddLog(string line)
        {


        }

        private void checkBoxAutoXMLReader_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
