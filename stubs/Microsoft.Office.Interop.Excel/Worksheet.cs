// Stand-in for Office's Microsoft.Office.Interop.Excel.Worksheet (Office can't run here).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A worksheet of a workbook: it holds its cells (only those with content) and its shapes.
    /// </summary>
    public class Worksheet
    {
        /// <summary>
        /// The number of rows of a sheet.
        /// </summary>
        internal const int RowCount = 1048576;

        /// <summary>
        /// The number of columns of a sheet.
        /// </summary>
        internal const int ColumnCount = 16384;

        private readonly Dictionary<(int Row, int Column), CellData> _cells = new Dictionary<(int Row, int Column), CellData>();

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
            Shapes = new Shapes(this);
            Range = new IndexedProperty<object, object, Range>(GetRange);
        }

        /// <summary>
        /// The name of the sheet.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The shapes on the sheet.
        /// </summary>
        public Shapes Shapes { get; }

        /// <summary>
        /// All cells of the sheet.
        /// </summary>
        public Range Cells => new Range(this, new[] { new CellArea(1, 1, RowCount, ColumnCount) }, RangeItemKind.Cells);

        /// <summary>
        /// The range at an A1 reference (Range["B2:C4"]), or spanning two cells or ranges (Range[cell1, cell2]).
        /// </summary>
        public IndexedProperty<object, object, Range> Range { get; }

        internal Workbook Workbook { get; }

        internal CellData GetCell(int row, int column)
        {
            return _cells.TryGetValue((row, column), out var cell) ? cell : null;
        }

        internal IEnumerable<CellData> GetCells(CellArea area)
        {
            return _cells.Where(entry => area.Contains(entry.Key.Row, entry.Key.Column)).Select(entry => entry.Value);
        }

        /// <summary>
        /// Changes one cell; a cell left without content is dropped. The workbook is then no longer saved.
        /// </summary>
        internal void ChangeCell(int row, int column, System.Action<CellData> change)
        {
            var cell = GetCell(row, column) ?? new CellData();
            change(cell);
            if (cell.IsEmpty)
            {
                _cells.Remove((row, column));
            }
            else
            {
                _cells[(row, column)] = cell;
            }

            Workbook.Saved = false;
        }

        /// <summary>
        /// Resolves an A1 reference or a defined name of the workbook; a reference to another sheet
        /// is resolved on that sheet.
        /// </summary>
        internal Range Resolve(string reference)
        {
            if (A1Reference.TryParse(reference, out var sheetName, out var areas))
            {
                var sheet = sheetName == null ? this : Workbook.FindSheet(sheetName);
                if (sheet != null)
                {
                    return new Range(sheet, areas, RangeItemKind.Cells);
                }
            }
            else if (Workbook.Names.Find(reference) is Name name && name.RefersTo != reference)
            {
                return Resolve(name.RefersTo);
            }

            throw new COMException($"'{reference}' is not a reference to cells.");
        }

        private Range GetRange(object cell1, object cell2)
        {
            var first = ToRange(cell1);
            if (!OptionalArgument.IsGiven(cell2))
            {
                return first;
            }

            var second = ToRange(cell2);
            var areas = first.CellAreas.Concat(second.CellAreas).ToList();
            var span = new CellArea(areas.Min(a => a.Top), areas.Min(a => a.Left), areas.Max(a => a.Bottom),
                areas.Max(a => a.Right));
            return new Range(this, new[] { span }, RangeItemKind.Cells);
        }

        private Range ToRange(object cell)
        {
            switch (cell)
            {
                case Range range:
                    return range;
                case string reference:
                    return Resolve(reference);
                default:
                    throw new COMException("A range is given by an A1 reference or a Range.");
            }
        }
    }
}
