// Stand-in for Office's Microsoft.Office.Interop.Excel.WorksheetFunction (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The worksheet functions of the application.
    /// </summary>
    public class WorksheetFunction
    {
        /// <summary>
        /// Whether a value (a cell: its value) is a number.
        /// </summary>
        public bool IsNumber(object Arg1)
        {
            var value = Arg1 is Range range ? range.Value2 : Arg1;
            return value is double || value is int || value is float || value is decimal || value is long;
        }
    }
}
