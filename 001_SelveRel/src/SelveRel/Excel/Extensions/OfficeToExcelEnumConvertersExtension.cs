/*
 * Maps the application's chart enums (error bars, end caps, category and axis types, axis groups)
 * to the Excel interop enums, and maps end caps and category types back. Each conversion is a
 * one-to-one switch, and any value without a case, including an undefined integer cast to the
 * enum, throws ArgumentOutOfRangeException naming the parameter. The end cap and category type
 * pairs are mutual inverses, so a round trip returns the starting value; a member added to either
 * enum needs a case in both directions.
 */
using System;
using SelveRel.Office.Charts;
using Interop = Microsoft.Office.Interop.Excel;

namespace SelveRel.Excel.Extensions
{
	/// <summary />
	public static class OfficeToExcelEnumConvertersExtension
	{
		/// <summary />
		public static Interop.XlErrorBarDirection ToExcelEnum(this ErrorBarDirection direction)
		{
			// Only X and Y map, and any other direction value throws.
			switch (direction)
			{
				case ErrorBarDirection.X:
					return Interop.XlErrorBarDirection.xlX;
				case ErrorBarDirection.Y:
					return Interop.XlErrorBarDirection.xlY;
				default:
					throw new ArgumentOutOfRangeException(nameof(direction));
			}
		}

		/// <summary />
		public static Interop.XlErrorBarInclude ToExcelEnum(this ErrorBarInclude include)
		{
			// All four include modes map to the xl member with the same suffix.
			switch (include)
			{
				case ErrorBarInclude.ErrorBarIncludeBoth:
					return Interop.XlErrorBarInclude.xlErrorBarIncludeBoth;
				case ErrorBarInclude.ErrorBarIncludeMinusValues:
					return Interop.XlErrorBarInclude.xlErrorBarIncludeMinusValues;
				case ErrorBarInclude.ErrorBarIncludeNone:
					return Interop.XlErrorBarInclude.xlErrorBarIncludeNone;
				case ErrorBarInclude.ErrorBarIncludePlusValues:
					return Interop.XlErrorBarInclude.xlErrorBarIncludePlusValues;
				default:
					throw new ArgumentOutOfRangeException(nameof(include));
			}
		}

		/// <summary />
		public static Interop.XlErrorBarType ToExcelEnum(this ErrorBarType type)
		{
			// Five error bar kinds map by name; a value outside them throws rather than falling
			// back to a default.
			switch (type)
			{
				case ErrorBarType.ErrorBarTypeCustom:
					return Interop.XlErrorBarType.xlErrorBarTypeCustom;
				case ErrorBarType.ErrorBarTypeFixedValue:
					return Interop.XlErrorBarType.xlErrorBarTypeFixedValue;
				case ErrorBarType.ErrorBarTypePercent:
					return Interop.XlErrorBarType.xlErrorBarTypePercent;
				case ErrorBarType.ErrorBarTypeStDev:
					return Interop.XlErrorBarType.xlErrorBarTypeStDev;
				case ErrorBarType.ErrorBarTypeStError:
					return Interop.XlErrorBarType.xlErrorBarTypeStError;
				default:
					throw new ArgumentOutOfRangeException(nameof(type));
			}
		}

		/// <summary />
		public static Interop.XlEndStyleCap ToExcelEnum(this EndStyleCap endStyleCap)
		{
			// Cap and NoCap map directly, and ToPuEnum below reverses this.
			switch (endStyleCap)
			{
				case EndStyleCap.Cap:
					return Interop.XlEndStyleCap.xlCap;
				case EndStyleCap.NoCap:
					return Interop.XlEndStyleCap.xlNoCap;
				default:
					throw new ArgumentOutOfRangeException(nameof(endStyleCap));
			}
		}

		/// <summary />
		public static EndStyleCap ToPuEnum(this Interop.XlEndStyleCap endStyleCap)
		{
			// Inverse of the mapping above: xlCap gives Cap and xlNoCap gives NoCap.
			switch (endStyleCap)
			{
				case Interop.XlEndStyleCap.xlCap:
					return EndStyleCap.Cap;
				case Interop.XlEndStyleCap.xlNoCap:
					return EndStyleCap.NoCap;
				default:
					throw new ArgumentOutOfRangeException(nameof(endStyleCap));
			}
		}

		/// <summary />
		public static Interop.XlCategoryType ToExcelEnum(this CategoryType categoryType)
		{
			// Automatic, category and time scales each map to the xl member of the same name.
			switch (categoryType)
			{
				case CategoryType.AutomaticScale:
					return Interop.XlCategoryType.xlAutomaticScale;
				case CategoryType.CategoryScale:
					return Interop.XlCategoryType.xlCategoryScale;
				case CategoryType.TimeScale:
					return Interop.XlCategoryType.xlTimeScale;
				default:
					throw new ArgumentOutOfRangeException(nameof(categoryType));
			}
		}

		/// <summary />
		public static CategoryType ToPuEnum(this Interop.XlCategoryType categoryType)
		{
			// Inverse of the CategoryType mapping above, so ToPuEnum(ToExcelEnum(x)) == x for the
			// three handled values.
			switch (categoryType)
			{
				case Interop.XlCategoryType.xlAutomaticScale:
					return CategoryType.AutomaticScale;
				case Interop.XlCategoryType.xlCategoryScale:
					return CategoryType.CategoryScale;
				case Interop.XlCategoryType.xlTimeScale:
					return CategoryType.TimeScale;
				default:
					throw new ArgumentOutOfRangeException(nameof(categoryType));
			}
		}

		/// <summary />
		public static Interop.XlAxisType ToExcelEnum(this AxisType axisType)
		{
			// Maps three axis kinds; an integer cast to AxisType outside them throws.
			switch (axisType)
			{
				case AxisType.Category:
					return Interop.XlAxisType.xlCategory;
				case AxisType.SeriesAxis:
					return Interop.XlAxisType.xlSeriesAxis;
				case AxisType.Value:
					return Interop.XlAxisType.xlValue;
				default:
					throw new ArgumentOutOfRangeException(nameof(axisType));
			}
		}

		/// <summary />
		public static Interop.XlAxisGroup ToExcelEnum(this AxisGroup axisGroup)
		{
			// Only primary and secondary groups map, and other values throw.
			switch (axisGroup)
			{
				case AxisGroup.Primary:
					return Interop.XlAxisGroup.xlPrimary;
				case AxisGroup.Secondary:
					return Interop.XlAxisGroup.xlSecondary;
				default:
					throw new ArgumentOutOfRangeException(nameof(axisGroup));
			}
		}
	}
}
