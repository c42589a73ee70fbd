// Stand-in helper for Aspose's Aspose.Cells styles (Aspose.Cells is paid and not used here).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Aspose.Cells
{
    /// <summary>
    /// The cell styles of a workbook file (its style sheet and theme colors), resolved into
    /// <see cref="Style"/> objects and number format codes.
    /// </summary>
    internal sealed class WorkbookStyles
    {
        /// <summary>
        /// Excel's built-in number formats by id.
        /// </summary>
        private static readonly Dictionary<uint, string> BuiltInFormats = new Dictionary<uint, string>
        {
            [0] = "General", [1] = "0", [2] = "0.00", [3] = "#,##0", [4] = "#,##0.00", [9] = "0%", [10] = "0.00%",
            [11] = "0.00E+00", [12] = "# ?/?", [13] = "# ??/??", [14] = "m/d/yyyy", [15] = "d-mmm-yy", [16] = "d-mmm",
            [17] = "mmm-yy", [18] = "h:mm AM/PM", [19] = "h:mm:ss AM/PM", [20] = "h:mm", [21] = "h:mm:ss",
            [22] = "m/d/yyyy h:mm", [37] = "#,##0 ;(#,##0)", [38] = "#,##0 ;[Red](#,##0)", [39] = "#,##0.00;(#,##0.00)",
            [40] = "#,##0.00;[Red](#,##0.00)", [45] = "mm:ss", [46] = "[h]:mm:ss", [47] = "mmss.0", [48] = "##0.0E+0", [49] = "@"
        };

        /// <summary>
        /// Excel's default palette of indexed colors (64 and 65: the system's text and window colors).
        /// </summary>
        private static readonly int[] Palette =
        {
            0x000000, 0xFFFFFF, 0xFF0000, 0x00FF00, 0x0000FF, 0xFFFF00, 0xFF00FF, 0x00FFFF,
            0x000000, 0xFFFFFF, 0xFF0000, 0x00FF00, 0x0000FF, 0xFFFF00, 0xFF00FF, 0x00FFFF,
            0x800000, 0x008000, 0x000080, 0x808000, 0x800080, 0x008080, 0xC0C0C0, 0x808080,
            0x9999FF, 0x993366, 0xFFFFCC, 0xCCFFFF, 0x660066, 0xFF8080, 0x0066CC, 0xCCCCFF,
            0x000080, 0xFF00FF, 0xFFFF00, 0x00FFFF, 0x800080, 0x800000, 0x008080, 0x0000FF,
            0x00CCFF, 0xCCFFFF, 0xCCFFCC, 0xFFFF99, 0x99CCFF, 0xFF99CC, 0xCC99FF, 0xFFCC99,
            0x3366FF, 0x33CCCC, 0x99CC00, 0xFFCC00, 0xFF9900, 0xFF6600, 0x666699, 0x969696,
            0x003366, 0x339966, 0x003300, 0x333300, 0x993300, 0x993366, 0x333399, 0x333333,
            0x000000, 0xFFFFFF
        };

        private readonly List<X.CellFormat> _cellFormats;
        private readonly List<X.Font> _fonts;
        private readonly List<X.Fill> _fills;
        private readonly List<X.Border> _borders;
        private readonly Dictionary<uint, string> _numberFormats;
        private readonly List<Color> _themeColors;
        private readonly Dictionary<uint, Style> _styles = new Dictionary<uint, Style>();

        public WorkbookStyles(WorkbookPart workbookPart)
        {
            var sheet = workbookPart?.WorkbookStylesPart?.Stylesheet;
            _cellFormats = sheet?.CellFormats?.Elements<X.CellFormat>().ToList() ?? new List<X.CellFormat>();
            _fonts = sheet?.Fonts?.Elements<X.Font>().ToList() ?? new List<X.Font>();
            _fills = sheet?.Fills?.Elements<X.Fill>().ToList() ?? new List<X.Fill>();
            _borders = sheet?.Borders?.Elements<X.Border>().ToList() ?? new List<X.Border>();
            _numberFormats = sheet?.NumberingFormats?.Elements<X.NumberingFormat>()
                                 .Where(format => format.NumberFormatId != null)
                                 .GroupBy(format => format.NumberFormatId.Value)
                                 .ToDictionary(group => group.Key, group => group.First().FormatCode?.Value ?? "General")
                             ?? new Dictionary<uint, string>();
            _themeColors = ThemeColors(workbookPart?.ThemePart?.Theme?.ThemeElements?.ColorScheme);
        }

        /// <summary>
        /// The number format code of a style.
        /// </summary>
        public string NumberFormat(uint styleIndex)
        {
            var id = Format(styleIndex)?.NumberFormatId?.Value ?? 0;
            return _numberFormats.TryGetValue(id, out var code) ? code
                : BuiltInFormats.TryGetValue(id, out code) ? code
                : "General";
        }

        public Style Style(uint styleIndex)
        {
            if (!_styles.TryGetValue(styleIndex, out var style))
            {
                var format = Format(styleIndex);
                var alignment = format?.Alignment;
                style = new Style(
                    FillColor(ItemAt(_fills, format?.FillId)),
                    Font(ItemAt(_fonts, format?.FontId)),
                    Horizontal(alignment?.Horizontal?.Value),
                    Vertical(alignment?.Vertical?.Value),
                    (int)(alignment?.Indent?.Value ?? 0),
                    Borders(ItemAt(_borders, format?.BorderId)));
                _styles[styleIndex] = style;
            }

            return style;
        }

        private X.CellFormat Format(uint styleIndex)
        {
            return styleIndex < _cellFormats.Count ? _cellFormats[(int)styleIndex] : null;
        }

        private static T ItemAt<T>(List<T> items, UInt32Value index) where T : class
        {
            var position = index?.Value ?? 0;
            return position < items.Count ? items[(int)position] : null;
        }

        private Font Font(X.Font font)
        {
            var result = new Font();
            if (font == null)
            {
                return result;
            }

            result.Name = font.FontName?.Val?.Value ?? result.Name;
            result.Size = (int)Math.Round(font.FontSize?.Val?.Value ?? result.Size);
            result.IsBold = font.Bold != null && (font.Bold.Val?.Value ?? true);
            result.IsItalic = font.Italic != null && (font.Italic.Val?.Value ?? true);
            result.IsStrikeout = font.Strike != null && (font.Strike.Val?.Value ?? true);
            result.Color = Resolve(font.Color, Color.Black);
            var vertical = font.VerticalTextAlignment?.Val?.Value;
            result.IsSuperscript = vertical == X.VerticalAlignmentRunValues.Superscript;
            result.IsSubscript = vertical == X.VerticalAlignmentRunValues.Subscript;
            if (font.Underline != null)
            {
                var underline = font.Underline.Val?.Value ?? X.UnderlineValues.Single;
                result.Underline = underline == X.UnderlineValues.Double ? FontUnderlineType.Double
                    : underline == X.UnderlineValues.SingleAccounting ? FontUnderlineType.Accounting
                    : underline == X.UnderlineValues.DoubleAccounting ? FontUnderlineType.DoubleAccounting
                    : underline == X.UnderlineValues.None ? FontUnderlineType.None
                    : FontUnderlineType.Single;
            }

            return result;
        }

        private Color FillColor(X.Fill fill)
        {
            var pattern = fill?.PatternFill;
            if (pattern?.PatternType == null || pattern.PatternType.Value == X.PatternValues.None)
            {
                return Color.Empty;
            }

            return Resolve(pattern.ForegroundColor, Color.Empty);
        }

        private BorderCollection Borders(X.Border border)
        {
            var borders = new Dictionary<BorderType, Border>();

            void Add(BorderType type, X.BorderPropertiesType side)
            {
                if (side?.Style != null)
                {
                    borders[type] = new Border(LineStyle(side.Style.Value), Resolve(side.Color, Color.Black));
                }
            }

            Add(BorderType.LeftBorder, border?.LeftBorder);
            Add(BorderType.RightBorder, border?.RightBorder);
            Add(BorderType.TopBorder, border?.TopBorder);
            Add(BorderType.BottomBorder, border?.BottomBorder);
            return new BorderCollection(borders);
        }

        private static CellBorderType LineStyle(X.BorderStyleValues style)
        {
            var styles = new Dictionary<X.BorderStyleValues, CellBorderType>
            {
                [X.BorderStyleValues.Thin] = CellBorderType.Thin,
                [X.BorderStyleValues.Medium] = CellBorderType.Medium,
                [X.BorderStyleValues.Dashed] = CellBorderType.Dashed,
                [X.BorderStyleValues.Dotted] = CellBorderType.Dotted,
                [X.BorderStyleValues.Thick] = CellBorderType.Thick,
                [X.BorderStyleValues.Double] = CellBorderType.Double,
                [X.BorderStyleValues.Hair] = CellBorderType.Hair,
                [X.BorderStyleValues.MediumDashed] = CellBorderType.MediumDashed,
                [X.BorderStyleValues.DashDot] = CellBorderType.DashDot,
                [X.BorderStyleValues.MediumDashDot] = CellBorderType.MediumDashDot,
                [X.BorderStyleValues.DashDotDot] = CellBorderType.DashDotDot,
                [X.BorderStyleValues.MediumDashDotDot] = CellBorderType.MediumDashDotDot,
                [X.BorderStyleValues.SlantDashDot] = CellBorderType.SlantedDashDot
            };
            return styles.TryGetValue(style, out var lineStyle) ? lineStyle : CellBorderType.None;
        }

        private static TextAlignmentType Horizontal(X.HorizontalAlignmentValues? alignment)
        {
            return alignment == X.HorizontalAlignmentValues.Left ? TextAlignmentType.Left
                : alignment == X.HorizontalAlignmentValues.Center ? TextAlignmentType.Center
                : alignment == X.HorizontalAlignmentValues.Right ? TextAlignmentType.Right
                : alignment == X.HorizontalAlignmentValues.Fill ? TextAlignmentType.Fill
                : alignment == X.HorizontalAlignmentValues.Justify ? TextAlignmentType.Justify
                : alignment == X.HorizontalAlignmentValues.CenterContinuous ? TextAlignmentType.CenterAcross
                : alignment == X.HorizontalAlignmentValues.Distributed ? TextAlignmentType.Distributed
                : TextAlignmentType.General;
        }

        private static TextAlignmentType Vertical(X.VerticalAlignmentValues? alignment)
        {
            return alignment == X.VerticalAlignmentValues.Top ? TextAlignmentType.Top
                : alignment == X.VerticalAlignmentValues.Center ? TextAlignmentType.Center
                : alignment == X.VerticalAlignmentValues.Justify ? TextAlignmentType.Justify
                : alignment == X.VerticalAlignmentValues.Distributed ? TextAlignmentType.Distributed
                : TextAlignmentType.Bottom;
        }

        /// <summary>
        /// The color a file's color element stands for: its RGB, a theme color lightened or darkened by its tint,
        /// or a palette color; the fallback for an automatic or missing color.
        /// </summary>
        private Color Resolve(X.ColorType color, Color fallback)
        {
            if (color == null || (color.Auto?.Value ?? false))
            {
                return fallback;
            }

            Color resolved;
            if (color.Rgb?.Value is string hex && int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
            {
                resolved = Color.FromArgb(hex.Length <= 6 ? argb | unchecked((int)0xFF000000) : argb);
            }
            else if (color.Theme?.Value is uint theme && theme < _themeColors.Count)
            {
                resolved = _themeColors[(int)theme];
            }
            else if (color.Indexed?.Value is uint indexed && indexed < Palette.Length)
            {
                // Indexed colors always come from the default palette. A palette defined in the
                // file's own style sheet is not read, unlike in Aspose.Cells.
                resolved = Color.FromArgb(unchecked((int)0xFF000000) | Palette[indexed]);
            }
            else
            {
                return fallback;
            }

            return Tint(resolved, color.Tint?.Value ?? 0);
        }

        /// <summary>
        /// Lightens (positive tint) or darkens (negative tint) a color as Excel does, on its luminance.
        /// </summary>
        private static Color Tint(Color color, double tint)
        {
            if (tint == 0)
            {
                return color;
            }

            var hue = color.GetHue();
            var saturation = color.GetSaturation();
            double luminance = color.GetBrightness();
            luminance = tint < 0 ? luminance * (1 + tint) : luminance * (1 - tint) + tint;
            return FromHsl(hue, saturation, luminance, color.A);
        }

        private static Color FromHsl(double hue, double saturation, double luminance, int alpha)
        {
            double Channel(double p, double q, double t)
            {
                t = t < 0 ? t + 1 : t > 1 ? t - 1 : t;
                return t < 1.0 / 6 ? p + (q - p) * 6 * t
                    : t < 0.5 ? q
                    : t < 2.0 / 3 ? p + (q - p) * (2.0 / 3 - t) * 6
                    : p;
            }

            var h = hue / 360;
            var q2 = luminance < 0.5 ? luminance * (1 + saturation) : luminance + saturation - luminance * saturation;
            var p2 = 2 * luminance - q2;
            int Byte(double value) => (int)Math.Round(Math.Max(0, Math.Min(1, value)) * 255);
            return saturation == 0
                ? Color.FromArgb(alpha, Byte(luminance), Byte(luminance), Byte(luminance))
                : Color.FromArgb(alpha, Byte(Channel(p2, q2, h + 1.0 / 3)), Byte(Channel(p2, q2, h)), Byte(Channel(p2, q2, h - 1.0 / 3)));
        }

        /// <summary>
        /// The theme colors in Excel's order of theme indexes: light 1, dark 1, light 2, dark 2, accents 1 to 6,
        /// hyperlink, followed hyperlink.
        /// </summary>
        private static List<Color> ThemeColors(A.ColorScheme scheme)
        {
            if (scheme == null)
            {
                return new List<Color>();
            }

            Color Read(OpenXmlCompositeElement element)
            {
                var rgb = element?.GetFirstChild<A.RgbColorModelHex>()?.Val?.Value
                          ?? element?.GetFirstChild<A.SystemColor>()?.LastColor?.Value;
                return rgb != null && int.TryParse(rgb, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value)
                    ? Color.FromArgb(unchecked((int)0xFF000000) | value)
                    : Color.Black;
            }

            return new List<Color>
            {
                Read(scheme.Light1Color), Read(scheme.Dark1Color), Read(scheme.Light2Color), Read(scheme.Dark2Color),
                Read(scheme.Accent1Color), Read(scheme.Accent2Color), Read(scheme.Accent3Color), Read(scheme.Accent4Color),
                Read(scheme.Accent5Color), Read(scheme.Accent6Color), Read(scheme.Hyperlink), Read(scheme.FollowedHyperlinkColor)
            };
        }
    }
}
