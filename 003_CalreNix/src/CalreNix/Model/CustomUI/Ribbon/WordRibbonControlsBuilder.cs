/*
 * Registers the Word-specific ribbon controls under string ids, so WordRibbonCreator can later
 * fetch them by id and assemble the tree. InitializeDictionaries fills three private dictionaries,
 * one per group (Help, Insert, File), and adds each to the inherited Dictionaries collection. It
 * does this between the base's general setup and its free-version setup. Each control is an
 * expression-bodied property that builds a new object on every read. It takes its texts from the
 * three WordRibbonConstants classes, its action from ActionRegister, and the user-settings manager
 * obtained in the constructor. Registered ids such as btnUserGuide or btnTabExplorer use
 * properties inherited from RibbonControlsBuilder.
 */
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Artifacts.Ribbon;
using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PowerUser.Model.Services;
using PowerUser.Model.UserSettings;
using CalreNix.Model.Actions;
using CalreNix.Model.CustomUI.Ribbon.Properties;
using System.Collections.Generic;

namespace CalreNix.Model.CustomUI.Ribbon
{
    internal class WordRibbonControlsBuilder : RibbonControlsBuilder
    {
        /// <summary>
        /// Resolved once in the constructor and passed to every button built in this class.
        /// </summary>
        private readonly IUserSettingsManagerPu _userSettingsPu;

        public WordRibbonControlsBuilder(IPuServiceProvider puServiceProvider) : base(puServiceProvider)
        {
            _userSettingsPu = puServiceProvider.GetService<IUserSettingsManagerPu>();
        }

        /// <summary>
        /// Each group dictionary is filled before it is appended. InitializeFreeVersion runs only
        /// after all three are in Dictionaries. The dictionaries are field-initialized, so they
        /// already exist when this method runs.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            base.InitializeGeneral();

            InitializeHelp();
            Dictionaries.Add(_dictHelp);

            InitializeInsert();
            Dictionaries.Add(_dictInsert);

            InitializeFile();
            Dictionaries.Add(_dictFile);

            base.InitializeFreeVersion();
        }
        #region Ribbon Items Dictionaries
        #region Help Dictionary
        private readonly Dictionary<string, ControlBase> _dictHelp = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Each AddInDictionary call reads the property once, so the dictionary keeps that single
        /// instance even though the property builds a new object per read. _dictHelp has no custom
        /// comparer, so its keys are case-sensitive. "BtnSettings" is capitalized, unlike the other
        /// ids, and WordRibbonCreator looks it up with that same spelling.
        /// </summary>
        private void InitializeHelp()
        {
            AddInDictionary(_dictHelp, "groupHelp", GroupHelp);
            AddInDictionary(_dictHelp, "splitButtonCommandCenter", SplitButtonCommandCenter);
            AddInDictionary(_dictHelp, "btnDefaultCommandCenter", BtnDefaultCommandCenter);
            AddInDictionary(_dictHelp, "menuCommandCenter", MenuCommandCenter);
            AddInDictionary(_dictHelp, "btnCommandCenter", BtnCommandCenter);
            AddInDictionary(_dictHelp, "btnUserGuide", BtnUserGuide);
            AddInDictionary(_dictHelp, "btnYoutube", BtnYoutube);
            AddInDictionary(_dictHelp, "btnWordShortcuts", BtnWordShortcuts);
            AddInDictionary(_dictHelp, "btnBlogs", BtnBlogs);
            AddInDictionary(_dictHelp, "splitButtonInformation", SplitButtonInformation);
            AddInDictionary(_dictHelp, "btnDefaultInformation", BtnDefaultInformation);
            AddInDictionary(_dictHelp, "menuInformation", MenuInformation);
            AddInDictionary(_dictHelp, "btnAboutYourPowerUserLicense", BtnAboutYourPowerUserLicense);
            AddInDictionary(_dictHelp, "btnRecommendPowerUser", BtnRecommendPowerUser);
            AddInDictionary(_dictHelp, "btnInsertLicenseKey", BtnInsertLicenseKey);
            AddInDictionary(_dictHelp, "BtnSettings", BtnSettings);
        }
        #region Help - Controls

