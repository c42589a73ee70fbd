using Microsoft.Office.Interop.Excel;
using SelveRel.Excel;

namespace ZalbeVik.Model.Helpers
{
    /// <summary>
    /// Gives the running Excel application and its active sheet.
    /// </summary>
    internal interface IConstantsExcel
    {
        /// <summary>The running Excel application, or null before the add-in has started.</summary>
        IExcelApplication Application { get; }

        /// <summary>The active sheet of the active workbook, or null.</summary>
        Worksheet ActiveSheet { get; }
    }
}
