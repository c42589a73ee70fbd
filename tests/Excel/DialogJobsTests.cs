/*
 * Creates each dialog's view model directly, passing the fixture's notification manager and
 * worksheet helper where the constructor asks for them. Each test sets the fields a user would
 * fill and runs the OK or edit command on a sheet it filled first. The checks read back cell text
 * or formulas with ExcelAddInFixture.Rows, workbook properties, and the notifications the fixture
 * records. Initialize is called first wherever the view model has one.
 */
using System.IO;
using System.Linq;
using ElroFen.Properties;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Notifications;
using Xunit;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.COM;
using ZalbeVik.ViewModels.AbsoluteRelative;
using ZalbeVik.ViewModels.Concatenate;
using ZalbeVik.ViewModels.DeleteEmptyCells;
using ZalbeVik.ViewModels.Files;
using ZalbeVik.ViewModels.MergedCellsManager;
using ZalbeVik.ViewModels.Move;
using ZalbeVik.ViewModels.Passwords;
using ZalbeVik.ViewModels.Shortcuts;
using ZalbeVik.ViewModels.Text;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The jobs that open a WPF dialog (WPF does not run here): the dialog's view model, made as the dialog makes it with
    /// the add-in's services, and its command do the work.
    /// </summary>
    [Collection(ExcelAddInCollection.Name)]
    public class DialogJobsTests
    {
        private readonly ExcelAddInFixture _excel;

        public DialogJobsTests(ExcelAddInFixture excel)
        {
            _excel = excel;
        }

        /// <summary>
        /// Each access asks the fixture for the service again, instead of keeping one.
        /// </summary>
        private INotificationManager Notifications => _excel.Service<INotificationManager>();

        private IWorksheetHelper Cells => _excel.Service<IWorksheetHelper>();

        [Fact]
        public void TransposeWritesTheSelectedRowsAsColumnsBelowThem()
        {
            var sheet = _excel.Sheet("A1:B2", "a,b", "1,2");
            var transpose = new TransposeViewModel(Notifications, Cells);
            transpose.Initialize(null);

            transpose.OkCommand.Execute(null);

            // The selected 2×2 block stays in A1:B2, and its transpose is written right below it
            // in A3:B4: the column "a,1" becomes a row.
            Assert.Equal(new[] { "a,b", "1,2", "a,1", "b,2" }, ExcelAddInFixture.Rows(sheet, "A1:B4"));
            Assert.Equal(Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_TRANSPOSED, _excel.Notifications.Single().Text);
        }

        [Fact]
        public void ConcatenateJoinsEachRowBesideIt()
        {
            var sheet = _excel.Sheet("A1:B2", "a,b", "c,d");
            var concatenate = new ConcatenateViewModel(Cells);
            concatenate.Initialize(null);

            concatenate.OkCommand.Execute(null);

            // Each row's formula lands in column C, just right of the selection. The delimiter is
            // ";", and FALSE means empty cells are not skipped.
            Assert.Equal(new[] { "=TEXTJOIN(\";\",FALSE,A1:B1)", "=TEXTJOIN(\";\",FALSE,A2:B2)" }, ExcelAddInFixture.Rows(sheet, "C1:C2"));
        }

        [Fact]
        public void AddCharactersWritesFormulasThatPutTheTextAfterEveryOccurrence()
        {
            var sheet = _excel.Sheet("A1:A2", "a-b", "c-d");
            var addCharacters = new CharacterAddViewModel(Cells);
            addCharacters.Initialize(null);
            addCharacters.CharactersToAdd = "+";
            addCharacters.IsAddAfter = true;
            addCharacters.IsNWords = false;
            addCharacters.IsEveryOccurrenceOf = true;
            addCharacters.EveryOccurrenceCustomCharacters = "-";
            addCharacters.IsInsertAsValues = false;
            // Together these options ask for "+" after every "-", written as formulas below the
            // data in A3:A4.
            addCharacters.IsInsertAsFormulas = true;

            addCharacters.OkCommand.Execute(null);

            // SUBSTITUTE replaces each "-" with "-+", so "a-b" would show as "a-+b".
            Assert.Equal(new[] { "a-b", "c-d", "=SUBSTITUTE(A1,\"-\",\"-+\")", "=SUBSTITUTE(A2,\"-\",\"-+\")" }, ExcelAddInFixture.Rows(sheet, "A1:A4"));
        }

        /// <summary>
        /// " a  b-c " is trimmed, its double space is collapsed to one and the "-" is removed,
        /// giving "a bc". The second row shows that a number such as 5 is left as it was.
        /// </summary>
        [Theory]
        [InlineData(" a  b-c |d-e", "a bc|de")]
        [InlineData("5|d-e", "5|de")]
        public void RemoveCharactersTakesOutTheExtraSpacesAndTheCustomCharacters(string before, string after)
        {
            var sheet = _excel.Sheet("A1:A2", before.Split('|'));
            var removeCharacters = new CharacterRemoveViewModel(Cells);
            removeCharacters.Initialize(null);
            removeCharacters.IsExtraSpaces = true;
            removeCharacters.IsCustomCharacters = true;
            removeCharacters.CustomCharacters = "-";

            removeCharacters.OkCommand.Execute(null);

            Assert.Equal(after.Split('|'), ExcelAddInFixture.Rows(sheet, "A1:A2"));
        }

        [Fact]
        public void MergedCellsManagerFindsAndUnmergesTheMergedCells()
        {
            var sheet = _excel.Sheet("A1", "title,,x", "a,b,c");
            sheet.Range["A1:B1"].Merge();
            // This view model takes no services; Initialize lists the sheet's merged ranges, with
            // addresses written without '$'.
            var manager = new MergedCellsManagerViewModel();
            manager.Initialize();

            Assert.Equal("A1:B1", manager.MergedRanges.Single().Address);
            manager.UnMergeAllCommand.Execute(null);

            Assert.False((bool)sheet.Range["A1:B1"].MergeCells);
        }

        [Fact]
        public void DeleteEmptyCellsShiftsTheCellsBelowUp()
        {
            var sheet = _excel.Sheet("A1:A4", "a", "", "c", "d");
            var deleteEmptyCells = new DeleteEmptyCellsViewModel(Notifications, Cells);
            deleteEmptyCells.Initialize();

            deleteEmptyCells.OkCommand.Execute(null);

            // The blank A2 is deleted, so c and d move up one row and A4 ends up empty.
            Assert.Equal(new[] { "a", "c", "d", "" }, ExcelAddInFixture.Rows(sheet, "A1:A4"));
        }

        [Fact]
        public void ChangeAbsoluteRelativeMakesTheSelectedFormulasAbsolute()
        {
            var sheet = _excel.Sheet("B1:B2", "1,=A1*2", "2,=A2+A1");

            // Runs without Initialize and acts on the selected B1:B2, turning every reference
            // absolute.
            new ChangeAbsoluteRelativeViewModel(Notifications).OkCommand.Execute(null);

            Assert.Equal(new[] { "=$A$1*2", "=$A$2+$A$1" }, ExcelAddInFixture.Rows(sheet, "B1:B2"));
        }

        [Fact]
        public void RenameWorkbookSavesTheWorkbookUnderTheNewNameAndDeletesTheOldFile()
        {
            _excel.Sheet("A1", "x");
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var workbook = _excel.Excel.ActiveWorkbook;
            workbook.SaveAs(Path.Combine(folder, "Report.xlsx"));
            // Writes text over the saved file at its full path, so the file still exists right
            // before the rename.
            File.WriteAllText(workbook.FullName, "the workbook");
            var renamer = new WorkbookRenamerViewModel(Notifications);
            renamer.Initialize();
            renamer.WorkbookName = "Budget";

            renamer.EditCommand.Execute(null);

            Assert.Equal("Budget.xlsx", workbook.Name);
            Assert.Equal(folder, workbook.Path);
            // The workbook must keep its folder but lose the old file.
            Assert.False(File.Exists(Path.Combine(folder, "Report.xlsx")));
        }

        [Fact]
        public void AddPasswordProtectsTheWorkbookAndRemovePasswordTakesItOff()
        {
            _excel.Sheet("A1");
            var password = new ExcelAddPasswordViewModel(Notifications) { Password = "secret", ConfirmPassword = "secret" };

            password.OkCommand.Execute(null);
            var protectedBy = _excel.Excel.ActiveWorkbook.Password;
            // Removal is a static action rather than a view model, and it reports through the same
            // notification manager.
            ExcelActions.RemovePassword(Notifications);

            Assert.Equal("secret", protectedBy);
            // An unprotected workbook reports an empty password, and the last notification must
            // confirm the removal.
            Assert.Equal(string.Empty, _excel.Excel.ActiveWorkbook.Password);
            Assert.Equal(Translations.NOTIFICATION_TEXT_THE_PASSWORD_HAS_BEEN_REMOVED, _excel.Notifications.Last().Text);
        }

        [Fact]
        public void ExcelShortcutsListsExcelsShortcutsByGroup()
        {
            var shortcuts = new ExcelShortcutViewModel();

            shortcuts.Initialize();

            // Requires exactly 10 groups, so adding or removing a group changes this count.
            Assert.Equal(10, shortcuts.ShortCutGroups.Count);
        }
    }
}
