/*
 * Turns the pointer and auto-fit jobs on and off through their actions. Each test checks how the
 * job reacts to selections or edits made in between and which single notification the on/off pair
 * raises.
 */
using System.Linq;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Notifications;
using Xunit;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.Autofit;
using ZalbeVik.Model.Pointer;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The premium on/off jobs, run by their own code behind the licence check, then followed as the user selects or
    /// changes cells (Excel's sheet events reach the add-in's handlers).
    /// </summary>
    [Collection(ExcelAddInCollection.Name)]
    public class ToggleJobsTests
    {
        private readonly ExcelAddInFixture _excel;

        public ToggleJobsTests(ExcelAddInFixture excel)
        {
            _excel = excel;
        }

        [Fact]
        public void ThePointerFollowsTheSelectionUntilItIsTurnedOff()
        {
            var sheet = _excel.Sheet("B2", "a,b,c", "d,e,f");
            var pointer = _excel.Service<IPointerHelper>();
            // The pointer's marks are counted as the conditional formats on a cell in column A.
            int Marks(string cell) => sheet.Range[cell].FormatConditions.Cast<FormatCondition>().Count();

            ExcelActions.TogglePointerVisibility(true, pointer);
            sheet.Range["C3"].Select();
            // With C3 selected, A3 must carry one mark and A2 none. After the pointer is turned
            // off and B2 is selected again, the marks stay as they were, so nothing follows the
            // selection any more.
            var marks = (Marks("A2"), Marks("A3"));
            ExcelActions.TogglePointerVisibility(false, pointer);
            sheet.Range["B2"].Select();

            Assert.Equal(NotificationType.Information, _excel.Notifications.Single().Type);
            Assert.Equal((0, 1), marks);
            Assert.Equal((0, 1), (Marks("A2"), Marks("A3")));
        }

        [Fact]
        public void AutoFitFitsTheColumnsOfTheChangedCellsWhileItIsOn()
        {
            var sheet = _excel.Sheet("A1", "x");
            var autoFit = _excel.Service<IAutoFitHelper>();
            // The width before the edit. Only the edit made while auto-fit is on should widen
            // column A.
            var narrow = (double)sheet.Range["A1"].Width;

            ExcelActions.ToggleAutoFitActivation(true, autoFit);
            sheet.Range["A1"].Value2 = "a much longer text than the column holds";
            ExcelActions.ToggleAutoFitActivation(false, autoFit);

            Assert.True((double)sheet.Range["A1"].Width > narrow);
            Assert.Equal(NotificationType.Warning, _excel.Notifications.Single().Type);
        }
    }
}
