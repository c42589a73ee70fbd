namespace PuCommon.Model.Scientific
{
    /// <summary>
    /// The index of the first item of a numbering.
    /// </summary>
    public enum BaseIndex
    {
        /// <summary>
        /// The first item is 0 (Aspose's columns and rows).
        /// </summary>
        Zero = 0,

        /// <summary>
        /// The first item is 1 (Excel's columns and rows).
        /// </summary>
        One = 1
    }
}
