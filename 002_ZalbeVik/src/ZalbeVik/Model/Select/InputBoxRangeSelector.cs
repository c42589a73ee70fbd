/*
 * Asks the user for a range through Excel's input box and wraps the result in a PuRange, passing a
 * null result through as null.
 */
using ZalbeVik.Model.COM;
using SelveRel.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace ZalbeVik.Model.Select
{
    internal class InputBoxRangeSelector : IRangeSelector
    {
        private IExcelApplicationProvider _excelApplicationProvider;

        public InputBoxRangeSelector(IExcelApplicationProvider excelApplicationProvider)
        {
            _excelApplicationProvider = excelApplicationProvider;
        }

        public PuRange SelectRange(string prompt, string title, object defaultAddress)
        {
            Range range = _excelApplicationProvider.Application_Excel.InputBoxRange(prompt, title, defaultAddress);
            // A null from InputBoxRange yields null rather than a PuRange around nothing.
            if (range == null) return null;
            return new PuRange(range);
        }
    }
}
