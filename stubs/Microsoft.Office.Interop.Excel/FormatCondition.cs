// Stand-in for Office's Microsoft.Office.Interop.Excel.FormatCondition (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A conditional format of a worksheet: the cells it applies to, its kind, its formulas and the fill and
    /// borders it gives. No formula is evaluated: the stand-in keeps the condition, it does not show it.
    /// </summary>
    public class FormatCondition
    {
        private readonly Worksheet _worksheet;

        internal FormatCondition(Worksheet worksheet, IEnumerable<CellArea> appliesTo, int type, object formula1)
        {
            _worksheet = worksheet;
            AppliesTo = new List<CellArea>(appliesTo);
            Type = type;
            Formula1 = formula1 as string;
            var formats = new FormatValues();
            Interior = new Interior(formats);
            Borders = new Borders(formats);
        }

        /// <summary>
        /// The kind of the condition, an <see cref="XlFormatConditionType"/> value.
        /// </summary>
        public int Type { get; }

        /// <summary>
        /// The first formula of the condition.
        /// </summary>
        public string Formula1 { get; }

        /// <summary>
        /// The fill the condition gives.
        /// </summary>
        public Interior Interior { get; }

        /// <summary>
        /// The borders the condition gives.
        /// </summary>
        public Borders Borders { get; }

        internal List<CellArea> AppliesTo { get; }

        /// <summary>
        /// Makes the condition the first one evaluated on its sheet.
        /// </summary>
        public void SetFirstPriority()
        {
            _worksheet.FormatConditionList.Remove(this);
            _worksheet.FormatConditionList.Insert(0, this);
        }

        /// <summary>
        /// Deletes the condition.
        /// </summary>
        public void Delete()
        {
            _worksheet.FormatConditionList.Remove(this);
        }
    }
}
