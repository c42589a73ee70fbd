/*
 * Builds the command center's view model from the ribbon's own custom UI controls and action
 * manager (read out of the ribbon by field name), Excel's command bars and the add-in services. It
 * then searches for "Bold" and runs that command. `using var` disposes the view model at the end
 * of the test.
 */
using System.Linq;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using Xunit;
using ZalbeVik.ViewModels.CommandCenter;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The way to a job other than its button: the command center (a WPF dialog, through its view model).
    /// </summary>
    [Collection(ExcelAddInCollection.Name)]
    public class CommandsTests
    {
        private readonly ExcelAddInFixture _excel;

        public CommandsTests(ExcelAddInFixture excel)
        {
            _excel = excel;
        }

        [Fact]
        public void TheCommandCenterFindsTheAddInsAndExcelsCommandsAndRunsThem()
        {
            _excel.Sheet("A1");
            using var commandCenter = new ExcelCommandCenterViewModel(_excel.RibbonPart<ICustomUiControls>("_customUiControls"), _excel.Excel.CommandBars,
                _excel.Ribbon.CustomUiUpdater, _excel.Services, _excel.RibbonPart<IOfficeActionManager>("_actionManager"));
            var all = commandCenter.Commands.Count;
            // Counts the commands already run so that only this test's commands are compared.
            var commandsRun = _excel.Excel.CommandBars.ExecutedMso.Count;

            commandCenter.SearchText = "Bold";
            commandCenter.Commands.Single(c => c.Label == "Bold").ExecuteCommand.Execute(null);

            Assert.True(all > 50);
            Assert.Equal(new[] { "Bold" }, _excel.Excel.CommandBars.ExecutedMso.Skip(commandsRun));
        }
    }
}
