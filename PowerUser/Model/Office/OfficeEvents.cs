using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.AddIn;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Messages;
using PowerUser.Model.Services;
using PuCommon.Model.Applications;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// The base of the handlers of the Office application events: what all applications do on their events.
    /// </summary>
    public abstract class OfficeEvents
    {
        private readonly IOfficeSynchronization _officeSynchronization;
        private readonly IPuServiceProvider _serviceProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeEvents"/> class.
        /// </summary>
        /// <param name="customUiUpdater">The updater of the custom UI.</param>
        /// <param name="officeSynchronization">The synchronization told when the Office user interface is available.</param>
        /// <param name="serviceProvider">The services of the add-in.</param>
        protected OfficeEvents(ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization, IPuServiceProvider serviceProvider)
        {
            CustomUiUpdater = customUiUpdater;
            _officeSynchronization = officeSynchronization;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Gets the updater of the custom UI.
        /// </summary>
        protected ICustomUiUpdater CustomUiUpdater { get; }

        /// <summary>
        /// Called on the first window or selection events: the Office user interface is available from then on.
        /// Tells the synchronization and lets the notifications show (once).
        /// </summary>
        protected void SetInitializedIfNeeded()
        {
            if (_officeSynchronization.IsOfficeInitialized)
            {
                return;
            }

            LogHelper.Information("Office user interface available");
            _serviceProvider.GetService<INotificationManager>().ApplicationUiStateChanged(ApplicationUiState.Normal);
            _officeSynchronization.SetOfficeInitialized();
        }

        /// <summary>
        /// Asks the open contextual windows to close.
        /// </summary>
        protected void RequestToCloseContextualWindows()
        {
            Messenger.Default.Send(new CloseContextualWindowsMessage());
        }

        /// <summary>
        /// Called when the last document closes: the contextual windows close and the ribbon is refreshed (its controls disable).
        /// </summary>
        protected void OnLastFileClose()
        {
            RequestToCloseContextualWindows();
            CustomUiUpdater.InvalidateRibbon();
        }
    }
}
