namespace ZalbeVik.Model.AbsoluteRelative
{
    /// <summary>
    /// The kind of references that the selected formulas are converted to.
    /// </summary>
    public enum AbsoluteRelativeType
    {
        /// <summary>$A$1.</summary>
        Absolute,

        /// <summary>A1.</summary>
        Relative,

        /// <summary>A$1: relative column, absolute row, as Excel's xlAbsRowRelColumn.</summary>
        RelativeColumnAbsoluteRow,

        /// <summary>$A1: absolute column, relative row, as Excel's xlRelRowAbsColumn.</summary>
        RelativeRowAbsoluteColumn
    }
}
