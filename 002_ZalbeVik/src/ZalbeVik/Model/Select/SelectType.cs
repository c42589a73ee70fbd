namespace ZalbeVik.Model.Select
{
    /// <summary>
    /// The kind of cells that the selection tools select.
    /// </summary>
    internal enum SelectType
    {
        /// <summary>Cells in bold.</summary>
        Bold,

        /// <summary>Cells in italic.</summary>
        Italic,

        /// <summary>Underlined cells.</summary>
        Underline,

        /// <summary>Merged cells.</summary>
        MergedCells,

        /// <summary>Cells with the fill color of the active cell.</summary>
        FillColor,

        /// <summary>Cells with the text color of the active cell.</summary>
        TextColor,

        /// <summary>Visible cells.</summary>
        Visible
    }
}
