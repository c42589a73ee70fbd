using Aspose.Cells;
using Microsoft.Office.Interop.Excel;

namespace PowerUser.Model.Aspose.Excel
{
    /// <summary>
    /// Turns the formats read with Aspose.Cells into Excel's values (the numbers are those Excel documents).
    /// </summary>
    public static class AsposeToExcelExtensions
    {
        private const int XL_NONE = -4142;
        private const int XL_CONTINUOUS = 1;
        private const int XL_DASH = -4115;
        private const int XL_DOT = -4118;
        private const int XL_DOUBLE = -4119;
        private const int XL_DASH_DOT = 4;
        private const int XL_DASH_DOT_DOT = 5;
        private const int XL_SLANT_DASH_DOT = 13;

        private const int XL_HAIRLINE = 1;
        private const int XL_THIN = 2;
        private const int XL_MEDIUM = -4138;
        private const int XL_THICK = 4;

        private const int XL_UNDERLINE_SINGLE = 2;
        private const int XL_UNDERLINE_DOUBLE = -4119;
        private const int XL_UNDERLINE_SINGLE_ACCOUNTING = 4;
        private const int XL_UNDERLINE_DOUBLE_ACCOUNTING = 5;

        private const int XL_GENERAL = 1;
        private const int XL_LEFT = -4131;
        private const int XL_CENTER = -4108;
        private const int XL_RIGHT = -4152;
        private const int XL_FILL = 5;
        private const int XL_JUSTIFY = -4130;
        private const int XL_CENTER_ACROSS_SELECTION = 7;
        private const int XL_DISTRIBUTED = -4117;
        private const int XL_TOP = -4160;
        private const int XL_BOTTOM = -4107;

        /// <summary>
        /// Gets Excel's underline style of a font underline.
        /// </summary>
        /// <param name="underline">The underline.</param>
        /// <returns>The underline style.</returns>
        public static XlUnderlineStyle ToExcelEnum(this FontUnderlineType underline)
        {
            switch (underline)
            {
                case FontUnderlineType.Single:
                    return (XlUnderlineStyle)XL_UNDERLINE_SINGLE;
                case FontUnderlineType.Double:
                    return (XlUnderlineStyle)XL_UNDERLINE_DOUBLE;
                case FontUnderlineType.Accounting:
                    return (XlUnderlineStyle)XL_UNDERLINE_SINGLE_ACCOUNTING;
                case FontUnderlineType.DoubleAccounting:
                    return (XlUnderlineStyle)XL_UNDERLINE_DOUBLE_ACCOUNTING;
                default:
                    return XlUnderlineStyle.xlUnderlineStyleNone;
            }
        }

        /// <summary>
        /// Gets Excel's line style of a cell border.
        /// </summary>
        /// <param name="borderType">The cell border.</param>
        /// <returns>The line style.</returns>
        public static XlLineStyle ToExcelLineStyleEnum(this CellBorderType borderType)
        {
            switch (borderType)
            {
                case CellBorderType.None:
                    return (XlLineStyle)XL_NONE;
                case CellBorderType.Dashed:
                case CellBorderType.MediumDashed:
                    return (XlLineStyle)XL_DASH;
                case CellBorderType.Dotted:
                case CellBorderType.Hair:
                    return (XlLineStyle)XL_DOT;
                case CellBorderType.Double:
                    return (XlLineStyle)XL_DOUBLE;
                case CellBorderType.DashDot:
                case CellBorderType.MediumDashDot:
                    return (XlLineStyle)XL_DASH_DOT;
                case CellBorderType.DashDotDot:
                case CellBorderType.MediumDashDotDot:
                    return (XlLineStyle)XL_DASH_DOT_DOT;
                case CellBorderType.SlantedDashDot:
                    return (XlLineStyle)XL_SLANT_DASH_DOT;
                default:
                    return (XlLineStyle)XL_CONTINUOUS;
            }
        }

        /// <summary>
        /// Gets Excel's border weight (XlBorderWeight value) of a cell border.
        /// </summary>
        /// <param name="borderType">The cell border.</param>
        /// <returns>The border weight.</returns>
        public static int ToExcelBorderWeightEnum(this CellBorderType borderType)
        {
            switch (borderType)
            {
                case CellBorderType.Hair:
                    return XL_HAIRLINE;
                case CellBorderType.Medium:
                case CellBorderType.MediumDashed:
                case CellBorderType.MediumDashDot:
                case CellBorderType.MediumDashDotDot:
                case CellBorderType.SlantedDashDot:
                    return XL_MEDIUM;
                case CellBorderType.Thick:
                    return XL_THICK;
                default:
                    return XL_THIN;
            }
        }

        /// <summary>
        /// Gets Excel's horizontal alignment of a text alignment.
        /// </summary>
        /// <param name="alignment">The text alignment.</param>
        /// <returns>The horizontal alignment.</returns>
        public static XlHAlign ToExcelXlHAlignEnum(this TextAlignmentType alignment)
        {
            switch (alignment)
            {
                case TextAlignmentType.Left:
                    return (XlHAlign)XL_LEFT;
                case TextAlignmentType.Center:
                    return (XlHAlign)XL_CENTER;
                case TextAlignmentType.Right:
                    return (XlHAlign)XL_RIGHT;
                case TextAlignmentType.Fill:
                    return (XlHAlign)XL_FILL;
                case TextAlignmentType.Justify:
                    return (XlHAlign)XL_JUSTIFY;
                case TextAlignmentType.CenterAcross:
                    return (XlHAlign)XL_CENTER_ACROSS_SELECTION;
                case TextAlignmentType.Distributed:
                    return (XlHAlign)XL_DISTRIBUTED;
                default:
                    return (XlHAlign)XL_GENERAL;
            }
        }

        /// <summary>
        /// Gets Excel's vertical alignment of a text alignment.
        /// </summary>
        /// <param name="alignment">The text alignment.</param>
        /// <returns>The vertical alignment.</returns>
        public static XlVAlign ToExcelXlVAlignEnum(this TextAlignmentType alignment)
        {
            switch (alignment)
            {
                case TextAlignmentType.Top:
                    return (XlVAlign)XL_TOP;
                case TextAlignmentType.Center:
                    return (XlVAlign)XL_CENTER;
                case TextAlignmentType.Justify:
                    return (XlVAlign)XL_JUSTIFY;
                case TextAlignmentType.Distributed:
                    return (XlVAlign)XL_DISTRIBUTED;
                default:
                    return (XlVAlign)XL_BOTTOM;
            }
        }
    }
}
