// Stand-in for Office's Microsoft.Office.Interop.Excel.ChartObjects (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The charts embedded in a worksheet: its shapes that hold a chart.
    /// </summary>
    public class ChartObjects : IEnumerable
    {
        private readonly List<ChartObject> _charts;

        internal ChartObjects(Shapes shapes)
        {
            _charts = shapes.Cast<Shape>().Where(shape => shape.Chart != null).Select(shape => new ChartObject(shape)).ToList();
        }

        /// <summary>
        /// Enumerates the charts.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _charts.GetEnumerator();
        }
    }
}
