/*
 * MiscFunctions: the language versions of the program's files and strings, for the user's language
 * (CultureInfo.CurrentUICulture).
 */
using System.Globalization;
using System.IO;

namespace CaptureITProApplication
{
    public static class MiscFunctions
    {
        /// <summary>
        /// The file of the user's language when it ships ("Name.de-DE.xml", else "Name.de.xml" beside
        /// "Name.xml"), otherwise the file given.
        /// </summary>
        public static string CheckLangResources(string fileName)
        {
            CultureInfo culture = CultureInfo.CurrentUICulture;
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(culture.Name))
                return fileName;
            foreach (string language in new string[] { culture.Name, culture.TwoLetterISOLanguageName })
            {
                string languageFile = Path.ChangeExtension(fileName, "." + language + Path.GetExtension(fileName));
                if (File.Exists(languageFile))
                    return languageFile;
            }
            return fileName;
        }

        /// <summary>The program's resource string of that name in the user's language; the name when there is none.</summary>
        public static string ReturnLanguageString(string name)
        {
            return Properties.Resources.ResourceManager.GetString(name) ?? name;
        }
    }
}
