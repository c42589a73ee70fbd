/*
 * Looks up a range name on each sheet of the active workbook in order, returning the first match
 * as a PuRange with its sheet name, or logging and throwing a translated error if none resolves
 * it.
 */
using System;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using ElroFen.Properties;

namespace ZalbeVik.Model.ExcelCharts
{
    internal static class ChartHelper
    {

        internal static PuRange GetRange(string rangeName, out string worksheetName)
        {
            foreach (var s in ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets)
            {
                var worksheet = (Microsoft.Office.Interop.Excel.Worksheet)s;
                try
                {
                    // A failed lookup throws, so the catch moves on to the next sheet.
                    var range = worksheet.Range[rangeName];
                    worksheetName = worksheet.Name;
                    return new PuRange(range);
                }
                catch (Exception ex)
                {
                    // ignored
                }
            }
            LogHelper.Information($"Range not found: {rangeName}");
            throw new Exception(Translations.POWER_USER_CANNOT_FIND_THE_ORIGINAL_RANGE_USED_TO_CREATE_THIS_CHART);
        }
    }
}
