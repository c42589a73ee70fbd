using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.CustomUI.Mso;
using PowerUser.Model.Services;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Logging;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.CommandCenter
{
    /// <summary>
    /// The command center: every command of Power-user and a choice of Office's commands, with their keyboard shortcuts,
    /// searched by their label and run from the list.
    /// </summary>
    public abstract class CommandCenterViewModel : MainViewModel, IDisposable
    {
        private readonly List<CommandActionViewModel> _allCommands;
        private ObservableCollection<CommandActionViewModel> _commands;
        private string _searchText = string.Empty;

        /// <summary>
        /// Creates the command center.
        /// </summary>
        /// <param name="serviceProvider">The add-in's services.</param>
        /// <param name="customUiControls">The controls of the add-in's custom UI.</param>
        /// <param name="commandBars">The command bars of the application.</param>
        /// <param name="customUiUpdater">The updater of the ribbon.</param>
        /// <param name="userSettings">The user settings of the add-in.</param>
        /// <param name="shortcutSettingsRegister">The register of the keyboard shortcuts.</param>
        /// <param name="messenger">The messenger of the add-in.</param>
        /// <param name="actionRegister">The register of the add-in's actions.</param>
        /// <param name="actionManager">The action manager of the add-in.</param>
        /// <param name="userSettingsPu">The user settings of Power-user.</param>
        /// <param name="sharedLibrariesService">The libraries shared with the user.</param>
        protected CommandCenterViewModel(IPuServiceProvider serviceProvider, ICustomUiControls customUiControls, CommandBars commandBars,
                                         ICustomUiUpdater customUiUpdater, IUserSettingsManager userSettings,
                                         IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger,
                                         IPuActionRegister actionRegister, IOfficeActionManager actionManager,
                                         IUserSettingsManagerPu userSettingsPu, ISharedLibrariesService sharedLibrariesService)
        {
            ServiceProvider = serviceProvider;
            _allCommands = GetPowerUserCommands(customUiControls);
            try
            {
                AddAdditionalMsoCommands(_allCommands, new MsoCommandsSearch(), shortcutSettingsRegister, messenger);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception, "The Office commands could not be added to the command center");
            }

            _allCommands.Sort((x, y) => string.Compare(x.Label, y.Label, StringComparison.CurrentCultureIgnoreCase));
            _commands = new ObservableCollection<CommandActionViewModel>(_allCommands);
        }

        /// <summary>
        /// Gets the commands whose label holds the searched text.
        /// </summary>
        public ObservableCollection<CommandActionViewModel> Commands
        {
            get => _commands;
            private set => SetProperty(ref _commands, value);
        }

        /// <summary>
        /// Gets or sets the searched text.
        /// </summary>
        public string SearchText
        {
            get => _searchText;
            set
            {
                if (SetProperty(ref _searchText, value ?? string.Empty))
                {
                    Commands = new ObservableCollection<CommandActionViewModel>(_allCommands.Where(c =>
                        (c.Label ?? string.Empty).IndexOf(_searchText, StringComparison.CurrentCultureIgnoreCase) >= 0));
                }
            }
        }

        /// <summary>
        /// Gets the add-in's services.
        /// </summary>
        protected IPuServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Gets the id of the add-in's button that shows its keyboard shortcuts.
        /// </summary>
        protected abstract string LearnShortcutsButtonId { get; }

        /// <inheritdoc />
        public void Dispose()
        {
            _allCommands.Clear();
            Commands.Clear();
        }

        /// <summary>
        /// Tells whether a control duplicates another command (the default buttons of split buttons, the command center).
        /// </summary>
        /// <param name="controlBase">The control.</param>
        /// <returns>True if it does.</returns>
        protected abstract bool IsADuplicate(ControlBase controlBase);

        /// <summary>
        /// Tells whether a control duplicates a command in every add-in.
        /// </summary>
        /// <param name="controlBase">The control.</param>
        /// <returns>True if it does.</returns>
        protected bool IsCommonDuplicate(ControlBase controlBase)
        {
            return controlBase == null ||
                   controlBase.Id == "btnCommandCenter" ||
                   controlBase.Id == "btnDefaultInformation" ||
                   controlBase.Id == "btnDefaultLibrary";
        }

        /// <summary>
        /// Tells whether the command of a control is listed.
        /// </summary>
        /// <param name="controlId">The id of the control.</param>
        /// <returns>True if it is listed.</returns>
        protected virtual bool FilterButton(string controlId)
        {
            return !string.IsNullOrEmpty(controlId);
        }

        /// <summary>
        /// Makes the action that runs an Office command, with a keyboard shortcut the user cannot change.
        /// </summary>
        /// <param name="idMso">The id of the Office command.</param>
        /// <param name="keyboardShortcut">The keyboard shortcut (invariant notation).</param>
        /// <returns>The action.</returns>
        protected abstract MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut);

        /// <summary>
        /// Adds the Office commands the add-in lists.
        /// </summary>
        /// <param name="sortedCommands">The commands.</param>
        /// <param name="msoCommandsSearch">The search of the Office commands.</param>
        /// <param name="shortcutSettingsRegister">The register of the keyboard shortcuts.</param>
        /// <param name="messenger">The messenger of the add-in.</param>
        protected abstract void AddAdditionalMsoCommands(List<CommandActionViewModel> sortedCommands, MsoCommandsSearch msoCommandsSearch,
                                                         IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger);

        /// <summary>
        /// Makes the command of an Office command, labelled as Office labels it.
        /// </summary>
        /// <param name="idMso">The id of the Office command.</param>
        /// <param name="msoCommandsSearch">The search of the Office commands.</param>
        /// <param name="shortcutSettingsRegister">The register of the keyboard shortcuts.</param>
        /// <param name="messenger">The messenger of the add-in.</param>
        /// <returns>The command; null if Office does not know the command.</returns>
        protected CommandActionViewModel CreateMsoCommandAction(string idMso, MsoCommandsSearch msoCommandsSearch,
                                                                IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            var label = GetMsoShortDescription(idMso);
            if (string.IsNullOrEmpty(label))
            {
                return null;
            }

            var keys = shortcutSettingsRegister?.GetDefaultKeys(idMso);
            return new CommandActionViewModel(CreateNonEditableMsoAction(idMso, keys?.ToString() ?? string.Empty), label);
        }

        /// <summary>
        /// Gets the label of an Office command: its id in words (FontSizeIncrease gives "Font Size Increase").
        /// </summary>
        /// <param name="idMso">The id of the Office command.</param>
        /// <returns>The label; null for no id.</returns>
        protected virtual string GetMsoShortDescription(string idMso)
        {
            return string.IsNullOrEmpty(idMso) ? null : Regex.Replace(idMso, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }

        private List<CommandActionViewModel> GetPowerUserCommands(ICustomUiControls customUiControls)
        {
            var commands = new List<CommandActionViewModel>();
            foreach (var control in customUiControls.RibbonConstants.Controls)
            {
                if (!(control is IControlAction { PuAction: { } action }) || !FilterButton(control.Id) || IsADuplicate(control))
                {
                    continue;
                }

                var label = control.GetLabel?.Invoke();
                commands.Add(new CommandActionViewModel(action, string.IsNullOrEmpty(label) ? action.Name : label));
            }

            return commands;
        }
    }
}
