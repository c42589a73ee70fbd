// Stand-in helper for Office's Microsoft.Office.Interop.Excel cell formats (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The keys of the formats a cell (or a conditional format) keeps, with Excel's defaults: "Font.Bold",
    /// "Interior.Color", "Border7.LineStyle" (the border by its <see cref="XlBordersIndex"/> value),
    /// "HorizontalAlignment", ... Values are kept as Excel hands them out (numbers as double or int).
    /// </summary>
    internal static class CellFormats
    {
        public const string InteriorColor = "Interior.Color";
        public const string InteriorColorIndex = "Interior.ColorIndex";

        private const int None = -4142;
        private const int White = 16777215;

        private static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>
        {
            ["Font.Name"] = "Calibri",
            ["Font.Size"] = 11.0,
            ["Font.Bold"] = false,
            ["Font.Italic"] = false,
            ["Font.Underline"] = (int)XlUnderlineStyle.xlUnderlineStyleNone,
            ["Font.Strikethrough"] = false,
            ["Font.Subscript"] = false,
            ["Font.Superscript"] = false,
            ["Font.Color"] = 0.0,
            [InteriorColor] = (double)White,
            [InteriorColorIndex] = None,
            ["HorizontalAlignment"] = 1,
            ["VerticalAlignment"] = -4107,
            ["IndentLevel"] = 0,
            ["WrapText"] = false
        };

        /// <summary>
        /// The default of a format key; for borders: no line, thin, black.
        /// </summary>
        public static object Default(string key)
        {
            if (Defaults.TryGetValue(key, out var value))
            {
                return value;
            }

            if (key.StartsWith("Border", System.StringComparison.Ordinal))
            {
                if (key.EndsWith(".LineStyle", System.StringComparison.Ordinal))
                {
                    return (int)XlLineStyle.xlLineStyleNone;
                }

                if (key.EndsWith(".Weight", System.StringComparison.Ordinal))
                {
                    return 2;
                }

                return 0.0;
            }

            return null;
        }

        /// <summary>
        /// The key of a border's property.
        /// </summary>
        public static string BorderKey(XlBordersIndex index, string property)
        {
            return "Border" + (int)index + "." + property;
        }
    }
}