        /// <summary>
        /// The label comes from Translations through the Labels class. The screentip and supertip
        /// delegates return empty strings.
        /// </summary>
        private RibbonGroup GroupHelp => new RibbonGroup
        {
            Id = "groupHelp",
            GetLabel = WordRibbonConstantsLabels.groupHelp,
            GetScreentip = WordRibbonConstantsScreentip.groupHelp,
            GetSupertip = WordRibbonConstantsSupertip.groupHelp,
            GetImage = () => "information_41x41.png"

        };

        /// <summary>
        /// Only Id and Keytip are set here. WordRibbonCreator attaches the default button and the
        /// menu as children.
        /// </summary>
        protected RibbonSplitButton SplitButtonCommandCenter => new RibbonSplitButtonInGroup
        {
            Id = "splitButtonCommandCenter",
            Keytip = "HI"
        };

        /// <summary>
        /// This uses the same "help.find" action and image as BtnCommandCenter in the menu, so the
        /// split button's face and its first menu entry run the same action. The string.Empty
        /// argument fills the slot where FileSendAsAttachment passes "SA".
        /// </summary>
        protected RibbonButton BtnDefaultCommandCenter => new RibbonSplitDefaultButton("btnDefaultCommandCenter",
            WordRibbonConstantsLabels.BtnDefaultCommandCenter, WordRibbonConstantsScreentip.BtnDefaultCommandCenter,
            WordRibbonConstantsSupertip.BtnDefaultCommandCenter,
            string.Empty, "find_blue_32x32.png", ActionRegister.GetAction("help.find"), _userSettingsPu);

        /// <summary>
        /// Has no label delegate: the screentip is empty and the supertip is the productivity text
        /// from WordRibbonConstantsSupertip.
        /// </summary>
        protected RibbonMenu MenuCommandCenter => new RibbonMenu
        {
            Id = "menuCommandCenter",
            GetScreentip = WordRibbonConstantsScreentip.menuCommandCenter,
            GetSupertip = WordRibbonConstantsSupertip.menuCommandCenter
        };

        private RibbonButton BtnCommandCenter => new RibbonClassicButton("btnCommandCenter",
                WordRibbonConstantsLabels.BtnCommandCenter, WordRibbonConstantsScreentip.BtnCommandCenter,
                WordRibbonConstantsSupertip.BtnCommandCenter,
                string.Empty, "find_blue_32x32.png", ActionRegister.GetAction("help.find"), _userSettingsPu);

        /// <summary>
        /// Uses the constructor form without the string argument before the image name, like
        /// BtnInsertWordTemplates. IsFreeVersionCompatible is set true, as on
        /// BtnInsertWordTemplates and FileSendAsAttachment; the command-center buttons leave it at
        /// its default.
        /// </summary>
        private RibbonButton BtnWordShortcuts => new RibbonClassicButton("btnWordShortcuts",
                WordRibbonConstantsLabels.BtnWordShortcuts, WordRibbonConstantsScreentip.BtnWordShortcuts,
                WordRibbonConstantsSupertip.BtnWordShortcuts,
                "help_keyboard_shortcuts_45x40.png", ActionRegister.GetAction(WordActionsIds.OPEN_WORD_SHORTCUTS), _userSettingsPu)
        { IsFreeVersionCompatible = true };

        #endregion
        #endregion
        #region Insert Dictionary
        private readonly Dictionary<string, ControlBase> _dictInsert = new Dictionary<string, ControlBase>();

