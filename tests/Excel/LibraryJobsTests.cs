/*
 * Tests two task panes of the shared Excel add-in by building their view models directly with
 * services taken from the fixture. The library test writes a file into the user's icon or picture
 * folder, clicks the ribbon button, and inserts the listed item. The tab explorer test opens two
 * workbooks and picks a sheet through the pane's command.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Documents;
using PowerUser.Model.Library;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.TaskPane;
using Xunit;
using ZalbeVik.Model.Inserter;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The library pane and the tab explorer (WPF panes), run through their view models made as the panes make them.
    /// </summary>
    [Collection(ExcelAddInCollection.Name)]
    public class LibraryJobsTests
    {
        private readonly ExcelAddInFixture _excel;

        public LibraryJobsTests(ExcelAddInFixture excel)
        {
            _excel = excel;
        }

        /// <summary>
        /// Each source image is 200 by 100. The expected shape keeps that 2:1 ratio: 60 by 30 for
        /// an icon and 150 by 75 for a picture.
        /// </summary>
        [Theory]
        [InlineData("btnInsertIcons", 60f, 30f)]
        [InlineData("btnInsertPictures", 150f, 75f)]
        public void AFileOfTheUsersFolderChosenInTheLibraryPaneIsInsertedAsAPicture(string button, float width, float height)
        {
            var sheet = _excel.Sheet("A1");
            var settings = _excel.Service<IUserSettingsManagerPu>();
            string path;
            if (button == "btnInsertIcons")
            {
                path = Path.Combine(PowerUserFoldersProviders.GetIconsFolderPath(settings), "Test item.svg");
                File.WriteAllText(path, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"200px\" height=\"100\"><rect width=\"200\" height=\"100\"/></svg>");
            }
            else
            {
                path = Path.Combine(PowerUserFoldersProviders.GetPicturesFolderPath(settings), "Test item.png");
                using (var bitmap = new Bitmap(200, 100))
                {
                    bitmap.Save(path, ImageFormat.Png);
                }
            }

            // The file is deleted even when the click or the insertion throws, so no item is left
            // in the user's folder for later tests or runs.
            try
            {
                _excel.Click(button);
                var pane = new TaskPaneLibraryViewModel(_excel.Service<IExcelInserterService>().OfficeInserter,
                    _excel.Service<IExtensionsLoaderService>(), settings);
                pane.Initialize();

                // Single fails if the folder already holds another item described as "Test item",
                // the file's name without its extension.
                pane.InsertCommand.Execute(pane.Items.Single(item => item.Description == "Test item"));
            }
            finally
            {
                File.Delete(path);
            }

            // The workbook that Sheet opened starts with no shapes, so the inserted picture must
            // be the only one.
            var picture = sheet.Shapes.Cast<Shape>().Single();
            Assert.Equal((MsoShapeType.msoPicture, width, height), (picture.Type, picture.Width, picture.Height));
        }

        [Fact]
        public void TheTabExplorerListsTheOpenWorkbooksWithTheirSheetsAndActivatesTheChosenSheet()
        {
            _excel.Sheet("A1");
            var first = _excel.Excel.ActiveWorkbook;
            first.Worksheets.Add(After: first.Worksheets[1]);
            _excel.Sheet("A1");
            var second = _excel.Excel.ActiveWorkbook;
            var pane = new TaskPaneTabExplorerViewModel();

            pane.Initialize();
            // Workbooks from earlier tests stay open in the shared Excel, so only the two opened
            // here are kept. The first is expected to be listed first.
            var files = pane.Files.Where(file => file.Name == first.Name || file.Name == second.Name).ToList();
            // Items[1] is Sheet2 of the first workbook, which is not active because the second
            // workbook was opened after it.
            pane.ActivateCommand.Execute(files[0].Items[1]);

            Assert.Equal(new[] { "Sheet1,Sheet2", "Sheet1" }, files.Select(file => string.Join(",", file.Items.Select(sheet => sheet.Name))));
            Assert.Same(first, _excel.Excel.ActiveWorkbook);
            Assert.Equal("Sheet2", ((Worksheet)first.ActiveSheet).Name);
        }
    }
}
