/*
 * Runs the add-in's cell jobs directly through the worksheet and workbook services that the shared
 * fixture hands out, each on a sheet the test fills first. The jobs cover flipping, swapping, case
 * changes, number and date formats, selecting by look, borders, alignment, unhiding, unpivoting,
 * pasting, formula cleaning and the edit-in-cell switch. The Jobs table lets theories name a job
 * by its button id. Most tests run one job and compare the sheet's rows, which
 * ExcelAddInFixture.Rows returns as one comma-joined string per row. The xUnit collection runs
 * these tests one at a time, so they do not race on the same Excel.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Xunit;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Select;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The premium jobs on cells, run by their own code behind the licence check, on cells each test fills.
    /// </summary>
    [Collection(ExcelAddInCollection.Name)]
    public class CellJobsTests
    {
        /// <summary>
        /// Every lambda receives both services but uses only one. The format jobs pass false to
        /// mean "not currency", and btnFormatCurrency reuses FormatAsNumbers with true, which the
        /// format theory checks by looking for the currency symbol. An id missing from this table
        /// throws KeyNotFoundException when a theory looks it up.
        /// </summary>
        private static readonly Dictionary<string, Action<IWorksheetHelper, IWorkbookManager>> Jobs = new Dictionary<string, Action<IWorksheetHelper, IWorkbookManager>>
        {
            ["btnFlipVertically"] = (cells, workbook) => cells.FlipVertically(),
            ["btnFlipHorizontally"] = (cells, workbook) => cells.FlipHorizontally(),
            ["btnDefaultSwap"] = (cells, workbook) => cells.SwapPositions(),
            ["btnCaseSentence"] = (cells, workbook) => cells.SentenceCase(),
            ["btnToggleCase"] = (cells, workbook) => cells.ToggleCase(),
            ["btnCaseUpper"] = (cells, workbook) => cells.UpperCase(),
            ["btnFormatAsNumbers"] = (cells, workbook) => workbook.FormatAsNumbers(false),
            ["btnFormatAsThousands"] = (cells, workbook) => workbook.FormatAsThousands(false),
            ["btnFormatAsMillions"] = (cells, workbook) => workbook.FormatAsMillions(false),
            ["btnFormatAsBillions"] = (cells, workbook) => workbook.FormatAsBillions(false),
            ["btnFormatCurrency"] = (cells, workbook) => workbook.FormatAsNumbers(true),
            ["btnFormatAsPercentagePoints"] = (cells, workbook) => workbook.FormatAsPercentagePoints(),
            ["btnFormatAsPercentageBasePoints"] = (cells, workbook) => workbook.FormatAsPercentageBasePoints(),
            ["btnFormatDateAsYyyyMmDd"] = (cells, workbook) => cells.FormatDate("yyyy/mm/dd"),
        };

        private readonly ExcelAddInFixture _excel;

        /// <summary>
        /// xUnit passes in the collection's one fixture instance, so state left on the workbook by
        /// one test is seen by the next.
        /// </summary>
        public CellJobsTests(ExcelAddInFixture excel)
        {
            _excel = excel;
        }

        /// <summary>
        /// Each row gives the address to select, then the rows before and after the job, with rows
        /// split by '|' and cells by ','. For btnDefaultSwap on "A1,C1", only the two selected
        /// cells trade values and B1 and row 2 stay put. For btnCaseUpper on B1, the formula =A1 is
        /// wrapped in UPPER rather than having its text changed.
        /// </summary>
        [Theory]
        [InlineData("btnFlipVertically", "A1:C2", "a,b,c|1,2,3", "c,b,a|3,2,1")]
        [InlineData("btnFlipHorizontally", "A1:B3", "a,1|b,2|c,3", "c,3|b,2|a,1")]
        [InlineData("btnDefaultSwap", "A1,C1", "left,x,right|1,2,3", "right,x,left|1,2,3")]
        [InlineData("btnCaseSentence", "A1:A2", "hello WORLD. again|x", "Hello world. Again|X")]
        [InlineData("btnToggleCase", "A1:B1", "Hello,wORLD|x,y", "hELLO,World|x,y")]
        [InlineData("btnCaseUpper", "B1", "name,=A1", "name,=UPPER(A1)")]
        public void ACellJobRearrangesTheCells(string job, string selection, string before, string after)
        {
            // Writes the rows from A1 and leaves the given address selected; that selection is
            // what the job acts on.
            var sheet = _excel.Sheet(selection, before.Split('|'));

            // Both services are fetched for every row, even though each job uses only one of them.
            Jobs[job](_excel.Service<IWorksheetHelper>(), _excel.Service<IWorkbookManager>());

            // The compared range runs from A1 to the used range's far corner: an address of
            // "$A$1:$C$2" splits to give "$C$2", so the range is "A1:$C$2". For a one-cell used
            // range the address has no colon, and Last() returns that cell itself.
            Assert.Equal(after.Split('|'), ExcelAddInFixture.Rows(sheet, "A1:" + sheet.UsedRange.Address.ToString().Split(':').Last()));
        }

        [Theory]
        [InlineData("btnFormatAsNumbers", "1{0}234{0}568")]
        [InlineData("btnFormatAsThousands", "1{0}235\u00A0K")]
        [InlineData("btnFormatAsMillions", "1\u00A0M")]
        [InlineData("btnFormatAsBillions", "0\u00A0Bn")]
        [InlineData("btnFormatCurrency", "1{0}234{0}568", true)]
        [InlineData("btnFormatAsPercentagePoints", " pp")]
        [InlineData("btnFormatAsPercentageBasePoints", " bp")]
        [InlineData("btnFormatDateAsYyyyMmDd", "1900/01/01")]
        [InlineData("btnFormatAsNumbers", "1{0}234{0}568", false, "de-DE")]
        public void AFormatJobChangesHowTheSelectedNumbersShow(string job, string shown, bool isCurrency = false, string culture = null)
        {
            // A1 holds 1234567.8 and B1 holds 2, and both are selected. A2 lies outside the
            // selection, and the last assertion checks that it keeps its format.
            var sheet = _excel.Sheet("A1:B1", "1234567.8,2", "5");
            var previousCulture = CultureInfo.CurrentCulture;
            // A null culture keeps the current one, so only rows that name a culture switch it.
            CultureInfo.CurrentCulture = culture == null ? previousCulture : new CultureInfo(culture);

            try
            {
                Jobs[job](_excel.Service<IWorksheetHelper>(), _excel.Service<IWorkbookManager>());
            }
            finally
            {
                // Restoring the culture in finally runs even when the job throws, so later tests
                // in the shared collection do not inherit de-DE.
                CultureInfo.CurrentCulture = previousCulture;
            }

            var text = (string)sheet.Range["A1"].Text;
            // Text is what the cell displays, not its value. Date jobs are checked on B1 and all
            // other jobs on A1.
            Assert.Contains(string.Format(shown, NumberFormatInfo.CurrentInfo.NumberGroupSeparator), job.Contains("Date") ? (string)sheet.Range["B1"].Text : text);
            // Only the currency row may show the currency symbol; for every other row it must be
            // absent.
            Assert.Equal(isCurrency, text.Contains(NumberFormatInfo.CurrentInfo.CurrencySymbol));
            Assert.Equal("General", sheet.Range["A2"].NumberFormat);
        }
    
        /// <summary>
        /// The expected addresses follow from the setup below. Bold expects B1 and A2, the two
        /// cells set bold. TextColor expects row 1 only, because A2:B3 get a new font colour.
        /// FillColor expects A1 and B2, which share the fill given to A1. The addresses are
        /// compared in the order the selection lists them.
        /// </summary>
        [Theory]
        [InlineData("Bold", "$B$1,$A$2")]
        [InlineData("Italic", "$A$1")]
        [InlineData("Underline", "$B$2")]
        [InlineData("FillColor", "$A$1,$B$2")]
        [InlineData("TextColor", "$A$1,$B$1")]
        [InlineData("MergedCells", "$A$3,$B$3")]
        public void ASelectJobSelectsTheCellsLikeTheActiveOne(string type, string selected)
        {
            // The data fills A1:B3 and A1 is left selected.
            var sheet = _excel.Sheet("A1", "a,b", "c,d", "e,f");
            sheet.Range["B1,A2"].Font.Bold = true;
            sheet.Range["A1"].Font.Italic = true;
            sheet.Range["B2"].Font.Underline = 2;
            sheet.Range["A1,B2"].Interior.Color = 255;
            sheet.Range["A2:B3"].Font.Color = 65280;
            sheet.Range["A3:B3"].Merge();

            // Enum.Parse turns the row's name into a SelectType; a name that is not in the enum
            // throws ArgumentException.
            _excel.Service<IWorksheetHelper>().Select((SelectType)Enum.Parse(typeof(SelectType), type));

            Assert.Equal(selected.Split(','), ((Range)_excel.Excel.Selection).Cells.Cast<Range>().Select(cell => cell.Address.ToString()));
        }

        [Theory]
        [InlineData("btnHorizontalBorders", XlLineStyle.xlContinuous, XlLineStyle.xlLineStyleNone)]
        [InlineData("btnVerticalBorders", XlLineStyle.xlLineStyleNone, XlLineStyle.xlContinuous)]
        [InlineData("btnAllBorders", XlLineStyle.xlContinuous, XlLineStyle.xlContinuous)]
        public void ABordersJobDrawsTheEdgesAndTheInsideLinesOfTheSelection(string job, XlLineStyle horizontal, XlLineStyle vertical)
        {
            var sheet = _excel.Sheet("A1:B2", "a,b", "c,d");
            // The chosen method group is turned into an Action. The cast on the first branch gives
            // the conditional its type, and the unnumbered line that follows calls it.
            var helper = _excel.Service<IWorksheetHelper>();

            (job == "btnHorizontalBorders" ? (Action)helper.HorizontalBorders : job == "btnVerticalBorders" ? helper.VerticalBorders : helper.AllBorders)();

            var borders = sheet.Range["A1:B2"].Borders;
            // The outer edges must be continuous for every job; only the inside lines differ from
            // row to row.
            Assert.Equal((int)XlLineStyle.xlContinuous, (int)borders[XlBordersIndex.xlEdgeTop].LineStyle);
            Assert.Equal((int)XlLineStyle.xlContinuous, (int)borders[XlBordersIndex.xlEdgeRight].LineStyle);
            Assert.Equal((int)horizontal, (int)borders[XlBordersIndex.xlInsideHorizontal].LineStyle);
            Assert.Equal((int)vertical, (int)borders[XlBordersIndex.xlInsideVertical].LineStyle);
        }

        [Fact]
        public void CenterAcrossSelectionCentresTheTextOverTheSelectedCells()
        {
            // "Title" sits in A1, with A1:C1 selected and B1:C1 empty.
            var sheet = _excel.Sheet("A1:C1", "Title");

            _excel.Service<IWorksheetHelper>().CenterAcrossSelection();

            Assert.Equal((int)XlHAlign.xlHAlignCenterAcrossSelection, (int)sheet.Range["A1:C1"].HorizontalAlignment);
        }

        [Fact]
        public void ShowAllCellsShowsTheHiddenRowsAndColumns()
        {
            // C3 starts selected, so the last assertion shows that the job moves the selection to
            // A1.
            var sheet = _excel.Sheet("C3", "a,b,c", "d,e,f");
            sheet.Range["B1"].EntireColumn.Hidden = true;
            sheet.Range["A2"].EntireRow.Hidden = true;

            _excel.Service<IWorksheetHelper>().ShowAllCells();

            Assert.False((bool)sheet.Range["B1"].EntireColumn.Hidden);
            Assert.False((bool)sheet.Range["A2"].EntireRow.Hidden);
            Assert.Equal("$A$1", ((Range)_excel.Excel.Selection).Address.ToString());
        }

        [Fact]
        public void UnpivotTableListsEveryValueWithItsRowAndColumnHeadersOnANewSheet()
        {
            // The table has a header row and a header column around a 2×2 block of values.
            _excel.Sheet("A1:C3", "Region,Q1,Q2", "North,1,2", "South,3,4");

            _excel.Service<IWorksheetHelper>().UnPivotTable();

            var unpivoted = (Worksheet)_excel.Excel.ActiveWorkbook.ActiveSheet;
            // Each value becomes a row of row header, column header and value, in row-major order:
            // 4 values give rows 1–4. Row 5 must be empty, which shows that nothing is written
            // past them.
            Assert.Equal(new[] { "North,Q1,1", "North,Q2,2", "South,Q1,3", "South,Q2,4", ",," }, ExcelAddInFixture.Rows(unpivoted, "A1:C5"));
        }

        /// <summary>
        /// Formulas keep their references exactly: =C1*2 stays =C1*2 in B5 instead of shifting. In
        /// the second row, row 6 is hidden, so B6 is skipped and left blank and the second formula
        /// lands in B7.
        /// </summary>
        [Theory]
        [InlineData("B5:B6", 0, "=C1*2|=$C$1+C2")]
        [InlineData("B5:B7", 6, "=C1*2||=$C$1+C2")]
        public void PasteExactFormulaCopiesTheFormulasUnchangedIntoTheVisibleCells(string destination, int hiddenRow, string pasted)
        {
            var sheet = _excel.Sheet("A1:A2", "=C1*2", "=$C$1+C2");
            // The call below goes to the concrete WorksheetHelper, with the source and destination
            // passed in instead of taken from the selection.
            if (hiddenRow > 0)
            {
                sheet.Range["A" + hiddenRow].EntireRow.Hidden = true;
            }

            ((WorksheetHelper)_excel.Service<IWorksheetHelper>()).PasteExactFormula(sheet.Range["A1:A2"], sheet.Range[destination]);

            Assert.Equal(pasted.Split('|'), ExcelAddInFixture.Rows(sheet, destination));
        }

        /// <summary>
        /// In the first row, "one" and "two" fill C1:C2, and hidden C3 and C4 stay blank. In the
        /// second row, row 2 is hidden, so "four" goes to C1, C2 is skipped and "five" lands in C3.
        /// </summary>
        [Theory]
        [InlineData("A1:A2", "C1:C4", 3, "one|two||")]
        [InlineData("A4:A5", "C1:C3", 2, "four||five")]
        public void CopyPasteVisibleCellsPastesTheCopiedCellsIntoTheVisibleCellsOfTheDestination(string copied, string destination, int hiddenRow, string pasted)
        {
            // Five rows fill A1:A5; the selection does not matter, because the test passes the
            // ranges itself.
            var sheet = _excel.Sheet("A1:A2", "one", "two", "three", "four", "five");
            sheet.Range["A" + hiddenRow].EntireRow.Hidden = true;

            ((WorksheetHelper)_excel.Service<IWorksheetHelper>()).CopyPasteVisibleCells(sheet.Range[copied], sheet.Range[destination]);

            Assert.Equal(pasted.Split('|'), ExcelAddInFixture.Rows(sheet, destination));
        }

        [Fact]
        public void CleanFormulasDropsTheSheetsOwnNameFromItsFormulas()
        {
            // The formulas name Sheet1, so this test expects the filled sheet to carry that name.
            var sheet = _excel.Sheet("A1", "1,=Sheet1!A1*2,=Sheet1!A1+B1");

            _excel.Service<IWorkbookManager>().CleanFormulas();

            Assert.Equal(new[] { "1,=A1*2,=A1+B1" }, ExcelAddInFixture.Rows(sheet, "A1:C1"));
        }

        [Fact]
        public void EditDirectlyInCellsSwitchesExcelsOption()
        {
            _excel.Sheet("A1");
            var before = _excel.Excel.EditDirectlyInCell;

            // The click through the ribbon must leave the option unchanged; only the service call
            // after it flips the option.
            _excel.Click("btnEditDirectlyInCells");
            var afterClick = _excel.Excel.EditDirectlyInCell;
            _excel.Service<IWorkbookManager>().ToggleEditDirectlyInCells();

            Assert.Equal(before, afterClick);
            Assert.NotEqual(before, _excel.Excel.EditDirectlyInCell);
            // Toggling back restores Excel's option, so later tests in the collection start from
            // the same setting.
            _excel.Service<IWorkbookManager>().ToggleEditDirectlyInCells();
        }
    }
}
