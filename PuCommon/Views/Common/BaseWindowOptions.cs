namespace PuCommon.Views.Common
{
    /// <summary>
    /// How a <see cref="BaseWindow"/> behaves as a window.
    /// </summary>
    public class BaseWindowOptions
    {
        /// <summary>
        /// Creates the options.
        /// </summary>
        /// <param name="canResize">True when the user can resize the window.</param>
        /// <param name="isTopmost">True when the window stays above the other windows.</param>
        /// <param name="canMinimize">True when the user can minimize the window.</param>
        /// <param name="showInTaskbar">True when the window has its own button in the taskbar.</param>
        public BaseWindowOptions(bool canResize, bool isTopmost, bool canMinimize, bool showInTaskbar)
        {
            CanResize = canResize;
            IsTopmost = isTopmost;
            CanMinimize = canMinimize;
            ShowInTaskbar = showInTaskbar;
        }

        /// <summary>
        /// True when the user can resize the window.
        /// </summary>
        public bool CanResize { get; }

        /// <summary>
        /// True when the window stays above the other windows.
        /// </summary>
        public bool IsTopmost { get; }

        /// <summary>
        /// True when the user can minimize the window.
        /// </summary>
        public bool CanMinimize { get; }

        /// <summary>
        /// True when the window has its own button in the taskbar.
        /// </summary>
        public bool ShowInTaskbar { get; }
    }
}
