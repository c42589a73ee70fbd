/*
 * Wraps an Excel range together with its A1 address and parses that text into a start row, start
 * column and size. Whole-column and whole-row addresses are widened to the full sheet. Position,
 * size, name and sheet are read live from the wrapped Range. Select and FullAddress compare the
 * range's sheet with the active sheet so the range works across sheets.
 */
using System;
using System.Text.RegularExpressions;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Scientific;
using Excel = Microsoft.Office.Interop.Excel;


namespace ZalbeVik.Model.COM
{
    internal class PuRange
    {
        private const string START_COLUMN = "StartCol";
        private const string START_ROW = "StartRow";
        private const string END_COLUMN = "EndCol";
        private const string END_ROW = "EndRow";
        /// <summary>
        /// Matches plain A1 forms such as $B$2:$D$10, C5, A:C or 3:5, with optional dollar signs.
        /// Text with a sheet prefix or commas does not match, which leaves the numeric properties
        /// at 0.
        /// </summary>
        private const string ADDRESS_PATTERN = "^\\$?(?<StartCol>[A-Z]+)?\\$?(?<StartRow>\\d+)?:?\\$?(?<EndCol>[A-Z]+)?\\$?(?<EndRow>\\d+)?$";

        private static readonly Regex _addressPatternRegex = new Regex(ADDRESS_PATTERN, RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Uses the range's own address text, which by default is absolute, such as $B$2:$D$10.
        /// </summary>
        public PuRange(Excel.Range range) : this(range.get_Address(), range)
        {
        }

        public PuRange(string address, Excel.Range range)
        {
            AddressExcel = address;
            // Range has to be set before Initialize, because the whole-row and whole-column
            // branches read Worksheet from it.
            Range = range;
            Initialize(address);
        }

        public int StartColumn { get; set; }
        public int StartRow { get; set; }
        public int Rows { get; set; }
        public int Columns { get; set; }
        public string AddressExcel { get; set; }
        public string Address { get; set; }
        public Excel.Worksheet Worksheet => Range.Parent as Excel.Worksheet;
        public string FullAddress
        {
            get
            {
                if (Worksheet != null && Worksheet.Name != ConstantsExcel.Instance.ActiveSheet.Name)
                {
                    // The sheet name is added without quotes only when the range sits off the
                    // active sheet, for example Sheet2!B2:D10.
                    return Worksheet.Name + "!" + Address;
                }
                else
                {
                    return Address;
                }
            }
        }
        public Excel.Range Range { get; set; }
        public string SheetName => (Range.Parent as Excel.Worksheet)?.Name;
        public float Left => Convert.ToSingle(Range.Left);
        public float Top => Convert.ToSingle(Range.Top);
        public float Width => Convert.ToSingle(Range.Width);

        public string Name
        {
            get { return (string)Range.Name; }
            set { Range.Name = value; }
        }

        public static PuRange Create(string rangeAddress)
        {
            return new PuRange(ConstantsExcel.Instance.ActiveSheet.Range[rangeAddress]);
        }

        private void Initialize(string address)
        {
            try
            {
                var match = _addressPatternRegex.Match(address);
                if (match.Success)
                {
                    if (match.Groups[START_COLUMN].Success)
                    {
                        StartColumn = PowerUser.Model.Excel.ExcelCellAddressHelpers.ColumnLetterToColumnIndex(match.Groups[START_COLUMN].Value, BaseIndex.One);
                    }

                    if (match.Groups[START_ROW].Success)
                    {
                        StartRow = Convert.ToInt32(match.Groups[START_ROW].Value);
                    }

                    if (match.Groups[END_COLUMN].Success)
                    {
                        var endCol = PowerUser.Model.Excel.ExcelCellAddressHelpers.ColumnLetterToColumnIndex(match.Groups[END_COLUMN].Value, BaseIndex.One);
                        // Width is derived from the already parsed start. For example, B2:D10
                        // gives StartColumn 2 and Columns 3, and StartRow 2 and Rows 9.
                        Columns = endCol - StartColumn + 1;
                    }

                    if (match.Groups[END_ROW].Success)
                    {
                        var endRow = Convert.ToInt32(match.Groups[END_ROW].Value);
                        Rows = endRow - StartRow + 1;
                    }

                    // A single cell such as C5 has no end part and counts as a 1 by 1 range.
                    if (match.Groups[END_COLUMN].Success == false && match.Groups[END_ROW].Success == false)
                    {
                        Columns = 1;
                        Rows = 1;
                    }

                    // A column-only address such as A:C starts at row 1 and spans every row of the
                    // sheet.
                    if (match.Groups[START_ROW].Success == false && match.Groups[END_ROW].Success == false)
                    {
                        StartRow = 1;
                        Rows = Worksheet.Rows.Count;
                    }

                    // A row-only address such as 3:5 starts at column 1 and spans every column of
                    // the sheet.
                    if (match.Groups[START_COLUMN].Success == false && match.Groups[END_COLUMN].Success == false)
                    {
                        StartColumn = 1;
                        Columns = Worksheet.Columns.Count;
                    }
                }

                // Address stays unset if an exception is thrown before this line. Such errors are
                // only logged.
                Address = address.Replace("$", string.Empty);
            }
            catch (Exception e)
            {
                PuCommon.Model.Logging.LogHelper.Error(e);
            }
        }

        public void Select()
        {
            if (Worksheet != null && Worksheet.Name != ConstantsExcel.Instance.ActiveSheet.Name)
            {
                // Range.Select raises a COM error on a sheet that is not active, so that sheet is
                // activated first.
                Worksheet.Activate();
            }
            Range.Select();
        }

        public bool HasMergedCells()
        {
            // Indexes are relative to the range's top-left cell and are walked from the
            // bottom-right. For a whole-column address, Rows equals the sheet's row count, so
            // every row is visited until a merged cell is found.
            for (int i = Rows; i >= 1; i--)
            {
                for (int j = Columns; j >= 1; j--)
                {
                    var cell = Range[i, j];
                    if (cell.MergeCells)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
