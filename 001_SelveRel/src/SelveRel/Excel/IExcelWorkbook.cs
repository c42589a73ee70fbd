/*
 * Describes a workbook in terms of Excel interop types: its names and path, sheets, windows,
 * theme, file format and read-only or saved state, plus operations to get worksheets, manage
 * defined names, save, save a copy and close. Most members hand back raw interop objects such as
 * Sheets, Windows and Names, so callers still work with the Excel object model directly. The
 * owning application comes back as IExcelApplication instead. A second interface gives a
 * countable, enumerable set of workbooks looked up by name.
 */
namespace SelveRel.Excel
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;
    
    public interface IExcelWorkbook: IDisposable
    {
        string FullName { get; }

        string Name { get; }

        string Path { get; }

        Sheets Sheets { get; }

        Sheets Worksheets { get; }

        IExcelApplication Application { get; }

        Windows Windows { get; }

        Chart ActiveChart { get; }

        string Password { get; set; }

        Worksheet ActiveSheet { get; }

        XlFileFormat FileFormat { get; }

        OfficeTheme Theme { get; }

        bool IsClosed { get; }

        bool IsSaved { get; }

        bool ReadOnly { get; }

        bool ReadOnlyRecommended { get; set; }

        bool Visible { get; set; }

        object BuiltInDocumentProperties { get; }

        CommandBars CommandBars { get; }

        bool SupportsOpenXml { get; }

        Names Names { get; }

        Worksheet GetWorksheet(object sheetIndex);

        /// <summary>
        /// Try-pattern counterpart of GetWorksheet: the bool result says whether worksheet was
        /// filled, so callers can test for a sheet instead of handling a failed lookup.
        /// </summary>
        bool TryGetWorksheet(object sheetIndex, out Worksheet worksheet);

        void Activate();

        bool NameExists(string name);

        Name AddNewName(string name, string refersTo, bool visible);

        void Save();

        void SaveAs(string fileName);

        void SaveAs(string fileName, XlFileFormat fileFormat);

        void SaveCopyAs(string fileName);

        void Close(bool saveChanges);
    }

    public interface IExcelWorkbookCollection: IEnumerable<IExcelWorkbook>
    {
        int Count { get; }

        IExcelWorkbook this[string workbookName] { get; }
    }
}
