// Stand-in for Office's Microsoft.Office.Interop.Excel.Font (Office can't run here).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The font of cells (reading gives null where the cells differ) or of chart text (tick labels, data labels).
    /// </summary>
    public class Font
    {
        private readonly IFormatHolder _holder;

        /// <summary>
        /// The font of chart text, 10 points by default (Excel's size for chart text).
        /// </summary>
        internal Font()
            : this(new FormatValues(new Dictionary<string, object> { ["Font.Size"] = 10.0 }))
        {
        }

        internal Font(IFormatHolder holder)
        {
            _holder = holder;
        }

        /// <summary>
        /// The size in points.
        /// </summary>
        public dynamic Size
        {
            get => _holder.GetFormat("Font.Size");
            set => _holder.SetFormat("Font.Size", Convert.ToDouble((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The color as a red-green-blue value (Win32 order: red in the low byte).
        /// </summary>
        public dynamic Color
        {
            get => _holder.GetFormat("Font.Color");
            set => _holder.SetFormat("Font.Color", Convert.ToDouble((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The name of the typeface.
        /// </summary>
        public dynamic Name
        {
            get => _holder.GetFormat("Font.Name");
            set => _holder.SetFormat("Font.Name", Convert.ToString((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Whether the text is bold.
        /// </summary>
        public dynamic Bold
        {
            get => _holder.GetFormat("Font.Bold");
            set => _holder.SetFormat("Font.Bold", Convert.ToBoolean((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Whether the text is italic.
        /// </summary>
        public dynamic Italic
        {
            get => _holder.GetFormat("Font.Italic");
            set => _holder.SetFormat("Font.Italic", Convert.ToBoolean((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The underline, an <see cref="XlUnderlineStyle"/> value.
        /// </summary>
        public dynamic Underline
        {
            get => _holder.GetFormat("Font.Underline");
            set => _holder.SetFormat("Font.Underline", Convert.ToInt32((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Whether the text is struck through.
        /// </summary>
        public dynamic Strikethrough
        {
            get => _holder.GetFormat("Font.Strikethrough");
            set => _holder.SetFormat("Font.Strikethrough", Convert.ToBoolean((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Whether the text is subscript.
        /// </summary>
        public dynamic Subscript
        {
            get => _holder.GetFormat("Font.Subscript");
            set => _holder.SetFormat("Font.Subscript", Convert.ToBoolean((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Whether the text is superscript.
        /// </summary>
        public dynamic Superscript
        {
            get => _holder.GetFormat("Font.Superscript");
            set => _holder.SetFormat("Font.Superscript", Convert.ToBoolean((object)value, CultureInfo.InvariantCulture));
        }
    }
}
