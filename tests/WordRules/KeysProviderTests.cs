using System.Globalization;
using System.IO;
using System.Threading;
using CalreNix.Model.Actions.Keyboard;
using CalreNix.Model.Services;
using PowerUser.Model.Actions;
using PowerUser.Model.AddIn;
using PowerUser.Model.CustomUI;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using SelveRel.Office.Factories;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.WordRules
{
    public class KeysProviderTests
    {
        [Theory]
        [InlineData("fr-FR", null, "Ctrl+H F5 Ctrl+K")]
        [InlineData("fr-CA", null, "Ctrl+H F5 Ctrl+K")]
        [InlineData("en-GB", null, "Ctrl+H F5 Ctrl+K")]
        [InlineData("de-DE", null, "Ctrl+H F5 Ctrl+K")]
        [InlineData("es-MX", null, "Ctrl+L F5 Ctrl+Alt+K")]
        [InlineData("ja-JP", null, " F5 ")]
        [InlineData("es-ES", "Ctrl+Shift+R", "Ctrl+Shift+R F5 Ctrl+Alt+K")]
        public void WordCommandsGetTheKeysOfOfficesLanguageUnlessTheUserSetOthers(string officeLanguage, string userReplaceKeys, string expected)
        {
            var shortcutsFile = Path.GetTempFileName();
            var culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                File.WriteAllText(shortcutsFile, userReplaceKeys == null ? "<Shortcuts />" : $"<Shortcuts><Shortcut Id=\"word.ReplaceDialog\" Keys=\"{userReplaceKeys}\" /></Shortcuts>");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(officeLanguage);
                var word = new Word.Application { LanguageSettings = new Microsoft.Office.Core.LanguageSettings() };
                word.Documents.Add();
                var wordApplication = OfficeApplicationHandlerFactory.CreateApplicationWord(word);
                IPuServiceProvider services = new WordServicesProviderManager(new ScopeIdentifierByActiveDocumentFullName(wordApplication), wordApplication,
                    new CustomUi().CustomUiUpdater, new OfficeSynchronization());
                var register = new ShortcutSettingsRegister("word.", shortcutsFile, shortcutsFile + ".shared", null);

                var keys = new MsoKeysProviderFactory(register, services.GetService<IPuOfficeApplication>()).CreateMsoKeysProvider();

                Assert.Equal(expected, $"{keys.GetDefaultKeys("ReplaceDialog")} {keys.GetDefaultKeys("GoTo")} {keys.GetDefaultKeys("InsertLinkGallery")}");
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
                File.Delete(shortcutsFile);
            }
        }
    }
}
