/*
 * Inserts a configured template through the Word add-in and checks that the progress message
 * written to the shared log carries the template's name.
 */
using System.IO;
using System.Linq;
using CalreNix.Model.Helpers;
using CalreNix.Model.Inserter;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.Library.Templates;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Notifications;
using SelveRel.Word;
using Tests.WordAddIn;
using Xunit;

namespace Tests.Localization
{
    /// <summary>
    /// The texts of the translations as their callers fill them.
    /// </summary>
    [Collection("Word add-in")]
    public class TranslationsTests
    {
        [Fact]
        public void TheProgressOfAConfiguredTemplateNamesTheTemplate()
        {
            using var word = new WordAddInFixture();
            var log = Path.Combine(Path.GetTempPath(), "PowerUser", "PowerUser.log");
            // Counting the lines first lets the assertion look only at lines written by this test;
            // ReadAllLines throws if the log does not exist yet.
            var before = File.ReadAllLines(log).Length;
            var templates = new InsertConfiguredTemplate(word.Get<IUserSettingsManagerWord>(), word.Get<IUserSettingsManagerPu>(), word.Get<IDownloadFilesService>(),
                word.Get<IWordApplicationProvider>().Application_Word, word.Get<INotificationManager>(), word.Get<IDocumentExportHelper>());
            // Apart from Budget.dotx and Budget, every argument is empty or null.
            var template = new PuLibraryItemResource("", "", "", "Budget.dotx", null, "Budget", null, null, null, null, null, null, null);

            templates.TryInsertTemplateImpl(template, word.Get<IWordInserterService>(), false);

            // EndsWith requires the name to close the line, so a message with anything after
            // Budget fails.
            Assert.Contains(File.ReadAllLines(log).Skip(before), line => line.EndsWith("Progress: Inserting configured word template: Budget"));
        }
    }
}
