/*
 * Tests whether a series' Values or XValues can be read: each method reads the property, discards
 * it, and returns false if any exception is thrown.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace SelveRel.Excel.Extensions
{
	/// <summary />
	public static class SeriesExtension
	{
		/// <summary />
		public static bool HasValues(this Series series)
		{
			try
			{
				var values = series.Values;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary />
		public static bool HasXValues(this Series series)
		{
			try
			{
				// ReSharper disable once UnusedVariable
				var xValues = series.XValues;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
