using Microsoft.Office.Interop.Excel;

namespace PowerUser.Model.Aspose.Excel
{
    /// <summary>
    /// Writes the addresses of Excel ranges.
    /// </summary>
    public static class RangeAddressExtensions
    {
        /// <summary>
        /// Gets the address of a range in a convention.
        /// </summary>
        /// <param name="range">The range.</param>
        /// <param name="convention">The convention.</param>
        /// <returns>The address.</returns>
        public static string AddressIn(this Range range, AddressConventions convention)
        {
            return range.get_Address(false, false);
        }
    }
}
