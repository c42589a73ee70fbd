// Stand-in helper for Office's indexed property Microsoft.Office.Interop.Excel.Range.Address (Office can't run here).
using System.Globalization;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The reference of a range, read as <c>range.Address[RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo]</c>
    /// (every index optional) or, as text, the absolute A1 reference.
    /// </summary>
    public class RangeAddress
    {
        private readonly Range _range;

        internal RangeAddress(Range range)
        {
            _range = range;
        }

        /// <summary>
        /// The reference: rows and columns absolute unless told otherwise, in A1 or R1C1 style (R1C1 relative
        /// references relate to RelativeTo, A1 by default), with "[Book]Sheet!" before it when External is true.
        /// </summary>
        public string this[object RowAbsolute = null, object ColumnAbsolute = null,
            XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null]
        {
            get
            {
                var rowAbsolute = !OptionalArgument.IsGiven(RowAbsolute) || OptionalArgument.IsTrue(RowAbsolute);
                var columnAbsolute = !OptionalArgument.IsGiven(ColumnAbsolute) || OptionalArgument.IsTrue(ColumnAbsolute);
                var reference = ReferenceStyle == XlReferenceStyle.xlR1C1
                    ? R1C1(rowAbsolute, columnAbsolute, (RelativeTo as Range)?.CellAreas[0])
                    : A1Reference.Format(_range.CellAreas, rowAbsolute, columnAbsolute);
                // Book and sheet names go in unquoted here, unlike Excel, which wraps an external
                // reference in apostrophes when a name holds a space.
                return OptionalArgument.IsTrue(External)
                    ? "[" + _range.Worksheet.Workbook.Name + "]" + _range.Worksheet.Name + "!" + reference
                    : reference;
            }
        }

        /// <summary>
        /// The absolute A1 reference.
        /// </summary>
        public override string ToString()
        {
            return this[null];
        }

        private string R1C1(bool rowAbsolute, bool columnAbsolute, CellArea relativeTo)
        {
            var baseRow = relativeTo?.Top ?? 1;
            var baseColumn = relativeTo?.Left ?? 1;

            string Part(string letter, int position, bool absolute, int basePosition)
            {
                return absolute ? letter + position.ToString(CultureInfo.InvariantCulture)
                    : position == basePosition ? letter
                    : letter + "[" + (position - basePosition).ToString(CultureInfo.InvariantCulture) + "]";
            }

            string Cell(int row, int column)
            {
                return Part("R", row, rowAbsolute, baseRow) + Part("C", column, columnAbsolute, baseColumn);
            }

            return string.Join(",", _range.CellAreas.Select(area => area.CellCount == 1
                ? Cell(area.Top, area.Left)
                : Cell(area.Top, area.Left) + ":" + Cell(area.Bottom, area.Right)));
        }
    }
}
