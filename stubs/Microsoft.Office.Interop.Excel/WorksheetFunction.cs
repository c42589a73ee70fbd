// Stand-in for Office's Microsoft.Office.Interop.Excel.WorksheetFunction (Office can't run here).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The worksheet functions of the application.
    /// </summary>
    public class WorksheetFunction
    {
        /// <summary>
        /// The sum of the numbers given and of the numbers in the cells of the ranges given (text and empty cells are left out).
        /// </summary>
        public double Sum(params object[] Args)
        {
            return Args.SelectMany(Numbers).Sum();
        }

        /// <summary>
        /// Whether a value (a cell: its value) is a number.
        /// </summary>
        public bool IsNumber(object Arg1)
        {
            var value = Arg1 is Range range ? (object)range.Value2 : Arg1;
            return IsNumeric(value);
        }

        private static bool IsNumeric(object value)
        {
            return value is double || value is int || value is float || value is decimal || value is long;
        }

        private static IEnumerable<double> Numbers(object argument)
        {
            switch (argument)
            {
                case Range range:
                    return range.Worksheet.CellEntries()
                        .Where(entry => range.CellAreas.Any(area => area.Contains(entry.Row, entry.Column)) && IsNumeric(entry.Cell.Value))
                        .Select(entry => Convert.ToDouble(entry.Cell.Value, CultureInfo.InvariantCulture));
                case null:
                case Missing _:
                    return Enumerable.Empty<double>();
                default:
                    // Booleans and numeric text given directly are left out here, unlike Excel's
                    // SUM, which counts them.
                    return IsNumeric(argument) ? new[] { Convert.ToDouble(argument, CultureInfo.InvariantCulture) } : Enumerable.Empty<double>();
            }
        }
    }
}
