/*
 * Checks two formula rules on a fresh host's sheet: upper-casing a selection leaves formulas as
 * written, and cleaning formulas removes references to the active sheet's own name whether it is
 * quoted or not.
 */
using System.Linq;
using Xunit;
using ZalbeVik.Model.COM;

namespace Tests.ExcelRules
{
    [Collection(OfficeGlobalsCollection.Name)]
    public class FormulaTests
    {
        [Fact]
        public void UpperCaseLeavesTheFormulasAlreadyInUpperCase()
        {
            var host = new ExcelRulesHost();
            host.Sheet.Range["B2:C3"].Formula = "=UPPER(A1)";
            host.Sheet.Range["B2:C3"].Select();

            host.Get<IWorksheetHelper>().UpperCase();

            // Cast flattens the 2-by-2 formula array, so all four cells must still hold the
            // original text.
            Assert.Equal(new[] { "=UPPER(A1)", "=UPPER(A1)", "=UPPER(A1)", "=UPPER(A1)" }, ((object[,])host.Sheet.Range["B2:C3"].Formula).Cast<string>());
        }

        [Theory]
        [InlineData("My data", "='My data'!A1*2", "=A1*2")]
        [InlineData("Q-1", "='Q-1'!A1*2", "=A1*2")]
        [InlineData("Q1.2026", "=Q1.2026!A1*2", "=A1*2")]
        [InlineData("Data", "see Data!A1", "see Data!A1")]
        public void CleaningFormulasDropsTheActiveSheetsOwnName(string sheetName, string content, string expected)
        {
            var host = new ExcelRulesHost();
            host.Sheet.Name = sheetName;
            host.Sheet.Range["C2"].Formula = content;

            host.Get<IWorkbookManager>().CleanFormulas();

            // The last case has no leading equals sign, so the text is expected back unchanged
            // even though it names the sheet.
            Assert.Equal(expected, host.Sheet.Range["C2"].Formula);
        }
    }
}
