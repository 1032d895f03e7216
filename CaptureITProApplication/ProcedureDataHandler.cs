/*
 * Holds the fields of one visit's procedure record as public strings and moves them to and from a
 * PatientProcedure.xml file in the visit folder. The constructor sets the values that get saved
 * when a field is never changed. WriteProcedureDataInformation stores every field as an attribute
 * of a single ProcedureDetails element under a PatientProcedure root, and
 * ReadProcedureDataInformation copies those attributes back. The two list fields travel as one
 * ';'-joined attribute that ReadList splits again. Writing and reading must use the same attribute
 * name for each field, and several of those names differ from the field names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;

namespace CaptureITProApplication
{
    public class ProcedureDataHandler
    {
        #region GlobalAccessMemberVariables
        public string Origin;
        public string IOD;
        public string BedNumber;
        public string ColdBx;
        public string HotBx;
        public string Snare;
        public string NoOfPolyp;
        /// <summary>
        /// Each list is stored as one attribute with its names joined by ';', so a name that itself
        /// contains ';' comes back as two names after a read; for example, a single entry "A;B" is
        /// read back as ["A","B"].
        /// </summary>
        public List<string> AssistingNurse;
        public List<string> SupportingTeam;
        public string SedationType;
        public string TerminalIleum;
        public string DcAdm;
        public string HPE;
        public string CLOtest;
        public string Fees;
        public string Referral;
        public string GPReferral;

        public string FilingNurse;
        public string Admission;
        public string GU;
        public string DU;
        public string Ca;
        public string PostSU;
        public string FOS;
        public string Div;
        public string Remarks;
        public string ScopeRoomNo;
        public string HPylori;
        public string ReportSet;
        public string Fortrans;
        public string Picosalax;
        public string FleetEnema;
        public string Dulcolax;
        #endregion

        #region Ctrs

        /// <summary>
        /// Sets the values a visit has before any file is read: counts start at "0", most
        /// single-letter flags at "N" (SedationType and TerminalIleum at "Y"), and both lists
        /// empty. A write straight after construction therefore still produces a complete
        /// ProcedureDetails element.
        /// </summary>
        public ProcedureDataHandler()
        {
            this.Origin = "   Hospital";
            this.IOD = "IOD";
            this.BedNumber = "";
            this.ColdBx = "0";
            this.HotBx = "0";
            this.Snare = "0";
            this.NoOfPolyp = "0";
            this.AssistingNurse = new List<string>();
            this.SupportingTeam = new List<string>();
            this.SedationType = "Y";
            this.TerminalIleum = "Y";
            this.DcAdm = "DC";
            this.HPE = "N";
            this.CLOtest = "N";
            this.Fees = "Fees";
            this.Referral = "General Checkup";
            this.GPReferral = "N";

            this.FilingNurse = "";
            this.Admission = "";
            this.GU = "N";
            this.DU = "N";
            this.Ca = "N";
            this.PostSU = "N";
            this.FOS = "N";
            this.Div = "N";
            this.Remarks = "";
            this.ScopeRoomNo = "1";
            this.HPylori = "N";
            this.ReportSet = "3";
            this.Fortrans = "";
            this.Picosalax = "";
            this.FleetEnema = "";
            this.Dulcolax = "";
        }
        #endregion

        #region Write/Read Procedure Data XML
        public void WriteProcedureDataInformation(string visitPath)
        {
            // The file name is appended after a backslash, so visitPath names the visit folder;
            // ReadProcedureDataInformation builds the identical path.
            string procedureDetailsFilePath = visitPath + @"\PatientProcedure.xml";

            XmlDocument doc = null;
            XmlNode node = null;

            try
            {
                // A fresh document is built on every call and saved over any existing file, so
                // nothing from an earlier save is merged in.
                doc = new XmlDocument();
                XmlDeclaration xDeclare = doc.CreateXmlDeclaration("1.0", null, null);
                doc.AppendChild(xDeclare);

                node = doc.CreateElement("PatientProcedure");
                doc.AppendChild(node);

                XmlElement childNode;
                childNode = doc.CreateElement("ProcedureDetails");

                // These attribute names are the file format. "ortigin", "Indication", "Sedation",
                // "GP_Referral", "Scope_Room_No", "H_Pylori_Date", "Report_Set" and "Fleet" differ
                // from their field names, and ReadProcedureDataInformation looks up these exact
                // strings, so renaming one means changing both methods.
                childNode.SetAttribute("ortigin", Origin);
                childNode.SetAttribute("Indication", IOD);
                childNode.SetAttribute("ColdBx", ColdBx);
                childNode.SetAttribute("HotBx", HotBx);
                childNode.SetAttribute("Snare", Snare);
                childNode.SetAttribute("NoOfPolyp", NoOfPolyp);
                // An empty list writes an empty attribute, which ReadList turns back into an empty
                // list.
                childNode.SetAttribute("AssistingNurse", string.Join(";", AssistingNurse));
                childNode.SetAttribute("SupportingTeam", string.Join(";", SupportingTeam));
                childNode.SetAttribute("Sedation", SedationType);
                childNode.SetAttribute("TerminalIleum", TerminalIleum);
                childNode.SetAttribute("DcAdm", DcAdm);
                childNode.SetAttribute("HPE", HPE);
                childNode.SetAttribute("CLOtest", CLOtest);
                childNode.SetAttribute("Fees", Fees);
                childNode.SetAttribute("Referral", Referral);
                childNode.SetAttribute("BedNumber", BedNumber);
                childNode.SetAttribute("GP_Referral", GPReferral);
                childNode.SetAttribute("FilingNurse", FilingNurse);
                childNode.SetAttribute("Admission", Admission);
                childNode.SetAttribute("GU", GU);
                childNode.SetAttribute("DU", DU);
                childNode.SetAttribute("Ca", Ca);
                childNode.SetAttribute("PostSU", PostSU);
                childNode.SetAttribute("FOS", FOS);
                childNode.SetAttribute("Div", Div);

                childNode.SetAttribute("Scope_Room_No", ScopeRoomNo);
                childNode.SetAttribute("H_Pylori_Date", HPylori);
                childNode.SetAttribute("Report_Set", ReportSet);
                childNode.SetAttribute("Remarks", Remarks);

                childNode.SetAttribute("Fortrans", Fortrans);
                childNode.SetAttribute("Picosalax", Picosalax);
                childNode.SetAttribute("Fleet", FleetEnema);
                childNode.SetAttribute("Dulcolax", Dulcolax);
                node.AppendChild(childNode);

                
                doc.Save(procedureDetailsFilePath);
            }
            catch (Exception ex)
            {
                // Any failure while building or saving is shown to the user in a message box, and
                // the method then returns normally with no result the caller can check.
                MessageBox.Show(ex.Message);
            }

            return;
        }

        public bool ReadProcedureDataInformation(string visitPath)
        {
            string procedureDetailsFilePath = visitPath + @"\PatientProcedure.xml";

            // A missing file returns false before any field changes, so the current values (for
            // example the constructor defaults) stay in place.
            if (File.Exists(procedureDetailsFilePath) == false)
                return false;

            XmlTextReader reader = null;

            try
            {
                reader = new XmlTextReader(procedureDetailsFilePath);
                // Whitespace nodes are dropped, and with no resolver set the reader does not fetch
                // external resources referenced by the file.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                reader.XmlResolver = null;

                // Skip non significant whitespace
                reader.MoveToContent();

                // MoveToContent stops on the root element and the first Read moves past it, so
                // only the nodes after the root are examined. Every ProcedureDetails element found
                // overwrites all fields, so if there are several, the last one wins.
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            if (reader.Name == "ProcedureDetails")
                            {
                                // GetAttribute returns null for an attribute that is absent, so a
                                // file lacking an attribute sets that string field to null rather
                                // than keeping its earlier value.
                                Origin = reader.GetAttribute("ortigin");
                                IOD = reader.GetAttribute("Indication");
                                ColdBx = reader.GetAttribute("ColdBx");
                                HotBx = reader.GetAttribute("HotBx");
                                Snare = reader.GetAttribute("Snare");
                                NoOfPolyp = reader.GetAttribute("NoOfPolyp");
                                // ReadList turns a missing attribute into an empty list rather
                                // than null.
                                AssistingNurse = ReadList(reader.GetAttribute("AssistingNurse"));
                                SupportingTeam = ReadList(reader.GetAttribute("SupportingTeam"));
                                SedationType = reader.GetAttribute("Sedation");
                                TerminalIleum = reader.GetAttribute("TerminalIleum");
                                DcAdm = reader.GetAttribute("DcAdm");
                                HPE = reader.GetAttribute("HPE");
                                CLOtest = reader.GetAttribute("CLOtest");
                                Fees = reader.GetAttribute("Fees");
                                Referral = reader.GetAttribute("Referral");
                                GPReferral = reader.GetAttribute("GP_Referral");
                                BedNumber = reader.GetAttribute("BedNumber");
                                FilingNurse = reader.GetAttribute("FilingNurse");
                                Admission = reader.GetAttribute("Admission");
                                GU = reader.GetAttribute("GU");
                                DU = reader.GetAttribute("DU");
                                Ca = reader.GetAttribute("Ca");
                                PostSU = reader.GetAttribute("PostSU");
                                FOS = reader.GetAttribute("FOS");
                                Div = reader.GetAttribute("Div");
                                ScopeRoomNo = reader.GetAttribute("Scope_Room_No");
                                HPylori = reader.GetAttribute("H_Pylori_Date");
                                ReportSet = reader.GetAttribute("Report_Set");
                                Remarks = reader.GetAttribute("Remarks");

                                Fortrans = reader.GetAttribute("Fortrans");
                                Picosalax = reader.GetAttribute("Picosalax");
                                FleetEnema = reader.GetAttribute("Fleet");
                                Dulcolax = reader.GetAttribute("Dulcolax");
                            }

                            // continue goes straight to the next Read; any other node type falls
                            // out of the switch and is skipped the same way.
                            continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse or I/O error returns false, and fields already assigned before the
                // error keep their new values.
                return false;
            }
            finally
            {
                // The reader is closed on every path out of the try, including the return from the
                // catch.
                if (reader != null)
                    reader.Close();
            }

            return true;
        }

        // the names of a list attribute, written joined by ';'
        private static List<string> ReadList(string names)
        {
            // null is treated as "", and empty pieces are dropped, so "A;;B;" gives ["A","B"],
            // while null or "" gives an empty list.
            return new List<string>((names ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
        }
        #endregion
    }
}
