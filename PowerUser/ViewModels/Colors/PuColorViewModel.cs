using GalaSoft.MvvmLight;
using PuCommon.Model.Coloring;
using SelveRel.Office;

namespace PowerUser.ViewModels.Colors
{
    /// <summary>
    /// A colour shown in a view.
    /// </summary>
    public class PuColorViewModel : ViewModelBase
    {
        /// <summary>
        /// Creates the view model of a colour.
        /// </summary>
        /// <param name="puColor">The colour.</param>
        /// <param name="themeColorType">The theme colour it stands for (None for a plain colour).</param>
        public PuColorViewModel(PuColor puColor, ThemeColorType themeColorType = ThemeColorType.None)
        {
            PuColor = puColor;
        }

        /// <summary>
        /// Gets the colour.
        /// </summary>
        public PuColor PuColor { get; }
    }
}
