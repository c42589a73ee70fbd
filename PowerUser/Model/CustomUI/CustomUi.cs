using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.Office.Core;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.CustomUI.Artifacts.Ribbon;
using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Download;
using PowerUser.Model.Services;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using SelveRel.Office.Extensions;

namespace PowerUser.Model.CustomUI
{
    /// <summary>
    /// The custom UI Office gets from the add-in: it serves the customUI XML built from the parts the custom UI creator
    /// adds, and answers the callbacks the XML names, from the controls and through the action manager.
    /// </summary>
    [ComVisible(true)]
    public class CustomUi : IRibbonExtensibility
    {
        /// <summary>
        /// The namespace of the customUI XML (Office 2010 and later).
        /// </summary>
        internal static readonly XNamespace CustomUiNamespace = "http://schemas.microsoft.com/office/2009/07/customui";

        /// <summary>
        /// The updater that invalidates the ribbon Office gave.
        /// </summary>
        private readonly CustomUiUpdater _customUiUpdater = new CustomUiUpdater();

        /// <summary>
        /// The parts of the custom UI (ribbon, backstage, context menus).
        /// </summary>
        private readonly List<ControlBase> _parts = new List<ControlBase>();

        /// <summary>
        /// The controls of the custom UI.
        /// </summary>
        private ICustomUiControls _customUiControls;

        /// <summary>
        /// The creator of the parts of the custom UI.
        /// </summary>
        private CustomUiCreator _customUiCreator;

        /// <summary>
        /// Tells whether the Power-user tab is activated when the ribbon loads.
        /// </summary>
        private RibbonTabActivatable _tabActivatable;

        /// <summary>
        /// The action manager that handles the clicks and the enabled and visible states.
        /// </summary>
        private IOfficeActionManager _actionManager;

        /// <summary>
        /// The notification manager that shows the errors of the clicks.
        /// </summary>
        private INotificationManager _notificationManager;

        /// <summary>
        /// The customUI XML, built the first time Office asks for it.
        /// </summary>
        private string _customUiXml;

        /// <summary>
        /// The last Office theme.
        /// </summary>
        private int? _officeTheme;

        /// <summary>
        /// Occurs when Office has loaded the custom UI.
        /// </summary>
        public event EventHandler RibbonLoaded;

        /// <summary>
        /// Gets the updater that makes Office ask the callbacks again.
        /// </summary>
        public ICustomUiUpdater CustomUiUpdater => _customUiUpdater;

