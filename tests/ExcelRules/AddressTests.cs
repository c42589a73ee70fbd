using System.Linq;
using Xunit;
using ZalbeVik.Model.COM;

namespace Tests.ExcelRules
{
    [Collection(OfficeGlobalsCollection.Name)]
    public class AddressTests
    {
        [Theory]
        [InlineData("$B$2:$D$5", 2, 2, 3, 4, "B2:D5")]
        [InlineData("$C$7", 3, 7, 1, 1, "C7")]
        [InlineData("$AA$3:$AB$3", 27, 3, 2, 1, "AA3:AB3")]
        [InlineData("$A:$C", 1, 1, 3, 1048576, "A:C")]
        [InlineData("$3:$5", 1, 3, 16384, 3, "3:5")]
        public void RangeAddressIsParsedIntoItsFirstCellAndSize(string address, int startColumn, int startRow, int columns, int rows, string plainAddress)
        {
            var host = new ExcelRulesHost();

            var range = new PuRange(host.Sheet.Range[address]);

            Assert.Equal((startColumn, startRow, columns, rows, plainAddress), (range.StartColumn, range.StartRow, range.Columns, range.Rows, range.Address));
        }

        [Theory]
        [InlineData(1, 3, 2, 3, "'Sheet1'!B1:C3", 25, "3 5 17", "9 16", true)]
        [InlineData(1, 2, 3, 4, "'Sheet1'!C1:D2", 10, "-1 11", "7 3", false)]
        [InlineData(1, 1, 27, 28, "'Sheet1'!AA1:AB1", 5, "5", "2 3", true)]
        public void AddressWeighsTheNumbersOfItsCellsByRowAndColumn(int firstRow, int lastRow, int firstColumn, int lastColumn,
            string excelAddress, double total, string rowWeights, string columnWeights, bool columnsKeepTheirSign)
        {
            var host = new ExcelRulesHost();
            host.Sheet.Range["A1:D3"].Value2 = new object[,] { { "x", 1.0, 2.0, -3.0 }, { 4.0, "text", 5.0, 6.0 }, { 7.0, 8.0, 9.0, 10.0 } };
            host.Sheet.Range["AA1:AB1"].Value2 = new object[,] { { 2.0, 3.0 } };

            var address = new PuAddress(0, 0, "Sheet1", "Data", firstRow, lastRow, firstColumn, lastColumn);

            Assert.Equal(excelAddress, address.AddressExcel);
            Assert.Equal(total, address.GetTotalWeight());
            Assert.Equal(rowWeights, string.Join(" ", Enumerable.Range(firstRow, lastRow - firstRow + 1).Select(address.GetRowWeight)));
            Assert.Equal(columnWeights, string.Join(" ", Enumerable.Range(firstColumn, lastColumn - firstColumn + 1).Select(address.GetColumnWeight)));
            Assert.Equal(columnsKeepTheirSign, address.HasAllMarketsTheSameNumberSign());
        }
    }
}
