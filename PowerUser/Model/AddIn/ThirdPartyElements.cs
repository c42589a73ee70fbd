using System;

namespace PowerUser.Model.AddIn
{
    /// <summary>
    /// The elements that must be ready before the add-in runs its startup work.
    /// </summary>
    [Flags]
    public enum ThirdPartyElements
    {
        /// <summary>
        /// No element: the startup work does not wait for any element.
        /// </summary>
        None = 0,

        /// <summary>
        /// The custom UI (ribbon) must be loaded by Office.
        /// </summary>
        CustomUi = 1
    }
}
