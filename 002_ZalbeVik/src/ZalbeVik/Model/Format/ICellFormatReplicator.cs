namespace ZalbeVik.Model.Format
{
    /// <summary>
    /// Gives the selected cells the format of a row style.
    /// </summary>
    internal interface ICellFormatReplicator
    {
        /// <summary>Applies the style to the selected range.</summary>
        void ApplyStyle(RowStyle style);
    }
}
