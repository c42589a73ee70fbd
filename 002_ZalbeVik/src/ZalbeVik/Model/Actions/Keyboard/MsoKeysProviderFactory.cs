/*
 * Chooses the shortcut keys provider that matches the Office application's active language. Each
 * call reads the language id and checks French, English, German and Spanish in that order,
 * returning the first match; any other language gets a language-neutral provider. Every provider
 * created shares the one shortcut settings register given to the factory.
 */
using PowerUser.Model.Actions.Keyboard;
using PowerUser.Model.Localization;
using PowerUser.Model.Office;
using PuCommon.Model.Actions;

namespace ZalbeVik.Model.Actions.Keyboard
{
    class MsoKeysProviderFactory : IMsoKeysProviderFactory
    {
        private IShortcutSettingsRegister _shortcutSettingsRegister;
        private IPuOfficeApplication _puOfficeApplication;

        public MsoKeysProviderFactory(IShortcutSettingsRegister shortcutSettingsRegister, IPuOfficeApplication puOfficeApplication)
        {
            _shortcutSettingsRegister = shortcutSettingsRegister;
            _puOfficeApplication = puOfficeApplication;
        }

        public KeysProvider CreateMsoKeysProvider()
        {
            // Read on each call rather than cached, so a factory used after the active language
            // changes returns a provider for the new language.
            var languageId = _puOfficeApplication.ActiveLanguageId;
            if (LanguageHelper.IsFrench(languageId))
            {
                return new ExcelFrenchMsoKeysProvider(_shortcutSettingsRegister);
            }

            if (LanguageHelper.IsEnglish(languageId))
            {
                return new ExcelEnglishMsoKeysProvider(_shortcutSettingsRegister);
            }

            if (LanguageHelper.IsGerman(languageId))
            {
                return new ExcelGermanMsoKeysProvider(_shortcutSettingsRegister);
            }

            if (LanguageHelper.IsSpanish(languageId))
            {
                return new ExcelSpanishMsoKeysProvider(_shortcutSettingsRegister);
            }

            return new NoLanguageMsoKeysProvider(_shortcutSettingsRegister);
        }
    }
}
