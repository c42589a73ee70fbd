namespace ZalbeVik.ViewModels.Contextual
{
    /// <summary>
    /// Marks the view model of a contextual window that shows a date picker.
    /// </summary>
    internal interface IDatePickerStyle
    {
    }
}
