using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.Pointer
{
    /// <summary>
    /// Highlights the row and column of the selected cell while the pointer is on.
    /// </summary>
    internal interface IPointerHelper
    {
        /// <summary>Removes the highlight from every worksheet.</summary>
        void HideOnAllWorksheets();

        /// <summary>Turns the pointer on or off.</summary>
        void TogglePointerVisibility(bool isVisible);

        /// <summary>Moves the highlight to the range (the selection when null), or removes it.</summary>
        void TryShowHide(bool shouldRemovePointer, Range range = null);
    }
}
