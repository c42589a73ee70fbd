// Stand-in for Office's Microsoft.Office.Interop.Excel.Borders (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The borders of a range (edges and inside lines) or of a conditional format. Setting a property of
    /// the borders sets it on every border.
    /// </summary>
    public class Borders : IEnumerable
    {
        private static readonly XlBordersIndex[] All =
        {
            XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeRight,
            XlBordersIndex.xlInsideVertical, XlBordersIndex.xlInsideHorizontal
        };

        private readonly IFormatHolder _holder;

        internal Borders(IFormatHolder holder)
        {
            _holder = holder;
        }

        /// <summary>
        /// One border.
        /// </summary>
        public Border this[XlBordersIndex Index] => new Border(_holder, Index);

        /// <summary>
        /// The line style of every border, or null when they differ.
        /// </summary>
        public dynamic LineStyle
        {
            get => Same(border => border.LineStyle);
            set => SetAll(border => border.LineStyle = value);
        }

        /// <summary>
        /// The color of every border, or null when they differ.
        /// </summary>
        public dynamic Color
        {
            get => Same(border => border.Color);
            set => SetAll(border => border.Color = value);
        }

        /// <summary>
        /// Enumerates the borders.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Edges().GetEnumerator();
        }

        private IEnumerable<Border> Edges()
        {
            return All.Select(index => this[index]);
        }

        private object Same(System.Func<Border, object> read)
        {
            var values = Edges().Select(read).Distinct().ToList();
            return values.Count == 1 ? values[0] : null;
        }

        private void SetAll(System.Action<Border> set)
        {
            foreach (var border in Edges())
            {
                set(border);
            }
        }
    }
}
