/*
 * Carries a user's report, layout and mail settings between the current user record, the
 * application settings and a profile XML file. LoadSettingsDataFromCurrentConfig copies values in
 * from Users.CurrentUser and AppSettings. SaveSettingsDataToCurrentConfig copies only the
 * user-level values back and stores them through UpdateRecord, so the SMTP values and
 * DefaultReportXmlFile flow inward only. WriteProfileInformation saves part of the fields, with
 * the SMTP password protected, into the first .sysdata file in the working directory.
 * ReadProfileInformation refills the fields from the current configuration rather than from that
 * file.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Drawing;

namespace CaptureITProApplication
{
    public class ProfileHandler
    {
        #region GlobalAccessMemberVariables

        public string HospitalName;
        public string HospitalAddress;
        public string HospitalLogo;
        public string ReportHeader;
        public string DeptHeader;

        public short ImageScaleType;

        public bool UsePreprintSheet;
        public string HospitalContact;

        public short ReportImgBorderStyle;

        public short ReportSelThumbnailSize;

        /// <summary>
        /// The SMTP fields are read from AppSettings and written to the profile file, but
        /// SaveSettingsDataToCurrentConfig does not copy them back.
        /// </summary>
        public string SmtpHost;
        public string SmtpPort;
        public bool UseDefaultPort;
        public bool UserDefaultCredential;
        public bool EnableSSL;
        public string SmtpUserName;
        public string SmtpPassword;
        public string FromEmailAddress;

        public bool ThumbnailNumbering;

        public short LeftPanelPixelPos;
        public short BottomPanelPixelPos;

        public bool AutoSaveOnPreview;

        public bool RTFReporting;

        public string CurrentReportType;

        public short ReportSaveType;
        public short ReportSaveResolution;
        public string CustomVisitSummaryLabel;

        public int ReportPreviewStartX;
        public int ReportPreviewStartY;
        public int ReportPreviewWidth;
        public int ReportPreviewHeight;
        public int ReportPreviewLeftPanelPos;
        public int ReportPreviewRightPanelPos;

        public bool PerformNoImageReporting;

        /// <summary>
        /// No method of this class loads, saves or writes the crop fields.
        /// </summary>
        public CropApply CropApplySetting;
        public CropType CropTypeSetting;
        public bool CropDuringZoom;
        public short ScaleCropping;
        public Rectangle CropBounds;
        public bool WhiteFill;
        public bool BorderLine;
        public Size ImageSize;
        public bool StretchCropImage;
        public string CropSrcImage;

        public string VisitProcedure;
        public string VisitMedication;

        public string DefaultReportXmlFile;

        public int AutoSuggestMode;

        MainRibbonForm mainForm;
        #endregion

        #region Ctrs

        /// <summary>
        /// Both constructors leave every setting at its type default (null, 0, false, empty
        /// Rectangle and Size) until LoadSettingsDataFromCurrentConfig runs.
        /// </summary>
        public ProfileHandler()
        {
        }

        public ProfileHandler(MainRibbonForm mainWnd)
        {
            mainForm = mainWnd;
        }

        public void SetMainFormReference(MainRibbonForm ribbon)
        {
            mainForm = ribbon;
        }

        public void LoadSettingsDataFromCurrentConfig()
        {
            // Users.CurrentUser must be set before this call, since every user-level field is read
            // from it directly.
            HospitalName = Users.CurrentUser.HospitalName;
            HospitalAddress = Users.CurrentUser.HospitalAddress;
            HospitalLogo = Users.CurrentUser.HospitalLogo;
            ReportHeader = Users.CurrentUser.ReportHeader;
            DeptHeader = Users.CurrentUser.DeptHeader;
            ImageScaleType = Users.CurrentUser.ImageScaleType;
            ReportImgBorderStyle = Users.CurrentUser.ReportImgBorderStyle;
            ReportSelThumbnailSize = Users.CurrentUser.ReportSelThumbnailSize;
            LeftPanelPixelPos = Users.CurrentUser.LeftPanelPixelPos;
            BottomPanelPixelPos = Users.CurrentUser.BottomPanelPixelPos;
            UsePreprintSheet = Users.CurrentUser.UsePreprintSheet;
            HospitalContact = Users.CurrentUser.HospitalContact;
            ThumbnailNumbering = Users.CurrentUser.ThumbnailNumbering;
            AutoSaveOnPreview = Users.CurrentUser.AutoSaveOnPreview;
            RTFReporting = Users.CurrentUser.RTFReporting;
            CurrentReportType = Users.CurrentUser.CurrentReportType;
            ReportSaveType = Users.CurrentUser.ReportSaveType;
            ReportSaveResolution = Users.CurrentUser.ReportSaveResolution;
            CustomVisitSummaryLabel = Users.CurrentUser.CustomVisitSummaryLabel;

            ReportPreviewStartX = Users.CurrentUser.ReportPreviewStartX;
            ReportPreviewStartY = Users.CurrentUser.ReportPreviewStartY;
            ReportPreviewWidth = Users.CurrentUser.ReportPreviewWidth;
            ReportPreviewHeight = Users.CurrentUser.ReportPreviewHeight;
            ReportPreviewLeftPanelPos = Users.CurrentUser.ReportPreviewLeftPanelPos;
            ReportPreviewRightPanelPos = Users.CurrentUser.ReportPreviewRightPanelPos;

            VisitProcedure = Users.CurrentUser.VisitProcedure;
            VisitMedication = Users.CurrentUser.VisitMedication;

            AutoSuggestMode = Users.CurrentUser.AutoSuggestMode;

            // The mail settings come from AppSettings rather than from the user record.
            SmtpHost = AppSettings.SmtpHost;
            SmtpPort = AppSettings.SmtpPort;
            UseDefaultPort = AppSettings.UseDefaultPort;
            UserDefaultCredential = AppSettings.UserDefaultCredential;
            EnableSSL = AppSettings.EnableSSL;
            SmtpUserName = AppSettings.SmtpUserName;
            SmtpPassword = AppSettings.SmtpPassword;
            FromEmailAddress = AppSettings.FromEmailAddress;

            //Application Level settings
            DefaultReportXmlFile = AppSettings.DefaultReportXmlFile;
        }

        public void SaveSettingsDataToCurrentConfig()
        {
            // Only the user-record fields are copied back; the mail settings and
            // DefaultReportXmlFile are left in AppSettings as they were.
            Users.CurrentUser.HospitalName = HospitalName;
            Users.CurrentUser.HospitalAddress = HospitalAddress;
            Users.CurrentUser.HospitalLogo = HospitalLogo;
            Users.CurrentUser.HospitalContact = HospitalContact;
            Users.CurrentUser.ReportHeader = ReportHeader;
            Users.CurrentUser.DeptHeader = DeptHeader;
            Users.CurrentUser.ImageScaleType = ImageScaleType;
            Users.CurrentUser.ReportImgBorderStyle = ReportImgBorderStyle;
            Users.CurrentUser.ReportSelThumbnailSize = ReportSelThumbnailSize;

            Users.CurrentUser.LeftPanelPixelPos = LeftPanelPixelPos;
            Users.CurrentUser.BottomPanelPixelPos = BottomPanelPixelPos;

            Users.CurrentUser.UsePreprintSheet = UsePreprintSheet;

            Users.CurrentUser.ThumbnailNumbering = ThumbnailNumbering;

            Users.CurrentUser.AutoSaveOnPreview = AutoSaveOnPreview;

            Users.CurrentUser.CurrentReportType = CurrentReportType;

            Users.CurrentUser.RTFReporting = RTFReporting;

            Users.CurrentUser.ReportSaveType = ReportSaveType;
            Users.CurrentUser.ReportSaveResolution = ReportSaveResolution;
            Users.CurrentUser.CustomVisitSummaryLabel = CustomVisitSummaryLabel;

            Users.CurrentUser.ReportPreviewStartX = ReportPreviewStartX;
            Users.CurrentUser.ReportPreviewStartY = ReportPreviewStartY;
            Users.CurrentUser.ReportPreviewWidth = ReportPreviewWidth;
            Users.CurrentUser.ReportPreviewHeight = ReportPreviewHeight;
            Users.CurrentUser.ReportPreviewLeftPanelPos = ReportPreviewLeftPanelPos;
            Users.CurrentUser.ReportPreviewRightPanelPos = ReportPreviewRightPanelPos;

            Users.CurrentUser.VisitProcedure = VisitProcedure;
            Users.CurrentUser.VisitMedication = VisitMedication;

            Users.CurrentUser.AutoSuggestMode = AutoSuggestMode;

            // UpdateRecord runs after all the assignments so that the stored record includes every
            // value above. It uses the connection string from the application's settings.
            string constr = Properties.Settings.Default.CaptureITProConnectionString;
            Users.CurrentUser.UpdateRecord(constr);
        }

        public void WriteProfileInformation(string customSaveFile)
        {
            DirectoryInfo dinfo;
            FileInfo finfo;

            // The target is looked up in the process's current directory, so the result depends on
            // the working directory at the time of the call.
            string filePath = Directory.GetCurrentDirectory();
            dinfo = new DirectoryInfo(filePath);
            finfo = null;
            if (dinfo != null)
            {
                foreach (FileInfo ff in dinfo.GetFiles())
                {
                    // The extension test is an exact, case-sensitive match, and the first match in
                    // GetFiles order is the one used.
                    if (ff.Extension == ".sysdata")
                    {
                        finfo = ff;
                        break;
                    }
                }
            }

            if (finfo == null)
            {
                // If there is no .sysdata file, nothing is written and no file is created.
                return;
            }

            string fd = finfo.FullName;

            try
            {
                XmlDocument doc;
                XmlElement ChildNode;
                doc = new XmlDocument();

                XmlDeclaration xDeclare = doc.CreateXmlDeclaration("1.0", null, null);
                doc.AppendChild(xDeclare);

                // The profile is a single ProfileSettings root element with one attribute per
                // setting. The crop fields, VisitProcedure, VisitMedication, AutoSuggestMode and
                // DefaultReportXmlFile are not included.
                ChildNode = doc.CreateElement("ProfileSettings");

                ChildNode.SetAttribute("HospitalName", HospitalName);
                ChildNode.SetAttribute("HospitalAddress", HospitalAddress);
                ChildNode.SetAttribute("HospitalLogo", HospitalLogo);
                ChildNode.SetAttribute("HospitalContact", HospitalContact);
                ChildNode.SetAttribute("ReportHeader", ReportHeader);
                ChildNode.SetAttribute("DeptHeader", DeptHeader);
                // Numbers and booleans are written with ToString, so booleans appear as "True" or
                // "False".
                ChildNode.SetAttribute("ImageScaleType", ImageScaleType.ToString());
                ChildNode.SetAttribute("ReportImgBorderStyle", ReportImgBorderStyle.ToString());
                ChildNode.SetAttribute("ReportSelThumbnailSize", ReportSelThumbnailSize.ToString());

                ChildNode.SetAttribute("SmtpHost", SmtpHost);
                ChildNode.SetAttribute("SmtpPort", SmtpPort);
                ChildNode.SetAttribute("UseDefaultPort", UseDefaultPort.ToString());
                ChildNode.SetAttribute("UserDefaultCredential", UserDefaultCredential.ToString());
                ChildNode.SetAttribute("EnableSSL", EnableSSL.ToString());

                // Protect takes the UTF-8 bytes with no extra entropy, and the result is
                // Base64-encoded so it fits in an attribute; a null password is protected as an
                // empty string.
                ChildNode.SetAttribute("SmtpUserName", SmtpUserName);
                // the password leaves the program only protected for the current user
                ChildNode.SetAttribute("SmtpPassword", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(SmtpPassword ?? string.Empty), null, DataProtectionScope.CurrentUser)));

                ChildNode.SetAttribute("FromEmailAddress", FromEmailAddress);

                ChildNode.SetAttribute("AutoSaveOnPreview", AutoSaveOnPreview.ToString());

                ChildNode.SetAttribute("LeftPanelPixelPos", LeftPanelPixelPos.ToString());
                ChildNode.SetAttribute("BottomPanelPixelPos", BottomPanelPixelPos.ToString());

                ChildNode.SetAttribute("UsePreprintSheet", UsePreprintSheet.ToString());
                ChildNode.SetAttribute("ThumbnailNumbering", ThumbnailNumbering.ToString());

                ChildNode.SetAttribute("RTFReporting", RTFReporting.ToString());

                ChildNode.SetAttribute("CurrentReportType", CurrentReportType);
                // These two attributes carry a "Cur" prefix that the field names lack.
                ChildNode.SetAttribute("CurReportSaveType", ReportSaveType.ToString());
                ChildNode.SetAttribute("CurReportSaveResolution", ReportSaveResolution.ToString());
                ChildNode.SetAttribute("CustomVisitSummaryLabel", CustomVisitSummaryLabel);

                ChildNode.SetAttribute("ReportPreviewStartX", ReportPreviewStartX.ToString());
                ChildNode.SetAttribute("ReportPreviewStartY", ReportPreviewStartY.ToString());
                ChildNode.SetAttribute("ReportPreviewWidth", ReportPreviewWidth.ToString());
                ChildNode.SetAttribute("ReportPreviewHeight", ReportPreviewHeight.ToString());
                ChildNode.SetAttribute("ReportPreviewLeftPanelPos", ReportPreviewLeftPanelPos.ToString());
                ChildNode.SetAttribute("ReportPreviewRightPanelPos", ReportPreviewRightPanelPos.ToString());

                // The read-only flag is cleared first because saving over a read-only file would
                // throw. The flag stays cleared afterwards.
                File.SetAttributes(fd, File.GetAttributes(fd) & ~FileAttributes.ReadOnly);

                doc.AppendChild(ChildNode);
                // Save replaces the whole file with this one element.
                doc.Save(fd);
            }
            catch (Exception ex)
            {
                // Any exception is caught and discarded, so the method returns normally whether or
                // not the file was written.
                ;
            }
        }

        #endregion

        public void ReadProfileInformation(string customReadFile)
        {
            // Reading takes its values from the current configuration instead of parsing a profile
            // file, so the .sysdata file written above is never read back here.
            LoadSettingsDataFromCurrentConfig();
        }

    }
}
