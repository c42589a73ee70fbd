using System.IO;
using System.Linq;
using PowerUser.Model.Library;
using PowerUser.Model.Office;
using PowerUser.Model.Server;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.TaskPane;
using PuCommon.Model.Notifications;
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
        [InlineData("btnBlogs", "blog")]
        [InlineData("btnRecommendPowerUser", "recommend")]
        [InlineData("btnOurOffers", "")]
        public void WebPageButtonsOpenTheirPageWhichNoBrowserShowsHere(string id, string page)
        {
            using var word = new WordAddInFixture();
            var log = Path.Combine(Path.GetTempPath(), "PowerUser", "PowerUser.log");
            var before = File.ReadAllLines(log).Length;

            word.Click(id);

            var address = ServerManager.Instance.ServerAddress + page;
            Assert.Contains(File.ReadAllLines(log).Skip(before), line => line.Contains($"The web page '{address}' could not be opened"));
            Assert.Empty(word.Notifications);
        }

        [Theory]
        [InlineData("btnDefaultInformation")]
        [InlineData("btnAboutYourPowerUserLicense")]
        [InlineData("btnInsertLicenseKey")]
        [InlineData("FREE_VERSION_btnInsertLicenseKey")]
        public void LicenceButtonsTellThatTheLicenceNeedsActivating(string id)
        {
            using var word = new WordAddInFixture();

            word.Click(id);

            var notification = Assert.Single(word.Notifications);
            Assert.Equal(NotificationType.Warning, notification.Type);
            Assert.Equal(ElroFen.Properties.Translations.FREE_VERSION_NOTIFICATION_TITLE_YOUR_POWER_USER_LICENSE_NEEDS_TO_BE_ACTIVATED_OR_RENEWED, notification.Title);
        }

        [Fact]
        public void SettingsButtonOpensTheSettingsFileWhichNoEditorShowsHere()
        {
            using var word = new WordAddInFixture();

            word.Click("BtnSettings");

            Assert.True(File.Exists(OfficeGlobals.Instance.UserSettingsFile));
            Assert.All(word.Notifications, n => Assert.Equal("Win32Exception", n.Title));
        }

        [Fact]
        public void TabExplorerButtonOpensItsPaneAsFarAsItsWpfHost()
        {
            using var word = new WordAddInFixture();

            word.Click("btnTabExplorer");

            Assert.Contains("WordMainTaskPaneUserControl", Assert.Single(word.Notifications).Text);
            Assert.Equal(ElroFen.Properties.Translations.TAB_EXPLORER, TaskPaneTabExplorerViewModel.TaskPaneTitle);
        }

        [Fact]
        public void TabExplorerListsTheOpenDocumentsAndActivatesTheChosenOne()
        {
            using var word = new WordAddInFixture();
            var second = word.Word.Documents.Add();
            // The pane's view is WPF: its view model, made as the view makes it, lists the documents and activates the chosen one.
            var pane = new TaskPaneTabExplorerViewModel();

            pane.Initialize();
            pane.ActivateCommand.Execute(pane.Files[0]);

            Assert.Equal(new[] { word.Document.Name, second.Name }, pane.Files.Select(file => file.Name));
            Assert.Same(word.Document, word.Word.ActiveDocument);
        }

        [Fact]
        public void SendAsAttachmentAsksWordToSendTheDocument()
        {
            using var word = new WordAddInFixture();

            word.Click("btnFileSendAsAttachment");

            Assert.Equal(new[] { "FileSendAsAttachment" }, word.Word.CommandBars.ExecutedMso);
            Assert.Empty(word.Notifications);
        }

        [Theory]
        [InlineData("btnInsertWordTemplates", LibraryType.Templates)]
        [InlineData("btnInsertIcons", LibraryType.Icons)]
        [InlineData("btnInsertPictures", LibraryType.Pictures)]
        [InlineData("btnInsertCharts", LibraryType.Charts)]
        [InlineData("btnInsertMaps", LibraryType.Maps)]
        [InlineData("btnDefaultLibrary", LibraryType.Maps)]
        public void LibraryButtonsOpenTheLibraryPaneOnTheirLibrary(string id, LibraryType library)
        {
            using var word = new WordAddInFixture();

            word.Click(id);
            // The pane's view is WPF: its view model, made as the view makes it, shows the library the click chose.
            var pane = new TaskPaneLibraryViewModel(word.Get<IWordInserterService>().OfficeInserter, word.Get<IExtensionsLoaderService>(), word.Get<IUserSettingsManagerPu>());
            pane.Initialize();

            Assert.Equal(library, pane.CurrentLibrary);
        }
    }
}
