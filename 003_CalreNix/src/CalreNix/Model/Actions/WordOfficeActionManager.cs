/*
 * Handles Word ribbon callbacks for the add-in: button, gallery and toggle clicks, plus enabled
 * and visible state. The constructor registers shortcuts at once, first the add-in actions through
 * WordOfficeActionKeyboardMapping, then Word's built-in commands through
 * WordMsoActionKeyboardMapping. Click handlers strip a FREE_VERSION_ prefix from controls marked
 * free-version specific, give the base class the first chance to handle the click, then run the
 * control's own action or switch on its id. In the button and gallery handlers, an unknown id
 * raises an exception that becomes an error notification.
 */
using System;
using System.ComponentModel;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Icons;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PuCommon.Model.Notifications;

namespace CalreNix.Model.Actions
{
    internal class WordOfficeActionManager : OfficeActionManager
    {
        /// <summary>
        /// Looked up by id on each click to read the free-version flag and the control's
        /// ExecuteAction.
        /// </summary>
        private readonly ICustomUiControls _customUiControls;
        /// <summary>
        /// Resolved once in the constructor; every gallery icon style change goes through it.
        /// </summary>
        private readonly IShapeIconManager _shapeIconManager;

        public WordOfficeActionManager(IPuServiceProvider serviceProvider, IFileTemplatesManager fileTemplatesManager, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater)
            : base(serviceProvider, fileTemplatesManager, customUiUpdater)
        {
            _customUiControls = customUiControls;
            _shapeIconManager = serviceProvider.GetService<IShapeIconManager>();
            // Runs after _customUiControls and _shapeIconManager are assigned, because the
            // keyboard mapping receives this manager and its controls.
            RegisterKeyboardShortcuts(serviceProvider.GetService<IPuActionRegister>());
        }
        private void RegisterKeyboardShortcuts(IPuActionRegister shortcutsRegister)
        {
            // Add-in actions go into the passed register; the mso mapping below takes only the
            // service provider and registers through its own base class.
            var officeKeyboardMapping = new WordOfficeActionKeyboardMapping(this, _customUiControls, base.CustomUiUpdater, ServiceProvider);
            officeKeyboardMapping.RegisterKeyboardShortcuts(shortcutsRegister);

            var msoKeyMapping = new WordMsoActionKeyboardMapping(ServiceProvider);
            msoKeyMapping.RegisterKeyboardShortcuts();
        }

