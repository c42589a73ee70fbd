using System;
using System.Collections.Generic;
using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Library;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions.Keyboard
{
    /// <summary>
    /// The base of the keyboard mappings of the add-ins: registers the actions of Power-user (those common to all
    /// applications, then those of the application) with their keyboard shortcuts, their licence rule and their help.
    /// </summary>
    public abstract class OfficeActionKeyboardMapping
    {
        private readonly KeysProvider _keysProvider;
        private readonly Dictionary<string, bool> _toggleStates = new Dictionary<string, bool>();

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeActionKeyboardMapping"/> class.
        /// </summary>
        /// <param name="officeActionManager">The action manager of the add-in.</param>
        /// <param name="customUiControls">The controls of the custom UI.</param>
        /// <param name="customUiUpdater">The updater of the custom UI.</param>
        /// <param name="serviceProvider">The services of the add-in.</param>
        /// <param name="keysProvider">Gives the keys of the actions.</param>
        protected OfficeActionKeyboardMapping(OfficeActionManager officeActionManager, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater,
                                              IPuServiceProvider serviceProvider, KeysProvider keysProvider)
        {
            OfficeActionManager = officeActionManager;
            CustomUiControls = customUiControls;
            CustomUiUpdater = customUiUpdater;
            ServiceProvider = serviceProvider;
            _keysProvider = keysProvider;
        }

        /// <summary>
        /// Gets the action manager of the add-in.
        /// </summary>
        protected OfficeActionManager OfficeActionManager { get; }

        /// <summary>
        /// Gets the controls of the custom UI.
        /// </summary>
        protected ICustomUiControls CustomUiControls { get; }

        /// <summary>
        /// Gets the updater of the custom UI.
        /// </summary>
        protected ICustomUiUpdater CustomUiUpdater { get; }

        /// <summary>
        /// Gets the services of the add-in.
        /// </summary>
        protected IPuServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Registers the actions common to all applications, then those of the application.
        /// </summary>
        /// <param name="actionRegister">The action register.</param>
        public void RegisterKeyboardShortcuts(IPuActionRegister actionRegister)
        {
            actionRegister.RegisterAction("help.find", GetFindCommandsAction());
            RegisterFreeLicenseAction(actionRegister, "library.templates.open", () => ToggleLibraryTemplatesPane(true));
            RegisterFreeLicenseAction(actionRegister, "library.open", () => ToggleControl("btnDefaultLibrary", ToggleDefaultLibraryPane));
            RegisterFreeLicenseAction(actionRegister, "explorer.open", () => ToggleControl("btnTabExplorer", ToggleTabExplorer));
            RegisterApplicationSpecificShortcuts(actionRegister);
        }

        /// <summary>
        /// Registers the actions of the application.
        /// </summary>
        /// <param name="actionRegister">The action register.</param>
        protected abstract void RegisterApplicationSpecificShortcuts(IPuActionRegister actionRegister);

        /// <summary>
        /// Registers an action that needs a valid licence.
        /// </summary>
        /// <param name="actionRegister">The action register.</param>
        /// <param name="actionId">The action identifier.</param>
        /// <param name="action">What the action does.</param>
        protected void RegisterPremiumAction(IPuActionRegister actionRegister, string actionId, Action action)
        {
            actionRegister.RegisterAction(actionId, CreateAction(actionId, action, true));
        }

        /// <summary>
        /// Registers an action that the free version runs too.
        /// </summary>
        /// <param name="actionRegister">The action register.</param>
        /// <param name="actionId">The action identifier.</param>
        /// <param name="action">What the action does.</param>
        protected void RegisterFreeLicenseAction(IPuActionRegister actionRegister, string actionId, Action action)
        {
            actionRegister.RegisterAction(actionId, CreateAction(actionId, action, false));
        }

        /// <summary>
        /// Switches a toggle control of the ribbon from a keyboard shortcut: runs the toggle with the state it does not have and refreshes the ribbon.
        /// </summary>
        /// <param name="controlId">The control identifier.</param>
        /// <param name="toggle">What the toggle does, given the new state.</param>
        protected void ToggleControl(string controlId, Action<bool> toggle)
        {
            bool isPressed = (CustomUiControls.GetCustomUiControl(controlId) as RibbonToggleButton)?.GetPressed?.Invoke()
                             ?? (_toggleStates.TryGetValue(controlId, out bool state) && state);
            toggle(!isPressed);
            _toggleStates[controlId] = !isPressed;
            CustomUiUpdater.InvalidateRibbon();
        }

        /// <summary>
        /// Gets the help link of the default library pane.
        /// </summary>
        /// <returns>The address.</returns>
        protected abstract string GetDefaultLibraryPaneHelpLink();

        /// <summary>
        /// Gets the help link of an action.
        /// </summary>
        /// <param name="actionId">The action identifier.</param>
        /// <returns>The address.</returns>
        protected abstract string GetSpecificHelpLink(string actionId);

        /// <summary>
        /// Opens or closes the library pane on its default library.
        /// </summary>
        /// <param name="mustOpen">True to open.</param>
        protected abstract void ToggleDefaultLibraryPane(bool mustOpen);

        /// <summary>
        /// Opens or closes the library pane on a library.
        /// </summary>
        /// <param name="mustOpen">True to open.</param>
        /// <param name="libraryType">The library.</param>
        protected abstract void ToggleLibraryPane(bool mustOpen, LibraryType libraryType);

        /// <summary>
        /// Opens or closes the library pane on the templates.
        /// </summary>
        /// <param name="mustOpen">True to open.</param>
        protected abstract void ToggleLibraryTemplatesPane(bool mustOpen);

        /// <summary>
        /// Opens or closes the tab explorer.
        /// </summary>
        /// <param name="mustOpen">True to open.</param>
        protected abstract void ToggleTabExplorer(bool mustOpen);

        /// <summary>
        /// Gets the action that opens the command center (find commands).
        /// </summary>
        /// <returns>The action.</returns>
        protected abstract IPuAction GetFindCommandsAction();

        private IPuAction CreateAction(string actionId, Action action, bool isPremium)
        {
            return new PuKeyboardAction(actionId, action, isPremium, _keysProvider.GetDefaultKeys(actionId), ServiceProvider);
        }
    }
}
