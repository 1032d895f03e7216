/*
 * The main window's Data menu: master tables, users, the visit's procedure details, the report
 * profile and the XML data reader.
 */
using System;
using System.Windows.Forms;
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm
    {
        private Timer xmlReaderTimer;
        private XMLDataReaderForm autoXMLReaderForm;
        private ProfileHandler profileHandler;

        private void InitializeDataMenu(ToolStripMenuItem dataMenu)
        {
            dataMenu.DropDownItems.Add("&Master tables", null, (s, e) => { using (MasterInfoTables form = new MasterInfoTables(this)) form.ShowDialog(this); });
            dataMenu.DropDownItems.Add("&Users", null, (s, e) => { using (UserMgmtForm form = new UserMgmtForm()) form.ShowDialog(this); });
            dataMenu.DropDownItems.Add("&Procedure details", null, (s, e) => OpenProcedureData());
            dataMenu.DropDownItems.Add("Save report &profile", null, (s, e) => SaveProfile());
            dataMenu.DropDownItems.Add("&XML data reader", null, (s, e) => OpenXMLDataReader());
        }

        /// <summary>Loads the current user's report profile.</summary>
        private void LoadProfile()
        {
            this.profileHandler = new ProfileHandler(this);
            this.profileHandler.LoadSettingsDataFromCurrentConfig();
        }

        private void SaveProfile()
        {
            this.profileHandler.SaveSettingsDataToCurrentConfig();
            this.profileHandler.WriteProfileInformation(null);
        }

        /// <summary>Edits the procedure details of the chosen visit, kept in its PatientProcedure.xml.</summary>
        private void OpenProcedureData()
        {
            if (currentVisit == null)
            {
                return;
            }
            using (ProcedureData form = new ProcedureData(this))
            {
                form.ProcedureDataFromXML = new ProcedureDataHandler();
                form.ProcedureDataFromXML.ReadProcedureDataInformation(VisitFolder);
                form.ShowDialog(this);
                // the form ends its dialog by hiding, after which Mono leaves the owner disabled
                this.Enabled = true;
                form.StoreProcedureDataFromControls();
                form.ProcedureDataFromXML.WriteProcedureDataInformation(VisitFolder);
            }
        }

        private void OpenXMLDataReader()
        {
            new XMLDataReaderForm(this, false).ShowDialog(this);
            StartXMLReaderTimer();
        }

        /// <summary>
        /// Runs the XML data reader on its interval (minutes) while the settings ask for it.
        /// </summary>
        private void StartXMLReaderTimer()
        {
            if (this.xmlReaderTimer == null)
            {
                this.xmlReaderTimer = new Timer();
                this.xmlReaderTimer.Tick += new EventHandler(this.xmlReaderTimer_Tick);
            }
            this.xmlReaderTimer.Stop();
            if (Settings.Default.XMLDataReader && Settings.Default.AutoXMLReader && Settings.Default.AutoXMLInterval > 0)
            {
                this.xmlReaderTimer.Interval = Settings.Default.AutoXMLInterval * 60000;
                this.xmlReaderTimer.Start();
            }
        }

        private void xmlReaderTimer_Tick(object sender, EventArgs e)
        {
            if (this.autoXMLReaderForm == null || this.autoXMLReaderForm.IsDisposed)
            {
                this.autoXMLReaderForm = new XMLDataReaderForm(this, true);
                this.autoXMLReaderForm.Show(this);
            }
        }
    }
}
