using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// Reads Excel's current selection.
    /// </summary>
    internal interface ISelectionHelper
    {
        /// <summary>Gets the selected shape (or the first shape of a selected group); false when no shape is selected.</summary>
        bool TryGetShape(out Excel.Shape shape);
    }
}
