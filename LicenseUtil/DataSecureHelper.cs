using LicenseUtil;
using System.Collections.Generic;
using System.Windows.Forms;
using com.softwarekey.Client.Licensing;
using com.softwarekey.Client.Utils;

namespace LicenseUtil
{
    public class DataSecureHelper
    {

        private string m;
        private string n;
        private string p;
        private string q;
        private string r;

        public string SourceFileName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string DestFileName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string TempFolder
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string DecryptFileName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string AppPathFolder
        {
            get
            {
                return null;
            }
            set
            {
            }
        }


        public bool EncryptFile(string sourceName)
        {
            return true;
        }

        public bool DecryptFile(bool customLogoAvailable)
        {
            return true;
        }

        public bool Decrypt3DLogoFile(bool customLogoAvailable)
        {
            return true;
        }

        public bool Decrypt4KLogoFile(bool customLogoAvailable)
        {
            return true;
        }

        public DataSecureHelper()
        {
        }
    }
    internal static class LicenseConfiguration
    {
        private static string _LicenseFilePath;
        private static string _DataPath;

        internal static AuthorEncryptionKey EncryptionKey
        {
            get
            {
                return null;
            }
        }

        internal static string ManualActionIV
        {
            get
            {
                return null;
            }
        }

        internal static string ManualActionKey
        {
            get
            {
                return null;
            }
        }

        internal static int RegKey2Seed
        {
            get
            {
                return 0;
            }
        }

        internal static int TriggerCodeSeed
        {
            get
            {
                return 0;
            }
        }

        internal static string ApplicationDirectory
        {
            get
            {
                return null;
            }
        }

        internal static int ThisProductID
        {
            get
            {
                return 0;
            }
        }

        internal static string ThisProductVersion
        {
            get
            {
                return null;
            }
        }

        internal static List<LicenseAlias> Aliases
        {
            get
            {
                return null;
            }
        }

        internal static string LicenseFilePath
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        internal static string ManualActionSessionStateFilePath
        {
            get
            {
                return null;
            }
        }

        internal static string PathRegistryValue
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        internal static string NetworkSemaphorePrefix
        {
            get
            {
                return null;
            }
        }

        internal static int FreshEvaluationDuration
        {
            get
            {
                return 0;
            }
        }

        internal static bool RefreshLicenseAlwaysRequired
        {
            get
            {
                return true;
            }
        }

        internal static int RefreshLicenseAttemptFrequency
        {
            get
            {
                return 0;
            }
        }

        internal static bool RefreshLicenseEnabled
        {
            get
            {
                return true;
            }
        }

        internal static int RefreshLicenseRequireFrequency
        {
            get
            {
                return 0;
            }
        }

        internal static int RuntimeBackdateThresholdSeconds
        {
            get
            {
                return 0;
            }
        }

        internal static List<SystemIdentifierAlgorithm> SystemIdentifierAlgorithms
        {
            get
            {
                return null;
            }
        }

        internal static int TimeLimitedWarningDays
        {
            get
            {
                return 0;
            }
        }

        internal static bool DownloadableLicenseOverwriteWithNewerAllowed
        {
            get
            {
                return true;
            }
        }

        internal static bool DownloadableLicenseOverwriteWithOlderAllowed
        {
            get
            {
                return true;
            }
        }

        internal static bool DownloadableLicenseOverwriteWithNewerRequiresActivation
        {
            get
            {
                return true;
            }
        }

        internal static bool DownloadableLicenseOverwriteWithOlderRequiresActivation
        {
            get
            {
                return true;
            }
        }

        internal static string VolumeLicenseFilePath
        {
            get
            {
                return null;
            }
        }

        internal static List<SystemIdentifierAlgorithm> VolumeSystemIdentifierAlgorithms
        {
            get
            {
                return null;
            }
        }

        static LicenseConfiguration()
        {
            LicenseConfiguration._LicenseFilePath = "";
            LicenseConfiguration._DataPath = "C:\\CaptureITPro2DB";
        }
    }

    public class LicenseUtility
    {
        private int ret;

        private int handle;

        private int hid;
        private string hardWareId;

        private string licenseText;

        private string licenseType;

        public static bool CustomLogoPresent;
        private string s;
        private LicenseType t;

        [System.Runtime.InteropServices.DllImport("SDX.dll")]
        private static extern int SDX_Find();

        [System.Runtime.InteropServices.DllImport("SDX.dll")]
        private static extern int SDX_Open(int mode, int uid, ref int hid);

        [System.Runtime.InteropServices.DllImport("SDX.dll")]
        private static extern void SDX_Close(int handle);

        [System.Runtime.InteropServices.DllImport("SDX.dll")]
        private static extern int SDX_Read(int handle, int block_index, byte[] buffer512);

        public string SerialNumber
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public LicenseType LicenseValue
        {
            get
            {
                return default(LicenseType);
            }
            set
            {
            }
        }

        public bool GenerateLicenseForSerialNumber(ref string licenseNumber, string serialNumber, LicenseType type)
        {
            return true;
        }

        public bool GetInstrumentSerialNumber()
        {
            return true;
        }

        public bool GetInstrumentSerialNumber(ref string dwNumber)
        {
            return true;
        }

        public bool ReadLicenseFromRegistry(ref string licenseNumber, ref string serialNumber, ref LicenseType type)
        {
            return true;
        }

        public bool CheckOnlineLicense()
        {
            return true;
        }

        public LicenseType CheckForLicense()
        {
            return default(LicenseType);
        }

        private string ReadValuableInfo()
        {
            return null;
        }

        public bool ReadCustomLogoAvailable()
        {
            return true;
        }

        public string GetHDDSerialNumber()
        {
            return null;
        }

        public bool GenerateCDStickerSerialNumber(ref string cdLicense, string dateTime, string challanNum)
        {
            return true;
        }

        public static bool SetCustomLogoImageInPanel(ref Panel panel1)
        {
            return true;
        }

        public static bool SetCustomLogoImageInPictureBox(ref PictureBox picBox1)
        {
            return true;
        }

        public static bool SetBaseCustomLogoImageInPictureBox(ref PictureBox picBox1)
        {
            return true;
        }

        public static bool GetCustomLogoImageFileName(ref string fileName)
        {
            return true;
        }

        public LicenseUtility()
        {
        }
    }
}
