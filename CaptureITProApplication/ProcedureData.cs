/*
 * Backs a procedure-details dialog whose controls mirror the string fields and two name lists of a
 * ProcedureDataHandler. On first load the combo boxes get their choices from a master XML file,
 * matched by control name. The nurse and team list boxes get names from resource strings, and then
 * the handler's values are copied into the controls. StoreProcedureDataFromControls copies them
 * back, and callers decide when to call it. Closing only hides the form, so one instance and its
 * filled lists are reused across shows.
 */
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
        /// <summary>
        /// The parent is stored before InitializeComponent, so it is set before any control or
        /// event exists.
        /// </summary>
        public ProcedureData(IPatientVisitDataInterface parent)
        {
            MainForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Load fires before the form is first shown; because closing only hides the form, the
        /// master lists are filled once and not duplicated.
        /// </summary>
        private void ProcedureData_Load(object sender, EventArgs e)
        {
            // A handler set by the caller before the first show is kept; only a missing one is
            // replaced by an empty handler.
            if (ProcedureDataFromXML == null)
                ProcedureDataFromXML = new ProcedureDataHandler();
            PerformMasterListAddition();
            PeformMasterNurseAddition();
            // Runs last, so the combo boxes and list boxes already hold their choices when the
            // stored values are matched against them.
            LoadProcedureDataToControls();
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ProcedureData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its control state alive for the next Show;
            // buttonClose and the Escape key also end up here.
            this.Hide();
            e.Cancel = true;

        }

        // Perform Addition of points to Masters Collections psuedo
        private void PerformMasterListAddition()
        {
            // All four combo boxes read the same master file; each one picks only the entries
            // whose first child names that combo box.
            PeformMasterAddition(Utilities.ApplicationPath + MiscFunctions.CheckLangResources(@"\PROCMasterLocation.xml"), comboBoxGPReferral);
            PeformMasterAddition(Utilities.ApplicationPath + MiscFunctions.CheckLangResources(@"\PROCMasterLocation.xml"), comboBoxAdmission);
            //  Perform CbxFilling addition

            PeformMasterAddition(Utilities.ApplicationPath + MiscFunctions.CheckLangResources(@"\PROCMasterLocation.xml"), comboBoxFiling);
            // Perform CmbxReferring addition
            PeformMasterAddition(Utilities.ApplicationPath + MiscFunctions.CheckLangResources(@"\PROCMasterLocation.xml"), comboBoxReferral);
        }
        /// <summary>
        /// Adds to controlCBx the texts of every entry in the master file whose first child's text
        /// equals the control's Name; a missing file adds nothing.
        /// </summary>
        private void PeformMasterAddition(string fileName, ComboBox controlCBx)
        {
            string strdefpat = "";
            if (System.IO.File.Exists(MiscFunctions.CheckLangResources(fileName)) == true)
            {

                XmlDocument DgXml = new XmlDocument();
                DgXml.Load(MiscFunctions.CheckLangResources(fileName));
                // The document's second child node is taken as the list root, so the first child
                // is skipped.
                XmlNode RootNode = DgXml.ChildNodes.Item(1);

                for (int i = 0; i < RootNode.ChildNodes.Count; i++)
                {

                    if (RootNode.ChildNodes.Item(i).HasChildNodes == true)
                    {

                        // Matching relies on InitializeComponent naming each control after its
                        // field. For example, an entry whose children read comboBoxFiling, A and B
                        // adds A and B to comboBoxFiling.
                        if (controlCBx.Name == RootNode.ChildNodes.Item(i).ChildNodes.Item(0).InnerText)
                        {
                            // j starts at 1 because child 0 is the control name itself, not a
                            // choice.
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

        /// <summary>
        /// The limits NurseChkLstLimit and TeamChkLstLimit give how many numbered resource keys are
        /// read: with a limit of 3, String0 to String2 are added.
        /// </summary>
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

            // The names are copied into the visible list boxes only when the master file exists;
            // without it the list boxes stay empty.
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
        /// <summary>
        /// Sets GPReferralText to the localized RefGPi string when GPName equals the resource
        /// RefGPi, otherwise to "GP". With a limit of 0 the loop never runs and the previous text
        /// stays.
        /// </summary>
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
                    // Each mismatch resets the text, so after a full loop without a match the
                    // result is "GP".
                    GPReferralText = "GP";
                }


            }
        }
        #region Load and Store Methods
        /// <summary>
        /// Requires ProcedureDataFromXML and its AssistingNurse and SupportingTeam lists to be
        /// non-null, since their Count is read below.
        /// </summary>
        public void LoadProcedureDataToControls()
        {

            comboBoxAdmission.Text = ProcedureDataFromXML.Admission;
            comboBoxFiling.Text = ProcedureDataFromXML.FilingNurse;
            comboBoxReferral.Text = ProcedureDataFromXML.Referral;
            textBoxNoOfPolyp.Text = ProcedureDataFromXML.NoOfPolyp;
            textBoxBedNo.Text = ProcedureDataFromXML.BedNumber;
      
            textBoxReportSet.Text = ProcedureDataFromXML.ReportSet;
            comboBoxGPReferral.Text = ProcedureDataFromXML.GPReferral;
            textBoxScopeRoomNo.Text = ProcedureDataFromXML.ScopeRoomNo;
            comboBoxOrigin.Text = ProcedureDataFromXML.Origin;
            comboBoxPostSU.Text = ProcedureDataFromXML.PostSU;
            comboBoxDcAdm.Text = ProcedureDataFromXML.DcAdm;
            comboBoxSedation.Text = ProcedureDataFromXML.SedationType;
            comboBoxTerminalIleum.Text = ProcedureDataFromXML.TerminalIleum;
            comboBoxHotBx.Text = ProcedureDataFromXML.HotBx;
            comboBoxFortrans.Text = ProcedureDataFromXML.Fortrans;
            comboBoxFleetEnema.Text = ProcedureDataFromXML.FleetEnema;
            comboBoxDulcolax.Text = ProcedureDataFromXML.Dulcolax;
            comboBoxPicosalax.Text = ProcedureDataFromXML.Picosalax;
            comboBoxFOS.Text = ProcedureDataFromXML.FOS;
            comboBoxGU.Text = ProcedureDataFromXML.GU;
            comboBoxDU.Text = ProcedureDataFromXML.DU;
            comboBoxCa.Text = ProcedureDataFromXML.Ca;
            comboBoxDiv.Text = ProcedureDataFromXML.Div;
            comboBoxColdBx.Text = ProcedureDataFromXML.ColdBx;
            comboBoxSnare.Text = ProcedureDataFromXML.Snare;
            textBoxHPE.Text = ProcedureDataFromXML.HPE;
            comboBoxCLOTest.Text = ProcedureDataFromXML.CLOtest;
            comboBoxHPylori.Text = ProcedureDataFromXML.HPylori;


            // Every list item is first deselected and then selected only if its text equals one of
            // the stored names exactly. A stored name with no matching item is dropped from view
            // and is lost on the next store.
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
            // Recomputes GPReferralText from the loaded value so it matches the referral just put
            // in the combo box.
            PeformMasterGPReferralChecking(ProcedureDataFromXML.GPReferral);
            textBoxRemarks.Text = ProcedureDataFromXML.Remarks;
            textBoxFees.Text = ProcedureDataFromXML.Fees;
           


        }
        /// <summary>
        /// Copies each control back into the same handler fields that LoadProcedureDataToControls
        /// reads, so a load followed by a store leaves the values unchanged.
        /// </summary>
        public void StoreProcedureDataFromControls()
        {
            ProcedureDataFromXML.Admission = comboBoxAdmission.Text;
            ProcedureDataFromXML.FilingNurse = comboBoxFiling.Text;
            ProcedureDataFromXML.Referral = comboBoxReferral.Text;
            ProcedureDataFromXML.NoOfPolyp = textBoxNoOfPolyp.Text;
            ProcedureDataFromXML.BedNumber = textBoxBedNo.Text;

            ProcedureDataFromXML.ReportSet = textBoxReportSet.Text;
            ProcedureDataFromXML.GPReferral = comboBoxGPReferral.Text;
            ProcedureDataFromXML.ScopeRoomNo = textBoxScopeRoomNo.Text;
            ProcedureDataFromXML.Origin = comboBoxOrigin.Text;
            ProcedureDataFromXML.PostSU = comboBoxPostSU.Text;
            ProcedureDataFromXML.DcAdm = comboBoxDcAdm.Text;
            ProcedureDataFromXML.SedationType = comboBoxSedation.Text;
            ProcedureDataFromXML.TerminalIleum = comboBoxTerminalIleum.Text;
            ProcedureDataFromXML.HotBx = comboBoxHotBx.Text;
            ProcedureDataFromXML.Fortrans = comboBoxFortrans.Text;
            ProcedureDataFromXML.FleetEnema = comboBoxFleetEnema.Text;
            ProcedureDataFromXML.Dulcolax = comboBoxDulcolax.Text;
            ProcedureDataFromXML.Picosalax = comboBoxPicosalax.Text;
            ProcedureDataFromXML.FOS = comboBoxFOS.Text;
            ProcedureDataFromXML.GU = comboBoxGU.Text;
            ProcedureDataFromXML.DU = comboBoxDU.Text;
            ProcedureDataFromXML.Ca = comboBoxCa.Text;
            ProcedureDataFromXML.Div = comboBoxDiv.Text;
            ProcedureDataFromXML.ColdBx = comboBoxColdBx.Text;
            ProcedureDataFromXML.Snare = comboBoxSnare.Text;
            ProcedureDataFromXML.HPE = textBoxHPE.Text;
            ProcedureDataFromXML.CLOtest = comboBoxCLOTest.Text;
            ProcedureDataFromXML.HPylori = comboBoxHPylori.Text;

            // A new list is built here, so a reference held elsewhere to the old nurse list keeps
            // its old contents.
            ProcedureDataFromXML.AssistingNurse = new List<string>();
            //-----Nurse Collection----
            for (int i = 0; i < listBoxAssitingNurse.SelectedItems.Count; i++)
            {
                if (listBoxAssitingNurse.SelectedItems[i] != null)
                    ProcedureDataFromXML.AssistingNurse.Add(listBoxAssitingNurse.SelectedItems[i].ToString());

            }
            // The team list is instead cleared in place when it exists, so anyone holding that
            // list sees the new selection.
            if (ProcedureDataFromXML.SupportingTeam != null)
                ProcedureDataFromXML.SupportingTeam.Clear();
            else
                ProcedureDataFromXML.SupportingTeam = new List<string>();
            for (int i = 0; i < listBoxSupportingTeam.SelectedItems.Count; i++)
            {

                if (listBoxSupportingTeam.SelectedItems[i] != null)
                    ProcedureDataFromXML.SupportingTeam.Add(listBoxSupportingTeam.SelectedItems[i].ToString());

            }
            ProcedureDataFromXML.Remarks = textBoxRemarks.Text;
            ProcedureDataFromXML.Fees = textBoxFees.Text;
          
           
        }
        #endregion Load and Store Methods
        #region ComboBoxEvents

        private void comboBoxGPReferral_TextUpdate(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps GPReferralText in step with each choice picked from the GP referral list.
        /// </summary>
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
        /// <summary>
        /// Builds and lays out every control; each group box's size is set before its PlaceRow
        /// calls, because PlaceRow sizes controls from the group's width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.groupBox5 = new GroupBox();
            this.buttonClose = new Button();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label();
            this.label5 = new Label(); this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label();
            this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label(); this.label12 = new Label();
            this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label(); this.label16 = new Label();
            this.label17 = new Label(); this.label18 = new Label(); this.label19 = new Label(); this.label20 = new Label();
            this.label21 = new Label(); this.label22 = new Label(); this.label23 = new Label(); this.label24 = new Label();
            this.label25 = new Label(); this.label26 = new Label(); this.label27 = new Label(); this.label28 = new Label();
            this.label29 = new Label(); this.label30 = new Label(); this.label31 = new Label(); this.label32 = new Label();
            this.comboBoxOrigin = new ComboBox();
            this.comboBoxDcAdm = new ComboBox();
            this.comboBoxSedation = new ComboBox();
            this.comboBoxAdmission = new ComboBox();
            this.comboBoxFiling = new ComboBox();
            this.comboBoxReferral = new ComboBox();
            this.comboBoxGPReferral = new ComboBox();
            this.comboBoxTerminalIleum = new ComboBox();
            this.comboBoxGU = new ComboBox();
            this.comboBoxDU = new ComboBox();
            this.comboBoxCa = new ComboBox();
            this.comboBoxDiv = new ComboBox();
            this.comboBoxSnare = new ComboBox();
            this.comboBoxColdBx = new ComboBox();
            this.comboBoxHotBx = new ComboBox();
            this.comboBoxCLOTest = new ComboBox();
            this.comboBoxHPylori = new ComboBox();
            this.comboBoxPostSU = new ComboBox();
            this.comboBoxFOS = new ComboBox();
            this.comboBoxFortrans = new ComboBox();
            this.comboBoxPicosalax = new ComboBox();
            this.comboBoxFleetEnema = new ComboBox();
            this.comboBoxDulcolax = new ComboBox();
            this.textBoxScopeRoomNo = new TextBox();
            this.textBoxBedNo = new TextBox();
            this.textBoxReportSet = new TextBox();
            this.textBoxFees = new TextBox();
            this.textBoxHPE = new TextBox();
            this.textBoxNoOfPolyp = new TextBox();
            this.textBoxRemarks = new TextBox();
            this.listBoxAssitingNurse = new ListBox();
            this.listBoxSupportingTeam = new ListBox();
            this.chckNurse = new CheckedListBox();
            this.chckTeam = new CheckedListBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // every control is named after its field (the master lists find their combo by name)
            foreach (System.Reflection.FieldInfo field in typeof(ProcedureData).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
            {
                Control control = field.GetValue(this) as Control;
                if (control != null)
                    control.Name = field.Name;
            }
            string[] yesNo = { "Y", "N" };
            string[] counts = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
            this.comboBoxOrigin.Items.AddRange(new object[] { "Hospital", "Clinic", "Private" });
            this.comboBoxDcAdm.Items.AddRange(new object[] { "DC", "Adm" });
            foreach (ComboBox comboBox in new ComboBox[] { comboBoxSedation, comboBoxTerminalIleum, comboBoxGU, comboBoxDU, comboBoxCa,
                comboBoxDiv, comboBoxCLOTest, comboBoxHPylori, comboBoxPostSU, comboBoxFOS, comboBoxFortrans, comboBoxPicosalax,
                comboBoxFleetEnema, comboBoxDulcolax })
                comboBox.Items.AddRange(yesNo);
            foreach (ComboBox comboBox in new ComboBox[] { comboBoxSnare, comboBoxColdBx, comboBoxHotBx })
                comboBox.Items.AddRange(counts);
            //
            // groupBox1: the visit
            //
            this.groupBox1.Text = "Visit";
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Size = new System.Drawing.Size(290, 226);
            this.groupBox1.TabIndex = 0;
            PlaceRow(groupBox1, 0, label11, "Origin", comboBoxOrigin);
            PlaceRow(groupBox1, 1, label12, "Scope Room No.", textBoxScopeRoomNo);
            PlaceRow(groupBox1, 2, label2, "Bed No.", textBoxBedNo);
            PlaceRow(groupBox1, 3, label13, "DC / Adm", comboBoxDcAdm);
            PlaceRow(groupBox1, 4, label14, "Sedation", comboBoxSedation);
            PlaceRow(groupBox1, 5, label28, "Report Set", textBoxReportSet);
            PlaceRow(groupBox1, 6, label4, "Fees", textBoxFees);
            //
            // groupBox4: admission and referral
            //
            this.groupBox4.Text = "Admission and Referral";
            this.groupBox4.Location = new System.Drawing.Point(8, 240);
            this.groupBox4.Size = new System.Drawing.Size(290, 142);
            this.groupBox4.TabIndex = 1;
            PlaceRow(groupBox4, 0, label7, "Admission", comboBoxAdmission);
            PlaceRow(groupBox4, 1, label8, "Filing Nurse", comboBoxFiling);
            PlaceRow(groupBox4, 2, label9, "Referral", comboBoxReferral);
            PlaceRow(groupBox4, 3, label6, "GP Referral", comboBoxGPReferral);
            this.comboBoxGPReferral.SelectedIndexChanged += new System.EventHandler(this.comboBoxGPReferral_SelectedIndexChanged);
            this.comboBoxGPReferral.TextUpdate += new System.EventHandler(this.comboBoxGPReferral_TextUpdate);
            //
            // groupBox2: the findings
            //
            this.groupBox2.Text = "Findings";
            this.groupBox2.Location = new System.Drawing.Point(306, 8);
            this.groupBox2.Size = new System.Drawing.Size(290, 374);
            this.groupBox2.TabIndex = 2;
            PlaceRow(groupBox2, 0, label15, "Terminal Ileum", comboBoxTerminalIleum);
            PlaceRow(groupBox2, 1, label16, "GU", comboBoxGU);
            PlaceRow(groupBox2, 2, label17, "DU", comboBoxDU);
            PlaceRow(groupBox2, 3, label18, "Ca", comboBoxCa);
            PlaceRow(groupBox2, 4, label19, "Div", comboBoxDiv);
            PlaceRow(groupBox2, 5, label20, "Snare", comboBoxSnare);
            PlaceRow(groupBox2, 6, label21, "Cold Bx", comboBoxColdBx);
            PlaceRow(groupBox2, 7, label22, "Hot Bx", comboBoxHotBx);
            PlaceRow(groupBox2, 8, label3, "No. of Polyps", textBoxNoOfPolyp);
            PlaceRow(groupBox2, 9, label23, "HPE", textBoxHPE);
            PlaceRow(groupBox2, 10, label24, "CLO Test", comboBoxCLOTest);
            PlaceRow(groupBox2, 11, label25, "H. Pylori", comboBoxHPylori);
            PlaceRow(groupBox2, 12, label26, "Post SU", comboBoxPostSU);
            //
            // groupBox3: the bowel preparation
            //
            this.groupBox3.Text = "Bowel Preparation";
            this.groupBox3.Location = new System.Drawing.Point(604, 8);
            this.groupBox3.Size = new System.Drawing.Size(288, 170);
            this.groupBox3.TabIndex = 3;
            PlaceRow(groupBox3, 0, label27, "FOS", comboBoxFOS);
            PlaceRow(groupBox3, 1, label29, "Fortrans", comboBoxFortrans);
            PlaceRow(groupBox3, 2, label30, "Picosalax", comboBoxPicosalax);
            PlaceRow(groupBox3, 3, label31, "Fleet Enema", comboBoxFleetEnema);
            PlaceRow(groupBox3, 4, label32, "Dulcolax", comboBoxDulcolax);
            //
            // groupBox5: the team (one or more of each list)
            //
            this.groupBox5.Text = "Team";
            this.groupBox5.Location = new System.Drawing.Point(604, 184);
            this.groupBox5.Size = new System.Drawing.Size(288, 198);
            this.groupBox5.TabIndex = 4;
            this.label10.Text = "Assisting Nurse";
            this.label10.Location = new System.Drawing.Point(10, 22);
            this.label10.AutoSize = true;
            this.listBoxAssitingNurse.Location = new System.Drawing.Point(10, 40);
            this.listBoxAssitingNurse.Size = new System.Drawing.Size(268, 64);
            this.listBoxAssitingNurse.SelectionMode = SelectionMode.MultiSimple;
            this.listBoxAssitingNurse.TabIndex = 0;
            this.label1.Text = "Supporting Team";
            this.label1.Location = new System.Drawing.Point(10, 110);
            this.label1.AutoSize = true;
            this.listBoxSupportingTeam.Location = new System.Drawing.Point(10, 128);
            this.listBoxSupportingTeam.Size = new System.Drawing.Size(268, 64);
            this.listBoxSupportingTeam.SelectionMode = SelectionMode.MultiSimple;
            this.listBoxSupportingTeam.TabIndex = 1;
            this.groupBox5.Controls.AddRange(new Control[] { label10, listBoxAssitingNurse, label1, listBoxSupportingTeam });
            //
            // remarks
            //
            this.label5.Text = "Remarks";
            this.label5.Location = new System.Drawing.Point(10, 390);
            this.label5.AutoSize = true;
            this.textBoxRemarks.Location = new System.Drawing.Point(8, 408);
            this.textBoxRemarks.Size = new System.Drawing.Size(884, 60);
            this.textBoxRemarks.Multiline = true;
            this.textBoxRemarks.ScrollBars = ScrollBars.Vertical;
            this.textBoxRemarks.TabIndex = 5;
            //
            // panel2: the details; panel3: the buttons; panel1 holds both
            //
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.AutoScroll = true;
            this.panel2.Controls.AddRange(new Control[] { groupBox1, groupBox4, groupBox2, groupBox3, groupBox5, label5, textBoxRemarks });
            this.buttonClose.Text = "Close";
            this.buttonClose.Size = new System.Drawing.Size(96, 28);
            this.buttonClose.Location = new System.Drawing.Point(796, 8);
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Size = new System.Drawing.Size(900, 44);
            this.panel3.Controls.Add(this.buttonClose);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            //
            // ProcedureData
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.panel1);
            this.CancelButton = this.buttonClose;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Procedure Details";
            this.Load += new System.EventHandler(this.ProcedureData_Load);
            this.FormClosing += new FormClosingEventHandler(this.ProcedureData_FormClosing);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // one row of a group: its label on the left, its control on the right, in tab order
        private static void PlaceRow(GroupBox groupBox, int row, Label label, string text, Control control)
        {
            label.Text = text;
            label.AutoSize = false;
            // Rows are 26 pixels apart, with the label 3 pixels lower than its control so their
            // text lines up. For row 3 the label sits at y 105 and the control at y 102.
            label.Location = new System.Drawing.Point(10, 27 + row * 26);
            label.Size = new System.Drawing.Size(110, 20);
            control.Location = new System.Drawing.Point(124, 24 + row * 26);
            // The control fills the group from x 124 to 10 pixels short of its right edge. In a
            // group 290 wide it is 156 wide and ends at 280.
            control.Size = new System.Drawing.Size(groupBox.Width - 134, 22);
            // The row number doubles as the tab index, so tabbing follows the rows from top to
            // bottom inside each group.
            control.TabIndex = row;
            groupBox.Controls.Add(label);
            groupBox.Controls.Add(control);
        }
        #endregion
    }
}
