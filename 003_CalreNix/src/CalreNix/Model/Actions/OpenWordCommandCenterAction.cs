/*
 * Gives Word a command-center action that keeps the UI controls, UI updater, service provider and
 * action manager from its constructor, and whose Execute passes all four to
 * WordActions.OpenCommandCenter.
 */
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;

namespace CalreNix.Model.Actions
{
    class OpenWordCommandCenterAction : OpenCommandCenterAction
    {
        private readonly ICustomUiControls _controls;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IPuServiceProvider _serviceProvider;
        
        private readonly IOfficeActionManager _actionManager;

        public OpenWordCommandCenterAction(ICustomUiControls controls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider, IOfficeActionManager actionManager) : base(serviceProvider)
        {
            _controls = controls;
            _customUiUpdater = customUiUpdater;
            // The service provider is kept here as well as given to the base constructor, because
            // Execute needs it for the call to WordActions.
            _serviceProvider = serviceProvider;
            _actionManager = actionManager;
        }

        public override void Execute(object argument)
        {
            WordActions.OpenCommandCenter(_controls, _customUiUpdater, _serviceProvider, _actionManager);
        }
    }
}
