using System;
using System.Text;
using PuCommon.Model.Scientific;

namespace PowerUser.Model.Excel
{
    /// <summary>
    /// Converts between cell positions and Excel's A1 addresses.
    /// </summary>
    public static class ExcelCellAddressHelpers
    {
        /// <summary>
        /// Gets the letters of a column (1 gives A, 27 gives AA, from base one).
        /// </summary>
        /// <param name="columnIndex">The column.</param>
        /// <param name="baseIndex">The index of the first column.</param>
        /// <returns>The letters; empty for a column before the first.</returns>
        public static string ColumnIndexToColumnLetter(int columnIndex, BaseIndex baseIndex = BaseIndex.One)
        {
            var letters = new StringBuilder();
            var index = columnIndex + 1 - (int)baseIndex;
            while (index > 0)
            {
                var remainder = (index - 1) % 26;
                letters.Insert(0, (char)('A' + remainder));
                index = (index - 1) / 26;
            }

            return letters.ToString();
        }

        /// <summary>
        /// Gets the index of a column from its letters (A gives 1 from base one).
        /// </summary>
        /// <param name="columnLetter">The letters of the column.</param>
        /// <param name="baseIndex">The index of the first column.</param>
        /// <returns>The index.</returns>
        /// <exception cref="ArgumentException">The text is not the letters of a column.</exception>
        public static int ColumnLetterToColumnIndex(string columnLetter, BaseIndex baseIndex)
        {
            if (string.IsNullOrWhiteSpace(columnLetter))
            {
                throw new ArgumentException("No column letters.", nameof(columnLetter));
            }

            var index = 0;
            foreach (var letter in columnLetter.Trim().ToUpperInvariant())
            {
                if (letter < 'A' || letter > 'Z')
                {
                    throw new ArgumentException($"'{columnLetter}' is not the letters of a column.", nameof(columnLetter));
                }

                index = index * 26 + (letter - 'A' + 1);
            }

            return index - 1 + (int)baseIndex;
        }

        /// <summary>
        /// Gets the A1 address of a cell.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="row">The row.</param>
        /// <param name="baseIndex">The index of the first column and row.</param>
        /// <returns>The address, e.g. B3.</returns>
        public static string GetRangeAddress(int column, int row, BaseIndex baseIndex = BaseIndex.One)
        {
            var offset = 1 - (int)baseIndex;
            return ColumnIndexToColumnLetter(column, baseIndex) + (row + offset);
        }

        /// <summary>
        /// Gets the A1 address of a range of cells.
        /// </summary>
        /// <param name="startColumn">The first column.</param>
        /// <param name="startRow">The first row.</param>
        /// <param name="endColumn">The last column.</param>
        /// <param name="endRow">The last row.</param>
        /// <param name="baseIndex">The index of the first column and row.</param>
        /// <returns>The address, e.g. B3:D7.</returns>
        public static string GetRangeAddress(int startColumn, int startRow, int endColumn, int endRow, BaseIndex baseIndex = BaseIndex.One)
        {
            return GetRangeAddress(startColumn, startRow, baseIndex) + ":" + GetRangeAddress(endColumn, endRow, baseIndex);
        }
    }
}
