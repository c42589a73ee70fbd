/*
 * Asks the worksheet helper for a range restricted to the used range while data sits in B2:B4, and
 * counts the no-data notifications it raises.
 */
using ElroFen.Properties;
using Microsoft.Office.Core;
using Xunit;
using ZalbeVik.Model.COM;

namespace Tests.ExcelRules
{
    [Collection(OfficeGlobalsCollection.Name)]
    public class RangeSelectionTests
    {
        [Theory]
        [InlineData("shape", null, 0)]
        [InlineData("E5:F6", null, 1)]
        [InlineData("A3:C9", "B3:B4", 0)]
        public void SelectionInTheUsedRangeGivesItsCellsWithDataOrNothing(string selected, string expected, int noDataNotices)
        {
            var host = new ExcelRulesHost();
            host.Sheet.Range["B2:B4"].Value2 = 1.0;
            if (selected == "shape")
            {
                host.Sheet.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 10, 50, 20).Select();
            }
            else
            {
                host.Sheet.Range[selected].Select();
            }

            // For A3:C9 the result is its overlap with B2:B4, namely B3:B4; E5:F6 holds nothing
            // and gives null with one notice, while a selected shape gives null with none.
            var range = host.Get<IWorksheetHelper>().SelectRange("Select a range", "Range", inUsedRange: true);

            Assert.Equal(expected, range?.Address);
            Assert.Equal(noDataNotices, System.Array.FindAll(host.Notifications, text => text == Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA).Length);
        }
    }
}
