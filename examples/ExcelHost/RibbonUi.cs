using System;
using Microsoft.Office.Core;

namespace ExcelHost
{
    /// <summary>
    /// The ribbon Office hands to the add-in's onLoad callback. The host draws no ribbon, so there is nothing to call again
    /// when the add-in invalidates it; the tab it is asked to show is printed.
    /// </summary>
    internal class RibbonUi : IRibbonUI
    {
        /// <inheritdoc />
        public void Invalidate()
        {
        }

        /// <inheritdoc />
        public void InvalidateControl(string ControlID)
        {
        }

        /// <inheritdoc />
        public void ActivateTab(string ControlID)
        {
            Console.WriteLine($"tab {ControlID} activated");
        }
    }
}
