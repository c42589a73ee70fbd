using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.COM
{
    internal class SelectionHelper : ISelectionHelper
    {
        SelveRel.Excel.IExcelApplicationProvider _excelApplicationProvider;

        public SelectionHelper(SelveRel.Excel.IExcelApplicationProvider excelApplicationProvider)
        {
            this._excelApplicationProvider = excelApplicationProvider;
        }

        /// <summary>
        /// Returns false when the selection is neither a shape nor anything with a non-empty
        /// ShapeRange. Any exception from the late-bound lookup counts as "no shape".
        /// </summary>
        public bool TryGetShape(out Excel.Shape shape)
        {
            var excelApplication = _excelApplicationProvider.Application_Excel;

            var possiblyShape = excelApplication.Selection as Excel.Shape;
            if (possiblyShape == null)
            {
                // It can be a group shape. In this case we have to get shape object by more complex way.
                try
                {
                    var selection = excelApplication.Selection;
                    // ShapeRange is 1-based, so [1] is the first shape of the group.
                    possiblyShape = selection.ShapeRange[1]; // Throw exception Shape range must have at least one item (Error message reported in en-us)
                }
                catch
                {
                    shape = null;
                    return false;
                }
            }

            shape = possiblyShape;
            return true;
        }
    }
}
