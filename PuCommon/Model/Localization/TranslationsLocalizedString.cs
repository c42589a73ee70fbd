using ElroFen.Properties;

namespace PuCommon.Model.Localization
{
    /// <summary>
    /// A text of Power-user's translations (<see cref="Translations"/>), found by its key.
    /// </summary>
    public class TranslationsLocalizedString : ILocalizedString
    {
        private readonly string _key;
        private readonly bool _followsLanguageChanges;
        private readonly string _text;

        /// <summary>
        /// Creates the text of a translation key.
        /// </summary>
        /// <param name="key">The key of the translation, e.g. "COMMAND_CENTER_PROPER_CASE".</param>
        /// <param name="followsLanguageChanges">True to read the translation each time the text is asked for, so that
        /// the text follows a change of the language of the user interface (texts kept for the life of the add-in);
        /// false to read it once, now.</param>
        public TranslationsLocalizedString(string key, bool followsLanguageChanges = false)
        {
            _key = key;
            _followsLanguageChanges = followsLanguageChanges;
            if (!followsLanguageChanges)
            {
                _text = Translate(key);
            }
        }

        /// <summary>
        /// The translation in the language of the user interface; the key itself when the translations have no such key.
        /// </summary>
        /// <returns>The text.</returns>
        public override string ToString()
        {
            return _followsLanguageChanges ? Translate(_key) : _text;
        }

        private static string Translate(string key)
        {
            return Translations.ResourceManager.GetString(key, Translations.Culture) ?? key;
        }
    }
}
