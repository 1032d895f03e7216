using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using C1.Win.C1Ribbon;
using C1.Win.C1InputPanel;
using C1.Win.C1Input;
using System.Data.Sql;
using System.Data.SqlClient;

namespace CaptureITProApplication
{
    public partial class ProcedureData : C1.Win.C1Ribbon.C1RibbonForm
    {
        public ProcedureData(IPatientVisitDataInterface parent)
        {
            MainForm = parent;
        }

        private void ProcedureData_Load(object sender, EventArgs e)
        {
            PerformMasterListAddition();
            PeformMasterNurseAddition();
            LoadProcedureDataToControls();
        }
        private void ProcedureData_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;

        }

        // Perform Addition of points to Masters Collections psuedo
        private void PerformMasterListAddition()
        {
            PeformMasterAddition(Utilities.ApplicationPath + MiscFunctions.CheckLangResources(@"\PROCMasterLocation.xml"), comboBoxGPReferral);
            PeformMasterAddition(Utilities.ApplicationPath + MiscFunctions.CheckLangResources(@"\PROCMasterLocation.xml"), comboBoxAdmission);
            //  Perform CbxFilling addition

            PeformMasterAddition(Utilities.ApplicationPath + MiscFunctions.CheckLangResources(@"\PROCMasterLocation.xml"), comboBoxFiling);
            // Perform CmbxReferring addition
            PeformMasterAddition(Utilities.ApplicationPath + MiscFunctions.CheckLangResources(@"\PROCMasterLocation.xml"), comboBoxReferral);
        }
        private void PeformMasterAddition(string fileName, ComboBox controlCBx)
        {
            string strdefpat = "";
            if (System.IO.File.Exists(MiscFunctions.CheckLangResources(fileName)) == true)
            {

                XmlDocument DgXml = new XmlDocument();
                DgXml.Load(MiscFunctions.CheckLangResources(fileName));
                XmlNode RootNode = DgXml.ChildNodes.Item(1);

                for (int i = 0; i < RootNode.ChildNodes.Count; i++)
                {

                    if (RootNode.ChildNodes.Item(i).HasChildNodes == true)
                    {

                        if (controlCBx.Name == RootNode.ChildNodes.Item(i).ChildNodes.Item(0).InnerText)
                        {
                            for (int j = 1; j < RootNode.ChildNodes.Item(i).ChildNodes.Count; j++)
                            {
                                strdefpat = RootNode.ChildNodes.Item(i).ChildNodes.Item(j).InnerText;
                                controlCBx.Items.Add(strdefpat);

                            }
                        }

                    }

                }
            }
        }

