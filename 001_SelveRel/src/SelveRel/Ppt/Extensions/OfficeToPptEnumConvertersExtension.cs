/*
 * Converts the program's own chart enums to the PowerPoint interop Xl enums with ToPptEnum. These
 * cover error bar direction, include and type, end cap, category type, axis type and axis group.
 * The last four also convert back with ToPuEnum. Each conversion is a one-to-one switch with no
 * fallback, so any unlisted value throws ArgumentOutOfRangeException. An integer cast to the enum
 * is one such value. Error bar direction, include and type convert only toward PowerPoint.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office.Charts;

namespace SelveRel.Ppt.Extensions
{
    public static class OfficeToPptEnumConvertersExtension
    {
        /// <summary>
        /// X maps to xlChartX and Y maps to xlChartY. Any other value falls to the default and
        /// throws.
        /// </summary>
        public static XlErrorBarDirection ToPptEnum(this ErrorBarDirection direction)
        {
            switch (direction)
            {
                case ErrorBarDirection.X:
                    return XlErrorBarDirection.xlChartX;
                case ErrorBarDirection.Y:
                    return XlErrorBarDirection.xlChartY;
                default:
                    // The single-string constructor sets ParamName, so the exception names the
                    // parameter but not the value that failed.
                    throw new ArgumentOutOfRangeException("direction");
            }
        }

        /// <summary>
        /// All four include modes map to their same-named Xl members, None included. For example,
        /// ErrorBarIncludeMinusValues gives xlErrorBarIncludeMinusValues.
        /// </summary>
        public static XlErrorBarInclude ToPptEnum(this ErrorBarInclude include)
        {
            switch (include)
            {
                case ErrorBarInclude.ErrorBarIncludeBoth:
                    return XlErrorBarInclude.xlErrorBarIncludeBoth;
                case ErrorBarInclude.ErrorBarIncludeMinusValues:
                    return XlErrorBarInclude.xlErrorBarIncludeMinusValues;
                case ErrorBarInclude.ErrorBarIncludeNone:
                    return XlErrorBarInclude.xlErrorBarIncludeNone;
                case ErrorBarInclude.ErrorBarIncludePlusValues:
                    return XlErrorBarInclude.xlErrorBarIncludePlusValues;
                default:
                    throw new ArgumentOutOfRangeException("include");
            }
        }

        /// <summary>
        /// Custom, FixedValue, Percent, StDev and StError are the only accepted inputs, and each
        /// maps to the Xl member of the same name.
        /// </summary>
        public static XlErrorBarType ToPptEnum(this ErrorBarType type)
        {
            switch (type)
            {
                case ErrorBarType.ErrorBarTypeCustom:
                    return XlErrorBarType.xlErrorBarTypeCustom;
                case ErrorBarType.ErrorBarTypeFixedValue:
                    return XlErrorBarType.xlErrorBarTypeFixedValue;
                case ErrorBarType.ErrorBarTypePercent:
                    return XlErrorBarType.xlErrorBarTypePercent;
                case ErrorBarType.ErrorBarTypeStDev:
                    return XlErrorBarType.xlErrorBarTypeStDev;
                case ErrorBarType.ErrorBarTypeStError:
                    return XlErrorBarType.xlErrorBarTypeStError;
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// Cap and NoCap are the two accepted values. This method and the ToPuEnum below are
        /// inverses, so a round trip returns the starting value.
        /// </summary>
        public static XlEndStyleCap ToPptEnum(this EndStyleCap endStyleCap)
        {
            switch (endStyleCap)
            {
                case EndStyleCap.Cap:
                    return XlEndStyleCap.xlCap;
                case EndStyleCap.NoCap:
                    return XlEndStyleCap.xlNoCap;
                default:
                    throw new ArgumentOutOfRangeException("endStyleCap");
            }
        }

        /// <summary>
        /// Reverses the end-cap mapping above, reading a PowerPoint value back into the program's
        /// enum. Unknown interop values throw rather than defaulting.
        /// </summary>
        public static EndStyleCap ToPuEnum(this XlEndStyleCap endStyleCap)
        {
            switch (endStyleCap)
            {
                case XlEndStyleCap.xlCap:
                    return EndStyleCap.Cap;
                case XlEndStyleCap.xlNoCap:
                    return EndStyleCap.NoCap;
                default:
                    throw new ArgumentOutOfRangeException("endStyleCap");
            }
        }

        /// <summary>
        /// The three category scale kinds map by name; for example, TimeScale gives xlTimeScale.
        /// This method is paired with the ToPuEnum below.
        /// </summary>
        public static XlCategoryType ToPptEnum(this CategoryType categoryType)
        {
            switch (categoryType)
            {
                case CategoryType.AutomaticScale:
                    return XlCategoryType.xlAutomaticScale;
                case CategoryType.CategoryScale:
                    return XlCategoryType.xlCategoryScale;
                case CategoryType.TimeScale:
                    return XlCategoryType.xlTimeScale;
                default:
                    throw new ArgumentOutOfRangeException("categoryType");
            }
        }

        /// <summary>
        /// Reverses the category-type mapping. Any interop value besides the three listed throws
        /// instead of being coerced.
        /// </summary>
        public static CategoryType ToPuEnum(this XlCategoryType categoryType)
        {
            switch (categoryType)
            {
                case XlCategoryType.xlAutomaticScale:
                    return CategoryType.AutomaticScale;
                case XlCategoryType.xlCategoryScale:
                    return CategoryType.CategoryScale;
                case XlCategoryType.xlTimeScale:
                    return CategoryType.TimeScale;
                default:
                    throw new ArgumentOutOfRangeException("categoryType");
            }
        }

        /// <summary>
        /// Category, SeriesAxis and Value map to xlCategory, xlSeriesAxis and xlValue.
        /// </summary>
        public static XlAxisType ToPptEnum(this AxisType axisType)
        {
            switch (axisType)
            {
                case AxisType.Category:
                    return XlAxisType.xlCategory;
                case AxisType.SeriesAxis:
                    return XlAxisType.xlSeriesAxis;
                case AxisType.Value:
                    return XlAxisType.xlValue;
                default:
                    throw new ArgumentOutOfRangeException("axisType");
            }
        }

        /// <summary>
        /// Reverses the axis-type mapping, so AxisType.Value becomes xlValue and then
        /// AxisType.Value again.
        /// </summary>
        public static AxisType ToPuEnum(this XlAxisType axisType)
        {
            switch (axisType)
            {
                case XlAxisType.xlCategory:
                    return AxisType.Category;
                case XlAxisType.xlSeriesAxis:
                    return AxisType.SeriesAxis;
                case XlAxisType.xlValue:
                    return AxisType.Value;
                default:
                    throw new ArgumentOutOfRangeException("axisType");
            }
        }

        /// <summary>
        /// Primary and Secondary map to xlPrimary and xlSecondary. No other group is accepted.
        /// </summary>
        public static XlAxisGroup ToPptEnum(this AxisGroup axisGroup)
        {
            switch (axisGroup)
            {
                case AxisGroup.Primary:
                    return XlAxisGroup.xlPrimary;
                case AxisGroup.Secondary:
                    return XlAxisGroup.xlSecondary;
                default:
                    throw new ArgumentOutOfRangeException("axisGroup");
            }
        }

        /// <summary>
        /// Reverses the axis-group mapping and, like the other converters here, throws on an
        /// unlisted value.
        /// </summary>
        public static AxisGroup ToPuEnum(this XlAxisGroup axisGroup)
        {
            switch (axisGroup)
            {
                case XlAxisGroup.xlPrimary:
                    return AxisGroup.Primary;
                case XlAxisGroup.xlSecondary:
                    return AxisGroup.Secondary;
                default:
                    throw new ArgumentOutOfRangeException("axisGroup");
            }
        }
    }
}
