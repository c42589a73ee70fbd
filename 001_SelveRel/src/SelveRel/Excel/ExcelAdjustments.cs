/*
 * Lets the shared OfficeAdjustments base work with an Excel shape's Adjustments collection. The
 * base is given the collection's count when it is built, and the two overrides read and write the
 * collection directly at the index they are passed.
 */
using System;
using SelveRel.Office;

namespace SelveRel.Excel
{
    public class ExcelAdjustments : OfficeAdjustments
    {
        private readonly Microsoft.Office.Interop.Excel.Adjustments _adjustments;

        public ExcelAdjustments(Microsoft.Office.Interop.Excel.Adjustments adjustments) : base(adjustments.Count)
        {
            _adjustments = adjustments;
        }

        protected override void SetAdjustment(int index, float value)
        {
            _adjustments[index] = value;
        }

        protected override float GetAdjustment(int index)
        {
            return _adjustments[index];
        }
    }
}
