/*
 * Opens the command center for Excel. Execute ignores its argument and hands the stored controls
 * registry, UI updater, service provider and action manager to ExcelActions.OpenCommandCenter.
 */
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// Opens the command center in Excel.
    /// </summary>
    internal class OpenExcelCommandCenterAction : OpenCommandCenterAction
    {
        private readonly IOfficeActionManager _actionManager;
        private readonly ICustomUiControls _controls;
        private readonly ICustomUiUpdater _customUiUpdater;
        /// <summary>
        /// Kept here as well as passed to the base constructor, so that Execute can forward it.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;

        public OpenExcelCommandCenterAction(ICustomUiControls controls, ICustomUiUpdater customUiUpdater,
            IPuServiceProvider serviceProvider, IOfficeActionManager actionManager)
            : base(serviceProvider)
        {
            _controls = controls;
            _customUiUpdater = customUiUpdater;
            _serviceProvider = serviceProvider;
            _actionManager = actionManager;
        }

        public override void Execute(object argument)
        {
            ExcelActions.OpenCommandCenter(_controls, _customUiUpdater, _serviceProvider, _actionManager);
        }
    }
}
