/*
 * Converts Aspose.Cells enumerations for cell borders, text alignment, font underline and chart
 * type into the integer values of Excel's interop enumerations, each through one switch. Each
 * method returns the integer Excel defines for its target enumeration, cast to that enumeration. A
 * border is split in two: one CellBorderType yields a line style here and, separately, a weight,
 * so a caller needs both calls to rebuild one border. The line style and chart type methods throw
 * InvalidEnumArgumentException for values they do not list. The weight, alignment and underline
 * methods fall back to a default instead.
 */
using System.ComponentModel;
using Aspose.Cells;
using Aspose.Cells.Charts;
using Interop = Microsoft.Office.Interop.Excel;

namespace SelveRel.Excel
{
    /// <summary>
    /// Converts the enumerations of a workbook read with Aspose.Cells to Excel's, with the values Excel documents.
    /// </summary>
    public static class AsposeToExcelEnumConvertersExtension
    {
        /// <summary>
        /// The Excel line style of a cell border.
        /// </summary>
        public static Interop.XlLineStyle ToExcelLineStyleEnum(this CellBorderType borderType)
        {
            // Several Aspose types share one Excel line style because Excel keeps the dash pattern
            // and the thickness apart. The thickness dropped here comes back through
            // ToExcelBorderWeightEnum, so MediumDashed becomes xlDash plus xlMedium.
            switch (borderType)
            {
                // None gives Excel's no-line style, while ToExcelBorderWeightEnum still returns
                // xlThin for it. The style alone decides that no border shows.
                case CellBorderType.None:
                    return (Interop.XlLineStyle)(-4142); // xlLineStyleNone
                case CellBorderType.Thin:
                // Solid borders of every thickness come out as xlContinuous. Hair, Medium and
                // Thick then differ only by their weight, and Thin gets the weight method's
                // default of xlThin.
                case CellBorderType.Medium:
                case CellBorderType.Thick:
                case CellBorderType.Hair:
                    return (Interop.XlLineStyle)1; // xlContinuous
                // Dashed and MediumDashed share xlDash. The medium one keeps its thickness only
                // through the weight, which is xlMedium for it and xlThin for Dashed.
                case CellBorderType.Dashed:
                case CellBorderType.MediumDashed:
                    return (Interop.XlLineStyle)(-4115); // xlDash
                case CellBorderType.Dotted:
                    return (Interop.XlLineStyle)(-4118); // xlDot
                // Double is xlDouble here and xlThick in the weight method, so a double border is
                // written with both values.
                case CellBorderType.Double:
                    return (Interop.XlLineStyle)(-4119); // xlDouble
                case CellBorderType.DashDot:
                case CellBorderType.MediumDashDot:
                    return (Interop.XlLineStyle)4; // xlDashDot
                case CellBorderType.DashDotDot:
                case CellBorderType.MediumDashDotDot:
                    return (Interop.XlLineStyle)5; // xlDashDotDot
                // SlantedDashDot is the only slanted style, and the weight method pairs it with
                // xlMedium.
                case CellBorderType.SlantedDashDot:
                    return (Interop.XlLineStyle)13; // xlSlantDashDot
                // Any value without a case, including an integer cast to CellBorderType that names
                // no member, throws InvalidEnumArgumentException. The exception carries the
                // argument name, its integer and the enum type, so no guessed style is ever
                // returned.
                default:
                    throw new InvalidEnumArgumentException(nameof(borderType), (int)borderType, typeof(CellBorderType));
            }
        }

        /// <summary>
        /// The Excel weight of a cell border, as Excel's XlBorderWeight value (xlHairline 1, xlThin 2, xlMedium -4138, xlThick 4).
        /// </summary>
        public static int ToExcelBorderWeightEnum(this CellBorderType borderType)
        {
            // Unlike the line style, the weight comes back as a plain int, and no input throws:
            // every value not listed below ends as thin.
            switch (borderType)
            {
                case CellBorderType.Hair:
                    return 1; // xlHairline
                case CellBorderType.Medium:
                case CellBorderType.MediumDashed:
                case CellBorderType.MediumDashDot:
                case CellBorderType.MediumDashDotDot:
                // All medium variants and SlantedDashDot weigh xlMedium. For example,
                // MediumDashDot gives line style xlDashDot together with this medium weight.
                case CellBorderType.SlantedDashDot:
                    return -4138; // xlMedium
                case CellBorderType.Thick:
                case CellBorderType.Double:
                    return 4; // xlThick
                // The default catches None, Thin, Dashed, Dotted, DashDot, DashDotDot and any
                // unnamed integer, all giving xlThin. For None this weight is paired with the
                // no-line style from the line-style method.
                default:
                    return 2; // xlThin
            }
        }

