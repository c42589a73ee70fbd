using Microsoft.Office.Core;

namespace PowerUser.Model.Localization
{
    /// <summary>
    /// Tells the language of an Office language identifier (a Windows LCID: its low 10 bits are the primary language).
    /// </summary>
    public static class LanguageHelper
    {
        private const int PRIMARY_LANGUAGE_MASK = 0x3FF;
        private const int LANG_GERMAN = 0x07;
        private const int LANG_ENGLISH = 0x09;
        private const int LANG_SPANISH = 0x0A;
        private const int LANG_FRENCH = 0x0C;

        /// <summary>
        /// Tells whether a language is a French (France, Belgium, Canada, Switzerland, ...).
        /// </summary>
        /// <param name="languageId">The language.</param>
        /// <returns>True if French.</returns>
        public static bool IsFrench(MsoLanguageID languageId) => GetPrimaryLanguage(languageId) == LANG_FRENCH;

        /// <summary>
        /// Tells whether a language is an English.
        /// </summary>
        /// <param name="languageId">The language.</param>
        /// <returns>True if English.</returns>
        public static bool IsEnglish(MsoLanguageID languageId) => GetPrimaryLanguage(languageId) == LANG_ENGLISH;

        /// <summary>
        /// Tells whether a language is a German.
        /// </summary>
        /// <param name="languageId">The language.</param>
        /// <returns>True if German.</returns>
        public static bool IsGerman(MsoLanguageID languageId) => GetPrimaryLanguage(languageId) == LANG_GERMAN;

        /// <summary>
        /// Tells whether a language is a Spanish.
        /// </summary>
        /// <param name="languageId">The language.</param>
        /// <returns>True if Spanish.</returns>
        public static bool IsSpanish(MsoLanguageID languageId) => GetPrimaryLanguage(languageId) == LANG_SPANISH;

        private static int GetPrimaryLanguage(MsoLanguageID languageId) => (int)languageId & PRIMARY_LANGUAGE_MASK;
    }
}
