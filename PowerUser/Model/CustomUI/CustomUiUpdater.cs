using Microsoft.Office.Core;
using PowerUser.Model.CustomUI.Interfaces;

namespace PowerUser.Model.CustomUI
{
    /// <summary>
    /// Makes Office ask the custom UI callbacks again, through the ribbon Office gave when it loaded the custom UI.
    /// </summary>
    internal class CustomUiUpdater : ICustomUiUpdater
    {
        /// <summary>
        /// The ribbon given by Office (null until the custom UI is loaded).
        /// </summary>
        private IRibbonUI _ribbonUi;

        /// <summary>
        /// Keeps the ribbon Office gave when it loaded the custom UI.
        /// </summary>
        /// <param name="ribbonUi">The ribbon.</param>
        internal void SetRibbon(IRibbonUI ribbonUi)
        {
            _ribbonUi = ribbonUi;
        }

        /// <inheritdoc />
        public void InvalidateRibbon()
        {
            _ribbonUi?.Invalidate();
        }
    }
}
