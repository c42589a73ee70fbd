/*
 * Clicks ribbon buttons in Word and checks their effects where no browser, editor or WPF view is
 * available. Web buttons log that their page could not open, and an unlicensed premium button does
 * nothing. The settings button writes the settings file, and two panes' view models list the open
 * documents or start on the maps library.
 */
using System.IO;
using System.Linq;
using PowerUser.Model.Library;
using PowerUser.Model.Office;
using PowerUser.Model.Server;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.TaskPane;
using CalreNix.Model.Inserter;
using Xunit;

namespace Tests.WordAddIn
{
    [Collection("Word add-in")]
    public class RibbonButtonTests
    {
        [Theory]
        [InlineData("btnUserGuide", "support/solutions/articles/")]
        [InlineData("btnYoutube", "youtube")]
        [InlineData("btnOurOffers", "")]
        public void WebPageButtonsOpenTheirPageWhichNoBrowserShowsHere(string id, string page)
        {
            using var word = new WordAddInFixture();
            var log = Path.Combine(Path.GetTempPath(), "PowerUser", "PowerUser.log");
            var before = File.ReadAllLines(log).Length;

            word.Click(id);

            // The page is appended to the server address; for btnOurOffers it is empty, so the
            // address is the server's own.
            var address = ServerManager.Instance.ServerAddress + page;
            // Failing to open the page is the expected outcome here and is only logged, so no
            // notification may appear.
            Assert.Contains(File.ReadAllLines(log).Skip(before), line => line.Contains($"The web page '{address}' could not be opened"));
            Assert.Empty(word.Notifications);
        }

        [Fact]
        public void UnlicensedAPremiumButtonIsHidden()
        {
            using var word = new WordAddInFixture();

            // Word's own getVisible hides it: the click never reaches the button.
            word.Click("btnFileSendAsAttachment");

            Assert.Empty(word.Notifications);
            Assert.Empty(word.Word.CommandBars.ExecutedMso);
        }

        [Fact]
        public void SettingsButtonWritesTheSettingsAndOpensTheirFileWhichNoEditorShowsHere()
        {
            using var word = new WordAddInFixture();
            var file = OfficeGlobals.Instance.UserSettingsFile;
            var kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            // The file is deleted before the click, so finding LicenseKey in it proves that the
            // click wrote it anew.
            File.Delete(file);
            try
            {
                word.Click("BtnSettings");

                Assert.Contains("LicenseKey", File.ReadAllText(file));
                // No notification may report the file as missing, which holds only if the file was
                // written before being opened.
                Assert.All(word.Notifications, n => Assert.DoesNotContain("Cannot find the specified file", n.Text));
            }
            finally
            {
                // When no file existed before, the one the click wrote is left in place.
                if (kept != null)
                {
                    File.WriteAllBytes(file, kept);
                }
            }
        }

        [Fact]
        public void TabExplorerListsTheOpenDocumentsAndActivatesTheChosenOne()
        {
            using var word = new WordAddInFixture();
            // Adding a document makes it the active one, so activating the first listed file has
            // to switch back to the fixture's document.
            var second = word.Word.Documents.Add();
            // The pane's view is WPF: its view model, made as the view makes it, lists the documents and activates the chosen one.
            var pane = new TaskPaneTabExplorerViewModel();

            pane.Initialize();
            pane.ActivateCommand.Execute(pane.Files[0]);

            Assert.Equal(new[] { word.Document.Name, second.Name }, pane.Files.Select(file => file.Name));
            Assert.Same(word.Document, word.Word.ActiveDocument);
        }

        [Fact]
        public void DefaultLibraryButtonOpensTheLibraryPaneOnTheMaps()
        {
            using var word = new WordAddInFixture();

            word.Click("btnDefaultLibrary");
            // The pane's view is WPF: its view model, made as the view makes it, shows the library the click chose.
            var pane = new TaskPaneLibraryViewModel(word.Get<IWordInserterService>().OfficeInserter, word.Get<IExtensionsLoaderService>(), word.Get<IUserSettingsManagerPu>());
            pane.Initialize();

            // The view model is made after the click, so it reflects the library the click chose.
            Assert.Equal(LibraryType.Maps, pane.CurrentLibrary);
        }
    }
}