        /// <summary>
        /// btnInsertPictures is always registered here. Whether it is actually placed in the menu
        /// is decided in WordRibbonCreator.
        /// </summary>
        private void InitializeInsert()
        {
            AddInDictionary(_dictInsert, "groupInsert", GroupInsert);
            AddInDictionary(_dictInsert, "splitButtonLibrary", SplitButtonLibrary);
            AddInDictionary(_dictInsert, "btnDefaultLibrary", BtnDefaultLibrary);
            AddInDictionary(_dictInsert, "menuLibrary", MenuLibrary);
            AddInDictionary(_dictInsert, "btnInsertWordTemplates", BtnInsertWordTemplates);
            AddInDictionary(_dictInsert, "btnInsertIcons", BtnInsertIcons);
            AddInDictionary(_dictInsert, "btnInsertPictures", BtnInsertPictures);
            AddInDictionary(_dictInsert, "btnInsertCharts", BtnInsertCharts);
            AddInDictionary(_dictInsert, "btnInsertMaps", BtnInsertMaps);

        }
        #region Insert - Controls

        /// <summary>
        /// This is the only group in this class that sets AutoScale to false.
        /// </summary>
        private RibbonGroup GroupInsert => new RibbonGroup
        {
            Id = "groupInsert",
            GetLabel = WordRibbonConstantsLabels.groupInsert,
            GetScreentip = WordRibbonConstantsScreentip.groupInsert,
            GetSupertip = WordRibbonConstantsSupertip.groupInsert,
            AutoScale = false,
            GetImage = () => "shapes_insert_gallery_32x32.png"
        };

        private RibbonButton BtnInsertWordTemplates => new RibbonClassicButton("btnInsertWordTemplates",
                WordRibbonConstantsLabels.BtnInsertWordTemplates, WordRibbonConstantsScreentip.BtnInsertWordTemplates,
                WordRibbonConstantsSupertip.BtnInsertWordTemplates,
                "library_83x77.png", ActionRegister.GetAction("library.templates.open"), _userSettingsPu)
        { IsFreeVersionCompatible = true };

        #endregion
        #endregion
        #region File Dictionary
        private readonly Dictionary<string, ControlBase> _dictFile = new Dictionary<string, ControlBase>();

        /// <summary>
        /// The key "btnFileSendAsAttachment" maps to the property FileSendAsAttachment, which lacks
        /// the Btn prefix.
        /// </summary>
        private void InitializeFile()
        {
            AddInDictionary(_dictFile, "groupFile", GroupFile);
            AddInDictionary(_dictFile, "btnFileSendAsAttachment", FileSendAsAttachment);
            AddInDictionary(_dictFile, "btnTabExplorer", BtnTabExplorer);

        }
        #region File - Controls

        /// <summary>
        /// Uses the same image as the send-as-attachment button.
        /// </summary>
        private RibbonGroup GroupFile => new RibbonGroup
        {
            Id = "groupFile",
            GetLabel = WordRibbonConstantsLabels.groupFile,
            GetScreentip = WordRibbonConstantsScreentip.groupFile,
            GetSupertip = WordRibbonConstantsSupertip.groupFile,
            GetImage = () => "contact_us_40x40.png"
        };

        /// <summary>
        /// The label is the single-space text from WordRibbonConstantsLabels, while the screentip
        /// and supertip are translated. The action id comes from WordActionsIds rather than a
        /// string literal.
        /// </summary>
        protected RibbonButton FileSendAsAttachment => new RibbonClassicButton("btnFileSendAsAttachment",
            WordRibbonConstantsLabels.BtnFileSendAsAttachment, WordRibbonConstantsScreentip.BtnFileSendAsAttachment,
            WordRibbonConstantsSupertip.BtnFileSendAsAttachment,
            "SA", "contact_us_40x40.png", ActionRegister.GetAction(WordActionsIds.SEND_DOCUMENT_BY_EMAIL), _userSettingsPu)
        { IsFreeVersionCompatible = true };

        #endregion
        #endregion
        #endregion

    }
}
