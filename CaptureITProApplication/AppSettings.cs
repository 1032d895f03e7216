/*
 * AppSettings: the program-wide values of the report profile (mail and the report layout file),
 * kept in Properties.Settings.
 */
using CaptureITProApplication.Properties;

namespace CaptureITProApplication
{
    public static class AppSettings
    {
        public static string SmtpHost { get { return Settings.Default.SMTPHost; } }
        public static string SmtpPort { get { return Settings.Default.SMTPPort; } }
        public static bool UseDefaultPort { get { return Settings.Default.UseDefaultSMTPPort; } }
        public static bool UserDefaultCredential { get { return Settings.Default.UseDefaultCredential; } }
        public static bool EnableSSL { get { return Settings.Default.EnableSSL; } }
        public static string SmtpUserName { get { return Settings.Default.EmailUserName; } }
        public static string SmtpPassword { get { return Settings.Default.EmailPassword; } }
        public static string FromEmailAddress { get { return Settings.Default.FromEmailAddress; } }

        /// <summary>The report layout (XML) the procedure report starts with.</summary>
        public static string DefaultReportXmlFile { get { return Settings.Default.CurrentProcedureReportXml; } }
    }
}
