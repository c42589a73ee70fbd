using System.Windows.Media;

namespace ZalbeVik.ViewModels.Contextual
{
    /// <summary>
    /// What the date picker of a contextual window is drawn with.
    /// </summary>
    internal interface IDatePickerStyle
    {
        /// <summary>The background color of the picker's header.</summary>
        Color ExcelBackgroundColor { get; }

        /// <summary>The picker's calendar image.</summary>
        ImageSource CalendarImage { get; }
    }
}
