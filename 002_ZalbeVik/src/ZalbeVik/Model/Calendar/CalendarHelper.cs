/*
 * Stores the calendar on/off choice in the Excel user settings; the toggle only writes that flag.
 */
using ZalbeVik.Model.UserSettings;

namespace ZalbeVik.Model.Calendar
{
    internal class CalendarHelper : ICalendarHelper
    {
        private readonly IUserSettingsManagerExcel _settings;

        public CalendarHelper(IUserSettingsManagerExcel settings)
        {
            _settings = settings;
        }

        public void ToggleCalendarActivation(bool isActive)
        {
            _settings.IsCalendarActive = isActive;
        }
    }
}
