using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.Autofit
{
    /// <summary>
    /// Fits the columns of changed cells to their contents while the feature is on.
    /// </summary>
    internal interface IAutoFitHelper
    {
        /// <summary>Turns the automatic fit on or off.</summary>
        void ToggleAutoFitActivation(bool isActivated);

        /// <summary>Fits the columns of the range (the selection when null) if the feature is on.</summary>
        void TryAutoFit(Range range = null);
    }
}
