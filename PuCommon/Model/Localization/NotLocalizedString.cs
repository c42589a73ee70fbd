namespace PuCommon.Model.Localization
{
    /// <summary>
    /// A text that is the same in every language (a name, a number, nothing).
    /// </summary>
    public class NotLocalizedString : ILocalizedString
    {
        private readonly string _text;

        /// <summary>
        /// Creates the text.
        /// </summary>
        /// <param name="text">The text.</param>
        public NotLocalizedString(string text)
        {
            _text = text ?? string.Empty;
        }

        /// <summary>
        /// An empty text.
        /// </summary>
        /// <returns>The text.</returns>
        public static NotLocalizedString Empty()
        {
            return new NotLocalizedString(string.Empty);
        }

        /// <summary>
        /// The text.
        /// </summary>
        /// <returns>The text.</returns>
        public override string ToString()
        {
            return _text;
        }
    }
}
