using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.ContextualWindows
{
    /// <summary>
    /// Shows the contextual windows offered beside a range.
    /// </summary>
    internal interface IRangesContextualWindowManager
    {
        /// <summary>Shows the window of the given kind beside the range, when it applies.</summary>
        void ShowContextualRanges(Range range, ContextualRangeType contextualRangeType);
    }
}
