using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Newtonsoft.Json;
using PowerUser.Model.Library.Templates;
using PowerUser.Model.Office;
using PuCommon.Model.Logging;
using PuCommon.Model.Pattern;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.UserSettings
{
    /// <summary>
    /// The base of the user settings managers: keeps the settings of one type (Power-user, Excel, Word) and saves them in
    /// their section of the user settings XML file, beside the sections of the other managers.
    /// </summary>
    public abstract class UserSettingsManager
    {
        private const string ROOT_NODE = "UserSettings";
        private const string VERSION_ATTRIBUTE = "Version";
        private const string ID_ATTRIBUTE = "Id";
        private const string VALUE_ATTRIBUTE = "Value";
        private const string BOOL_NODE = "Bool";
        private const string STRING_NODE = "String";
        private const string DIRECTORY_NODE = "Directory";
        private const string RADIO_NODE = "Radio";
        private const string OPTION_NODE = "Option";
        private const string COMBOBOX_NODE = "Combobox";
        private const string COLOR_NODE = "Color";

        private static readonly object _fileLock = new object();

        private readonly IVersionManager _versionManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettingsManager"/> class.
        /// </summary>
        /// <param name="versionManager">The Power-user version manager (the version is written in the file).</param>
        protected UserSettingsManager(IVersionManager versionManager)
        {
            _versionManager = versionManager;
        }

        /// <summary>
        /// Gets the path of the backup made of the last invalid user settings file (null if none was made).
        /// </summary>
        public static string LastBackupFilePath { get; private set; }

        /// <summary>
        /// Gets or sets the configured templates libraries (kept as JSON in the "ConfiguredTemplates" setting).
        /// </summary>
        public List<CategorizedTemplates> ConfiguredTemplatesLibraries
        {
            get => GetTemplatesLibraries("ConfiguredTemplates");
            set => SetTemplatesLibraries("ConfiguredTemplates", value);
        }

        /// <summary>
        /// Gets or sets the company templates libraries (kept as JSON in the "CompanyTemplates" setting).
        /// </summary>
        public List<CategorizedTemplates> CompanyTemplatesLibraries
        {
            get => GetTemplatesLibraries("CompanyTemplates");
            set => SetTemplatesLibraries("CompanyTemplates", value);
        }

        /// <summary>
        /// Gets the yes/no settings, by identifier.
        /// </summary>
        protected Dictionary<string, PuUserSetting<PuBooleanSetting>> UserSettingsBool { get; } = new Dictionary<string, PuUserSetting<PuBooleanSetting>>();

        /// <summary>
        /// Gets the text settings, by identifier.
        /// </summary>
        protected Dictionary<string, PuUserSetting<PuStringSetting>> UserSettingsStr { get; } = new Dictionary<string, PuUserSetting<PuStringSetting>>();

        /// <summary>
        /// Gets the folder settings, by identifier.
        /// </summary>
        protected Dictionary<string, PuUserSetting<PuStringSetting>> UserSettingsDirectory { get; } = new Dictionary<string, PuUserSetting<PuStringSetting>>();

        /// <summary>
        /// Gets the radio settings, by identifier.
        /// </summary>
        protected Dictionary<string, PuUserSetting<PuRadioSetting>> UserSettingsRadio { get; } = new Dictionary<string, PuUserSetting<PuRadioSetting>>();

        /// <summary>
        /// Gets the list (combobox) settings, by identifier: the value is the chosen item.
        /// </summary>
        protected Dictionary<string, PuUserSetting<PuStringSetting>> UserSettingsCombobox { get; } = new Dictionary<string, PuUserSetting<PuStringSetting>>();

        /// <summary>
        /// Gets the colour settings, by identifier.
        /// </summary>
        protected Dictionary<string, PuUserSetting<PuColorSetting>> UserSettingsColor { get; } = new Dictionary<string, PuUserSetting<PuColorSetting>>();

        /// <summary>
        /// Gets whom the settings of this manager belong to (and the name of their section in the file).
        /// </summary>
        protected abstract SettingType Type { get; }

        /// <summary>
        /// Checks that the user settings file is a valid XML file. An invalid file is kept as a backup
        /// (<see cref="LastBackupFilePath"/>) and removed, so that the default settings are used and saved anew.
        /// </summary>
        /// <returns>Success if the file is valid or missing; a failure of type <see cref="ErrorType.UserSettingsXmlInvalid"/> otherwise.</returns>
        public static Result IsUserSettingsXmlValid()
        {
            string file = OfficeGlobals.Instance.UserSettingsFile;
            lock (_fileLock)
            {
                if (!File.Exists(file))
                {
                    return Result.Success();
                }

                try
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(file);
                    if (document.DocumentElement?.Name != ROOT_NODE)
                    {
                        throw new XmlException($"The root of '{file}' is not {ROOT_NODE}.");
                    }

                    return Result.Success();
                }
                catch (XmlException exception)
                {
                    LogHelper.Error(exception, $"Invalid user settings file '{file}'", true);
                    string backup = Path.Combine(Path.GetDirectoryName(file),
                                                 Path.GetFileNameWithoutExtension(file) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + ".bak" + Path.GetExtension(file));
                    File.Copy(file, backup, true);
                    File.Delete(file);
                    LastBackupFilePath = backup;
                    return Result.Failure(Error.UserSettingsXmlInvalid(exception.Message));
                }
            }
        }

        /// <summary>
        /// Gets the version of Power-user that last saved the user settings file.
        /// </summary>
        /// <returns>The version, or null when the file is missing or has no version.</returns>
        public static Version GetVersion()
        {
            string file = OfficeGlobals.Instance.UserSettingsFile;
            lock (_fileLock)
            {
                try
                {
                    if (!File.Exists(file))
                    {
                        return null;
                    }

                    XmlDocument document = new XmlDocument();
                    document.Load(file);
                    return Version.TryParse(document.DocumentElement?.GetAttribute(VERSION_ATTRIBUTE), out Version version) ? version : null;
                }
                catch (XmlException exception)
                {
                    LogHelper.Error(exception, string.Empty, true);
                    return null;
                }
            }
        }

        /// <summary>
        /// Declares the settings (<see cref="InitializeSettings"/>) then reads their values from the file.
        /// </summary>
        public void Initialize()
        {
            InitializeSettings();
            Deserialize();
        }

        /// <summary>
        /// Declares the settings of the manager with their default values.
        /// </summary>
        protected abstract void InitializeSettings();

        /// <summary>
        /// Writes the settings of the manager in its section of the document.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="userSettingsNode">The root node of the user settings.</param>
        protected abstract void SerializeSettings(XmlDocument doc, XmlNode userSettingsNode);

        /// <summary>
        /// Saves the settings in the file, keeping the sections of the other managers.
        /// </summary>
        protected internal void Serialize()
        {
            string file = OfficeGlobals.Instance.UserSettingsFile;
            lock (_fileLock)
            {
                try
                {
                    XmlDocument document = LoadDocument(file) ?? new XmlDocument();
                    XmlElement root = document.DocumentElement;
                    if (root == null)
                    {
                        root = document.CreateElement(ROOT_NODE);
                        document.AppendChild(root);
                    }

                    root.SetAttribute(VERSION_ATTRIBUTE, _versionManager?.CurrentVersion?.ToString() ?? string.Empty);
                    SerializeSettings(document, root);
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    document.Save(file);
                }
                catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is XmlException)
                {
                    LogHelper.Error(exception, $"The user settings could not be saved in '{file}'", true);
                }
            }
        }

        /// <summary>
        /// Declares a yes/no setting.
        /// </summary>
        /// <param name="setting">The setting.</param>
        protected void AddSetting(PuUserSetting<PuBooleanSetting> setting)
        {
            UserSettingsBool[setting.Id] = setting;
        }

        /// <summary>
        /// Declares a text setting.
        /// </summary>
        /// <param name="setting">The setting.</param>
        protected void AddSetting(PuUserSetting<PuStringSetting> setting)
        {
            UserSettingsStr[setting.Id] = setting;
        }

        /// <summary>
        /// Declares a radio setting.
        /// </summary>
        /// <param name="setting">The setting.</param>
        protected void AddSetting(PuUserSetting<PuRadioSetting> setting)
        {
            UserSettingsRadio[setting.Id] = setting;
        }

        /// <summary>
        /// Declares a colour setting.
        /// </summary>
        /// <param name="setting">The setting.</param>
        protected void AddSetting(PuUserSetting<PuColorSetting> setting)
        {
            UserSettingsColor[setting.Id] = setting;
        }

        /// <summary>
        /// Gets the current value of a setting.
        /// </summary>
        /// <typeparam name="T">The value type.</typeparam>
        /// <param name="id">The setting identifier.</param>
        /// <returns>The value (changing it changes the setting).</returns>
        protected T GetSetting<T>(string id) where T : class
        {
            return GetUserSetting<T>(id).Value;
        }

        /// <summary>
        /// Gets a setting.
        /// </summary>
        /// <typeparam name="T">The value type.</typeparam>
        /// <param name="id">The setting identifier.</param>
        /// <returns>The setting.</returns>
        /// <exception cref="KeyNotFoundException">No setting of that type has that identifier.</exception>
        protected PuUserSetting<T> GetUserSetting<T>(string id) where T : class
        {
            object setting = null;
            if (typeof(T) == typeof(PuBooleanSetting))
            {
                setting = UserSettingsBool.TryGetValue(id, out PuUserSetting<PuBooleanSetting> value) ? value : null;
            }
            else if (typeof(T) == typeof(PuStringSetting))
            {
                setting = UserSettingsStr.TryGetValue(id, out PuUserSetting<PuStringSetting> value) ? value
                    : UserSettingsDirectory.TryGetValue(id, out value) ? value
                    : UserSettingsCombobox.TryGetValue(id, out value) ? value : null;
            }
            else if (typeof(T) == typeof(PuRadioSetting))
            {
                setting = UserSettingsRadio.TryGetValue(id, out PuUserSetting<PuRadioSetting> value) ? value : null;
            }
            else if (typeof(T) == typeof(PuColorSetting))
            {
                setting = UserSettingsColor.TryGetValue(id, out PuUserSetting<PuColorSetting> value) ? value : null;
            }

            return setting as PuUserSetting<T> ?? throw new KeyNotFoundException($"No {typeof(T).Name} user setting '{id}' ({Type}).");
        }

        /// <summary>
        /// Reads a whole number from a text setting: its value, else its default value, else 0.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <returns>The number.</returns>
        protected int TryGetIntValue(PuUserSetting<PuStringSetting> setting)
        {
            if (int.TryParse(setting.Value.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value))
            {
                return value;
            }

            return int.TryParse(setting.DefaultValue.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// Gets the full identifier of a setting (type and identifier), as radio settings know their options.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="type">The type.</param>
        /// <returns>The full identifier.</returns>
        protected string GetId(string id, SettingType type)
        {
            return PuRadioSetting.GetFullId(id, type);
        }

        /// <summary>
        /// Gets the child node of a name, created if missing.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="parent">The parent node.</param>
        /// <param name="name">The name of the node.</param>
        /// <returns>The node.</returns>
        protected XmlNode GetOrCreateNode(XmlDocument doc, XmlNode parent, string name)
        {
            XmlNode node = parent.SelectSingleNode(name);
            if (node == null)
            {
                node = doc.CreateElement(name);
                parent.AppendChild(node);
            }

            return node;
        }

        /// <summary>
        /// Writes yes/no settings in a node.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="doc">The document.</param>
        /// <param name="node">The node.</param>
        protected void GetXmlFromBoolList(IEnumerable<PuUserSetting<PuBooleanSetting>> settings, XmlDocument doc, XmlNode node)
        {
            foreach (PuUserSetting<PuBooleanSetting> setting in settings)
            {
                SetValueElement(doc, node, BOOL_NODE, setting.Id, setting.Value.Value ? bool.TrueString : bool.FalseString);
            }
        }

        /// <summary>
        /// Writes folder settings in a node.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="doc">The document.</param>
        /// <param name="node">The node.</param>
        protected void GetXmlFromDirectoryList(IEnumerable<PuUserSetting<PuStringSetting>> settings, XmlDocument doc, XmlNode node)
        {
            foreach (PuUserSetting<PuStringSetting> setting in settings)
            {
                SetValueElement(doc, node, DIRECTORY_NODE, setting.Id, setting.Value.Value);
            }
        }

        /// <summary>
        /// Writes text settings in a node.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="doc">The document.</param>
        /// <param name="node">The node.</param>
        protected void GetXmlFromStrList(IEnumerable<PuUserSetting<PuStringSetting>> settings, XmlDocument doc, XmlNode node)
        {
            foreach (PuUserSetting<PuStringSetting> setting in settings)
            {
                SetValueElement(doc, node, STRING_NODE, setting.Id, setting.Value.Value);
            }
        }

        /// <summary>
        /// Writes radio settings in a node, with their options.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="doc">The document.</param>
        /// <param name="node">The node.</param>
        protected void GetXmlFromRadioList(IEnumerable<PuUserSetting<PuRadioSetting>> settings, XmlDocument doc, XmlNode node)
        {
            foreach (PuUserSetting<PuRadioSetting> setting in settings)
            {
                XmlElement radio = SetValueElement(doc, node, RADIO_NODE, setting.Id, null);
                foreach (PuUserSetting<PuBooleanSetting> option in setting.Value.Options)
                {
                    SetValueElement(doc, radio, OPTION_NODE, option.Id, option.Value.Value ? bool.TrueString : bool.FalseString);
                }
            }
        }

        /// <summary>
        /// Writes list (combobox) settings in a node.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="doc">The document.</param>
        /// <param name="node">The node.</param>
        protected void GetXmlFromComboboxList(IEnumerable<PuUserSetting<PuStringSetting>> settings, XmlDocument doc, XmlNode node)
        {
            foreach (PuUserSetting<PuStringSetting> setting in settings)
            {
                SetValueElement(doc, node, COMBOBOX_NODE, setting.Id, setting.Value.Value);
            }
        }

        /// <summary>
        /// Writes colour settings in a node.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="doc">The document.</param>
        /// <param name="node">The node.</param>
        protected void GetXmlFromColorList(IEnumerable<PuUserSetting<PuColorSetting>> settings, XmlDocument doc, XmlNode node)
        {
            foreach (PuUserSetting<PuColorSetting> setting in settings)
            {
                SetValueElement(doc, node, COLOR_NODE, setting.Id, setting.Value.Value);
            }
        }

        private static XmlElement SetValueElement(XmlDocument doc, XmlNode parent, string elementName, string id, string value)
        {
            XmlElement element = parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.Name == elementName && e.GetAttribute(ID_ATTRIBUTE) == id);
            if (element == null)
            {
                element = doc.CreateElement(elementName);
                element.SetAttribute(ID_ATTRIBUTE, id);
                parent.AppendChild(element);
            }

            if (value != null)
            {
                element.SetAttribute(VALUE_ATTRIBUTE, value);
            }

            return element;
        }

        private static XmlDocument LoadDocument(string file)
        {
            if (!File.Exists(file))
            {
                return null;
            }

            XmlDocument document = new XmlDocument();
            document.Load(file);
            return document;
        }

        private void Deserialize()
        {
            string file = OfficeGlobals.Instance.UserSettingsFile;
            XmlDocument document;
            lock (_fileLock)
            {
                try
                {
                    document = LoadDocument(file);
                }
                catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is XmlException)
                {
                    LogHelper.Error(exception, $"The user settings could not be read from '{file}': default values are used", true);
                    return;
                }
            }

            XmlNode section = document?.DocumentElement?.SelectSingleNode(Type.ToString());
            if (section == null)
            {
                return;
            }

            foreach (XmlElement element in section.ChildNodes.OfType<XmlElement>())
            {
                string id = element.GetAttribute(ID_ATTRIBUTE);
                string value = element.GetAttribute(VALUE_ATTRIBUTE);
                switch (element.Name)
                {
                    case BOOL_NODE when UserSettingsBool.TryGetValue(id, out PuUserSetting<PuBooleanSetting> boolSetting) && bool.TryParse(value, out bool boolValue):
                        boolSetting.Value.Value = boolValue;
                        break;
                    case STRING_NODE when UserSettingsStr.TryGetValue(id, out PuUserSetting<PuStringSetting> stringSetting):
                        stringSetting.Value.Value = value;
                        break;
                    case DIRECTORY_NODE when UserSettingsDirectory.TryGetValue(id, out PuUserSetting<PuStringSetting> directorySetting):
                        directorySetting.Value.Value = value;
                        break;
                    case COMBOBOX_NODE when UserSettingsCombobox.TryGetValue(id, out PuUserSetting<PuStringSetting> comboboxSetting):
                        comboboxSetting.Value.Value = value;
                        break;
                    case COLOR_NODE when UserSettingsColor.TryGetValue(id, out PuUserSetting<PuColorSetting> colorSetting):
                        colorSetting.Value.Value = value;
                        break;
                    case RADIO_NODE when UserSettingsRadio.TryGetValue(id, out PuUserSetting<PuRadioSetting> radioSetting):
                        foreach (XmlElement option in element.ChildNodes.OfType<XmlElement>())
                        {
                            PuUserSetting<PuBooleanSetting> optionSetting = radioSetting.Value.Options.FirstOrDefault(o => o.Id == option.GetAttribute(ID_ATTRIBUTE));
                            if (optionSetting != null && bool.TryParse(option.GetAttribute(VALUE_ATTRIBUTE), out bool optionValue))
                            {
                                optionSetting.Value.Value = optionValue;
                            }
                        }

                        break;
                }
            }
        }

        private List<CategorizedTemplates> GetTemplatesLibraries(string settingId)
        {
            string json = GetSetting<PuStringSetting>(settingId).Value;
            if (string.IsNullOrWhiteSpace(json))
            {
                return new List<CategorizedTemplates>();
            }

            try
            {
                return JsonConvert.DeserializeObject<List<CategorizedTemplates>>(json) ?? new List<CategorizedTemplates>();
            }
            catch (JsonException exception)
            {
                LogHelper.Error(exception, $"Invalid '{settingId}' user setting: no library is read", true);
                return new List<CategorizedTemplates>();
            }
        }

        private void SetTemplatesLibraries(string settingId, List<CategorizedTemplates> libraries)
        {
            GetSetting<PuStringSetting>(settingId).Value = libraries == null || libraries.Count == 0 ? string.Empty : JsonConvert.SerializeObject(libraries);
            Serialize();
        }
    }
}
