using System.Collections.Generic;
using ElroFen.Properties;
using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PowerUser.Model.License;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;
using SelveRel.Office;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon
{
    /// <summary>
    /// Holds the controls of the ribbon. The base gives the controls every add-in shares: the ribbon and its Power-user
    /// tab, the help and information menus, the library menu, the settings and Tab Explorer buttons, and the free
    /// version group. Their clicks are handled by the action manager.
    /// </summary>
    public abstract class RibbonControlsBuilder : CustomUiControlsBuilder
    {
        /// <summary>
        /// The id of the Power-user tab.
        /// </summary>
        internal const string POWER_USER_TAB_ID = "Power-user";

        /// <summary>
        /// The controls of the ribbon and of the Power-user tab.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictGeneral = new Dictionary<string, ControlBase>();

        /// <summary>
        /// The controls shown in the free version only.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictFreeVersion = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonControlsBuilder"/> class.
        /// </summary>
        /// <param name="puServiceProvider">The service provider of the add-in.</param>
        protected RibbonControlsBuilder(IPuServiceProvider puServiceProvider)
        {
            ServiceProvider = puServiceProvider;
            ActionRegister = puServiceProvider.GetService<IPuActionRegister>();
        }

        /// <summary>
        /// Gets the service provider of the add-in.
        /// </summary>
        protected IPuServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Gets the register of the actions the buttons run.
        /// </summary>
        protected IPuActionRegister ActionRegister { get; }

        /// <summary>
        /// Gets the split button of the information menu.
        /// </summary>
        protected RibbonSplitButton SplitButtonInformation => new RibbonSplitButtonInGroup { Id = "splitButtonInformation", Keytip = "IN" };

        /// <summary>
        /// Gets the default button of the information menu.
        /// </summary>
        protected RibbonButton BtnDefaultInformation => new RibbonSplitDefaultButton
        {
            Id = "btnDefaultInformation",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => Translations.INFORMATION,
            GetSupertip = () => Translations.ABOUT_YOUR_POWER_USER_LICENSE,
            GetImage = () => "information_41x41.png",
        };

        /// <summary>
        /// Gets the information menu.
        /// </summary>
        protected RibbonMenu MenuInformation => new RibbonMenu { Id = "menuInformation" };

        /// <summary>
        /// Gets the button that shows the licence.
        /// </summary>
        protected RibbonButton BtnAboutYourPowerUserLicense => new RibbonClassicButton
        {
            Id = "btnAboutYourPowerUserLicense",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => Translations.ABOUT_YOUR_POWER_USER_LICENSE,
            GetImage = () => "information_41x41.png",
        };

        /// <summary>
        /// Gets the button that recommends Power-user by email.
        /// </summary>
        protected RibbonButton BtnRecommendPowerUser => new RibbonClassicButton
        {
            Id = "btnRecommendPowerUser",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => Translations.RECOMMEND_POWER_USER,
            GetImage = () => "contact_us_40x40.png",
        };

        /// <summary>
        /// Gets the button that opens the licence key input.
        /// </summary>
        protected RibbonButton BtnInsertLicenseKey => new RibbonClassicButton
        {
            Id = "btnInsertLicenseKey",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => Translations.INSERT_LICENSE_KEY,
            GetImage = () => "need_password_40x41.png",
            IsFreeVersionCompatible = true,
        };

        /// <summary>
        /// Gets the button that opens the Power-user settings.
        /// </summary>
        protected RibbonButton BtnSettings => new RibbonClassicButton
        {
            Id = "BtnSettings",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => Translations.SETTINGS,
            GetScreentip = () => Translations.MY_POWER_USER_SETTINGS,
            GetSupertip = () => Translations.CHANGE_YOUR_PREFERENCES_FOR_POWER_USER_SETTINGS,
            GetImage = () => "settings_40x40.png",
            GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge,
            Keytip = "ST",
            IsFreeVersionCompatible = true,
        };

        /// <summary>
        /// Gets the button that opens the user guide.
        /// </summary>
        protected RibbonButton BtnUserGuide => new RibbonClassicButton
        {
            Id = "btnUserGuide",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => Translations.OPEN_USER_GUIDE_PROPER_CASE,
            GetSupertip = () => Translations.OPEN_THE_USER_GUIDE_SHOWING_HOW_TO_USE_EACH_FEATURE_OF_POWER_USER_AND_HOW_THEY_CAN_HELP_YOU,
            GetImage = () => "help_40x40.png",
            IsFreeVersionCompatible = true,
        };

        /// <summary>
        /// Gets the button that opens the video tutorials.
        /// </summary>
        protected RibbonButton BtnYoutube => new RibbonClassicButton
        {
            Id = "btnYoutube",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => Translations.SEE_VIDEO_TUTORIALS,
            GetSupertip = () => Translations.CHECK_VIDEO_TUTORIALS_FROM_OUR_YOUTUBE_CHANNEL_TO_LEARN_HOW_TO_USE_THE_MAIN_FEATURES_FOR_POWER_USER,
            GetImage = () => "youtube_40x40.png",
            IsFreeVersionCompatible = true,
        };

        /// <summary>
        /// Gets the button that opens the blog.
        /// </summary>
        protected RibbonButton BtnBlogs => new RibbonClassicButton
        {
            Id = "btnBlogs",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => "Blog",
            GetSupertip = () => Translations.READ_OUR_BLOG_TO_LEARN_TIPS_TRICKS_RULES_FOR_PRESENTATION_DESIGN_AND_OTHER_POWERPOINT_EXCEL_TECHNIQUES,
            GetImage = () => "blog_40x40.png",
            IsFreeVersionCompatible = true,
        };

        /// <summary>
        /// Gets the split button of the library.
        /// </summary>
        protected RibbonSplitButton SplitButtonLibrary => new RibbonSplitButtonInGroup { Id = "splitButtonLibrary", Keytip = "LI" };

        /// <summary>
        /// Gets the default button of the library: it shows or hides the library pane, and is pressed while the pane is shown.
        /// </summary>
        protected RibbonToggleButton BtnDefaultLibrary => new RibbonToggleButton
        {
            Id = "btnDefaultLibrary",
            GetLabel = () => Translations.LIBRARY_SHORT,
            GetImage = () => "library_83x77.png",
            GetPressed = () => ServiceProvider.GetService<ITaskPaneManagerService>().IsTaskPaneVisible(TaskPaneEnum.Library),
            IsFreeVersionCompatible = true,
        };

        /// <summary>
        /// Gets the library menu.
        /// </summary>
        protected RibbonMenu MenuLibrary => new RibbonMenu { Id = "menuLibrary" };

        /// <summary>
        /// Gets the button that opens the icons library.
        /// </summary>
        protected RibbonButton BtnInsertIcons => GetLibraryButton("btnInsertIcons", () => Translations.ICONS, "icons_40x40.png");

        /// <summary>
        /// Gets the button that opens the pictures library.
        /// </summary>
        protected RibbonButton BtnInsertPictures => GetLibraryButton("btnInsertPictures", () => Translations.PICTURES, "pictures_40x40.png");

        /// <summary>
        /// Gets the button that opens the charts library.
        /// </summary>
        protected RibbonButton BtnInsertCharts => GetLibraryButton("btnInsertCharts", () => Translations.CHARTS, "charts_40x40.png");

        /// <summary>
        /// Gets the button that opens the maps library.
        /// </summary>
        protected RibbonButton BtnInsertMaps => GetLibraryButton("btnInsertMaps", () => Translations.MAPS, "maps_108x110.png");

        /// <summary>
        /// Gets the button that opens Tab Explorer.
        /// </summary>
        protected RibbonButton BtnTabExplorer => new RibbonClassicButton
        {
            Id = "btnTabExplorer",
            OnAction = nameof(CustomUi.OnButtonClicked),
            GetLabel = () => Translations.TAB_EXPLORER,
            GetImage = () => "tab_explorer_40x40.png",
            GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge,
            Keytip = "TE",
            IsFreeVersionCompatible = true,
            ExecuteAction = () => ActionRegister.GetAction("explorer.open").Execute(null),
        };

        /// <summary>
        /// Gets the size of a control that is small with a valid licence and large in the free version (where it
        /// stands almost alone in its group).
        /// </summary>
        /// <returns>The size of the control.</returns>
        protected PuRibbonControlSize GetSmallSizeIfValidLicense()
        {
            return LicenseManager.Instance.IsValidLicense
                ? PuRibbonControlSize.RibbonControlSizeRegular
                : PuRibbonControlSize.RibbonControlSizeLarge;
        }

        /// <summary>
        /// Adds the ribbon and its Power-user tab.
        /// </summary>
        protected void InitializeGeneral()
        {
            AddInDictionary(_dictGeneral, "ribbon", new RibbonObject());
            AddInDictionary(_dictGeneral, POWER_USER_TAB_ID, new RibbonTab { Id = POWER_USER_TAB_ID, GetLabel = () => "Power-user" });
            Dictionaries.Add(_dictGeneral);
        }

        /// <summary>
        /// Adds the group shown in the free version: the licence key input and the offers.
        /// </summary>
        protected void InitializeFreeVersion()
        {
            AddInDictionary(_dictFreeVersion, "FREE_VERSION_groupRenewLicense", new RibbonGroup
            {
                Id = "FREE_VERSION_groupRenewLicense",
                GetLabel = () => Translations.LICENSE_KEY,
                GetSupertip = () => Translations.FREE_VERSION_NOTIFICATION_TITLE_YOUR_POWER_USER_LICENSE_NEEDS_TO_BE_ACTIVATED_OR_RENEWED,
                GetImage = () => "need_password_40x41.png",
                IsFreeVersionSpecific = true,
            });

            var insertLicenseKey = BtnInsertLicenseKey;
            insertLicenseKey.Id = "FREE_VERSION_btnInsertLicenseKey";
            insertLicenseKey.IsFreeVersionSpecific = true;
            insertLicenseKey.GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge;
            AddInDictionary(_dictFreeVersion, insertLicenseKey.Id, insertLicenseKey);

            AddInDictionary(_dictFreeVersion, "btnOurOffers", new RibbonClassicButton
            {
                Id = "btnOurOffers",
                OnAction = nameof(CustomUi.OnButtonClicked),
                GetLabel = () => Translations.GET_A_LICENSE_KEY,
                GetSupertip = () => Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE,
                GetImage = () => "contact_us_40x40.png",
                GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge,
                IsFreeVersionCompatible = true,
            });
            Dictionaries.Add(_dictFreeVersion);
        }

        /// <summary>
        /// Creates a button of the library menu; the action manager opens the library at its kind of items.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="getLabel">The label.</param>
        /// <param name="image">The image file name.</param>
        /// <returns>The button.</returns>
        private static RibbonButton GetLibraryButton(string id, System.Func<string> getLabel, string image)
        {
            return new RibbonClassicButton
            {
                Id = id,
                OnAction = nameof(CustomUi.OnButtonClicked),
                GetLabel = getLabel,
                GetImage = () => image,
                IsFreeVersionCompatible = true,
            };
        }
    }
}
