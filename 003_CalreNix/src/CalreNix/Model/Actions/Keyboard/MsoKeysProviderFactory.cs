/*
 * Picks the keyboard-shortcut provider for Word's built-in commands from the Office language.
 * CreateMsoKeysProvider reads ActiveLanguageId from the injected Office application and tests it
 * for French, English, German and Spanish in that order, returning the first matching Word
 * provider. Each provider gets the same shortcut settings register, and a new provider is built on
 * every call.
 */
using Microsoft.Office.Core;
using PowerUser.Model.Actions.Keyboard;
using PowerUser.Model.Localization;
using PowerUser.Model.Office;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions.Keyboard
{
    class MsoKeysProviderFactory : IMsoKeysProviderFactory
    {
        private readonly IShortcutSettingsRegister shortcutSettingsRegister;
        private readonly IPuOfficeApplication puOfficeApplication;

        public MsoKeysProviderFactory(IShortcutSettingsRegister shortcutSettingsRegister, IPuOfficeApplication puOfficeApplication)
        {
            this.shortcutSettingsRegister = shortcutSettingsRegister;
            this.puOfficeApplication = puOfficeApplication;
        }

        public KeysProvider CreateMsoKeysProvider()
        {
            // The language is read once per call, so the provider returned matches the language at
            // the moment of creation.
            MsoLanguageID currentLanguageId = puOfficeApplication.ActiveLanguageId;
            if (LanguageHelper.IsFrench(currentLanguageId))
            {
                return new WordFrenchMsoKeysProvider(shortcutSettingsRegister);
            }

            if (LanguageHelper.IsEnglish(currentLanguageId))
            {
                return new WordEnglishMsoKeysProvider(shortcutSettingsRegister);
            }

            if (LanguageHelper.IsGerman(currentLanguageId))
            {
                return new WordGermanMsoKeysProvider(shortcutSettingsRegister);
            }

            if (LanguageHelper.IsSpanish(currentLanguageId))
            {
                return new WordSpanishMsoKeysProvider(shortcutSettingsRegister);
            }

            // Fallback for any language that none of the four checks accepts, so the method never
            // returns null.
            return new NoLanguageMsoKeysProvider(shortcutSettingsRegister);

        }
    }
}