        /// <summary>
        /// The Excel horizontal alignment of a cell.
        /// </summary>
        public static Interop.XlHAlign ToExcelXlHAlignEnum(this TextAlignmentType alignment)
        {
            // TextAlignmentType holds both horizontal and vertical choices. This method and
            // ToExcelXlVAlignEnum read the same enum, and each maps only the members that make
            // sense on its axis.
            switch (alignment)
            {
                case TextAlignmentType.Center:
                    return (Interop.XlHAlign)(-4108); // xlHAlignCenter
                // CenterAcross exists only horizontally; passed to ToExcelXlVAlignEnum it falls
                // through to bottom.
                case TextAlignmentType.CenterAcross:
                    return (Interop.XlHAlign)7; // xlHAlignCenterAcrossSelection
                case TextAlignmentType.Distributed:
                    return (Interop.XlHAlign)(-4117); // xlHAlignDistributed
                case TextAlignmentType.Fill:
                    return (Interop.XlHAlign)5; // xlHAlignFill
                case TextAlignmentType.Justify:
                    return (Interop.XlHAlign)(-4130); // xlHAlignJustify
                case TextAlignmentType.Left:
                    return (Interop.XlHAlign)(-4131); // xlHAlignLeft
                case TextAlignmentType.Right:
                    return (Interop.XlHAlign)(-4152); // xlHAlignRight
                // General and every member without a case, including the vertical-only Top, give
                // xlHAlignGeneral, so a vertical value passed here never throws.
                default:
                    return (Interop.XlHAlign)1; // xlHAlignGeneral
            }
        }

        /// <summary>
        /// The Excel vertical alignment of a cell.
        /// </summary>
        public static Interop.XlVAlign ToExcelXlVAlignEnum(this TextAlignmentType alignment)
        {
            // Center, Distributed and Justify are shared with the horizontal method, and their
            // vertical Excel constants have the same integers as the horizontal ones (-4108,
            // -4117, -4130).
            switch (alignment)
            {
                case TextAlignmentType.Top:
                    return (Interop.XlVAlign)(-4160); // xlVAlignTop
                case TextAlignmentType.Center:
                    return (Interop.XlVAlign)(-4108); // xlVAlignCenter
                case TextAlignmentType.Distributed:
                    return (Interop.XlVAlign)(-4117); // xlVAlignDistributed
                case TextAlignmentType.Justify:
                    return (Interop.XlVAlign)(-4130); // xlVAlignJustify
                // Bottom and every other member, including the horizontal-only Left, Right, Fill
                // and CenterAcross, give xlVAlignBottom.
                default:
                    return (Interop.XlVAlign)(-4107); // xlVAlignBottom
            }
        }

        /// <summary>
        /// The Excel underline of a font.
        /// </summary>
        public static Interop.XlUnderlineStyle ToExcelEnum(this FontUnderlineType underline)
        {
            // The two accounting underlines keep their own Excel constants rather than collapsing
            // to single or double.
            switch (underline)
            {
                case FontUnderlineType.Single:
                    return (Interop.XlUnderlineStyle)2; // xlUnderlineStyleSingle
                case FontUnderlineType.Double:
                    return (Interop.XlUnderlineStyle)(-4119); // xlUnderlineStyleDouble
                case FontUnderlineType.Accounting:
                    return (Interop.XlUnderlineStyle)4; // xlUnderlineStyleSingleAccounting
                case FontUnderlineType.DoubleAccounting:
                    return (Interop.XlUnderlineStyle)5; // xlUnderlineStyleDoubleAccounting
                // None and any value without a case give xlUnderlineStyleNone, so an unlisted
                // underline is dropped rather than rejected.
                default:
                    return (Interop.XlUnderlineStyle)(-4142); // xlUnderlineStyleNone
            }
        }

