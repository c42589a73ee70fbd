// Stand-in for Office's Microsoft.Office.Interop.Excel.Border (Office can't run here).
using System;
using System.Globalization;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// One border of a range or of a conditional format (reading gives null where the cells differ).
    /// </summary>
    public class Border
    {
        private readonly IFormatHolder _holder;
        private readonly XlBordersIndex _index;

        internal Border(IFormatHolder holder, XlBordersIndex index)
        {
            _holder = holder;
            _index = index;
        }

        /// <summary>
        /// The line style, an <see cref="XlLineStyle"/> value (xlLineStyleNone, -4142, for no line).
        /// </summary>
        public dynamic LineStyle
        {
            get => _holder.GetFormat(CellFormats.BorderKey(_index, "LineStyle"));
            set => _holder.SetFormat(CellFormats.BorderKey(_index, "LineStyle"), Convert.ToInt32((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The weight of the line (Excel's XlBorderWeight value, thin by default).
        /// </summary>
        public dynamic Weight
        {
            get => _holder.GetFormat(CellFormats.BorderKey(_index, "Weight"));
            set => _holder.SetFormat(CellFormats.BorderKey(_index, "Weight"), Convert.ToInt32((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The color of the line as a red-green-blue value (Win32 order: red in the low byte).
        /// </summary>
        public dynamic Color
        {
            get => _holder.GetFormat(CellFormats.BorderKey(_index, "Color"));
            set => _holder.SetFormat(CellFormats.BorderKey(_index, "Color"), Convert.ToDouble((object)value, CultureInfo.InvariantCulture));
        }
    }
}