        public override void OnGalleryButtonClicked(string controlId, int selectedIndex)
        {
            try
            {
                // The lookup uses the full id, prefix included, before any stripping.
                var customUiControl = _customUiControls.GetCustomUiControl(controlId);
                // Example: FREE_VERSION_btnInsertIcons on a free-version-specific control becomes
                // btnInsertIcons (13 characters removed); a prefixed id on a control without the
                // flag keeps its prefix and, unless the base handles it, reaches the default case.
                if (controlId.StartsWith("FREE_VERSION_") && customUiControl.IsFreeVersionSpecific)
                {
                    controlId = controlId.Substring("FREE_VERSION_".Length, controlId.Length - "FREE_VERSION_".Length);
                }

                // This base check takes no id, so its result does not depend on the stripping
                // above.
                if (OnGalleryButtonClickBase())
                {
                    return; // already handled by base
                }

                switch (controlId)
                {

                    // The group, shape and free-form context menus share item numbers, so item N
                    // selects the same ShapeIconStyle whichever menu it came from.
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.FillBackgroundNoOutline);
                        break;

                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.NoFillOutlineBackground);
                        break;

                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.FillAndOutlineBackground);
                        break;

                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.FillNoOutlineOrBackground);
                        break;

                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.FillOutlineNoBackground);
                        break;

                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.FilledOutlineBlackOrWhite);
                        break;

                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.SingleColor);
                        break;

                    default:
                        // Reached for any id not listed, including a prefixed id that was not
                        // stripped; the catch below turns it into a notification.
                        throw new InvalidEnumArgumentException(string.Format(ElroFen.Properties.Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            }
            catch (Exception ex)
            {
                // Failures from the lookup, base handling or style update end here as an error
                // notification.
                ServiceProvider.GetService<INotificationManager>().AddErrorNotification(ex, true);
            }
        }

        public override void OnButtonClick(string controlId)
        {
            try
            {
                var customUiControl = _customUiControls.GetCustomUiControl(controlId);
                if (controlId.StartsWith("FREE_VERSION_") && customUiControl.IsFreeVersionSpecific)
                {
                    controlId = controlId.Substring("FREE_VERSION_".Length, controlId.Length - "FREE_VERSION_".Length);
                }

                // The stripped id is passed, so the base matches on the unprefixed name.
                if (OnButtonClickBase(controlId))
                {
                    return; // already handled by base
                }

                // A control with its own ExecuteAction bypasses the switch entirely.
                if (customUiControl.ExecuteAction != null)
                {
                    customUiControl.ExecuteAction?.Invoke();
                    return;
                }

                switch (controlId)
                {
                    case "btnWordShortcuts":
                        WordActions.OpenShortCuts();
                        break;

                    case "btnInsertWordTemplates":
                        // Insert buttons pass isPressed true, so they only ever ask for the pane
                        // to be shown.
                        WordActions.ToggleLibraryPane(isPressed: true, libraryType: LibraryType.Templates, serviceProvider: ServiceProvider);
                        break;

                    case "btnInsertIcons":
                        WordActions.ToggleLibraryPane(isPressed: true, libraryType: LibraryType.Icons, serviceProvider: ServiceProvider);
                        break;

                    case "btnInsertPictures":
                        WordActions.ToggleLibraryPane(isPressed: true, libraryType: LibraryType.Pictures, serviceProvider: ServiceProvider);
                        break;

                    case "btnInsertCharts":
                        WordActions.ToggleLibraryPane(isPressed: true, libraryType: LibraryType.Charts, serviceProvider: ServiceProvider);
                        break;

                    case "btnInsertMaps":
                        WordActions.ToggleLibraryPane(isPressed: true, libraryType: LibraryType.Maps, serviceProvider: ServiceProvider);
                        break;

                    case "btnFileSendAsAttachment":
                        WordActions.SendAsAttachment(ServiceProvider);
                        break;

                    default:
                        throw new InvalidEnumArgumentException(string.Format(ElroFen.Properties.Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            }
            catch (Exception ex)
            {
                ServiceProvider.GetService<INotificationManager>().AddErrorNotification(ex, true);
            }
        }

        /// <summary>
        /// The same answer for every control: enabled only when the document is neither protected
        /// nor in a slide show and the application allows the ribbon.
        /// </summary>
        public override bool GetEnabled(string controlId)
        {
            return !PowerUser.Model.Office.OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow && PowerUser.Model.Office.OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled;
        }

        public override void OnToggleButtonClicked(string controlId, bool isPressed)
        {
            // Checked before any lookup, so no task pane opens in a protected document; this
            // handler has no catch, so an unknown id throws to the caller.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
            {
                // do not open task pane
                return;
            }

            var customUiControl = _customUiControls.GetCustomUiControl(controlId);
            // The null-conditional lets an id with no control fall through to the switch.
            if (customUiControl?.ExecuteAction != null)
            {
                customUiControl.ExecuteAction?.Invoke();
                return;
            }

            switch (controlId)
            {
                case "btnDefaultLibrary":
                    // btnDefaultLibrary always opens Maps, whereas ToggleDefaultLibraryPane in the
                    // keyboard mapping asks the inserter for its default library.
                    WordActions.ToggleLibraryPane(isPressed, LibraryType.Maps, ServiceProvider);
                    break;

                default:
                    throw new InvalidEnumArgumentException(string.Format(ElroFen.Properties.Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
            }
        }

        public override bool GetVisible(string controlId)
        {
            // License state is read once per call; any id not listed below is visible only with a
            // valid license.
            var isValidLicense = PowerUser.Model.License.LicenseManager.Instance.IsValidLicense;
            switch (controlId)
            {
                // These stay visible whatever the license state.
                case "groupHelp":
                case "groupFile":
                case "splitButtonInformation":
                case "btnAboutYourPowerUserLicense":
                case "btnRecommendPowerUser":
                case "splitButtonCommandCenter":
                case "btnUserGuide":
                case "btnYoutube":
                case "btnWordShortcuts":
                case "btnBlogs":
                case "btnTabExplorer":
                case "btnInsertIcons":
                case "BtnSettings":
                case "groupInsert":
                case "splitButtonLibrary":
                case "btnDefaultLibrary":
                case "btnInsertPictures":
                case "btnInsertMaps":
                case "btnInsertCharts":
                    return true;

                // Shown only without a valid license, such as the license-key entry; a valid
                // license hides them.
                case "btnOurOffers":
                case "FREE_VERSION_groupRenewLicense":
                case "FREE_VERSION_btnInsertLicenseKey":
                    return !isValidLicense;

                default:
                    return isValidLicense;
            }
        }
    }
}
