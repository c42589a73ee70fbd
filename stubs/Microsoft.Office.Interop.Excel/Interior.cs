// Stand-in for Office's Microsoft.Office.Interop.Excel.Interior (Office can't run here).
using System;
using System.Globalization;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The fill of cells or of a conditional format (reading gives null where the cells differ).
    /// </summary>
    public class Interior
    {
        private const int NoFill = -4142;
        private const double White = 16777215;

        private readonly IFormatHolder _holder;

        internal Interior(IFormatHolder holder)
        {
            _holder = holder;
        }

        /// <summary>
        /// The fill color as a red-green-blue value (Win32 order: red in the low byte); white when there is no fill.
        /// </summary>
        public dynamic Color
        {
            get => _holder.GetFormat(CellFormats.InteriorColor);
            set
            {
                _holder.SetFormat(CellFormats.InteriorColor, Convert.ToDouble((object)value, CultureInfo.InvariantCulture));
                _holder.SetFormat(CellFormats.InteriorColorIndex, null);
            }
        }

        /// <summary>
        /// The fill color as an index of Excel's palette: 0 or xlNone (-4142) removes the fill.
        /// </summary>
        public dynamic ColorIndex
        {
            get => _holder.GetFormat(CellFormats.InteriorColorIndex);
            set
            {
                var index = Convert.ToInt32((object)value, CultureInfo.InvariantCulture);
                if (index == 0 || index == NoFill)
                {
                    _holder.SetFormat(CellFormats.InteriorColor, White);
                    index = NoFill;
                }

                _holder.SetFormat(CellFormats.InteriorColorIndex, index);
            }
        }
    }
}
