using System.Drawing;
using System.Windows.Forms;
using PuCommon.Model.Coloring;
using SelveRel.Office;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// Lets the user choose a colour in the colour dialog of the system.
    /// </summary>
    public sealed class OfficeColorProvider : IOfficeColorProvider
    {
        /// <inheritdoc />
        public PuColor SelectColor(bool allowCustomColors, ColorBackgroundStyle backgroundStyle)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.AllowFullOpen = allowCustomColors;
                dialog.FullOpen = allowCustomColors;
                dialog.Color = backgroundStyle == ColorBackgroundStyle.Dark ? Color.Black : Color.White;
                return dialog.ShowDialog() == DialogResult.OK ? PuColor.CreateFromGdi(dialog.Color) : null;
            }
        }
    }
}
