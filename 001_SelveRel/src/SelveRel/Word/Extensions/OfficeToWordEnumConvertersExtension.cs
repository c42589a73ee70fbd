/*
 * Translates chart enumerations from the Office.Charts namespace into the Word interop Xl* chart
 * enumerations through ToWordEnum overloads. For end-cap style and category type it also
 * translates back through ToPuEnum. Every method is a stateless switch with one case per handled
 * member, so the methods share nothing and can be called in any order. A value with no case, such
 * as an integer cast to the enum that matches no member, falls to the default branch and throws
 * ArgumentOutOfRangeException carrying the parameter name.
 */
using Microsoft.Office.Interop.Word;
using System;

namespace SelveRel.Word.Extensions
{
    public static class OfficeToWordEnumConvertersExtension
    {
        /// <summary>
        /// Maps the two error-bar directions one to one; for example ErrorBarDirection.Y becomes
        /// xlChartY.
        /// </summary>
        public static XlErrorBarDirection ToWordEnum(this Office.Charts.ErrorBarDirection direction)
        {
            switch (direction)
            {
                case Office.Charts.ErrorBarDirection.X:
                    return XlErrorBarDirection.xlChartX;
                case Office.Charts.ErrorBarDirection.Y:
                    return XlErrorBarDirection.xlChartY;
                default:
                    // The single-string constructor stores "direction" only as the parameter name,
                    // so the rejected value itself is not recorded in the exception.
                    throw new ArgumentOutOfRangeException("direction");
            }
        }

        /// <summary>
        /// Each of the four include options maps to the Xl member with the same suffix, so
        /// ErrorBarIncludeMinusValues becomes xlErrorBarIncludeMinusValues; there is no reverse
        /// method for this enum.
        /// </summary>
        public static XlErrorBarInclude ToWordEnum(this Office.Charts.ErrorBarInclude include)
        {
            switch (include)
            {
                case Office.Charts.ErrorBarInclude.ErrorBarIncludeBoth:
                    return XlErrorBarInclude.xlErrorBarIncludeBoth;
                case Office.Charts.ErrorBarInclude.ErrorBarIncludeMinusValues:
                    return XlErrorBarInclude.xlErrorBarIncludeMinusValues;
                case Office.Charts.ErrorBarInclude.ErrorBarIncludeNone:
                    return XlErrorBarInclude.xlErrorBarIncludeNone;
                case Office.Charts.ErrorBarInclude.ErrorBarIncludePlusValues:
                    return XlErrorBarInclude.xlErrorBarIncludePlusValues;
                default:
                    throw new ArgumentOutOfRangeException("include");
            }
        }

