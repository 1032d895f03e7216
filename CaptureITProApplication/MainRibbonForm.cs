/*
 * The main window. Other parts reach it as IPatientVisitDataInterface: it keeps the program's
 * settings (each ConfigSettingName names one Properties.Settings value) and answers the licence
 * that LicenseUtility finds. Its menu opens the parts of the program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using CaptureITProApplication.Properties;
using LicenseUtil;
using VidGrab;

namespace CaptureITProApplication
{
    public partial class MainRibbonForm : C1RibbonForm, IPatientVisitDataInterface
    {
        /// <summary>
        /// The ConfigSettingName members whose Properties.Settings value has another name; every
        /// other member reaches the setting of its own name, and an alias member that of the
        /// member it equals.
        /// </summary>
        private static readonly Dictionary<ConfigSettingName, string> SettingRenames = new Dictionary<ConfigSettingName, string>
        {
            { ConfigSettingName.StoragePath, "DataFileFolderpath" },
            { ConfigSettingName.VideoDeviceName, "SelectedVideoDevice" },
            { ConfigSettingName.UsePreprintSheet, "UsePreprintedSheet" },
            { ConfigSettingName.SmtpHost, "SMTPHost" },
            { ConfigSettingName.SmtpPort, "SMTPPort" },
            { ConfigSettingName.UseDefaultPort, "UseDefaultSMTPPort" },
            { ConfigSettingName.UserDefaultCredential, "UseDefaultCredential" },
            { ConfigSettingName.SmtpUserName, "EmailUserName" },
            { ConfigSettingName.SmtpPassword, "EmailPassword" },
            { ConfigSettingName.FootPedalEnable, "EnableFootPedal" },
            { ConfigSettingName.ThumbnailDisplayMode, "ThumbnailDisplay" },
            { ConfigSettingName.ReportImgBorderStyle, "ReportBorderStyle" },
            { ConfigSettingName.USBFootPedal, "USBFootPedalType" },
            { ConfigSettingName.FPCOMport, "FPCOMPort" },
            { ConfigSettingName.RTFFolderPath, "RTFReportFolder" },
            { ConfigSettingName.CustomPidLabel, "CustomPIDLabel" },
            { ConfigSettingName.ScoringType, "ScoreType" },
        };

        private MenuStrip mainMenu;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel messageLabel;

        public MainRibbonForm()
        {
            // InitializeComponent runs first because it creates the status strip and menu that are
            // moved below.
            InitializeComponent();
            InitializeThumbnailStrip();
            InitializeVisitList();
            InitializeCapture();
            // Controls at the back dock first, so the status strip and menu take the outer edges
            // and the thumbnail strip and visit list dock inside them.
            this.statusStrip.SendToBack();
            this.mainMenu.SendToBack();
            // The database opens only after the visit list exists, because opening it loads that
            // list.
            OpenPatientDatabase();
            LoadProfile();
            StartXMLReaderTimer();
            StartAutoHL7Timer();
        }

        /// <summary>Shows a message of the program's work in the status bar.</summary>
        public void AddtoMessageLog(string message)
        {
            // Each message replaces the last, so only the latest one shows.
            this.messageLabel.Text = message;
        }

        /// <summary>
        /// The DICOM menu goes before whichever item is last after InitializeOfficeMenu; the report
        /// and HL7 menus go just before Help.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu = new MenuStrip();
            ToolStripMenuItem fileMenu = new ToolStripMenuItem("&File");
            fileMenu.DropDownItems.Add("&Delete selected files", null, (s, e) => DeleteSelectedFiles());
            fileMenu.DropDownItems.Add("E&xit", null, (s, e) => this.Close());
            ToolStripMenuItem dataMenu = new ToolStripMenuItem("&Data");
            InitializeDataMenu(dataMenu);
            ToolStripMenuItem helpMenu = new ToolStripMenuItem("&Help");
            helpMenu.DropDownItems.Add("&Licence", null, (s, e) => MessageBox.Show(this, GetAvailableLicense().ToString(), Resources.ApplicationName));
            this.mainMenu.Items.AddRange(new ToolStripItem[] { fileMenu, dataMenu, helpMenu });
            InitializeOfficeMenu();
            this.mainMenu.Items.Insert(this.mainMenu.Items.Count - 1, CreateDicomMenu());
            this.mainMenu.Items.Insert(this.mainMenu.Items.IndexOf(helpMenu), CreateReportMenu());
            this.mainMenu.Items.Insert(this.mainMenu.Items.IndexOf(helpMenu), CreateHL7Menu());
            this.MainMenuStrip = this.mainMenu;
            this.statusStrip = new StatusStrip();
            this.messageLabel = new ToolStripStatusLabel();
            this.statusStrip.Items.Add(this.messageLabel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenu);
            this.Text = Resources.ApplicationTitle;
            this.ClientSize = new Size(1024, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The Properties.Settings property that a ConfigSettingName stands for.
        /// </summary>
        private static SettingsProperty GetSettingProperty(ConfigSettingName settingName)
        {
            string name;
            // A renamed member maps straight to its setting name.
            if (!SettingRenames.TryGetValue(settingName, out name))
            {
                // Otherwise every enum name is checked, so a member declared under several names
                // finds whichever of those names has a setting. With no match the name stays null.
                name = Enum.GetNames(typeof(ConfigSettingName)).FirstOrDefault(member => Settings.Default.Properties[member] != null
                    && Enum.Parse(typeof(ConfigSettingName), member).Equals(settingName));
            }
            // A null result makes a read give an empty string and a save give false.
            return name == null ? null : Settings.Default.Properties[name];
        }

        public string ReadSettingFromConfigFile(ConfigSettingName settingName)
        {
            SettingsProperty property = GetSettingProperty(settingName);
            // Invariant culture makes the text the same on any locale, for example "1.5" for a
            // decimal, matching the conversion used when saving.
            return property == null ? string.Empty : Convert.ToString(Settings.Default[property.Name], CultureInfo.InvariantCulture);
        }

        public bool SaveSettingToConfigFile(ConfigSettingName settingName, string value)
        {
            SettingsProperty property = GetSettingProperty(settingName);
            if (property == null)
            {
                return false;
            }
            try
            {
                // Converting first rejects a value that does not fit the setting's type before
                // anything is written. That failure ends in the catch and gives false.
                object converted = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(value);
                // A property without UserScopedSettingAttribute is treated as application-scoped,
                // and Settings.Save does not store those, so the config file is written directly.
                if (property.Attributes[typeof(UserScopedSettingAttribute)] == null)
                {
                    // an application-scoped value lives in the program's own config file
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    ClientSettingsSection section = (ClientSettingsSection)config.GetSection("applicationSettings/" + typeof(Settings).FullName);
                    // The section, and its group when missing, are created so that the first save
                    // of such a value also works.
                    if (section == null)
                    {
                        if (config.SectionGroups["applicationSettings"] == null)
                        {
                            config.SectionGroups.Add("applicationSettings", new ApplicationSettingsGroup());
                        }
                        section = new ClientSettingsSection();
                        config.SectionGroups["applicationSettings"].Sections.Add(typeof(Settings).FullName, section);
                    }
                    SettingElement element = section.Settings.Get(property.Name);
                    if (element == null)
                    {
                        element = new SettingElement(property.Name, SettingsSerializeAs.String);
                        section.Settings.Add(element);
                    }
                    // The value is stored as the raw string given, not as the converted object.
                    element.Value.ValueXml = new System.Xml.XmlDocument().CreateElement("value");
                    element.Value.ValueXml.InnerText = value;
                    section.SectionInformation.ForceSave = true;
                    config.Save(ConfigurationSaveMode.Modified);
                    // Refreshing the section and reloading make later reads of Settings.Default
                    // see the saved value.
                    ConfigurationManager.RefreshSection("applicationSettings/" + typeof(Settings).FullName);
                    Settings.Default.Reload();
                    return true;
                }
                Settings.Default[property.Name] = converted;
                // A user-scoped value is set in memory and then persisted by Save.
                Settings.Default.Save();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public LicenseType GetAvailableLicense()
        {
            // A new LicenseUtility on each call, so every call checks again rather than reusing an
            // earlier result.
            return new LicenseUtility().CheckForLicense();
        }
    }
}
