using Microsoft.Office.Interop.Word;
using PuCommon.Model.Coloring;
using SelveRel.Office;

namespace SelveRel.Word
{
    /// <summary>
    /// Sets colours on Word colour formats, keeping theme colours as theme colours.
    /// </summary>
    public interface IOfficeColorManagerWord : IOfficeColorManager
    {
        /// <summary>
        /// Sets the colour of a Word colour format (a font or a shadow colour).
        /// </summary>
        /// <param name="colorFormat">The colour format to change.</param>
        /// <param name="puColor">The colour to set.</param>
        void SetColor(ColorFormat colorFormat, PuColor puColor);

        /// <summary>
        /// Sets the foreground colour of a line or a fill.
        /// </summary>
        /// <param name="colorFormat">The colour format to change.</param>
        /// <param name="puColor">The colour to set.</param>
        void SetLineAndFillForeColor(ColorFormat colorFormat, PuColor puColor);
    }
}
