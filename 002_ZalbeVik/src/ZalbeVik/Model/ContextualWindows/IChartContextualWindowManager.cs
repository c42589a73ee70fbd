using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.ContextualWindows
{
    /// <summary>
    /// Shows the contextual window of a chart of the library when one of its elements is selected.
    /// </summary>
    internal interface IChartContextualWindowManager
    {
        /// <summary>Called when an element of the active chart is selected.</summary>
        void ChartSelected(XlChartItem chartItem, int arg1, int arg2);
    }
}
