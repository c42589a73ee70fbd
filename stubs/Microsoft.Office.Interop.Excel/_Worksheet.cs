// Stand-in for Office's Microsoft.Office.Interop.Excel._Worksheet (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The methods of a worksheet, as Office's base interface of <see cref="Worksheet"/>.
    /// </summary>
    public interface _Worksheet
    {
        /// <summary>
        /// The range at an A1 reference, or spanning two cells or ranges.
        /// </summary>
        Microsoft.Office.Core.IndexedProperty<object, object, Range> Range { get; }

        /// <summary>
        /// Pastes the clipboard's cells at a destination (the selection when none is given).
        /// </summary>
        void Paste(object Destination = null, object Link = null);
    }
}
