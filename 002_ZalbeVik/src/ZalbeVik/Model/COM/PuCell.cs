using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// One cell of a worksheet with its position and the value it held when read.
    /// </summary>
    internal class PuCell
    {
        /// <summary>
        /// Reads the cell's value.
        /// </summary>
        /// <param name="range">The cell.</param>
        /// <param name="rowIndex">Its row (1-based).</param>
        /// <param name="columnIndex">Its column (1-based).</param>
        public PuCell(Range range, int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            var value = range.Value2;
            HasValue = value != null && !(value is string text && text.Length == 0);
            HasDoubleValue = value is double || value is float || value is int || value is long || value is decimal || value is short;
            Value = HasDoubleValue ? System.Convert.ToDouble(value) : 0d;
            Text = System.Convert.ToString(range.Text);
            FormulaLocal = System.Convert.ToString(range.FormulaLocal);
        }

        /// <summary>The cell's row (1-based).</summary>
        public int RowIndex { get; }

        /// <summary>The cell's column (1-based).</summary>
        public int ColumnIndex { get; }

        /// <summary>True when the cell is not empty.</summary>
        public bool HasValue { get; }

        /// <summary>True when the cell holds a number.</summary>
        public bool HasDoubleValue { get; }

        /// <summary>The cell's number (0 when it holds none).</summary>
        public double Value { get; }

        /// <summary>The cell's text as Excel shows it.</summary>
        public string Text { get; }

        /// <summary>The cell's formula in the user's language.</summary>
        public string FormulaLocal { get; }
    }
}