        /// <summary>
        /// Initializes the custom UI with the controls, their creator and the action manager.
        /// </summary>
        /// <param name="customUiControls">The controls of the custom UI.</param>
        /// <param name="customUiCreator">The creator of the parts of the custom UI.</param>
        /// <param name="tabActivatable">Tells whether the Power-user tab is activated when the ribbon loads.</param>
        /// <param name="actionManager">The action manager.</param>
        /// <param name="userSettings">The Power-user settings.</param>
        /// <param name="installationService">The installation service.</param>
        /// <param name="downloadFilesService">The download service.</param>
        /// <param name="versionManager">The version manager.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="emailService">The email service.</param>
        /// <param name="scopedMessengerProvider">The messenger provider.</param>
        public void Initialize(
            ICustomUiControls customUiControls,
            CustomUiCreator customUiCreator,
            RibbonTabActivatable tabActivatable,
            IOfficeActionManager actionManager,
            IUserSettingsManagerPu userSettings,
            IInstallationService installationService,
            IDownloadFilesService downloadFilesService,
            IVersionManager versionManager,
            INotificationManager notificationManager,
            IEmailService emailService,
            IScopedMessengerProvider scopedMessengerProvider)
        {
            _customUiControls = customUiControls;
            _customUiCreator = customUiCreator;
            _tabActivatable = tabActivatable;
            _actionManager = actionManager;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Adds a part (ribbon, backstage, context menus) to the custom UI.
        /// </summary>
        /// <param name="part">The part.</param>
        public void AddChildren(IControlContainer part)
        {
            _parts.Add((ControlBase)part);
        }

        /// <summary>
        /// Makes Office ask the images again when the Office theme changes.
        /// </summary>
        /// <param name="officeTheme">The new Office theme.</param>
        public void OfficeThemeChanged(int officeTheme)
        {
            if (_officeTheme != officeTheme)
            {
                _officeTheme = officeTheme;
                _customUiUpdater.InvalidateRibbon();
            }
        }

        /// <summary>
        /// Gets the customUI XML; the parts are built the first time.
        /// </summary>
        /// <param name="RibbonID">The id of the Office ribbon asking.</param>
        /// <returns>The customUI XML.</returns>
        public string GetCustomUI(string RibbonID)
        {
            if (_customUiXml == null)
            {
                if (_customUiCreator == null)
                {
                    throw new InvalidOperationException("Office asks for the custom UI before it is initialized.");
                }

                _customUiCreator.BuildCustomUi(this);
                var customUi = new XElement(
                    CustomUiNamespace + "customUI",
                    new XAttribute("onLoad", nameof(OnRibbonLoad)),
                    new XAttribute("loadImage", nameof(LoadImage)),
                    _parts.Select(part => part.ToXml()));
                _customUiXml = customUi.ToString();
            }

            return _customUiXml;
        }

        /// <summary>
        /// Keeps the ribbon Office gives once it loaded the custom UI and activates the Power-user tab when it can be used.
        /// </summary>
        /// <param name="ribbonUi">The ribbon.</param>
        public void OnRibbonLoad(IRibbonUI ribbonUi)
        {
            _customUiUpdater.SetRibbon(ribbonUi);
            if (_tabActivatable.CanActivate)
            {
                ribbonUi.ActivateTab(RibbonControlsBuilder.POWER_USER_TAB_ID);
            }

            RibbonLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the click of a button.
        /// </summary>
        /// <param name="control">The button.</param>
        public void OnButtonClicked(IRibbonControl control)
        {
            Run(() => _actionManager.OnButtonClick(control.Id));
        }

        /// <summary>
        /// Runs the click of a toggle button.
        /// </summary>
        /// <param name="control">The toggle button.</param>
        /// <param name="pressed">Whether the button is now pressed.</param>
        public void OnToggleButtonClicked(IRibbonControl control, bool pressed)
        {
            Run(() => _actionManager.OnToggleButtonClicked(control.Id, pressed));
        }

        /// <summary>
        /// Runs the click of a gallery item: a gallery with fixed items gives the id of the item, another gallery its own
        /// id, with the index of the item.
        /// </summary>
        /// <param name="control">The gallery.</param>
        /// <param name="selectedId">The id of the clicked item.</param>
        /// <param name="selectedIndex">The index of the clicked item.</param>
        public void OnGalleryButtonClicked(IRibbonControl control, string selectedId, int selectedIndex)
        {
            Run(() =>
            {
                var clickedId = FindControl(control) is ContextMenuGallery ? selectedId : control.Id;
                _actionManager.OnGalleryButtonClicked(clickedId, selectedIndex);
            });
        }

        /// <summary>
        /// Gets the label of a control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>The label.</returns>
        public string GetLabel(IRibbonControl control)
        {
            return Answer(() => FindControl(control)?.GetLabel?.Invoke(), string.Empty);
        }

        /// <summary>
        /// Gets the screentip of a control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>The screentip.</returns>
        public string GetScreentip(IRibbonControl control)
        {
            return Answer(() => FindControl(control)?.GetScreentip?.Invoke(), string.Empty);
        }

        /// <summary>
        /// Gets the supertip of a control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>The supertip.</returns>
        public string GetSupertip(IRibbonControl control)
        {
            return Answer(() => FindControl(control)?.GetSupertip?.Invoke(), string.Empty);
        }

        /// <summary>
        /// Gets the image of a control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>The image, or null when its file is not there.</returns>
        public object GetImage(IRibbonControl control)
        {
            return Answer(() => LoadImage(FindControl(control)?.GetImage?.Invoke()), null);
        }

        /// <summary>
        /// Gets an image named in the customUI XML.
        /// </summary>
        /// <param name="imageId">The image file name.</param>
        /// <returns>The image, or null when its file is not there.</returns>
        public object LoadImage(string imageId)
        {
            if (string.IsNullOrEmpty(imageId))
            {
                return null;
            }

            var imageFile = Path.Combine(Path.GetDirectoryName(typeof(CustomUi).Assembly.Location), "Images", imageId);
            return File.Exists(imageFile) ? new Bitmap(imageFile) : null;
        }

        /// <summary>
        /// Gets the size of a control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>The size.</returns>
        public RibbonControlSize GetSize(IRibbonControl control)
        {
            return Answer(() => FindControl(control).GetSize().ToComObject(), RibbonControlSize.RibbonControlSizeRegular);
        }

        /// <summary>
        /// Gets whether a control is visible: from the control when it knows, else from the action manager.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>Whether the control is visible.</returns>
        public bool GetVisible(IRibbonControl control)
        {
            return Answer(
                () =>
                {
                    var getVisible = FindControl(control)?.GetVisible;
                    return getVisible != null ? getVisible() : _actionManager.GetVisible(control.Id);
                },
                false);
        }

        /// <summary>
        /// Gets whether a control is enabled, from the action manager.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>Whether the control is enabled.</returns>
        public bool GetEnabled(IRibbonControl control)
        {
            return Answer(() => _actionManager.GetEnabled(control.Id), false);
        }

        /// <summary>
        /// Gets whether a toggle button is pressed.
        /// </summary>
        /// <param name="control">The toggle button.</param>
        /// <returns>Whether the button is pressed.</returns>
        public bool GetPressed(IRibbonControl control)
        {
            return Answer(() => (FindControl(control) as RibbonToggleButton)?.GetPressed?.Invoke() ?? false, false);
        }

        /// <summary>
        /// Gets the number of items of a gallery.
        /// </summary>
        /// <param name="control">The gallery.</param>
        /// <returns>The number of items.</returns>
        public int GetItemCount(IRibbonControl control)
        {
            return Answer(() => ((RibbonGallery)FindControl(control)).GetItemCount(), 0);
        }

        /// <summary>
        /// Gets the height of the items of a gallery.
        /// </summary>
        /// <param name="control">The gallery.</param>
        /// <returns>The height of the items.</returns>
        public int GetItemHeight(IRibbonControl control)
        {
            return Answer(() => ((RibbonGallery)FindControl(control)).GetItemHeight(), 0);
        }

        /// <summary>
        /// Gets the width of the items of a gallery.
        /// </summary>
        /// <param name="control">The gallery.</param>
        /// <returns>The width of the items.</returns>
        public int GetItemWidth(IRibbonControl control)
        {
            return Answer(() => ((RibbonGallery)FindControl(control)).GetItemWidth(), 0);
        }

        /// <summary>
        /// Gets the image of an item of a gallery.
        /// </summary>
        /// <param name="control">The gallery.</param>
        /// <param name="index">The index of the item.</param>
        /// <returns>The image, or null when its file is not there.</returns>
        public object GetItemImage(IRibbonControl control, int index)
        {
            return Answer(() => LoadImage(((RibbonGallery)FindControl(control)).GetItemImage(index)), null);
        }

        /// <summary>
        /// Gets the label of an item of a gallery.
        /// </summary>
        /// <param name="control">The gallery.</param>
        /// <param name="index">The index of the item.</param>
        /// <returns>The label.</returns>
        public string GetItemLabel(IRibbonControl control, int index)
        {
            return Answer(() => ((RibbonGallery)FindControl(control)).GetItemLabel(index), string.Empty);
        }

        /// <summary>
        /// Finds the control Office names in a callback.
        /// </summary>
        /// <param name="control">The control given by Office.</param>
        /// <returns>The control, or null when the custom UI has none of this id.</returns>
        private ControlBase FindControl(IRibbonControl control)
        {
            return _customUiControls.GetCustomUiControl(control.Id);
        }

        /// <summary>
        /// Answers a callback; an error (which Office would swallow) is logged and the fallback answered.
        /// </summary>
        /// <typeparam name="T">The type of the answer.</typeparam>
        /// <param name="answer">The answer.</param>
        /// <param name="fallback">The answer on error.</param>
        /// <returns>The answer.</returns>
        private static T Answer<T>(Func<T> answer, T fallback)
        {
            try
            {
                return answer();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return fallback;
            }
        }

        /// <summary>
        /// Runs a click; an error (which Office would swallow) is shown as a notification.
        /// </summary>
        /// <param name="click">The click.</param>
        private void Run(Action click)
        {
            try
            {
                click();
            }
            catch (Exception exception)
            {
                _notificationManager.AddErrorNotification(exception, true);
            }
        }
    }
}
