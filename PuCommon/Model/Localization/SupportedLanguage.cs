namespace PuCommon.Model.Localization
{
    /// <summary>
    /// A language Power-user's user interface is translated into.
    /// </summary>
    public class SupportedLanguage
    {
        /// <summary>
        /// Creates a language.
        /// </summary>
        /// <param name="id">The code of the language, in lower case, e.g. "en-us".</param>
        public SupportedLanguage(string id)
        {
            Id = id;
        }

        /// <summary>
        /// The code of the language, in lower case, e.g. "en-us".
        /// </summary>
        public string Id { get; }
    }
}
