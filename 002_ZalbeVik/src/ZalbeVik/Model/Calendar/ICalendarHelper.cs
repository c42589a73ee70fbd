namespace ZalbeVik.Model.Calendar
{
    /// <summary>
    /// Turns the calendar offered on date cells on or off.
    /// </summary>
    internal interface ICalendarHelper
    {
        /// <summary>Turns the calendar on or off.</summary>
        void ToggleCalendarActivation(bool isActive);
    }
}