        /// <summary>
        /// The Excel type of a chart (series).
        /// </summary>
        public static Interop.XlChartType ToExcelEnum(this ChartType chartType)
        {
            // Each listed Aspose chart type maps to exactly one Excel type. Column3D, the all-3D
            // column, is kept apart from Column3DClustered and maps to xl3DColumn.
            switch (chartType)
            {
                case ChartType.Area: return (Interop.XlChartType)1; // xlArea
                case ChartType.AreaStacked: return (Interop.XlChartType)76; // xlAreaStacked
                case ChartType.Area100PercentStacked: return (Interop.XlChartType)77; // xlAreaStacked100
                case ChartType.Area3D: return (Interop.XlChartType)(-4098); // xl3DArea
                case ChartType.Area3DStacked: return (Interop.XlChartType)78; // xl3DAreaStacked
                case ChartType.Area3D100PercentStacked: return (Interop.XlChartType)79; // xl3DAreaStacked100
                case ChartType.Bar: return (Interop.XlChartType)57; // xlBarClustered
                case ChartType.BarStacked: return (Interop.XlChartType)58; // xlBarStacked
                case ChartType.Bar100PercentStacked: return (Interop.XlChartType)59; // xlBarStacked100
                case ChartType.Bar3DClustered: return (Interop.XlChartType)60; // xl3DBarClustered
                case ChartType.Bar3DStacked: return (Interop.XlChartType)61; // xl3DBarStacked
                case ChartType.Bar3D100PercentStacked: return (Interop.XlChartType)62; // xl3DBarStacked100
                case ChartType.Bubble: return (Interop.XlChartType)15; // xlBubble
                case ChartType.Bubble3D: return (Interop.XlChartType)87; // xlBubble3DEffect
                case ChartType.Column: return (Interop.XlChartType)51; // xlColumnClustered
                case ChartType.ColumnStacked: return (Interop.XlChartType)52; // xlColumnStacked
                case ChartType.Column100PercentStacked: return (Interop.XlChartType)53; // xlColumnStacked100
                case ChartType.Column3DClustered: return (Interop.XlChartType)54; // xl3DColumnClustered
                case ChartType.Column3DStacked: return (Interop.XlChartType)55; // xl3DColumnStacked
                case ChartType.Column3D100PercentStacked: return (Interop.XlChartType)56; // xl3DColumnStacked100
                case ChartType.Column3D: return (Interop.XlChartType)(-4100); // xl3DColumn
                case ChartType.Doughnut: return (Interop.XlChartType)(-4120); // xlDoughnut
                case ChartType.Line: return (Interop.XlChartType)4; // xlLine
                case ChartType.LineStacked: return (Interop.XlChartType)63; // xlLineStacked
                case ChartType.Line100PercentStacked: return (Interop.XlChartType)64; // xlLineStacked100
                case ChartType.LineWithDataMarkers: return (Interop.XlChartType)65; // xlLineMarkers
                case ChartType.LineStackedWithDataMarkers: return (Interop.XlChartType)66; // xlLineMarkersStacked
                case ChartType.Line100PercentStackedWithDataMarkers: return (Interop.XlChartType)67; // xlLineMarkersStacked100
                case ChartType.Line3D: return (Interop.XlChartType)(-4101); // xl3DLine
                case ChartType.Pie: return (Interop.XlChartType)5; // xlPie
                case ChartType.Pie3D: return (Interop.XlChartType)(-4102); // xl3DPie
                // PiePie and PieBar are the pie charts that split a group of points into a second
                // pie or a bar.
                case ChartType.PiePie: return (Interop.XlChartType)68; // xlPieOfPie
                case ChartType.PieBar: return (Interop.XlChartType)71; // xlBarOfPie
                case ChartType.Radar: return (Interop.XlChartType)(-4151); // xlRadar
                case ChartType.RadarWithDataMarkers: return (Interop.XlChartType)81; // xlRadarMarkers
                case ChartType.RadarFilled: return (Interop.XlChartType)82; // xlRadarFilled
                // Plain Scatter maps to the marker-only XY chart. The four connected variants
                // choose smooth curves or straight lines, each with or without markers.
                case ChartType.Scatter: return (Interop.XlChartType)(-4169); // xlXYScatter
                case ChartType.ScatterConnectedByCurvesWithDataMarker: return (Interop.XlChartType)72; // xlXYScatterSmooth
                case ChartType.ScatterConnectedByCurvesWithoutDataMarker: return (Interop.XlChartType)73; // xlXYScatterSmoothNoMarkers
                case ChartType.ScatterConnectedByLinesWithDataMarker: return (Interop.XlChartType)74; // xlXYScatterLines
                case ChartType.ScatterConnectedByLinesWithoutDataMarker: return (Interop.XlChartType)75; // xlXYScatterLinesNoMarkers
                case ChartType.StockHighLowClose: return (Interop.XlChartType)88; // xlStockHLC
                case ChartType.Surface3D: return (Interop.XlChartType)83; // xlSurface
                case ChartType.SurfaceContour: return (Interop.XlChartType)85; // xlSurfaceTopView
                // Any chart type without a case throws InvalidEnumArgumentException, so an
                // unsupported type stops the conversion instead of yielding a different Excel
                // chart.
                default:
                    throw new InvalidEnumArgumentException(nameof(chartType), (int)chartType, typeof(ChartType));
            }
        }
    }
}
