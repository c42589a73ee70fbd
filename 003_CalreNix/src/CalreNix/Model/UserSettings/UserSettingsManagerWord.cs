/*
 * Defines the Word user settings. InitializeSettings registers each entry with an id, a value, a
 * default, a group label and the Word setting type, and the typed properties read and write those
 * entries by id. Every property setter updates its entry and then calls Serialize. Integers and
 * enum choices are stored as text, with each enum kept as its integer value.
 * ChangeDefaultPaneWidths replaces the default widths of two task panes per language, but only
 * where the user has not changed them, and SerializeSettings writes the Word-typed entries under a
 * "Word" XML node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Library.Pictures.Pexels;
using PowerUser.ViewModels.Library.Pictures.Unsplash;
using PuCommon.Model.DateAndTime;
using PuCommon.Model.Helpers;
using PuCommon.Model.Localization;
using PuCommon.Model.Logging;
using PuCommon.Model.Versions.Office.PU;
using PowerUser.Model.Library.Pictures.Freepik.Parameters;

namespace CalreNix.Model.UserSettings
{
    internal partial class UserSettingsManagerWord : UserSettingsManager, IUserSettingsManagerWord
    {
        /// <summary>
        /// Initialize is called only after the base constructor has run with the version manager.
        /// </summary>
        public UserSettingsManagerWord(IVersionManager versionManager) : base(versionManager)
        {
            Initialize();
        }

        /// <summary>
        /// Every entry registered below is tagged with this type, and SerializeSettings filters the
        /// base collections by it.
        /// </summary>
        protected override SettingType Type => SettingType.Word;

        /// <summary>
        /// These strings are the ids used both to register and to look up entries, so the string
        /// value counts, not the constant name.
        /// </summary>
        private const string CAN_SHOW_NOTIFICATIONS_AT_STARTUP = "CanShowStartupHints";
        private const string TASK_PANE_MAPS_WIDTH = "TaskPaneDataMapsWidth";
        private const string LIBRARY_TEMPLATES_FAVORITE_CATEGORY = "LibraryTemplatesFavoriteCategory";

        private const string DEFAULT_FILE_TEMPLATE_PATH = "DefaultFileTemplatePath";
        private const string LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER = "LastDefaultFileTemplatePathFromServer";
        private const string LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER = "LastDefaultFileTemplateDateFromServer";

        private const string START_SCREEN_BEHAVIOR = "StartScreenBehavior";
        private const string HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE = "HideStartScreenWhenDefaultThemeIsActive";
        private const string FOLLOW_OFFICE_STARTUP_OPTIONS = "FollowOfficeStartupOptions";

        /// <summary>
        /// The stored id differs from both the constant name and the property name, so lookups must
        /// use the constant rather than nameof.
        /// </summary>
        private const string DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER = "DisabledCommandsAreHiddenInFindView";
        private const string INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER = "IncludeMsoCommandsInCommandCenter";
        
        /// <summary>
        /// Per-language default widths, keyed first by setting id and then by culture code; only
        /// ChangeDefaultPaneWidths reads it. The "TaskPaneLibraryWidth" key must equal
        /// nameof(TaskPaneLibraryWidth), the id under which that setting is registered.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> _paneWidthsPerLanguage = new Dictionary<string, Dictionary<string, string>>
        {
            {
                TASK_PANE_MAPS_WIDTH,
                new Dictionary<string, string>
                {
                    { "en-us", "300" },
                    { "de-de", "320" },
                    { "fr-fr", "320" },
                    { "es-es", "320" }
                }
            },
            {
                "TaskPaneLibraryWidth",
                new Dictionary<string, string>
                {
                    { "en-us", "385" },
                    { "de-de", "385" },
                    { "fr-fr", "385" },
                    { "es-es", "385" }
                }
            }
        };

        /// <summary>
        /// Radio group that holds the start-screen options;
        /// ShouldHideStartScreenWhenDefaultThemeIsActive works on its child entry, not on a
        /// top-level setting.
        /// </summary>
        private PuRadioSetting StartScreenBehavior => GetSetting<PuRadioSetting>(START_SCREEN_BEHAVIOR);

        #region Settings

        /// <summary>
        /// Read-only: unlike the other boolean properties, no setter is exposed.
        /// </summary>
        public bool CanShowNotificationsAtStartup { get => GetSetting<PuBooleanSetting>(CAN_SHOW_NOTIFICATIONS_AT_STARTUP).Value; }

        /// <summary>
        /// Each assignment updates the entry and then calls Serialize, so setting several
        /// properties serializes once per assignment.
        /// </summary>
        public bool OpenTabExplorerAtStartup { get => GetSetting<PuBooleanSetting>(nameof(OpenTabExplorerAtStartup)).Value; set { GetSetting<PuBooleanSetting>(nameof(OpenTabExplorerAtStartup)).Value = value; Serialize(); } }
        public bool OneLinePerApplication { get => GetSetting<PuBooleanSetting>(nameof(OneLinePerApplication)).Value; set { GetSetting<PuBooleanSetting>(nameof(OneLinePerApplication)).Value = value; Serialize(); } }
        /// <summary>
        /// The height is stored as text, so 140 is written as "140", and TryGetIntValue turns it
        /// back into a number on read.
        /// </summary>
        public int TabExplorerHeight { get => TryGetIntValue(GetUserSetting<PuStringSetting>(nameof(TabExplorerHeight))); set { GetSetting<PuStringSetting>(nameof(TabExplorerHeight)).Value = value.ToString(); Serialize(); } }

        /// <summary>
        /// The registered default can later be replaced by ChangeDefaultPaneWidths.
        /// </summary>
        public int TaskPaneLibraryWidth { get => TryGetIntValue(GetUserSetting<PuStringSetting>(nameof(TaskPaneLibraryWidth))); set { GetSetting<PuStringSetting>(nameof(TaskPaneLibraryWidth)).Value = value.ToString(); Serialize(); } }
        public bool OpenTaskPaneLibraryAtStartup { get => GetSetting<PuBooleanSetting>(nameof(OpenTaskPaneLibraryAtStartup)).Value; set { GetSetting<PuBooleanSetting>(nameof(OpenTaskPaneLibraryAtStartup)).Value = value; Serialize(); } }

        /// <summary>
        /// The enum is stored as its integer in text form and read back with Enum.TryParse, which
        /// accepts numeric strings. If parsing fails, the out variable keeps the enum's zero value,
        /// and that is returned. The Unsplash and Freepik properties below follow the same pattern,
        /// each under its own id.
        /// </summary>
        public PexelPhotoFormat PexelsDefaultPhotoFormatType { get { Enum.TryParse(GetUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value.Value, out PexelPhotoFormat format); return format; } set { GetSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value = ((int)value).ToString(); Serialize(); } }
        public PuUnsplashPhotoFormat UnsplashDefaultPhotoFormatType { get { Enum.TryParse(GetUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value.Value, out PuUnsplashPhotoFormat format); return format; } set { GetSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value = ((int)value).ToString(); Serialize(); } }
        public FreepikImageSizeType FreepikDefaultImageSizeType { get { Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageSizeType").Value.Value, out FreepikImageSizeType format); return format; } set { GetSetting<PuStringSetting>("FreepikDefaultImageSizeType").Value = ((int)value).ToString(); Serialize(); } }
        public FreepikImageStyleType FreepikDefaultImageStyleType { get { Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageStyleType").Value.Value, out FreepikImageStyleType format); return format; } set { GetSetting<PuStringSetting>("FreepikDefaultImageStyleType").Value = ((int)value).ToString(); Serialize(); } }
        public FreepikImageColorType FreepikDefaultImageColorType { get { Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageColorType").Value.Value, out FreepikImageColorType format); return format; } set { GetSetting<PuStringSetting>("FreepikDefaultImageColorType").Value = ((int)value).ToString(); Serialize(); } }
        public FreepikImageLightningType FreepikDefaultImageLightningType { get { Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageLightningType").Value.Value, out FreepikImageLightningType format); return format; } set { GetSetting<PuStringSetting>("FreepikDefaultImageLightningType").Value = ((int)value).ToString(); Serialize(); } }
        public FreepikImageFramingType FreepikDefaultImageFramingType { get { Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value.Value, out FreepikImageFramingType format); return format; } set { GetSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value = ((int)value).ToString(); Serialize(); } }

        public int TaskPaneMapsWidth { get => TryGetIntValue(GetUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH)); set { GetSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH).Value = value.ToString(); Serialize(); } }
        
        /// <summary>
        /// Read through GetUserSetting, so the boolean comes from the nested Value.Value instead of
        /// the direct Value used by the other boolean getters.
        /// </summary>
        public bool CompanyTemplatesAsDefaultLibraries { get => GetUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value.Value; set { GetSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value = value; Serialize(); } }
        public string LibraryTemplatesFavoriteCategory { get => GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value; set { GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value = value; Serialize(); } }
        /// <summary>
        /// The setter stores the result of WindowsPathHelper.SetPathAlias and the getter returns
        /// the stored text passed through WindowsPathHelper.NormalizePath, so the stored and
        /// returned forms can differ. The next property uses the same round trip.
        /// </summary>
        public string DefaultFileTemplatePath { get => WindowsPathHelper.NormalizePath(GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value); set { GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value = WindowsPathHelper.SetPathAlias(value); Serialize(); } }
        public string LastDefaultFileTemplatePathFromServer { get => WindowsPathHelper.NormalizePath(GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value); set { GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value = WindowsPathHelper.SetPathAlias(value); Serialize(); } }
        /// <summary>
        /// Null is stored as string.Empty and any other date as DateTimeHelper.ToLongDate text. On
        /// read, null is returned whenever DateTimeHelper.Convert reports that the text did not
        /// parse.
        /// </summary>
        public DateTime? LastDefaultFileTemplateDateFromServer { get { var date = DateTimeHelper.Convert(GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value, out bool parsed); if (!parsed) return null; return date; } set { GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value = value.HasValue ? DateTimeHelper.ToLongDate(value.Value) : string.Empty; Serialize(); } }
        /// <summary>
        /// The value lives in the hide-start-screen child of the StartScreenBehavior group, found
        /// by the id GetId builds from the constant and the Word type. Writes go through
        /// UpdateBoolean on the group.
        /// </summary>
        public bool ShouldHideStartScreenWhenDefaultThemeIsActive { get => StartScreenBehavior.GetBooleanSetting(GetId(HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE, Type)).Value.Value; set { StartScreenBehavior.UpdateBoolean(GetId(HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE, Type), value); Serialize(); } }
        
        public bool DisabledCommandsAreHiddenInCommandCenter { get => GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value; set { GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value = value; Serialize(); } }
        public bool IncludeMsoCommandsInCommandCenter { get => GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value; set { GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value = value; Serialize(); } }
        /// <summary>
        /// Stored under "CommandCenterHeight", not under the property name, with a registered
        /// default of "-1".
        /// </summary>
        public int CommandCenterWindowHeight { get => TryGetIntValue(GetUserSetting<PuStringSetting>("CommandCenterHeight")); set { GetSetting<PuStringSetting>("CommandCenterHeight").Value = value.ToString(); Serialize(); } }

        /// <summary>
        /// Fixed at false, with no backing setting entry.
        /// </summary>
        public bool DisableF1Shortcut => false;

        #endregion

        /// <summary>
        /// Sets the maps and library pane widths to the values listed for languageCode. Each pane
        /// is handled on its own, and a pane whose value no longer equals its default is left
        /// alone. Unlike the property setters, this method does not call Serialize.
        /// </summary>
        public void ChangeDefaultPaneWidths(string languageCode)
        {
            // Returns without changes unless some supported language has exactly this Id; string
            // inequality is ordinal and case-sensitive.
            if (PuCommon.Model.Localization.LanguageManager.GetSupportedLanguages().All(l => l.Id != languageCode))
                return;

            // Both ids must be keys of _paneWidthsPerLanguage, because the local function indexes
            // it directly and an unknown id would throw KeyNotFoundException.
            ChangePaneWidth(TASK_PANE_MAPS_WIDTH);
            ChangePaneWidth("TaskPaneLibraryWidth");

            return;

            void ChangePaneWidth(string settingId)
            {
                var setting = GetUserSetting<PuStringSetting>(settingId);
                // Example: the maps width is registered with value and default both "300". If the
                // user has set it to "350", the two differ and the width is kept.
                if (setting.Value.Value != setting.DefaultValue.Value) // If user has changed the default value then we don't interfere
                    return;

                // With "de-de" and the maps width still at "300", the lookup yields "320".
                if (_paneWidthsPerLanguage[settingId].TryGetValue(languageCode, out var value))
                {
                    // Setting default and value to the same text keeps them equal, so a later call
                    // with another language still treats the setting as untouched.
                    setting.DefaultValue.Value = value;
                    setting.Value.Value = value;
                }
                else
                {
                    // A supported language that is missing from the table leaves the setting
                    // unchanged and only logs at debug level.
                    LogHelper.Debug($"Language {languageCode} missing for setting id {settingId}");
                }
            }
        }

        /// <summary>
        /// Registers every Word entry. Each call passes the id, a value object, a separate default
        /// object with the same content, a group label, a label string, the Word type and a
        /// trailing flag. Value and default start out equal, which is the untouched state that
        /// ChangeDefaultPaneWidths checks for.
        /// </summary>
        protected override void InitializeSettings()
        {
            AddSetting(new PuUserSetting<PuBooleanSetting>(CAN_SHOW_NOTIFICATIONS_AT_STARTUP, new PuBooleanSetting(true), new PuBooleanSetting(true), "Notifications", new TranslationsLocalizedString("SHOW_WORD_NOTIFICATIONS_AT_STARTUP", true), Type, true));

            AddSetting(new PuUserSetting<PuBooleanSetting>(nameof(OpenTabExplorerAtStartup), new PuBooleanSetting(false), new PuBooleanSetting(false), "Tab Explorer", new TranslationsLocalizedString("OPEN_TAB_EXPLORER_AT_STARTUP", true), Type, true));
            AddSetting(new PuUserSetting<PuBooleanSetting>(nameof(OneLinePerApplication), new PuBooleanSetting(true), new PuBooleanSetting(true), "Tab Explorer", new TranslationsLocalizedString("IN_TAB_EXPLORER_USE_ONE_LINE_PER_APPLICATION", true), Type, true));
            // Sizes are registered as string settings and become integers only in the property
            // getters.
            AddSetting(new PuUserSetting<PuStringSetting>(nameof(TabExplorerHeight), new PuStringSetting("125"), new PuStringSetting("125"), "Tab Explorer", NotLocalizedString.Empty(), Type, true));

            // Registered at "380", but the table lists "385" for every language. The first
            // ChangeDefaultPaneWidths call with a listed language therefore moves an untouched
            // library width to 385.
            AddSetting(new PuUserSetting<PuStringSetting>(nameof(TaskPaneLibraryWidth), new PuStringSetting("380"), new PuStringSetting("380"), "Library", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuBooleanSetting>(nameof(OpenTaskPaneLibraryAtStartup), new PuBooleanSetting(false), new PuBooleanSetting(false), "Library", new TranslationsLocalizedString("OPEN_LIBRARY_AT_STARTUP", true), Type, true));

            // Enum defaults are stored as the integer of the chosen member, which the getters
            // parse back with Enum.TryParse.
            AddSetting(new PuUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex", new PuStringSetting(((int)PexelPhotoFormat.OriginalSize).ToString()), new PuStringSetting(((int)PexelPhotoFormat.OriginalSize).ToString()), "Library", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex", new PuStringSetting(((int)PuUnsplashPhotoFormat.Full).ToString()), new PuStringSetting(((int)PuUnsplashPhotoFormat.Full).ToString()), "Library", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageSizeType", new PuStringSetting(((int)FreepikImageSizeType.Medium).ToString()), new PuStringSetting(((int)FreepikImageSizeType.Medium).ToString()), "Library", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageStyleType", new PuStringSetting(((int)FreepikImageStyleType.All).ToString()), new PuStringSetting(((int)FreepikImageStyleType.All).ToString()), "Library", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageColorType", new PuStringSetting(((int)FreepikImageColorType.None).ToString()), new PuStringSetting(((int)FreepikImageColorType.None).ToString()), "Library", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageLightningType", new PuStringSetting(((int)FreepikImageLightningType.None).ToString()), new PuStringSetting(((int)FreepikImageLightningType.None).ToString()), "Library", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageFramingType", new PuStringSetting(((int)FreepikImageFramingType.None).ToString()), new PuStringSetting(((int)FreepikImageFramingType.None).ToString()), "Library", NotLocalizedString.Empty(), Type, true));
            
            // The "300" default matches the "en-us" entry in _paneWidthsPerLanguage.
            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH, new PuStringSetting("300"), new PuStringSetting("300"), "Maps", NotLocalizedString.Empty(), Type, true));

            AddSetting(new PuUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries", new PuBooleanSetting(false), new PuBooleanSetting(false), "Templates", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY, new PuStringSetting(""), new PuStringSetting(""), "Templates", NotLocalizedString.Empty(), Type, true));

            AddSetting(new PuUserSetting<PuStringSetting>("ConfiguredTemplates", new PuStringSetting(string.Empty), new PuStringSetting(string.Empty), "Configured templates", NotLocalizedString.Empty(), Type, true));

            AddSetting(new PuUserSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH, new PuStringSetting(string.Empty), new PuStringSetting(string.Empty), "Themes", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER, new PuStringSetting(string.Empty), new PuStringSetting(string.Empty), "Themes", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER, new PuStringSetting(string.Empty), new PuStringSetting(string.Empty), "Themes", NotLocalizedString.Empty(), Type, true));

            // The two options of the start-screen group: hiding the start screen defaults to true,
            // and following the Office startup options defaults to false. They are not passed to
            // AddSetting; they exist only inside the group.
            List<PuUserSetting<PuBooleanSetting>> radioSettingsStartScreenBehavior = new List<PuUserSetting<PuBooleanSetting>>()
            {
                new PuUserSetting<PuBooleanSetting>(HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE, new PuBooleanSetting(true), new PuBooleanSetting(true), "Themes", new TranslationsLocalizedString("HIDE_START_SCREEN_WHEN_A_DEFAULT_THEME_IS_ACTIVATED", true), Type, false, false),
                new PuUserSetting<PuBooleanSetting>(FOLLOW_OFFICE_STARTUP_OPTIONS, new PuBooleanSetting(false), new PuBooleanSetting(false), "Themes", new TranslationsLocalizedString("FOLLOW_OFFICE_STARTUP_OPTIONS_FROM_OFFICE_SETTINGS", true), Type, false, false),
            };

            // Unlike the other entries, the value and the default radio setting are built from the
            // same list instance.
            AddSetting(new PuUserSetting<PuRadioSetting>(START_SCREEN_BEHAVIOR, new PuRadioSetting(radioSettingsStartScreenBehavior, START_SCREEN_BEHAVIOR), new PuRadioSetting(radioSettingsStartScreenBehavior, START_SCREEN_BEHAVIOR), "Themes", new TranslationsLocalizedString("START_SCREEN_BEHAVIOR", true), Type, true, false));

            AddSetting(new PuUserSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER, new PuBooleanSetting(true), new PuBooleanSetting(true), "General", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER, new PuBooleanSetting(true), new PuBooleanSetting(true), "General", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>("CommandCenterHeight", new PuStringSetting("-1"), new PuStringSetting("-1"), "General", NotLocalizedString.Empty(), Type, true));
            AddSetting(new PuUserSetting<PuStringSetting>("CompanyTemplates", new PuStringSetting(string.Empty), new PuStringSetting(string.Empty), "Company templates", NotLocalizedString.Empty(), Type, true));
        }

        /// <summary>
        /// Writes the Word-typed entries of the base collections under a child node of
        /// userSettingsNode named "Word".
        /// </summary>
        protected override void SerializeSettings(XmlDocument doc, XmlNode userSettingsNode)
        {
            // These Where queries are lazy, so each collection is filtered again when Any() and
            // the GetXmlFrom call below enumerate it.
            var bools = UserSettingsBool.Values.Where(s => s.Type == Type);
            var strs = UserSettingsStr.Values.Where(s => s.Type == Type);
            var directories = UserSettingsDirectory.Values.Where(s => s.Type == Type);
            var radios = UserSettingsRadio.Values.Where(s => s.Type == Type);
            var combos = UserSettingsCombobox.Values.Where(s => s.Type == Type);
            var colors = UserSettingsColor.Values.Where(s => s.Type == Type);

            // When none of the six collections holds a Word entry, no "Word" node is created.
            if (bools.Any() || strs.Any() || directories.Any() || radios.Any() || combos.Any() || colors.Any())
            {
                var nodeRoot = GetOrCreateNode(doc, userSettingsNode, "Word");

                // Kinds are written in this order: booleans, directories, strings, radios,
                // comboboxes, colors. Directories come before strings even though they are
                // filtered after them.
                GetXmlFromBoolList(bools, doc, nodeRoot);
                GetXmlFromDirectoryList(directories, doc, nodeRoot);
                GetXmlFromStrList(strs, doc, nodeRoot);
                GetXmlFromRadioList(radios, doc, nodeRoot);
                GetXmlFromComboboxList(combos, doc, nodeRoot);
                GetXmlFromColorList(colors, doc, nodeRoot);
            }
        }
    }
}
