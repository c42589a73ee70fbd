// Stand-in helper for Office's Microsoft.Office.Interop.Excel.Range (Office can't run here): one rectangle of cells.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A rectangle of cells on a sheet, given by its first and last row and column (1-based, inclusive).
    /// </summary>
    internal sealed class CellArea
    {
        public CellArea(int top, int left, int bottom, int right)
        {
            Top = Math.Min(top, bottom);
            Left = Math.Min(left, right);
            Bottom = Math.Max(top, bottom);
            Right = Math.Max(left, right);
        }

        public int Top { get; }

        public int Left { get; }

        public int Bottom { get; }

        public int Right { get; }

        public int RowCount => Bottom - Top + 1;

        public int ColumnCount => Right - Left + 1;

        public long CellCount => (long)RowCount * ColumnCount;

        public bool SpansAllRows => Top == 1 && Bottom == Worksheet.RowCount;

        public bool SpansAllColumns => Left == 1 && Right == Worksheet.ColumnCount;

        public bool Contains(int row, int column)
        {
            return row >= Top && row <= Bottom && column >= Left && column <= Right;
        }

        /// <summary>
        /// The cells both areas have, or null when they have none.
        /// </summary>
        public CellArea Intersect(CellArea other)
        {
            var top = Math.Max(Top, other.Top);
            var left = Math.Max(Left, other.Left);
            var bottom = Math.Min(Bottom, other.Bottom);
            var right = Math.Min(Right, other.Right);
            return top <= bottom && left <= right ? new CellArea(top, left, bottom, right) : null;
        }

        /// <summary>
        /// The cells of the area that the other area does not have, as areas.
        /// </summary>
        public IEnumerable<CellArea> Minus(CellArea other)
        {
            var common = Intersect(other);
            if (common == null)
            {
                return new[] { this };
            }

            return new[]
            {
                common.Top > Top ? new CellArea(Top, Left, common.Top - 1, Right) : null,
                common.Bottom < Bottom ? new CellArea(common.Bottom + 1, Left, Bottom, Right) : null,
                common.Left > Left ? new CellArea(common.Top, Left, common.Bottom, common.Left - 1) : null,
                common.Right < Right ? new CellArea(common.Top, common.Right + 1, common.Bottom, Right) : null
            }.Where(part => part != null);
        }
    }
}
