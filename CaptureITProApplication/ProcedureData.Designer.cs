using System.Windows.Forms;
using C1.Win.C1InputPanel;
using C1.Win.C1Input;
using System.Data.Sql;
using System.Data.SqlClient;
namespace CaptureITProApplication
{
    public partial class ProcedureData : C1.Win.C1Ribbon.C1RibbonForm
    {
        public IPatientVisitDataInterface MainForm = null;
        public ProcedureDataHandler ProcedureDataFromXML = null;
        public string GPReferralText = "GP";

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panel3;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Panel panel2;
        private GroupBox groupBox5;
        private Label label10;
        private GroupBox groupBox4;
        private ComboBox comboBoxFiling;
        private Label label8;
        private ComboBox comboBoxReferral;
        private Label label9;
        private Label label7;
        private GroupBox groupBox3;
        private Label label6;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button buttonClose;
        private ComboBox comboBoxFOS;
        private Label label27;
        private ComboBox comboBoxDulcolax;
        private Label label32;
        private ComboBox comboBoxFleetEnema;
        private Label label31;
        private ComboBox comboBoxPicosalax;
        private Label label30;
        private ComboBox comboBoxFortrans;
        private Label label29;
        private TextBox textBoxReportSet;
        private Label label28;
        private ComboBox comboBoxGPReferral;
        private TextBox textBoxScopeRoomNo;
        private Label label12;
        private ComboBox comboBoxOrigin;
        private Label label11;

        private ComboBox comboBoxPostSU;
        private Label label26;
        private ComboBox comboBoxHPylori;
        private Label label25;
        private ComboBox comboBoxCLOTest;
        private Label label24;
        private ComboBox comboBoxSnare;
        private Label label20;
        private ComboBox comboBoxColdBx;
        private Label label21;
        private TextBox textBoxHPE;
        private ComboBox comboBoxHotBx;
        private Label label22;
        private Label label23;
        private ComboBox comboBoxDiv;
        private Label label19;
        private ComboBox comboBoxCa;
        private Label label18;
        private ComboBox comboBoxDU;
        private Label label17;
        private ComboBox comboBoxGU;
        private Label label16;
        private ComboBox comboBoxTerminalIleum;
        private Label label15;
        private ComboBox comboBoxSedation;
        private Label label14;
        private ComboBox comboBoxDcAdm;
        private Label label13;

        private ComboBox comboBoxAdmission;
        private ListBox listBoxAssitingNurse;
        private ListBox listBoxSupportingTeam;
        private TextBox textBoxRemarks;
        private TextBox textBoxFees;
        private TextBox textBoxNoOfPolyp;
        private TextBox textBoxBedNo;
        // the nurse and team names read from the resources, before they are listed
        private CheckedListBox chckNurse;
        private CheckedListBox chckTeam;
    }
}
