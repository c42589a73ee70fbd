using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using SelveRel.Office;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// Works on the active workbook: number formats, chart dimensions, formulas, shapes found by their alternative text, renaming and mailing.
    /// </summary>
    internal interface IWorkbookManager
    {
        /// <summary>Formats the selected range as plain numbers (or currency).</summary>
        void FormatAsNumbers(bool isCurrency);

        /// <summary>Formats the selected range in thousands (or currency thousands).</summary>
        void FormatAsThousands(bool isCurrency);

        /// <summary>Formats the selected range in millions (or currency millions).</summary>
        void FormatAsMillions(bool isCurrency);

        /// <summary>Formats the selected range in billions (or currency billions).</summary>
        void FormatAsBillions(bool isCurrency);

        /// <summary>Formats the selected range as percentage points.</summary>
        void FormatAsPercentagePoints();

        /// <summary>Formats the selected range as percentage base points.</summary>
        void FormatAsPercentageBasePoints();

        /// <summary>Remembers the dimensions of the selected chart.</summary>
        void CopyChartDimensions();

        /// <summary>Gives the remembered dimensions to the selected charts.</summary>
        void PasteChartDimensions();

        /// <summary>Replaces the formulas of the selection by their values.</summary>
        void CleanFormulas();

        /// <summary>Switches Excel's "edit directly in cells" option.</summary>
        void ToggleEditDirectlyInCells();

        /// <summary>Tells whether Excel edits directly in cells.</summary>
        bool IsEditingDirectlyInCells();

        /// <summary>Tells whether a shape of the workbook has the given alternative text.</summary>
        bool HasShapesWithAlternativeText(string shapeName);

        /// <summary>The shapes of the workbook whose alternative text is the given name.</summary>
        List<IOfficeShape> GetShapesWithAlternativeText(string shapeName);

        /// <summary>Sends the active workbook as an e-mail attachment.</summary>
        void SendAsAttachment();

        /// <summary>Opens the view that renames the active workbook.</summary>
        void RenameWorkbook();

        /// <summary>Counts a feature usage when the workbook uses Excel's default theme.</summary>
        void SendFeatureUsageIfDefaultTheme(Workbook workbook);

        /// <summary>Removes a keyword from the workbook's built-in "Keywords" property.</summary>
        void RemoveKeywordBuiltInDocumentProperty(Workbook workbook, string keyword);
    }
}
