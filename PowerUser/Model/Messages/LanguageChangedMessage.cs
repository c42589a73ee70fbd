namespace PowerUser.Model.Messages
{
    /// <summary>
    /// Sent when the language of Power-user changed, for the views to show their texts anew.
    /// </summary>
    public sealed class LanguageChangedMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageChangedMessage"/> class.
        /// </summary>
        /// <param name="languageCode">The new language (e.g. fr-fr).</param>
        public LanguageChangedMessage(string languageCode)
        {
            LanguageCode = languageCode;
        }

        /// <summary>
        /// Gets the new language.
        /// </summary>
        public string LanguageCode { get; }
    }
}
