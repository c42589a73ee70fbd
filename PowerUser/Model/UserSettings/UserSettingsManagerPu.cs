/*
 * Keeps Power-user's own settings (language, shortcut switch, personal documents folder, server
 * address, licence key and library icon insertion colour) and writes them to their section of the
 * user settings file. InitializeSettings registers each setting under a key constant, and the
 * properties look it up again by that same key through GetSetting. Each property setter changes
 * the stored value and then calls Serialize at once. SerializeSettings writes the four typed
 * collections of the base class under one node named after Type.
 */
using System.Xml;
using PuCommon.Model.Localization;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The user settings of Power-user as a whole, kept in the PowerUser section of the user settings file.
    /// </summary>
    public sealed class UserSettingsManagerPu : UserSettingsManager, IUserSettingsManagerPu
    {
        /// <summary>
        /// Each key is used twice, once when the setting is registered in InitializeSettings and
        /// once in its property, so both uses must stay the same string.
        /// </summary>
        private const string LANGUAGE_CODE = "LanguageCode";
        private const string ACTIVATE_POWER_USER_SHORTCUTS = "ActivatePowerUserShortcuts";
        private const string PERSONAL_DOCUMENTS_FOLDER = "PersonalDocumentsFolder";
        private const string SERVER_ADDRESS = "ServerAddress";
        private const string LICENSE_KEY = "LicenseKey";
        private const string LIBRARY_ICONS_DEFAULT_INSERTION_COLOR = "LibraryIconsDefaultInsertionColor";

        /// <summary>
        /// The default address of the Power-user servers.
        /// </summary>
        private const string DEFAULT_SERVER_ADDRESS = "http://localhost:8765/";

        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettingsManagerPu"/> class and reads the settings from the file.
        /// </summary>
        /// <param name="versionManager">The Power-user version manager.</param>
        public UserSettingsManagerPu(IVersionManager versionManager) : base(versionManager)
        {
            // Runs the base class's setup while constructing, so the settings exist before any
            // property is read.
            Initialize();
        }

        /// <inheritdoc />
        public string LanguageCode
        {
            // The generic argument must match the type the setting was registered with in
            // InitializeSettings.
            get => GetSetting<PuStringSetting>(LANGUAGE_CODE).Value;
            set
            {
                GetSetting<PuStringSetting>(LANGUAGE_CODE).Value = value;
                // Every assignment writes the settings again, so setting three properties writes
                // three times.
                Serialize();
            }
        }

        /// <inheritdoc />
        public bool ActivatePowerUserShortcuts
        {
            get => GetSetting<PuBooleanSetting>(ACTIVATE_POWER_USER_SHORTCUTS).Value;
            set
            {
                GetSetting<PuBooleanSetting>(ACTIVATE_POWER_USER_SHORTCUTS).Value = value;
                Serialize();
            }
        }

        /// <inheritdoc />
        public string PersonalDocumentsFolder
        {
            get => GetSetting<PuStringSetting>(PERSONAL_DOCUMENTS_FOLDER).Value;
            set
            {
                GetSetting<PuStringSetting>(PERSONAL_DOCUMENTS_FOLDER).Value = value;
                Serialize();
            }
        }

        /// <inheritdoc />
        public string ServerAddress => GetSetting<PuStringSetting>(SERVER_ADDRESS).Value;

        /// <inheritdoc />
        public string LicenseKey
        {
            get => GetSetting<PuStringSetting>(LICENSE_KEY).Value;
            set
            {
                GetSetting<PuStringSetting>(LICENSE_KEY).Value = value;
                Serialize();
            }
        }

        /// <inheritdoc />
        public PuColorSetting LibraryIconsDefaultInsertionColor => GetSetting<PuColorSetting>(LIBRARY_ICONS_DEFAULT_INSERTION_COLOR);

        /// <inheritdoc />
        protected override SettingType Type => SettingType.PowerUser;

        /// <inheritdoc />
        protected override void InitializeSettings()
        {
            // Each setting gets two separate objects with the same starting value, plus its
            // heading ("General" here), an empty description and the PowerUser type.
            AddSetting(new PuUserSetting<PuStringSetting>(LANGUAGE_CODE, new PuStringSetting("en-us"), new PuStringSetting("en-us"), "General", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuBooleanSetting>(ACTIVATE_POWER_USER_SHORTCUTS, new PuBooleanSetting(true), new PuBooleanSetting(true), "Keyboard shortcuts", NotLocalizedString.Empty(), Type, true));
            // The server address and licence key take one more flag than the others. ServerAddress
            // has no setter in this class, so it keeps the address read from the file or this
            // default.
            AddSetting(new PuUserSetting<PuStringSetting>(SERVER_ADDRESS, new PuStringSetting(DEFAULT_SERVER_ADDRESS), new PuStringSetting(DEFAULT_SERVER_ADDRESS), "General", NotLocalizedString.Empty(), Type, false, false));
            AddSetting(new PuUserSetting<PuStringSetting>(LICENSE_KEY, new PuStringSetting(string.Empty), new PuStringSetting(string.Empty), "Licence", NotLocalizedString.Empty(), Type, false, false));
            AddSetting(new PuUserSetting<PuColorSetting>(LIBRARY_ICONS_DEFAULT_INSERTION_COLOR, new PuColorSetting("#000000"), new PuColorSetting("#000000"), "Library", NotLocalizedString.Empty(), Type, true));
            // The documents folder goes straight into UserSettingsDirectory instead of through
            // AddSetting, so GetXmlFromDirectoryList writes it. The indexer replaces any entry
            // already under this key.
            UserSettingsDirectory[PERSONAL_DOCUMENTS_FOLDER] = new PuUserSetting<PuStringSetting>(PERSONAL_DOCUMENTS_FOLDER, new PuStringSetting(string.Empty), new PuStringSetting(string.Empty), "Documents", NotLocalizedString.Empty(), Type, true);
        }

        /// <inheritdoc />
        protected override void SerializeSettings(XmlDocument doc, XmlNode userSettingsNode)
        {
            // Type.ToString() gives "PowerUser", the section this class reads and writes; the node
            // is reused if it is already there.
            XmlNode node = GetOrCreateNode(doc, userSettingsNode, Type.ToString());
            // Writes the bool, string, directory and colour collections in that order, all into
            // the same section node.
            GetXmlFromBoolList(UserSettingsBool.Values, doc, node);
            GetXmlFromStrList(UserSettingsStr.Values, doc, node);
            GetXmlFromDirectoryList(UserSettingsDirectory.Values, doc, node);
            GetXmlFromColorList(UserSettingsColor.Values, doc, node);
        }
    }
}
