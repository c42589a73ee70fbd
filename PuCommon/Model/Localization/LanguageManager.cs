using System.Collections.Generic;

namespace PuCommon.Model.Localization
{
    /// <summary>
    /// Tells the languages of Power-user's user interface.
    /// </summary>
    public static class LanguageManager
    {
        private static readonly SupportedLanguage[] _supportedLanguages =
        {
            new SupportedLanguage("en-us"),
            new SupportedLanguage("fr-fr"),
            new SupportedLanguage("de-de"),
            new SupportedLanguage("es-es")
        };

        /// <summary>
        /// The languages Power-user's user interface is translated into: English, French, German and Spanish.
        /// </summary>
        /// <returns>The languages.</returns>
        public static IEnumerable<SupportedLanguage> GetSupportedLanguages()
        {
            return _supportedLanguages;
        }
    }
}