        private void PeformMasterNurseAddition()
        {
            for (int i = 0; i < Convert.ToInt32(Utilities.GetResourcesString("NurseChkLstLimit")); i++)
            {
                chckNurse.Items.Add(MiscFunctions.ReturnLanguageString("String" + i));
            }
            for (int i = 0; i < Convert.ToInt32(Utilities.GetResourcesString("TeamChkLstLimit")); i++)
            {
                chckTeam.Items.Add(MiscFunctions.ReturnLanguageString("SupportingTeam" + i));
            }

            if (System.IO.File.Exists(MiscFunctions.CheckLangResources(Utilities.ApplicationPath + @"\PROCMasterLocation.xml")) == true)
            {

                string strdefpat = "";
                for (int i = 0; i < chckNurse.Items.Count; i++)
                {
                    strdefpat = chckNurse.Items[i].ToString();
                    listBoxAssitingNurse.Items.Add(strdefpat);
                }
                for (int i = 0; i < chckTeam.Items.Count; i++)
                {
                    strdefpat = chckTeam.Items[i].ToString();
                    listBoxSupportingTeam.Items.Add(strdefpat);
                }

            }

        }
        private void PeformMasterGPReferralChecking(string GPName)
        {
            for (int i = 0; i < Convert.ToInt32(Utilities.GetResourcesString("GPNamesLimit")); i++)
            {
                string s = Utilities.GetResourcesString("RefGP" + i.ToString());
                if (s.CompareTo(GPName) == 0)
                {

                    GPReferralText = MiscFunctions.ReturnLanguageString("RefGP" + i.ToString());
                    return;
                }
                else
                {
                    GPReferralText = "GP";
                }


            }
        }
        #region Load and Store Methods
        public void LoadProcedureDataToControls()
        {

            comboBoxAdmission.Text = ProcedureDataFromXML.Admission;
            comboBoxFiling.Text = ProcedureDataFromXML.Filing;
            comboBoxReferral.Text = ProcedureDataFromXML.Referral;
            textBoxNoOfPolyp.Text = ProcedureDataFromXML.NoOfPolyp;
            textBoxBedNo.Text = ProcedureDataFromXML.BedNo;
      
            textBoxReportSet.Text = ProcedureDataFromXML.ReportSet;
            comboBoxGPReferral.Text = ProcedureDataFromXML.GPReferral;
            textBoxScopeRoomNo.Text = ProcedureDataFromXML.ScopeRoomNo;
            comboBoxOrigin.Text = ProcedureDataFromXML.Origin;
            comboBoxPostSU.Text = ProcedureDataFromXML.PostSU;
            comboBoxDcAdm.Text = ProcedureDataFromXML.DCAdm;
            comboBoxSedation.Text = ProcedureDataFromXML.SedationType;
            comboBoxTerminalIleum.Text = ProcedureDataFromXML.TerminalIleum;
            comboBoxHotBx.Text = ProcedureDataFromXML.HotBx;
            comboBoxFortrans.Text = ProcedureDataFromXML.Fortrans;
            comboBoxFleetEnema.Text = ProcedureDataFromXML.FleetsEnma;
            comboBoxDulcolax.Text = ProcedureDataFromXML.Dulcolax;
            comboBoxPicosalax.Text = ProcedureDataFromXML.Picosalax;
            comboBoxFOS.Text = ProcedureDataFromXML.FOS;
            comboBoxGU.Text = ProcedureDataFromXML.Gu;
            comboBoxDU.Text = ProcedureDataFromXML.Du;
            comboBoxCa.Text = ProcedureDataFromXML.Ca;
            comboBoxDiv.Text = ProcedureDataFromXML.Div;
            comboBoxColdBx.Text = ProcedureDataFromXML.ColdBx;
            comboBoxSnare.Text = ProcedureDataFromXML.Snare;
            textBoxHPE.Text = ProcedureDataFromXML.HPE;
            comboBoxCLOTest.Text = ProcedureDataFromXML.CLOTest;
            comboBoxHPylori.Text = ProcedureDataFromXML.HPylori;


            int count = listBoxAssitingNurse.Items.Count, count1 = ProcedureDataFromXML.AssistingNurse.Count;
            for (int i = 0; i < count; i++)
            {
                listBoxAssitingNurse.SetSelected(i, false);
                for (int j = 0; j < count1; j++)
                {
                    if (ProcedureDataFromXML.AssistingNurse[j] == listBoxAssitingNurse.Items[i].ToString())
                    {
                        listBoxAssitingNurse.SetSelected(i, true);
                        break;
                    }
                }
            }
            count = listBoxSupportingTeam.Items.Count;
            count1 = ProcedureDataFromXML.SupportingTeam.Count;
            for (int i = 0; i < count; i++)
            {
                listBoxSupportingTeam.SetSelected(i, false);
                for (int j = 0; j < count1; j++)
                {
                    if (ProcedureDataFromXML.SupportingTeam[j] == listBoxSupportingTeam.Items[i].ToString())
                    {
                        listBoxSupportingTeam.SetSelected(i, true);
                        break;
                    }
                }
            }
            PeformMasterGPReferralChecking(ProcedureDataFromXML.GPReferral);
            textBoxRemarks.Text = ProcedureDataFromXML.Remarks;
            textBoxFees.Text = ProcedureDataFromXML.Fees;
           


        }
        public void StoreProcedureDataFromControls()
        {
            ProcedureDataFromXML.Admission = comboBoxAdmission.Text;
            ProcedureDataFromXML.Filing = comboBoxFiling.Text;
            ProcedureDataFromXML.Referral = comboBoxReferral.Text;
            ProcedureDataFromXML.NoOfPolyp = textBoxNoOfPolyp.Text;
            ProcedureDataFromXML.BedNo = textBoxBedNo.Text;

            ProcedureDataFromXML.ReportSet = textBoxReportSet.Text;
            ProcedureDataFromXML.GPReferral = comboBoxGPReferral.Text;
            ProcedureDataFromXML.ScopeRoomNo = textBoxScopeRoomNo.Text;
            ProcedureDataFromXML.Origin = comboBoxOrigin.Text;
            ProcedureDataFromXML.PostSU = comboBoxPostSU.Text;
            ProcedureDataFromXML.DCAdm = comboBoxDcAdm.Text;
            ProcedureDataFromXML.SedationType = comboBoxSedation.Text;
            ProcedureDataFromXML.TerminalIleum = comboBoxTerminalIleum.Text;
            ProcedureDataFromXML.HotBx = comboBoxHotBx.Text;
            ProcedureDataFromXML.Fortrans = comboBoxFortrans.Text;
            ProcedureDataFromXML.FleetsEnma = comboBoxFleetEnema.Text;
            ProcedureDataFromXML.Dulcolax = comboBoxDulcolax.Text;
            ProcedureDataFromXML.Picosalax = comboBoxPicosalax.Text;
            ProcedureDataFromXML.FOS = comboBoxFOS.Text;
            ProcedureDataFromXML.Gu = comboBoxGU.Text;
            ProcedureDataFromXML.Du = comboBoxDU.Text;
            ProcedureDataFromXML.Ca = comboBoxCa.Text;
            ProcedureDataFromXML.Div = comboBoxDiv.Text;
            ProcedureDataFromXML.ColdBx = comboBoxColdBx.Text;
            ProcedureDataFromXML.Snare = comboBoxSnare.Text;
            ProcedureDataFromXML.HPE = textBoxHPE.Text;
            ProcedureDataFromXML.CLOTest = comboBoxCLOTest.Text;
            ProcedureDataFromXML.HPylori = comboBoxHPylori.Text;

            ProcedureDataFromXML.AssistingNurse = new List<string>();
            //-----Nurse Collection----
            for (int i = 0; i < listBoxAssitingNurse.SelectedItems.Count; i++)
            {
                if (listBoxAssitingNurse.SelectedItems[i] != null)
                    ProcedureDataFromXML.AssistingNurse.Add(listBoxAssitingNurse.SelectedItems[i].ToString());

            }
            if (ProcedureDataFromXML.SupportingTeam != null)
                ProcedureDataFromXML.SupportingTeam.Clear();
            for (int i = 0; i < listBoxSupportingTeam.SelectedItems.Count; i++)
            {

                if (listBoxSupportingTeam.SelectedItems[i] != null)
                    ProcedureDataFromXML.SupportingTeam.Add(listBoxSupportingTeam.SelectedItems[i].ToString());

            }
            ProcedureDataFromXML.Remarks = textBoxRemarks.Text;
          
           
        }
        #endregion Load and Store Methods
        #region ComboBoxEvents

        private void comboBoxGPReferral_TextUpdate(object sender, EventArgs e)
        {

        }

        private void comboBoxGPReferral_SelectedIndexChanged(object sender, EventArgs e)
        {

            PeformMasterGPReferralChecking(comboBoxGPReferral.Text);
        }
        #endregion ComboBoxEvents
        #region Checkboxes Changed Methods
        private void checkBoxFOS_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion Checkboxes Changed Methods


        #region Form Controls Generated Code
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
        }
        #endregion
    }
}
