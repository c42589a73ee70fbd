/*
 * Inserts library items into Word through view models that the WPF views would create. The items
 * are a picture file from the user's icons or pictures folder, a picture from the computer through
 * Word's own dialog command, and a configured template. Test files and changed settings are
 * removed or put back in finally blocks, so a failed assertion does not leave them behind.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using CalreNix.Model.Helpers;
using CalreNix.Model.Inserter;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.Library.Templates;
using PowerUser.Model.Documents;
using PowerUser.Model.Download;
using PowerUser.Model.Library.Templates;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Library.Templates;
using PowerUser.ViewModels.TaskPane;
using PuCommon.Model.Notifications;
using SelveRel.Word;
using Microsoft.Office.Core;
using PowerUser.Model.Inserter;
using PowerUser.Model.Library;
using SelveRel.Word.Extensions;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.WordAddIn
{
    /// <summary>
    /// The library pane's items (whose views are WPF) are inserted by the Word inserter, made as the add-in's inserter
    /// service makes it, or through the pane's view model.
    /// </summary>
    [Collection("Word add-in")]
    public class LibraryInsertionTests
    {
        [Theory]
        [InlineData("btnInsertIcons", 60f, 30f)]
        [InlineData("btnInsertPictures", 540f, 270f)]
        public void AFileOfTheUsersFolderChosenInTheLibraryPaneIsInsertedAsAPicture(string button, float width, float height)
        {
            using var word = new WordAddInFixture();
            var settings = word.Get<IUserSettingsManagerPu>();
            // The icons button reads from the icons folder and any other button from the pictures
            // folder, matching the two inline cases.
            var folder = button == "btnInsertIcons" ? PowerUserFoldersProviders.GetIconsFolderPath(settings) : PowerUserFoldersProviders.GetPicturesFolderPath(settings);
            var path = Path.Combine(folder, "Test item.png");
            // The file's name without its extension, Test item, is what the pane shows as the
            // item's description below.
            File.Move(CreatePicture(200, 100), path);
            try
            {
                word.Click(button);
                // The pane's view is WPF: its view model, made as the view makes it, lists the folder and inserts the chosen file.
                var pane = new TaskPaneLibraryViewModel(word.Get<IWordInserterService>().OfficeInserter, word.Get<IExtensionsLoaderService>(), settings);
                pane.Initialize();

                // Single throws if the folder holds no item, or more than one, described as Test
                // item.
                pane.InsertCommand.Execute(pane.Items.Single(item => item.Description == "Test item"));
            }
            finally
            {
                File.Delete(path);
            }

            var picture = Assert.Single(word.Document.Shapes.Cast<Word.Shape>());
            // Both sizes keep the 2:1 ratio of the 200 by 100 pixel source: icons come in at 60 by
            // 30 points and pictures at 540 by 270.
            Assert.Equal((MsoShapeType.msoPicture, width, height), (picture.Type, picture.Width, picture.Height));
            // Only pictures inserted as icons get the icon tag at style 1; plain pictures get
            // none, so the lookup returns an empty string.
            Assert.Equal(button == "btnInsertIcons" ? "POWER_USER_SHAPE_ICON_STYLE_1" : string.Empty, picture.GetAlternativeTextValue("POWER_USER_SHAPE_ICON"));
        }

        [Fact]
        public void PictureFromTheComputerAsksWordForItsDialog()
        {
            using var word = new WordAddInFixture();
            var inserter = new PuWordInserter(word.Services);

            inserter.InsertPictureFromComputer();

            // Inserting from the computer only runs Word's built-in command for its picture
            // dialog, recorded as the single executed command.
            Assert.Equal(new[] { "PictureInsertFromFile" }, word.Word.CommandBars.ExecutedMso);
        }

        [Theory]
        [InlineData("Configured templates")]
        [InlineData("Configure libraries")]
        public void AConfiguredTemplateChosenInItsTabOpensAsANewDocumentAndIsRenamedInConfigureLibraries(string tab)
        {
            using var word = new WordAddInFixture();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".docx");
            // A four-byte file is written so that the configured template's path exists.
            File.WriteAllBytes(path, new byte[] { (byte)'P', (byte)'K', 3, 4 });
            var settings = word.Get<IUserSettingsManagerWord>();
            var configured = settings.ConfiguredTemplatesLibraries;
            // The original list is kept in configured and the new entry goes into a copy, so the
            // finally block can restore the settings exactly.
            settings.ConfiguredTemplatesLibraries = configured.Concat(new[] { new CategorizedTemplates(path, DateTime.Now) }).ToList();
            try
            {
                // The templates library is a WPF view: its view model, made as the view makes it, shows the tab chosen.
                var library = new InsertWordTemplatesViewModel(settings, word.Get<IWordInserterService>(), word.Get<IUserSettingsManagerPu>(),
                    word.Get<IDownloadFilesService>(), word.Get<ISharedLibrariesService>(), word.Get<IWordApplicationProvider>().Application_Word,
                    word.Get<INotificationManager>(), word.Get<IDocumentExportHelper>());
                library.Initialize();
                library.HorizontalCategory = library.HorizontalCategories.Single(c => c.Id == tab);
                var tile = library.PuImagesInCategory.Single(i => i.PuLibraryItemResource.FilePath == path);

                // The branch depends on the type of tile the chosen tab yields: a
                // configured-library tile is renamed, and any other tile is selected.
                if (tile is PuConfiguredTemplateBaseViewModel configuredLibrary)
                {
                    configuredLibrary.Name = "Budgets";
                    // Renaming the tile must write through both to the stored settings and to the
                    // description in the library's configured-templates list.
                    Assert.Equal("Budgets", settings.ConfiguredTemplatesLibraries.Single(l => l.FilePath == path).Name);
                    Assert.Equal("Budgets", library.ConfiguredTemplates.Images.Single(i => i.PuLibraryItemResource.FilePath == path).PuLibraryItemResource.Description);
                }
                else
                {
                    library.SelectTileCommand.Execute(tile);
                    // Selecting the tile opens the file as a second document, which becomes the
                    // active one.
                    Assert.Equal((2, path), (word.Word.Documents.Count, word.Word.ActiveDocument.FullName));
                }
            }
            finally
            {
                settings.ConfiguredTemplatesLibraries = configured;
                File.Delete(path);
            }
        }

        /// <summary>
        /// Saves a blank bitmap of the given size as PNG under a fresh temp name and returns the
        /// path; the caller moves or deletes the file.
        /// </summary>
        private static string CreatePicture(int width, int height)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, ImageFormat.Png);
            }

            return path;
        }
    }
}
