using System.IO;
using System.Xml.Linq;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace PuCommon.Model.Settings
{
    /// <summary>
    /// The settings a company sets for all its users: the file CompanySettings.xml in the folder of the technical
    /// documents, whose root element holds one element per setting. A setting the file does not give keeps its default.
    /// </summary>
    public static class CompanySettingsHelper
    {
        private const string COMPANY_SETTINGS_FILE_NAME = "CompanySettings.xml";

        /// <summary>
        /// True when the users may insert pictures from the libraries of pictures (the default).
        /// </summary>
        public static bool CanDisplayLibraryPictures => GetBoolean(nameof(CanDisplayLibraryPictures), true);

        private static bool GetBoolean(string settingName, bool defaultValue)
        {
            string folder = ApplicationPaths.TechnicalDocumentsFolderPath;
            if (string.IsNullOrEmpty(folder))
            {
                return defaultValue;
            }

            string filePath = Path.Combine(folder, COMPANY_SETTINGS_FILE_NAME);
            if (!File.Exists(filePath))
            {
                return defaultValue;
            }

            try
            {
                string value = XDocument.Load(filePath).Root?.Element(settingName)?.Value;
                return bool.TryParse(value, out bool result) ? result : defaultValue;
            }
            catch (System.Xml.XmlException exception)
            {
                LogHelper.Error(exception, "The company settings " + filePath + " are not valid XML.", true);
                return defaultValue;
            }
        }
    }
}
