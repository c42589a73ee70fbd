// Stand-in for Office's Microsoft.Office.Interop.Word.ChartData (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The data of a chart: a workbook that Excel opens when the data is activated.
    /// </summary>
    public class ChartData
    {
        private Excel.Workbook _workbook;

        /// <summary>
        /// The Excel workbook that holds the data; Word's error until the data was activated.
        /// </summary>
        public dynamic Workbook => _workbook ?? throw new COMException("The chart data must be activated before its workbook is read.");

        /// <summary>
        /// Opens the chart's data in Excel (in a workbook of its own, kept while the chart lives).
        /// </summary>
        public void Activate()
        {
            if (_workbook == null)
            {
                _workbook = new Excel.Application().Workbooks.Add();
            }

            _workbook.Activate();
        }
    }
}
