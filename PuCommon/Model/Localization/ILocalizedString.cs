namespace PuCommon.Model.Localization
{
    /// <summary>
    /// A text shown to the user in the language of the user interface.
    /// </summary>
    public interface ILocalizedString
    {
        /// <summary>
        /// The text in the language of the user interface.
        /// </summary>
        /// <returns>The text.</returns>
        string ToString();
    }
}
