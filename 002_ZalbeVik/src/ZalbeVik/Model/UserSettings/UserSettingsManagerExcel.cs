/*
 * Keeps the Excel add-in's user preferences. It registers each setting with an id, a current and a
 * default value, a group name and a label, exposes the settings as typed properties, and writes
 * the Excel-tagged ones under an "Excel" XML node. Getters find a setting by its id through the
 * base GetSetting or GetUserSetting. Setters change the value and then call Serialize, so each
 * assignment is handed to the base persistence path straight away. Numbers and enum choices are
 * stored as strings, paths pass through WindowsPathHelper in both directions, and
 * ChangeDefaultPaneWidths swaps in per-language default pane widths from a static table.
 */
namespace ZalbeVik.Model.UserSettings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using PowerUser.Model.Library.Pictures.Freepik.Parameters;
    using PowerUser.Model.Library.Templates;
    using PowerUser.Model.Office;
    using PowerUser.Model.UserSettings;
    using PowerUser.Model.Versions.Office;
    using PowerUser.ViewModels.Library.Pictures.Pexels;
    using PowerUser.ViewModels.Library.Pictures.Unsplash;
    using PuCommon.Model.DateAndTime;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.Localization;
    using PuCommon.Model.Logging;
    using PuCommon.Model.Versions.Office.PU;

    /// <summary>
    /// Excel flavour of the settings manager: it plugs into the base class through the Type,
    /// InitializeSettings and SerializeSettings overrides, and serves both the Excel-specific and
    /// the application-level settings interfaces from the same setting entries.
    /// </summary>
    internal class UserSettingsManagerExcel : UserSettingsManager, IUserSettingsManagerExcel, IApplicationUserSettingsManager
    {
        /// <summary>
        /// Ids for settings named in more than one place. The string, not the constant name, is the
        /// lookup key, so CAN_SHOW_NOTIFICATIONS_AT_STARTUP looks up "CanShowStartupHints". Ids
        /// such as "OpenTabExplorerAtStartup" are written as literals and must match their
        /// registration in InitializeSettings character for character.
        /// </summary>
        private const string CAN_SHOW_NOTIFICATIONS_AT_STARTUP = "CanShowStartupHints";
        private const string SHOULD_USE_INTELLISENSE = "ShouldUseIntellisense";
        private const string TASK_PANE_MAPS_WIDTH = "TaskPaneDataMapsWidth";
        private const string DISABLE_F1_SHORTCUT = "DisableF1Shortcut";
        private const string LIBRARY_TEMPLATES_FAVORITE_CATEGORY = "LibraryTemplatesFavoriteCategory";
        private const string TASK_PANE_MEKKO_CHART_WIDTH = "TaskPaneMekkoChartWidth";
        private const string TASK_PANE_SANKEY_CHART_WIDTH = "TaskPaneSankeyChartWidth";
        private const string TASK_PANE_WATERFALL_CHART_WIDTH = "TaskPaneWaterfallChartWidth";
        private const string TASK_PANE_TORNADO_CHART_WIDTH = "TaskPaneTornadoChartWidth";
        private const string IS_POINTER_ACTIVE = "IsPointerActive";
        private const string POINTER_COLOR = "PointerColor";
        private const string IS_AUTO_FIT_ACTIVE = "IsAutoFitActive";
        private const string IS_CALENDAR_ACTIVE = "IsCalendarActive";
        private const string DEFAULT_FILE_TEMPLATE_PATH = "DefaultFileTemplatePath";
        private const string LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER = "LastDefaultFileTemplatePathFromServer";
        private const string LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER = "LastDefaultFileTemplateDateFromServer";
        private const string START_SCREEN_BEHAVIOR = "StartScreenBehavior";
        private const string HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE = "HideStartScreenWhenDefaultThemeIsActive";
        private const string FOLLOW_OFFICE_STARTUP_OPTIONS = "FollowOfficeStartupOptions";
        private const string DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER = "DisabledCommandsAreHiddenInCommandCenter";
        private const string INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER = "IncludeMsoCommandsInCommandCenter";
        private const string LAST_ROW_STYLE_FILE_PATH = "LastRowStyleFilePath";

        /// <summary>
        /// Default pane width as text, keyed by setting id and then by language code.
        /// ChangeDefaultPaneWidths indexes the outer map directly, so every id it passes must have
        /// an entry here. Only the maps width differs by language (300 for en-us, 320 for the
        /// others). The library width is 385 for every language while InitializeSettings registers
        /// 380, so a language switch on an untouched library pane moves it from 380 to 385.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> _paneWidthsPerLanguage =
            new Dictionary<string, Dictionary<string, string>>
            {
                {
                    TASK_PANE_MAPS_WIDTH, new Dictionary<string, string>
                    {
                        { "en-us", "300" },
                        { "de-de", "320" },
                        { "fr-fr", "320" },
                        { "es-es", "320" }
                    }
                },
                {
                    "TaskPaneLibraryWidth", new Dictionary<string, string>
                    {
                        { "en-us", "385" },
                        { "de-de", "385" },
                        { "fr-fr", "385" },
                        { "es-es", "385" }
                    }
                },
                {
                    TASK_PANE_MEKKO_CHART_WIDTH, new Dictionary<string, string>
                    {
                        { "en-us", "300" },
                        { "de-de", "300" },
                        { "fr-fr", "300" },
                        { "es-es", "300" }
                    }
                },
                {
                    TASK_PANE_SANKEY_CHART_WIDTH, new Dictionary<string, string>
                    {
                        { "en-us", "300" },
                        { "de-de", "300" },
                        { "fr-fr", "300" },
                        { "es-es", "300" }
                    }
                },
                {
                    TASK_PANE_TORNADO_CHART_WIDTH, new Dictionary<string, string>
                    {
                        { "en-us", "300" },
                        { "de-de", "300" },
                        { "fr-fr", "300" },
                        { "es-es", "300" }
                    }
                },
                {
                    TASK_PANE_WATERFALL_CHART_WIDTH, new Dictionary<string, string>
                    {
                        { "en-us", "300" },
                        { "de-de", "300" },
                        { "fr-fr", "300" },
                        { "es-es", "300" }
                    }
                },
            };

        /// <summary>
        /// Used only in InitializeSettings, together with _puOfficeApplication.Version, to decide
        /// through SupportsMenuFocusCell whether the pointer settings are registered.
        /// </summary>
        private readonly IOfficeVersionManager _officeVersionManager;
        private readonly IPuOfficeApplication _puOfficeApplication;

        public UserSettingsManagerExcel(
            IPuOfficeApplication puOfficeApplication,
            IOfficeVersionManager officeVersionManager,
            IVersionManager versionManager)
            : base(versionManager)
        {
            // Both services are stored before Initialize runs, because InitializeSettings reads
            // them when it registers the settings for the running Office version.
            this._puOfficeApplication = puOfficeApplication;
            this._officeVersionManager = officeVersionManager;
            this.Initialize();
        }

        /// <summary>
        /// Every setting registered here is tagged with this value, and SerializeSettings filters
        /// the base collections by it, so only Excel entries end up under the "Excel" node.
        /// </summary>
        protected override SettingType Type => SettingType.Excel;

        /// <summary>
        /// Radio group that holds the start-screen options.
        /// ShouldHideStartScreenWhenDefaultThemeIsActive reads and updates one boolean child of
        /// this group instead of a top-level setting.
        /// </summary>
        private PuRadioSetting StartScreenBehavior => this.GetSetting<PuRadioSetting>(START_SCREEN_BEHAVIOR);

        /// <summary>
        /// Read-only here, so this class itself never changes it after registration, where its
        /// default is true.
        /// </summary>
        public bool CanShowNotificationsAtStartup => this.GetSetting<PuBooleanSetting>(CAN_SHOW_NOTIFICATIONS_AT_STARTUP).Value;

        /// <summary>
        /// Shows the setter pattern used throughout: write through GetSetting, then call Serialize.
        /// Setting several properties in a row therefore serializes once per property.
        /// </summary>
        public bool ShouldUseIntellisense
        {
            get => this.GetSetting<PuBooleanSetting>(SHOULD_USE_INTELLISENSE).Value;

            set
            {
                this.GetSetting<PuBooleanSetting>(SHOULD_USE_INTELLISENSE).Value = value;
                this.Serialize();
            }
        }

        public bool DisableF1Shortcut => this.GetSetting<PuBooleanSetting>(DISABLE_F1_SHORTCUT).Value;

        /// <summary>
        /// Uses a literal id that must match the "OpenTabExplorerAtStartup" registration; its
        /// default is false.
        /// </summary>
        public bool OpenTabExplorerAtStartup
        {
            get => this.GetSetting<PuBooleanSetting>("OpenTabExplorerAtStartup").Value;

            set
            {
                this.GetSetting<PuBooleanSetting>("OpenTabExplorerAtStartup").Value = value;
                this.Serialize();
            }
        }

        /// <summary>
        /// Registered in the "Tab Explorer" group with a default of true.
        /// </summary>
        public bool OneLinePerApplication
        {
            get => this.GetSetting<PuBooleanSetting>("OneLinePerApplication").Value;

            set
            {
                this.GetSetting<PuBooleanSetting>("OneLinePerApplication").Value = value;
                this.Serialize();
            }
        }

        /// <summary>
        /// Stored as text with a default of "125". The getter reads the entry through
        /// GetUserSetting and converts it with the base TryGetIntValue, and the setter stores
        /// value.ToString(), so 140 is kept as "140".
        /// </summary>
        public int TabExplorerHeight
        {
            get
            {
                var setting = this.GetUserSetting<PuStringSetting>("TabExplorerHeight");
                return this.TryGetIntValue(setting);
            }

            set
            {
                this.GetSetting<PuStringSetting>("TabExplorerHeight").Value = value.ToString();
                this.Serialize();
            }
        }

        /// <summary>
        /// Same int-as-text handling as TabExplorerHeight. Its registered default "380" can be
        /// replaced by ChangeDefaultPaneWidths while the user has not changed it.
        /// </summary>
        public int TaskPaneLibraryWidth
        {
            get
            {
                var setting = this.GetUserSetting<PuStringSetting>("TaskPaneLibraryWidth");
                return this.TryGetIntValue(setting);
            }

            set
            {
                this.GetSetting<PuStringSetting>("TaskPaneLibraryWidth").Value = value.ToString();
                this.Serialize();
            }
        }

        public bool OpenTaskPaneLibraryAtStartup
        {
            get => this.GetSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup").Value;

            set
            {
                this.GetSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup").Value = value;
                this.Serialize();
            }
        }

        public PexelPhotoFormat PexelsDefaultPhotoFormatType
        {
            get
            {
                // The setter stores the enum's integer as text, and Enum.TryParse accepts that
                // numeric text back. The TryParse result is ignored, so text that does not parse
                // leaves result at the enum's zero value instead of raising an error.
                Enum.TryParse<PexelPhotoFormat>(
                    this.GetUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value.Value,
                    out var result);
                return result;
            }

            set
            {
                this.GetSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value =
                    ((int)value).ToString();
                this.Serialize();
            }
        }

        public PuUnsplashPhotoFormat UnsplashDefaultPhotoFormatType
        {
            get
            {
                // Same integer-text round trip as the Pexels format. The registered default is the
                // number of PuUnsplashPhotoFormat.Beginner.
                Enum.TryParse<PuUnsplashPhotoFormat>(
                    this.GetUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value.Value,
                    out var result);
                return result;
            }

            set
            {
                this.GetSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value =
                    ((int)value).ToString();
                this.Serialize();
            }
        }

        /// <summary>
        /// This property and the four Freepik properties after it share the Pexels pattern, each
        /// with its own id. Defaults are the integer of Small for size and of All for style, color,
        /// lighting and framing.
        /// </summary>
        public FreepikImageSizeType FreepikDefaultImageSizeType
        {
            get
            {
                Enum.TryParse<FreepikImageSizeType>(
                    this.GetUserSetting<PuStringSetting>("FreepikDefaultImageSizeType").Value.Value,
                    out var result);
                return result;
            }

            set
            {
                this.GetSetting<PuStringSetting>("FreepikDefaultImageSizeType").Value = ((int)value).ToString();
                this.Serialize();
            }
        }

        public FreepikImageStyleType FreepikDefaultImageStyleType
        {
            get
            {
                Enum.TryParse<FreepikImageStyleType>(
                    this.GetUserSetting<PuStringSetting>("FreepikDefaultImageStyleType").Value.Value,
                    out var result);
                return result;
            }

            set
            {
                this.GetSetting<PuStringSetting>("FreepikDefaultImageStyleType").Value = ((int)value).ToString();
                this.Serialize();
            }
        }

        public FreepikImageColorType FreepikDefaultImageColorType
        {
            get
            {
                Enum.TryParse<FreepikImageColorType>(
                    this.GetUserSetting<PuStringSetting>("FreepikDefaultImageColorType").Value.Value,
                    out var result);
                return result;
            }

            set
            {
                this.GetSetting<PuStringSetting>("FreepikDefaultImageColorType").Value = ((int)value).ToString();
                this.Serialize();
            }
        }

        public FreepikImageLightningType FreepikDefaultImageLightningType
        {
            get
            {
                Enum.TryParse<FreepikImageLightningType>(
                    this.GetUserSetting<PuStringSetting>("FreepikDefaultImageLightningType").Value.Value,
                    out var result);
                return result;
            }

            set
            {
                this.GetSetting<PuStringSetting>("FreepikDefaultImageLightningType").Value =
                    ((int)value).ToString();
                this.Serialize();
            }
        }

        public FreepikImageFramingType FreepikDefaultImageFramingType
        {
            get
            {
                Enum.TryParse<FreepikImageFramingType>(
                    this.GetUserSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value.Value,
                    out var result);
                return result;
            }

            set
            {
                this.GetSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value = ((int)value).ToString();
                this.Serialize();
            }
        }

        /// <summary>
        /// Key is "TaskPaneDataMapsWidth". Its default comes from the en-us entry of the width
        /// table, and ChangeDefaultPaneWidths may replace both its value and its default.
        /// </summary>
        public int TaskPaneMapsWidth
        {
            get
            {
                var setting = this.GetUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH);
                return this.TryGetIntValue(setting);
            }

            set
            {
                this.GetSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH).Value = value.ToString();
                this.Serialize();
            }
        }

        /// <summary>
        /// The getter goes through GetUserSetting and unwraps Value.Value, while the setter writes
        /// through GetSetting; both routes address the same "CompanyTemplatesAsDefaultLibraries"
        /// entry.
        /// </summary>
        public bool CompanyTemplatesAsDefaultLibraries
        {
            get => this.GetUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value.Value;

            set
            {
                this.GetSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value = value;
                this.Serialize();
            }
        }

        /// <summary>
        /// Returned exactly as stored. The registered default is an empty string, so no favourite
        /// category reads as "".
        /// </summary>
        public string LibraryTemplatesFavoriteCategory
        {
            get => this.GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value;

            set
            {
                this.GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value = value;
                this.Serialize();
            }
        }

        /// <summary>
        /// The Mekko, Sankey, Waterfall and Tornado widths all follow the maps-width pattern, with
        /// registered defaults of "300" that match every language in the width table.
        /// </summary>
        public int TaskPaneMekkoChartWidth
        {
            get
            {
                var setting = this.GetUserSetting<PuStringSetting>(TASK_PANE_MEKKO_CHART_WIDTH);
                return this.TryGetIntValue(setting);
            }

            set
            {
                this.GetSetting<PuStringSetting>(TASK_PANE_MEKKO_CHART_WIDTH).Value = value.ToString();
                this.Serialize();
            }
        }

        public int TaskPaneSankeyChartWidth
        {
            get
            {
                var setting = this.GetUserSetting<PuStringSetting>(TASK_PANE_SANKEY_CHART_WIDTH);
                return this.TryGetIntValue(setting);
            }

            set
            {
                this.GetSetting<PuStringSetting>(TASK_PANE_SANKEY_CHART_WIDTH).Value = value.ToString();
                this.Serialize();
            }
        }

        public int TaskPaneWaterfallChartWidth
        {
            get
            {
                var setting = this.GetUserSetting<PuStringSetting>(TASK_PANE_WATERFALL_CHART_WIDTH);
                return this.TryGetIntValue(setting);
            }

            set
            {
                this.GetSetting<PuStringSetting>(TASK_PANE_WATERFALL_CHART_WIDTH).Value = value.ToString();
                this.Serialize();
            }
        }

        public int TaskPaneTornadoChartWidth
        {
            get
            {
                var setting = this.GetUserSetting<PuStringSetting>(TASK_PANE_TORNADO_CHART_WIDTH);
                return this.TryGetIntValue(setting);
            }

            set
            {
                this.GetSetting<PuStringSetting>(TASK_PANE_TORNADO_CHART_WIDTH).Value = value.ToString();
                this.Serialize();
            }
        }

        /// <summary>
        /// IS_POINTER_ACTIVE and POINTER_COLOR are registered only when SupportsMenuFocusCell is
        /// false for the running Office version, so this property and PointerColor have a backing
        /// entry only in that case.
        /// </summary>
        public bool IsPointerActive
        {
            get => this.GetUserSetting<PuBooleanSetting>(IS_POINTER_ACTIVE).Value.Value;

            set
            {
                this.GetSetting<PuBooleanSetting>(IS_POINTER_ACTIVE).Value = value;
                this.Serialize();
            }
        }

        /// <summary>
        /// Colour kept as a string in a PuColorSetting, with a registered default of "#C8C8C8"; the
        /// value is passed through as given.
        /// </summary>
        public string PointerColor
        {
            get => this.GetUserSetting<PuColorSetting>(POINTER_COLOR).Value.Value;

            set
            {
                this.GetSetting<PuColorSetting>(POINTER_COLOR).Value = value;
                this.Serialize();
            }
        }

        public bool IsAutoFitActive
        {
            get => this.GetUserSetting<PuBooleanSetting>(IS_AUTO_FIT_ACTIVE).Value.Value;

            set
            {
                this.GetSetting<PuBooleanSetting>(IS_AUTO_FIT_ACTIVE).Value = value;
                this.Serialize();
            }
        }

        public bool IsCalendarActive
        {
            get => this.GetUserSetting<PuBooleanSetting>(IS_CALENDAR_ACTIVE).Value.Value;

            set
            {
                this.GetSetting<PuBooleanSetting>(IS_CALENDAR_ACTIVE).Value = value;
                this.Serialize();
            }
        }

        /// <summary>
        /// Stored through WindowsPathHelper.SetPathAlias and read back through NormalizePath, so
        /// the stored text can differ from what callers pass in. Any new code touching
        /// DEFAULT_FILE_TEMPLATE_PATH should go through this pair rather than the raw setting.
        /// </summary>
        public string DefaultFileTemplatePath
        {
            get => WindowsPathHelper.NormalizePath(this.GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value);
            set
            {
                this.GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value = WindowsPathHelper.SetPathAlias(value);
                this.Serialize();
            }
        }

        /// <summary>
        /// Same alias and normalize pair as DefaultFileTemplatePath, kept under its own id with an
        /// empty default.
        /// </summary>
        public string LastDefaultFileTemplatePathFromServer
        {
            get => WindowsPathHelper.NormalizePath(this.GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value);
            set
            {
                this.GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value = WindowsPathHelper.SetPathAlias(value);
                this.Serialize();
            }
        }

        public DateTime? LastDefaultFileTemplateDateFromServer
        {
            get
            {
                // DateTimeHelper.Convert reports success through its out flag. The getter returns
                // null whenever that flag is false, whatever date value Convert also returned.
                var date = DateTimeHelper.Convert(this.GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value, out var result);
                if (!result)
                {
                    return null;
                }

                return date;
            }

            set
            {
                // Null is stored as an empty string, which is also the registered default. A date
                // is stored through DateTimeHelper.ToLongDate, the text form the getter hands back
                // to Convert.
                this.GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value = value.HasValue ?
                    DateTimeHelper.ToLongDate(value.Value) : string.Empty;
                this.Serialize();
            }
        }

        /// <summary>
        /// The child's key is built with GetId from the option id and this.Type, and the getter and
        /// setter must build it the same way to reach the same child. The default is true.
        /// </summary>
        public bool ShouldHideStartScreenWhenDefaultThemeIsActive
        {
            get => this.StartScreenBehavior.GetBooleanSetting(this.GetId(HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE, this.Type)).Value.Value;

            set
            {
                // UpdateBoolean changes the child inside the radio group, and Serialize then hands
                // the whole group to persistence.
                this.StartScreenBehavior.UpdateBoolean(this.GetId(HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE, this.Type), value);
                this.Serialize();
            }
        }

        /// <summary>
        /// Both command-center flags are registered in the "General" group with a default of true.
        /// </summary>
        public bool DisabledCommandsAreHiddenInCommandCenter
        {
            get => this.GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value;

            set
            {
                this.GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value = value;
                this.Serialize();
            }
        }

        public bool IncludeMsoCommandsInCommandCenter
        {
            get => this.GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value;

            set
            {
                this.GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value = value;
                this.Serialize();
            }
        }

        /// <summary>
        /// Stored under the id "CommandCenterHeight" as text with a default of "-1", and converted
        /// by TryGetIntValue like the pane widths.
        /// </summary>
        public int CommandCenterWindowHeight
        {
            get
            {
                var setting = this.GetUserSetting<PuStringSetting>("CommandCenterHeight");
                return this.TryGetIntValue(setting);
            }

            set
            {
                this.GetSetting<PuStringSetting>("CommandCenterHeight").Value = value.ToString();
                this.Serialize();
            }
        }

        /// <summary>
        /// The property name differs from its key: it reads and writes "LastRowStyleFilePath",
        /// using the same path alias and normalize pair as the template paths.
        /// </summary>
        public string RowStylesPath
        {
            get => WindowsPathHelper.NormalizePath(this.GetSetting<PuStringSetting>(LAST_ROW_STYLE_FILE_PATH).Value);
            set
            {
                this.GetSetting<PuStringSetting>(LAST_ROW_STYLE_FILE_PATH).Value = WindowsPathHelper.SetPathAlias(value);
                this.Serialize();
            }
        }

        /// <summary>
        /// Explicit interface members that simply forward to the base class's template lists, so
        /// callers holding IApplicationUserSettingsManager see the same lists as this class.
        /// </summary>
        List<CategorizedTemplates> IApplicationUserSettingsManager.ConfiguredTemplatesLibraries
        {
            get => this.ConfiguredTemplatesLibraries;
            set => this.ConfiguredTemplatesLibraries = value;
        }

        List<CategorizedTemplates> IApplicationUserSettingsManager.CompanyTemplatesLibraries
        {
            get => this.CompanyTemplatesLibraries;
            set => this.CompanyTemplatesLibraries = value;
        }

        /// <summary>
        /// Replaces the default width of the six pane settings with the width for languageCode, but
        /// only for panes the user has left at their default. It does not call Serialize, so the
        /// new widths reach storage only when a later setter or another caller serializes.
        /// </summary>
        public void ChangeDefaultPaneWidths(string languageCode)
        {
            // Returns early when no supported language has this exact Id (an ordinal string
            // comparison). A null code or an empty language list also ends here, because All
            // returns true on an empty sequence.
            if (LanguageManager.GetSupportedLanguages()
                .All(l => l.Id != languageCode))
            {
                return;
            }

            // Each id passed here must exist both in the width table and among the registered
            // settings. A new pane width needs all three places updated.
            AssignPaneWidthIfIsCorrect(TASK_PANE_MAPS_WIDTH);
            AssignPaneWidthIfIsCorrect("TaskPaneLibraryWidth");
            AssignPaneWidthIfIsCorrect(TASK_PANE_MEKKO_CHART_WIDTH);
            AssignPaneWidthIfIsCorrect(TASK_PANE_SANKEY_CHART_WIDTH);
            AssignPaneWidthIfIsCorrect(TASK_PANE_TORNADO_CHART_WIDTH);
            AssignPaneWidthIfIsCorrect(TASK_PANE_WATERFALL_CHART_WIDTH);

            // Local function that captures languageCode from the enclosing call.
            void AssignPaneWidthIfIsCorrect(string settingId)
            {
                var setting = this.GetUserSetting<PuStringSetting>(settingId);
                // A width the user has changed is left alone. Values are compared as strings, so
                // "300" and "0300" count as different.
                if (setting.Value.Value != setting.DefaultValue.Value)
                {
                    return;
                }

                // For example, TaskPaneDataMapsWidth at its default "300" with languageCode
                // "de-de" finds "320" here. Both default and value become "320".
                if (_paneWidthsPerLanguage[settingId].TryGetValue(languageCode, out var paneWidth))
                {
                    // Setting both keeps Value equal to DefaultValue, so a later call for another
                    // language still treats the pane as untouched and updates it again.
                    setting.DefaultValue.Value = paneWidth;
                    setting.Value.Value = paneWidth;
                }
                else
                {
                    // Reached when the language is supported but has no entry in this pane's inner
                    // table; the width is then left unchanged.
                    LogHelper.Debug($"Language {languageCode} missing for setting id {settingId}");
                }
            }
        }

        /// <summary>
        /// Registers every Excel setting. Each entry gets its id, two equal but separate value
        /// objects, a group name, a label (NotLocalizedString.Empty when none is shown), this.Type
        /// and a flag. Ids used by the properties above must be registered here before those
        /// properties are read.
        /// </summary>
        protected override void InitializeSettings()
        {
            // Value and default are built as two separate objects, so later changes to one, as
            // ChangeDefaultPaneWidths makes, do not alter the other.
            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                CAN_SHOW_NOTIFICATIONS_AT_STARTUP,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "Notifications",
                new TranslationsLocalizedString("SHOW_EXCEL_NOTIFICATIONS_AT_STARTUP"),
                this.Type,
                true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                SHOULD_USE_INTELLISENSE,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "User Defined Function",
                new TranslationsLocalizedString("LOAD_INTELLISENSE_TO_SHOW_TOOLTIPS_IN_ADVANCED_FUNCTIONS"),
                this.Type,
                true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                "OpenTabExplorerAtStartup",
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Tab Explorer",
                new TranslationsLocalizedString("OPEN_TAB_EXPLORER_AT_STARTUP"),
                this.Type,
                true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                "OneLinePerApplication",
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "Tab Explorer",
                new TranslationsLocalizedString("IN_TAB_EXPLORER_USE_ONE_LINE_PER_APPLICATION"),
                this.Type,
                true));

            // Numeric settings are registered as strings and parsed on read. For example, "125"
            // becomes 125 through TryGetIntValue.
            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "TabExplorerHeight",
                new PuStringSetting("125"),
                new PuStringSetting("125"),
                "Tab Explorer",
                PuCommon.Model.Localization.NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // Registered as "380", which is not the 385 that the width table gives en-us. The
            // first ChangeDefaultPaneWidths call on an untouched library pane therefore sets it to
            // 385.
            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "TaskPaneLibraryWidth",
                new PuStringSetting("380"),
                new PuStringSetting("380"),
                "Library",
                PuCommon.Model.Localization.NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // Enum defaults are stored as integer text built with the same (int) cast the property
            // setters use, so the getters parse defaults and user choices the same way.
            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "PexelsPhotoFormatDefaultCategoryIndex",
                new PuStringSetting(((int)PexelPhotoFormat.SpecifySize).ToString()),
                new PuStringSetting(((int)PexelPhotoFormat.SpecifySize).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "UnsplashPhotoFormatDefaultCategoryIndex",
                new PuStringSetting(((int)PuUnsplashPhotoFormat.Beginner).ToString()),
                new PuStringSetting(((int)PuUnsplashPhotoFormat.Beginner).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "FreepikDefaultImageSizeType",
                new PuStringSetting(((int)FreepikImageSizeType.Small).ToString()),
                new PuStringSetting(((int)FreepikImageSizeType.Small).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "FreepikDefaultImageStyleType",
                new PuStringSetting(((int)FreepikImageStyleType.All).ToString()),
                new PuStringSetting(((int)FreepikImageStyleType.All).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "FreepikDefaultImageColorType",
                new PuStringSetting(((int)FreepikImageColorType.All).ToString()),
                new PuStringSetting(((int)FreepikImageColorType.All).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "FreepikDefaultImageLightningType",
                new PuStringSetting(((int)FreepikImageLightningType.All).ToString()),
                new PuStringSetting(((int)FreepikImageLightningType.All).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "FreepikDefaultImageFramingType",
                new PuStringSetting(((int)FreepikImageFramingType.All).ToString()),
                new PuStringSetting(((int)FreepikImageFramingType.All).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // The default is read from the table's en-us entry, so the maps default and the table
            // cannot drift apart.
            this.AddSetting(new PuUserSetting<PuStringSetting>(
                TASK_PANE_MAPS_WIDTH,
                new PuStringSetting(_paneWidthsPerLanguage[TASK_PANE_MAPS_WIDTH]["en-us"]),
                new PuStringSetting(_paneWidthsPerLanguage[TASK_PANE_MAPS_WIDTH]["en-us"]),
                "Maps",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                "OpenTaskPaneLibraryAtStartup",
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Library",
                new TranslationsLocalizedString("OPEN_LIBRARY_AT_STARTUP"),
                this.Type,
                true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                DISABLE_F1_SHORTCUT,
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Shortcuts",
                new TranslationsLocalizedString("DISABLE_F1_SHORTCUT"),
                this.Type,
                true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                "CompanyTemplatesAsDefaultLibraries",
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Templates",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                LIBRARY_TEMPLATES_FAVORITE_CATEGORY,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Templates",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // Registered with an empty default; no property in this class reads
            // "ConfiguredTemplates" directly.
            this.AddSetting(
                new PuUserSetting<PuStringSetting>(
                    "ConfiguredTemplates",
                    new PuStringSetting(string.Empty),
                    new PuStringSetting(string.Empty),
                    "Configured templates",
                    NotLocalizedString.Empty(),
                    this.Type,
                    isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                TASK_PANE_MEKKO_CHART_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Charts",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                TASK_PANE_SANKEY_CHART_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Charts",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                TASK_PANE_WATERFALL_CHART_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Charts",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                TASK_PANE_TORNADO_CHART_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Charts",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // Asks the version manager, for the running application's Version, whether
            // SupportsMenuFocusCell holds.
            var supportsSurroundingFormat = this._officeVersionManager.SupportsMenuFocusCell(this._puOfficeApplication.Version);

            // The pointer settings exist only when that check is false. Serialization and the
            // pointer properties then have entries to work with only on such versions.
            if (!supportsSurroundingFormat)
            {
                this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                    IS_POINTER_ACTIVE,
                    new PuBooleanSetting(false),
                    new PuBooleanSetting(false),
                    "Preferences",
                    NotLocalizedString.Empty(),
                    this.Type,
                    isBasicUserSetting: true));

                // Unlike the entries around it, this registration passes no isBasicUserSetting
                // argument and carries a translated label.
                this.AddSetting(new PuUserSetting<PuColorSetting>(
                    POINTER_COLOR,
                    new PuColorSetting("#C8C8C8"),
                    new PuColorSetting("#C8C8C8"),
                    "Preferences",
                    new TranslationsLocalizedString("POINTER_COLOR"),
                    this.Type));
            }

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                IS_AUTO_FIT_ACTIVE,
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Preferences",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                IS_CALENDAR_ACTIVE,
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Preferences",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // The three theme entries default to empty strings: two paths and the server date text
            // that LastDefaultFileTemplateDateFromServer parses.
            this.AddSetting(new PuUserSetting<PuStringSetting>(
                DEFAULT_FILE_TEMPLATE_PATH,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // The two options of the start-screen radio group: hiding the start screen defaults to
            // true and following Office startup options defaults to false.
            var startScreenBehaviorOptions = new List<PuUserSetting<PuBooleanSetting>>
            {
                new PuUserSetting<PuBooleanSetting>(
                    HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE,
                    new PuBooleanSetting(true),
                    new PuBooleanSetting(true),
                    "Themes",
                    new TranslationsLocalizedString("HIDE_START_SCREEN_WHEN_A_DEFAULT_THEME_IS_ACTIVATED"),
                    this.Type),
                new PuUserSetting<PuBooleanSetting>(
                    FOLLOW_OFFICE_STARTUP_OPTIONS,
                    new PuBooleanSetting(false),
                    new PuBooleanSetting(false),
                    "Themes",
                    new TranslationsLocalizedString("FOLLOW_OFFICE_STARTUP_OPTIONS_FROM_OFFICE_SETTINGS"),
                    this.Type),
            };

            // The current and default radio settings are both built from the same
            // startScreenBehaviorOptions list, so they share its option objects rather than
            // holding copies.
            this.AddSetting(new PuUserSetting<PuRadioSetting>(
                START_SCREEN_BEHAVIOR,
                new PuRadioSetting(startScreenBehaviorOptions, START_SCREEN_BEHAVIOR),
                new PuRadioSetting(startScreenBehaviorOptions, START_SCREEN_BEHAVIOR),
                "Themes",
                new TranslationsLocalizedString("START_SCREEN_BEHAVIOR"),
                this.Type,
                true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "General",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuBooleanSetting>(
                INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "General",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // The default "-1" is kept as text like the other heights and parsed by TryGetIntValue
            // when read.
            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "CommandCenterHeight",
                new PuStringSetting("-1"),
                new PuStringSetting("-1"),
                "General",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            // Registered with an empty default in its own "Company templates" group; no property
            // in this class reads "CompanyTemplates" directly.
            this.AddSetting(new PuUserSetting<PuStringSetting>(
                "CompanyTemplates",
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Company templates",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));

            this.AddSetting(new PuUserSetting<PuStringSetting>(
                LAST_ROW_STYLE_FILE_PATH,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "General",
                NotLocalizedString.Empty(),
                this.Type,
                isBasicUserSetting: true));
        }

        /// <summary>
        /// Writes this manager's share of the settings into the XML document handed in by the base
        /// serialization.
        /// </summary>
        protected override void SerializeSettings(XmlDocument doc, XmlNode userSettingsNode)
        {
            // Each list keeps only entries whose Type equals this.Type, so settings of other types
            // held in the same base collections are skipped. These are lazy queries, enumerated by
            // Any and again by the writers.
            var boolList = this.UserSettingsBool.Values.Where(s => s.Type == this.Type);

            var strList = this.UserSettingsStr.Values.Where(s => s.Type == this.Type);

            var directoryList = this.UserSettingsDirectory.Values.Where(s => s.Type == this.Type);

            var radioList = this.UserSettingsRadio.Values.Where(s => s.Type == this.Type);

            var comboboxList = this.UserSettingsCombobox.Values.Where(s => s.Type == this.Type);

            var colorList = this.UserSettingsColor.Values.Where(s => s.Type == this.Type);

            // With nothing to write, the method returns before creating an "Excel" node, so the
            // document gains no empty element.
            if (!boolList.Any() && !strList.Any() && !directoryList.Any() && !radioList.Any() && !comboboxList.Any() && !colorList.Any())
            {
                return;
            }

            // GetOrCreateNode reuses an existing "Excel" child of userSettingsNode or adds one,
            // and all six writers append under it.
            var node = this.GetOrCreateNode(doc, userSettingsNode, "Excel");

            // Writers run in a fixed order: booleans, directories, strings, radios, comboboxes,
            // then colours, each on its own filtered list.
            this.GetXmlFromBoolList(boolList, doc, node);

            this.GetXmlFromDirectoryList(directoryList, doc, node);

            this.GetXmlFromStrList(strList, doc, node);

            this.GetXmlFromRadioList(radioList, doc, node);

            this.GetXmlFromComboboxList(comboboxList, doc, node);

            this.GetXmlFromColorList(colorList, doc, node);
        }
    }
}
