// Stand-in for Office's Microsoft.Office.Interop.Excel.FormatCondition (Office can't run here).
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A conditional format of a worksheet: the cells it applies to, its kind, its formulas and the fill and
    /// borders it gives. No formula is evaluated: the stand-in keeps the condition, it does not show it.
    /// A condition got from a range's <see cref="FormatConditions"/> is the condition as seen from those cells.
    /// </summary>
    public class FormatCondition
    {
        private readonly Worksheet _worksheet;
        private readonly FormatCondition _rule;
        private readonly List<CellArea> _seenFrom;

        internal FormatCondition(Worksheet worksheet, IEnumerable<CellArea> appliesTo, int type, object formula1)
        {
            _worksheet = worksheet;
            _rule = this;
            AppliesTo = new List<CellArea>(appliesTo);
            Type = type;
            Formula1 = formula1 as string;
            var formats = new FormatValues();
            Interior = new Interior(formats);
            Borders = new Borders(formats);
        }

        internal FormatCondition(FormatCondition rule, IEnumerable<CellArea> seenFrom)
        {
            _worksheet = rule._worksheet;
            _rule = rule;
            _seenFrom = seenFrom.ToList();
            AppliesTo = rule.AppliesTo;
            Type = rule.Type;
            Formula1 = rule.Formula1;
            Interior = rule.Interior;
            Borders = rule.Borders;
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
            _worksheet.FormatConditionList.Remove(_rule);
            _worksheet.FormatConditionList.Insert(0, _rule);
        }

        /// <summary>
        /// Deletes the condition from the cells it was got from (all of its cells when it was added or got from
        /// the sheet's cells); a condition left without cells is deleted.
        /// </summary>
        public void Delete()
        {
            var rest = AppliesTo.SelectMany(area => (_seenFrom ?? AppliesTo).Aggregate(new[] { area }.AsEnumerable(), (parts, cut) => parts.SelectMany(part => part.Minus(cut)))).ToList();
            AppliesTo.Clear();
            AppliesTo.AddRange(rest);
            if (AppliesTo.Count == 0)
            {
                _worksheet.FormatConditionList.Remove(_rule);
            }
        }
    }
}
