// Stand-in for Office's Microsoft.Office.Interop.Excel.FormatConditions (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The conditional formats that apply to cells of a range, in priority order.
    /// </summary>
    public class FormatConditions : IEnumerable
    {
        private readonly Range _range;

        internal FormatConditions(Range range)
        {
            _range = range;
        }

        /// <summary>
        /// Adds a condition on the cells of the range and returns it (a <see cref="FormatCondition"/>).
        /// </summary>
        public dynamic Add(XlFormatConditionType Type, object Operator = null, object Formula1 = null, object Formula2 = null,
            object String = null, object TextOperator = null, object DateOperator = null, object ScopeType = null)
        {
            // Operator, Formula2 and the later options are ignored here; Excel uses Operator and
            // Formula2 for a cell-value condition.
            var condition = new FormatCondition(_range.Worksheet, _range.CellAreas, (int)Type, Formula1);
            _range.Worksheet.FormatConditionList.Add(condition);
            return condition;
        }

        /// <summary>
        /// The number of conditions that apply to cells of the range.
        /// </summary>
        public int Count => Conditions().Count;

        /// <summary>
        /// The condition at a 1-based index of <see cref="GetEnumerator"/>'s order (a <see cref="FormatCondition"/>).
        /// </summary>
        public object Item(object Index)
        {
            return Conditions()[(int)Index - 1];
        }

        /// <summary>
        /// Enumerates the conditions that apply to cells of the range, as seen from the range.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Conditions().GetEnumerator();
        }

        private List<FormatCondition> Conditions()
        {
            return _range.Worksheet.FormatConditionList
                .Where(condition => condition.AppliesTo.Any(area => _range.CellAreas.Any(part => part.Intersect(area) != null)))
                .Select(condition => new FormatCondition(condition, _range.CellAreas))
                .ToList();
        }
    }
}
