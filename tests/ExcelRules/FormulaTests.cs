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
        [Fact]
        public void UpperCaseLeavesTheFormulasAlreadyInUpperCase()
        {
            var host = new ExcelRulesHost();
            host.Sheet.Range["B2:C3"].Formula = "=UPPER(A1)";
            host.Sheet.Range["B2:C3"].Select();

            host.Get<IWorksheetHelper>().UpperCase();

            Assert.Equal(new[] { "=UPPER(A1)", "=UPPER(A1)", "=UPPER(A1)", "=UPPER(A1)" }, ((object[,])host.Sheet.Range["B2:C3"].Formula).Cast<string>());
        }

        [Fact]
        public void AbsoluteRelativeChangeRewritesTheReferencesOfTheSelectedFormulas()
        {
            var host = new ExcelRulesHost();
            host.Sheet.Range["B2"].Formula = "=A1+$B$1+C$1*$D1";
            host.Sheet.Range["B3"].Formula = "=SUM(A1:B1)";
            host.Sheet.Range["B4"].Value2 = "A1";
            host.Sheet.Range["B2:B4"].Select();
            var viewModel = new ChangeAbsoluteRelativeViewModel(host.Get<INotificationManager>());

            viewModel.UpdateAbsoluteTypeCommand.Execute(AbsoluteRelativeType.Relative);
            viewModel.OkCommand.Execute(null);

            Assert.Equal(new[] { "=A1+B1+C1*D1", "=SUM(A1:B1)", "A1" }, ((object[,])host.Sheet.Range["B2:B4"].Formula).Cast<string>());
        }

        [Theory]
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
