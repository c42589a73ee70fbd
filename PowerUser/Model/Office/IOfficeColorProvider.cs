using PuCommon.Model.Coloring;
using SelveRel.Office;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// Lets the user choose a colour.
    /// </summary>
    public interface IOfficeColorProvider
    {
        /// <summary>
        /// Asks the user for a colour.
        /// </summary>
        /// <param name="allowCustomColors">Whether the user may define a colour of their own.</param>
        /// <param name="backgroundStyle">The background the colour will be shown on (the colour proposed first).</param>
        /// <returns>The colour, or null if the user cancelled.</returns>
        PuColor SelectColor(bool allowCustomColors, ColorBackgroundStyle backgroundStyle);
    }
}
