/*
 * Reports whether a chart data label exposes a non-null number format. Any exception from reading
 * the property yields false instead of escaping.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{
    public static class DataLabelExtension
    {
        public static bool HasNumberFormat(this DataLabel dataLabel)
        {
            try
            {
                return dataLabel.NumberFormat != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
