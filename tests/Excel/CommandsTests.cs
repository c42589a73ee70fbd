using System.Linq;
using System.Windows.Input;
using ElroFen.Properties;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;
using Xunit;
using ZalbeVik.ViewModels.CommandCenter;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The ways to a job other than its button: the command center (a WPF dialog, through its view model) and the keyboard
    /// shortcuts (Windows' keyboard hook does not run here: the keys are given to the add-in's dispatcher as the hook gives them).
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
            var sheet = _excel.Sheet("A1:B1", "a,b");
            using var commandCenter = new ExcelCommandCenterViewModel(_excel.RibbonPart<ICustomUiControls>("_customUiControls"), _excel.Excel.CommandBars,
                _excel.Ribbon.CustomUiUpdater, _excel.Services, _excel.RibbonPart<IOfficeActionManager>("_actionManager"));
            var all = commandCenter.Commands.Count;

            commandCenter.SearchText = "transpose";
            commandCenter.Commands.Single().ExecuteCommand.Execute(null);

            Assert.True(all > 50);
            Assert.Equal(Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE, _excel.Notifications.Single().Text);
            Assert.Equal(new[] { "a,b" }, ExcelAddInFixture.Rows(sheet, "A1:B1"));
        }
    }
}
