/*
 * Keeps the auto-fit setting in the user settings and, while it is on, widens whole columns to fit
 * their content. Turning it on also raises a warning notification. TryAutoFit reads the stored
 * flag on every call, so a toggle takes effect on the next call without any other shared state.
 */
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Notifications;

namespace ZalbeVik.Model.Autofit
{
    internal class AutoFitHelper : IAutoFitHelper
    {
        private readonly IUserSettingsManagerExcel _settings;
        private readonly INotificationManager _notificationManager;

        public AutoFitHelper(IUserSettingsManagerExcel settings, INotificationManager notificationManager)
        {
            _settings = settings;
            _notificationManager = notificationManager;
        }

        public void ToggleAutoFitActivation(bool isActivated)
        {
            _settings.IsAutoFitActive = isActivated;

            // Only activation warns; turning the feature off just stores the flag.
            if (isActivated)
            {
                _notificationManager.AddNotification(
                    new Notification(
                        ElroFen.Properties.Translations.NOTIFICATION_TEXT_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS,
                        ElroFen.Properties.Translations.NOTIFICATION_TITLE_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS,
                        NotificationType.Warning,
                        7
                    ),
                    true
                );
            }
        }

        public void TryAutoFit(Microsoft.Office.Interop.Excel.Range range = null)
        {
            // Without a range argument the current Excel selection is used. A selection that is
            // not a range, such as a shape, casts to null, and then nothing is fitted.
            if (range == null)
            {
                range = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            }

            if (
                (range != null)
                && (_settings.IsAutoFitActive)
            )
            {
                range.EntireColumn.AutoFit();
            }
        }
    }
}
