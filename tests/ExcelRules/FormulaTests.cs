using System.Linq;
using Xunit;
using ZalbeVik.Model.AbsoluteRelative;
using ZalbeVik.Model.COM;
using ZalbeVik.ViewModels.AbsoluteRelative;
using PuCommon.Model.Notifications;

namespace Tests.ExcelRules
{
    [Collection(OfficeGlobalsCollection.Name)]
    public class FormulaTests
    {
        [Theory]
        [InlineData("Upper", "=A1&\"x\"", "=UPPER(A1&\"x\")")]
        [InlineData("Lower", "=B1", "=LOWER(B1)")]
        [InlineData("Proper", "=UPPER(A1)", "=PROPER(UPPER(A1))")]
        [InlineData("Upper", "=UPPER(A1)", "=UPPER(A1)")]
        [InlineData("Toggle", "Hello World", "hELLO wORLD")]
        [InlineData("Sentence", "hELLO world. how ARE you? fine", "Hello world. How are you? Fine")]
        public void CaseChangeRewritesEachSelectedCell(string change, string content, string expected)
        {
            var host = new ExcelRulesHost();
            host.Sheet.Range["B2:C3"].Formula = content;
            host.Sheet.Range["B2:C3"].Select();
            var helper = host.Get<IWorksheetHelper>();

            switch (change)
            {
                case "Upper": helper.UpperCase(); break;
                case "Lower": helper.LowerCase(); break;
                case "Proper": helper.ProperCase(); break;
                case "Toggle": helper.ToggleCase(); break;
                default: helper.SentenceCase(); break;
            }

            Assert.Equal(new[] { expected, expected, expected, expected }, ((object[,])host.Sheet.Range["B2:C3"].Formula).Cast<string>());
        }

        [Theory]
        [InlineData(AbsoluteRelativeType.Absolute, "=$A$1+$B$1+$C$1*$D$1", "=SUM($A$1:$B$1)")]
        [InlineData(AbsoluteRelativeType.Relative, "=A1+B1+C1*D1", "=SUM(A1:B1)")]
        [InlineData(AbsoluteRelativeType.RelativeColumnAbsoluteRow, "=A$1+B$1+C$1*D$1", "=SUM(A$1:B$1)")]
        [InlineData(AbsoluteRelativeType.RelativeRowAbsoluteColumn, "=$A1+$B1+$C1*$D1", "=SUM($A1:$B1)")]
        public void AbsoluteRelativeChangeRewritesTheReferencesOfTheSelectedFormulas(AbsoluteRelativeType type, string sum, string function)
        {
            var host = new ExcelRulesHost();
            host.Sheet.Range["B2"].Formula = "=A1+$B$1+C$1*$D1";
            host.Sheet.Range["B3"].Formula = "=SUM(A1:B1)";
            host.Sheet.Range["B4"].Value2 = "A1";
            host.Sheet.Range["B2:B4"].Select();
            var viewModel = new ChangeAbsoluteRelativeViewModel(host.Get<INotificationManager>());

            viewModel.UpdateAbsoluteTypeCommand.Execute(type);
            viewModel.OkCommand.Execute(null);

            Assert.Equal(new[] { sum, function, "A1" }, ((object[,])host.Sheet.Range["B2:B4"].Formula).Cast<string>());
        }

        [Theory]
        [InlineData("Sheet1", "=Sheet1!A1+B1", "=A1+B1")]
        [InlineData("My data", "='My data'!A1*2", "=A1*2")]
        [InlineData("Data", "see Data!A1", "see Data!A1")]
        public void CleaningFormulasDropsTheActiveSheetsOwnName(string sheetName, string content, string expected)
        {
            var host = new ExcelRulesHost();
            host.Sheet.Name = sheetName;
            host.Sheet.Range["C2"].Formula = content;

            host.Get<IWorkbookManager>().CleanFormulas();

            Assert.Equal(expected, host.Sheet.Range["C2"].Formula);
        }
    }
}
