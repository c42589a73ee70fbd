/*
 * Extension methods on Excel ranges that turn cell edges into absolute screen points through
 * ExcelPositionHelper, test a single cell for date content or list validation, and write formulas.
 * TryConvertToDate builds the date text, and IsDate only checks whether that text is non-empty, so
 * both follow one set of rules.
 */
using ZalbeVik.Model.Screens;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using System;
using System.Globalization;

namespace ZalbeVik.Model.COM.Extensions
{
    internal static class RangeExtension
    {
        public static PuPoint GetAbsolutePositionAlignTopLeft(this Microsoft.Office.Interop.Excel.Range range,
            IScreenService screenService)
        {
            // The top-left corner in sheet coordinates is cast to float and handed to the shared
            // helper for conversion to a screen point.
            var xPosition = (float)range.Left;
            var yPosition = (float)range.Top;

            return ExcelPositionHelper.GetAbsolutePosition(xPosition, yPosition, screenService);
        }

        public static PuPoint GetAbsolutePositionAlignTopRight(this Microsoft.Office.Interop.Excel.Range range,
            IScreenService screenService)
        {
            // Adding Width moves to the right edge, so a range with Left 100 and Width 50 gives x
            // 150 before conversion.
            var xPosition = (float)range.Left + (float)range.Width;
            var yPosition = (float)range.Top;

            return ExcelPositionHelper.GetAbsolutePosition(xPosition, yPosition, screenService);
        }

        public static bool IsDate(this Microsoft.Office.Interop.Excel.Range range)
        {
            // Any non-empty result counts, so an empty cell with a General or date-like format is
            // also reported as a date.
            return TryConvertToDate(range) != string.Empty;
        }

        public static string TryConvertToDate(this Microsoft.Office.Interop.Excel.Range range)
        {
            // A multi-cell range is never treated as a date and always gets an empty string.
            if (range.Cells.Count != 1)
            {
                return string.Empty;
            }

            var parsedDate = default(DateTime);
            if ((range.Value == null))
            {
                //  an empty cell counts as a date when its number format is general or looks like a date
                string numberFormat = (string)range.NumberFormat;
                // These are case-sensitive substring tests: "dd/mm/yyyy" contains m and d and
                // passes, "DD/MM/YYYY" fails, and "0.00" fails and yields an empty string.
                if (
                    (numberFormat == "General")
                    || (numberFormat.Contains("yy") && numberFormat.Contains("m"))
                    || (numberFormat.Contains("yy") && numberFormat.Contains("d"))
                    || (numberFormat.Contains("m") && numberFormat.Contains("d"))
                )
                {
                    // For such a cell the current time, formatted with the current culture, is
                    // returned as the suggested date.
                    return DateTime.Now.ToString(DateTimeFormatInfo.CurrentInfo);
                }
                return string.Empty;
            }

            if (range.Value is DateTime)
            {
                //  it's already a date
                return range.Value.ToString();
            }

            // Any other value is parsed through its string form with current culture rules, so
            // text such as "abc" fails and gives an empty string.
            if (DateTime.TryParse(range.Value.ToString(), out parsedDate))
            {
                return parsedDate.ToString(DateTimeFormatInfo.CurrentInfo);
            }
            return string.Empty;
        }

        public static bool HasValidationList(this Microsoft.Office.Interop.Excel.Range range)
        {
            try
            {
                var validationType = range.Validation.Type;

                // Only list validation counts; other validation types give false.
                return (validationType == (int)Microsoft.Office.Interop.Excel.XlDVType.xlValidateList);
            }
            catch
            {
                //  Just for safety - an error might occur on some subtle ranges that don't really get validated
                //  in which case we don't want any program to break
                return false;
            }
        }

        public static void SetFormula(this Microsoft.Office.Interop.Excel.Range range, string formula)
        {
            // Formula is set first, so the range keeps this formula when the Formula2 write below
            // fails and its error is swallowed.
            range.Formula = formula;
            try
            {
                //  'Formula2' supports dynamically typed array objects
                dynamic dynamicRange = range;
                // Through dynamic, Formula2 is looked up at run time, so this code compiles
                // against interop types that lack that property.
                dynamicRange.Formula2 = formula;
            }
            catch
            {
                //  Nothing to do
            }
        }
    }
}
