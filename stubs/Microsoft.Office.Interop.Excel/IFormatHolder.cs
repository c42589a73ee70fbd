// Stand-in helper for Office's Microsoft.Office.Interop.Excel formats (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// What a Font, Interior, Border or Borders object reads and writes: the cells of a range, or the
    /// formats of a conditional format or a chart text. Keys are those of <see cref="CellFormats"/>.
    /// </summary>
    internal interface IFormatHolder
    {
        /// <summary>
        /// The value of a format, or null when the cells have different values.
        /// </summary>
        object GetFormat(string key);

        void SetFormat(string key, object value);
    }
}
