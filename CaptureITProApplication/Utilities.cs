/*
 * Utilities: where the program stands and its resource strings (neutral culture), as the procedure
 * details form reads them.
 */
using System.Globalization;
using System.IO;

namespace CaptureITProApplication
{
    public static class Utilities
    {
        /// <summary>The folder of the program (no trailing separator); its data files ship there.</summary>
        public static string ApplicationPath
        {
            get { return Path.GetDirectoryName(typeof(Utilities).Assembly.Location); }
        }

        /// <summary>The program's resource string of that name in the neutral culture; null when there is none.</summary>
        public static string GetResourcesString(string name)
        {
            return Properties.Resources.ResourceManager.GetString(name, CultureInfo.InvariantCulture);
        }
    }
}