        /// <summary>
        /// Covers five error-bar types; any value outside these five throws rather than falling
        /// back to a default type.
        /// </summary>
        public static XlErrorBarType ToWordEnum(this Office.Charts.ErrorBarType type)
        {
            switch (type)
            {
                case Office.Charts.ErrorBarType.ErrorBarTypeCustom:
                    return XlErrorBarType.xlErrorBarTypeCustom;
                case Office.Charts.ErrorBarType.ErrorBarTypeFixedValue:
                    return XlErrorBarType.xlErrorBarTypeFixedValue;
                case Office.Charts.ErrorBarType.ErrorBarTypePercent:
                    return XlErrorBarType.xlErrorBarTypePercent;
                case Office.Charts.ErrorBarType.ErrorBarTypeStDev:
                    return XlErrorBarType.xlErrorBarTypeStDev;
                case Office.Charts.ErrorBarType.ErrorBarTypeStError:
                    return XlErrorBarType.xlErrorBarTypeStError;
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// Converts the <see cref="Office.Charts.EndStyleCap"/> enumeration to the
        /// Word <see cref="XlEndStyleCap"/>
        /// enumeration.
        /// </summary>
        public static XlEndStyleCap ToWordEnum(this Office.Charts.EndStyleCap endStyleCap)
        {
            // Only Cap and NoCap are handled, matching the case set of ToPuEnum below, so a value
            // converts back to where it started: Cap goes to xlCap and returns to Cap.
            switch (endStyleCap)
            {
                case Office.Charts.EndStyleCap.Cap:
                    return XlEndStyleCap.xlCap;
                case Office.Charts.EndStyleCap.NoCap:
                    return XlEndStyleCap.xlNoCap;
                default:
                    throw new ArgumentOutOfRangeException("endStyleCap");
            }
        }

        /// <summary>
        /// Converts Word <see cref="XlEndStyleCap"/> enumeration to the
        /// <see cref="Office.Charts.EndStyleCap"/> enumeration.
        /// </summary>
        public static Office.Charts.EndStyleCap ToPuEnum(this XlEndStyleCap endStyleCap)
        {
            // Inverse of the end-cap ToWordEnum; any other XlEndStyleCap value read from Word
            // throws rather than being approximated.
            switch (endStyleCap)
            {
                case XlEndStyleCap.xlCap:
                    return Office.Charts.EndStyleCap.Cap;
                case XlEndStyleCap.xlNoCap:
                    return Office.Charts.EndStyleCap.NoCap;
                default:
                    throw new ArgumentOutOfRangeException("endStyleCap");
            }
        }

        /// <summary>
        /// The three category scales map by name, and together with the ToPuEnum below each of them
        /// round-trips, for example TimeScale to xlTimeScale and back.
        /// </summary>
        public static XlCategoryType ToWordEnum(this Office.Charts.CategoryType categoryType)
        {
            switch (categoryType)
            {
                case Office.Charts.CategoryType.AutomaticScale:
                    return XlCategoryType.xlAutomaticScale;
                case Office.Charts.CategoryType.CategoryScale:
                    return XlCategoryType.xlCategoryScale;
                case Office.Charts.CategoryType.TimeScale:
                    return XlCategoryType.xlTimeScale;
                default:
                    throw new ArgumentOutOfRangeException("categoryType");
            }
        }

        /// <summary>
        /// Because the case set matches the forward overload, a value produced by ToWordEnum never
        /// reaches the default branch here.
        /// </summary>
        public static Office.Charts.CategoryType ToPuEnum(this XlCategoryType categoryType)
        {
            switch (categoryType)
            {
                case XlCategoryType.xlAutomaticScale:
                    return Office.Charts.CategoryType.AutomaticScale;
                case XlCategoryType.xlCategoryScale:
                    return Office.Charts.CategoryType.CategoryScale;
                case XlCategoryType.xlTimeScale:
                    return Office.Charts.CategoryType.TimeScale;
                default:
                    throw new ArgumentOutOfRangeException("categoryType");
            }
        }

        /// <summary>
        /// Converts axis types in one direction only: Category, SeriesAxis and Value become
        /// xlCategory, xlSeriesAxis and xlValue, and there is no ToPuEnum counterpart.
        /// </summary>
        public static XlAxisType ToWordEnum(this Office.Charts.AxisType axisType)
        {
            switch (axisType)
            {
                case Office.Charts.AxisType.Category:
                    return XlAxisType.xlCategory;
                case Office.Charts.AxisType.SeriesAxis:
                    return XlAxisType.xlSeriesAxis;
                case Office.Charts.AxisType.Value:
                    return XlAxisType.xlValue;
                default:
                    throw new ArgumentOutOfRangeException("axisType");
            }
        }

        /// <summary>
        /// Selects the primary or secondary axis group; any other value throws.
        /// </summary>
        public static XlAxisGroup ToWordEnum(this Office.Charts.AxisGroup axisGroup)
        {
            switch (axisGroup)
            {
                case Office.Charts.AxisGroup.Primary:
                    return XlAxisGroup.xlPrimary;
                case Office.Charts.AxisGroup.Secondary:
                    return XlAxisGroup.xlSecondary;
                default:
                    throw new ArgumentOutOfRangeException("axisGroup");
            }
        }
    }
}
