namespace ZalbeVik.Model.DeleteEmptyCells
{
    /// <summary>
    /// Where the cells below or to the right move when empty cells are deleted.
    /// </summary>
    public enum DeleteDirection
    {
        /// <summary>Cells move up.</summary>
        Top,

        /// <summary>Cells move left.</summary>
        Left
    }
}
